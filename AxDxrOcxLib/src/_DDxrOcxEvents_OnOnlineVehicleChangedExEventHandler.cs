/*
 * Handler signature for OnOnlineVehicleChangedEx events, taking a sender and the event data.
 */
namespace AxDxrOcxLib
{
	public delegate void _DDxrOcxEvents_OnOnlineVehicleChangedExEventHandler(object sender, _DDxrOcxEvents_OnOnlineVehicleChangedExEvent e);
}
