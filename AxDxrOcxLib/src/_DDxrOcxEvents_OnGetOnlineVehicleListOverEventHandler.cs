/*
 * Handler signature for OnGetOnlineVehicleListOver events: an object sender plus the list data.
 */
namespace AxDxrOcxLib
{
	public delegate void _DDxrOcxEvents_OnGetOnlineVehicleListOverEventHandler(object sender, _DDxrOcxEvents_OnGetOnlineVehicleListOverEvent e);
}
