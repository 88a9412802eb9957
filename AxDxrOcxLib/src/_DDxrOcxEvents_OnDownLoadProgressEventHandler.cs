/*
 * Handler signature for OnDownLoadProgress events: an object sender plus the progress data.
 */
namespace AxDxrOcxLib
{
	public delegate void _DDxrOcxEvents_OnDownLoadProgressEventHandler(object sender, _DDxrOcxEvents_OnDownLoadProgressEvent e);
}
