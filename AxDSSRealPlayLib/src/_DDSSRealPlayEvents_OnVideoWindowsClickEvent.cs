/*
 * Carries the short id passed with a video-window click callback to its handlers.
 */
namespace AxDSSRealPlayLib
{
    public class _DDSSRealPlayEvents_OnVideoWindowsClickEvent
    {
        public short nId;
        
        public _DDSSRealPlayEvents_OnVideoWindowsClickEvent(short nId)
        {
            this.nId = nId;
        }
    }
}
