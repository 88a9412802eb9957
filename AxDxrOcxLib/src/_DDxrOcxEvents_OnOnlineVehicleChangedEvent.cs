/*
 * Holds the vehicle ID, state and camera count of an OnOnlineVehicleChanged callback; the state
 * and count are plain ints with no range check.
 */
namespace AxDxrOcxLib
{
	public class _DDxrOcxEvents_OnOnlineVehicleChangedEvent
	{
		public _DDxrOcxEvents_OnOnlineVehicleChangedEvent(string strVehicleID, int nState, int nCameraCount)
		{
			this.strVehicleID = strVehicleID;
			this.nState = nState;
			this.nCameraCount = nCameraCount;
		}

		public string strVehicleID;

		public int nState;

		public int nCameraCount;
	}
}
