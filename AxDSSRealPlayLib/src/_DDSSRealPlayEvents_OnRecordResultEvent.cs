/*
 * Pairs a window number with a result code for a recording-result callback, both set by the
 * constructor.
 */
namespace AxDSSRealPlayLib
{
    public class _DDSSRealPlayEvents_OnRecordResultEvent
    {
        public int nWndNo;
        public int nResult;
        
        public _DDSSRealPlayEvents_OnRecordResultEvent(int nWndNo, int nResult)
        {
            this.nWndNo = nWndNo;
            this.nResult = nResult;
        }
    }
}
