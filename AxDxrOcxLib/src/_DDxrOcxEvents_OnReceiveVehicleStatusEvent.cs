/*
 * Wraps the status string of an OnReceiveVehicleStatus callback, unparsed, in a public field.
 */
namespace AxDxrOcxLib
{
	public class _DDxrOcxEvents_OnReceiveVehicleStatusEvent
	{
		public _DDxrOcxEvents_OnReceiveVehicleStatusEvent(string strVehicleStatus)
		{
			this.strVehicleStatus = strVehicleStatus;
		}

		public string strVehicleStatus;
	}
}
