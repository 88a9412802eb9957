/*
 * Carries the window number of a stop-recording callback to its handlers.
 */
namespace AxDSSRealPlayLib
{
    public class _DDSSRealPlayEvents_OnStopRecordEvent
    {
        public int nWndNo;
        
        public _DDSSRealPlayEvents_OnStopRecordEvent(int nWndNo)
        {
            this.nWndNo = nWndNo;
        }
    }
}
