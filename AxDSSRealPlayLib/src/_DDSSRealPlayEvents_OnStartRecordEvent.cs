/*
 * Carries the window number of a start-recording callback to its handlers.
 */
namespace AxDSSRealPlayLib
{
    public class _DDSSRealPlayEvents_OnStartRecordEvent
    {
        public int nWndNo;
        
        public _DDSSRealPlayEvents_OnStartRecordEvent(int nWndNo)
        {
            this.nWndNo = nWndNo;
        }
    }
}
