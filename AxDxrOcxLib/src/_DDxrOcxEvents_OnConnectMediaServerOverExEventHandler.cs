/*
 * Handler signature for OnConnectMediaServerOverEx events, with an object sender and the event
 * data.
 */
namespace AxDxrOcxLib
{
	public delegate void _DDxrOcxEvents_OnConnectMediaServerOverExEventHandler(object sender, _DDxrOcxEvents_OnConnectMediaServerOverExEvent e);
}
