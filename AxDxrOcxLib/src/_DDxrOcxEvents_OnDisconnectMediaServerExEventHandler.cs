/*
 * Handler signature for OnDisconnectMediaServerEx events, taking a sender and the event data.
 */
namespace AxDxrOcxLib
{
	public delegate void _DDxrOcxEvents_OnDisconnectMediaServerExEventHandler(object sender, _DDxrOcxEvents_OnDisconnectMediaServerExEvent e);
}
