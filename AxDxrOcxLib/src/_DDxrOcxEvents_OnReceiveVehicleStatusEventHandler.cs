/*
 * Handler signature for OnReceiveVehicleStatus events, taking a sender and the status data.
 */
namespace AxDxrOcxLib
{
	public delegate void _DDxrOcxEvents_OnReceiveVehicleStatusEventHandler(object sender, _DDxrOcxEvents_OnReceiveVehicleStatusEvent e);
}
