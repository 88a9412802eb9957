/*
 * Handler signature for OnDxrOcxError events: an object sender plus the error data.
 */
namespace AxDxrOcxLib
{
	public delegate void _DDxrOcxEvents_OnDxrOcxErrorEventHandler(object sender, _DDxrOcxEvents_OnDxrOcxErrorEvent e);
}
