/*
 * Handler signature for OnTitleButtonClick events: an object sender plus the click data.
 */
namespace AxDxrOcxLib
{
	public delegate void _DDxrOcxEvents_OnTitleButtonClickEventHandler(object sender, _DDxrOcxEvents_OnTitleButtonClickEvent e);
}
