/*
 * Handler signature for OnQueryHistoryMediaListOver events: an object sender plus the result data.
 */
namespace AxDxrOcxLib
{
	public delegate void _DDxrOcxEvents_OnQueryHistoryMediaListOverEventHandler(object sender, _DDxrOcxEvents_OnQueryHistoryMediaListOverEvent e);
}
