/*
 * Handler signature for OnDownloadHistoryMediaOver events, taking a sender and the event data.
 */
namespace AxDxrOcxLib
{
	public delegate void _DDxrOcxEvents_OnDownloadHistoryMediaOverEventHandler(object sender, _DDxrOcxEvents_OnDownloadHistoryMediaOverEvent e);
}
