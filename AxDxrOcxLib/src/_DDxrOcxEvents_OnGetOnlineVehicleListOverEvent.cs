/*
 * Wraps the single online vehicle list string from an OnGetOnlineVehicleListOver callback, stored
 * as-is without any parsing.
 */
namespace AxDxrOcxLib
{
	public class _DDxrOcxEvents_OnGetOnlineVehicleListOverEvent
	{
		public _DDxrOcxEvents_OnGetOnlineVehicleListOverEvent(string strOnlineVehicleList)
		{
			this.strOnlineVehicleList = strOnlineVehicleList;
		}

		public string strOnlineVehicleList;
	}
}
