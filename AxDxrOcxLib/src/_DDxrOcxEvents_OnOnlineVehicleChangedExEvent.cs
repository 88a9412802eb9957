/*
 * Extended form of the OnOnlineVehicleChanged data. It stores the vehicle code, an unsigned
 * terminal ID, the state and the camera count as public fields, in constructor order.
 */
namespace AxDxrOcxLib
{
	public class _DDxrOcxEvents_OnOnlineVehicleChangedExEvent
	{
		public _DDxrOcxEvents_OnOnlineVehicleChangedExEvent(string strVehCode, uint nTermID, int nState, int nCameraCount)
		{
			this.strVehCode = strVehCode;
			this.nTermID = nTermID;
			this.nState = nState;
			this.nCameraCount = nCameraCount;
		}

		public string strVehCode;

		public uint nTermID;

		public int nState;

		public int nCameraCount;
	}
}
