/*
 * Handler signature for OnOnlineVehicleChanged events, taking a sender and the event data.
 */
namespace AxDxrOcxLib
{
	public delegate void _DDxrOcxEvents_OnOnlineVehicleChangedEventHandler(object sender, _DDxrOcxEvents_OnOnlineVehicleChangedEvent e);
}
