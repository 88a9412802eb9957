/*
 * Handler signature for OnConnectMediaServerOver events, taking a sender and the event data.
 */
namespace AxDxrOcxLib
{
	public delegate void _DDxrOcxEvents_OnConnectMediaServerOverEventHandler(object sender, _DDxrOcxEvents_OnConnectMediaServerOverEvent e);
}
