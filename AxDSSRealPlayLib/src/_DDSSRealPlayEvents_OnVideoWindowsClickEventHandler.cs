/*
 * Signature for video-window click handlers, given the sender and the id.
 */
namespace AxDSSRealPlayLib
{
    public delegate void _DDSSRealPlayEvents_OnVideoWindowsClickEventHandler(object sender, _DDSSRealPlayEvents_OnVideoWindowsClickEvent e);
}
