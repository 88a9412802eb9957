/*
 * Handler signature for OnClickScreen events: an object sender plus the event data.
 */
namespace AxDxrOcxLib
{
	public delegate void _DDxrOcxEvents_OnClickScreenEventHandler(object sender, _DDxrOcxEvents_OnClickScreenEvent e);
}
