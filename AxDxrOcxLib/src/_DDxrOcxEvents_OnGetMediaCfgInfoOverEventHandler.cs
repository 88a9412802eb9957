/*
 * Handler signature for OnGetMediaCfgInfoOver events, taking a sender and the event data.
 */
namespace AxDxrOcxLib
{
	public delegate void _DDxrOcxEvents_OnGetMediaCfgInfoOverEventHandler(object sender, _DDxrOcxEvents_OnGetMediaCfgInfoOverEvent e);
}
