/*
 * Carries the vehicle ID and result code reported by an OnSetGpsParamOver callback in public
 * fields.
 */
namespace AxDxrOcxLib
{
	public class _DDxrOcxEvents_OnSetGpsParamOverEvent
	{
		public _DDxrOcxEvents_OnSetGpsParamOverEvent(string strVehicleID, int nResult)
		{
			this.strVehicleID = strVehicleID;
			this.nResult = nResult;
		}

		public string strVehicleID;

		public int nResult;
	}
}
