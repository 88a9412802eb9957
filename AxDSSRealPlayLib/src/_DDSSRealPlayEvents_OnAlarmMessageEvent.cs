/*
 * Carries the type, state, device id and content of an alarm callback in public fields, which the
 * constructor sets and the alarm handlers read.
 */
namespace AxDSSRealPlayLib
{
    public class _DDSSRealPlayEvents_OnAlarmMessageEvent
    {
        public short nType;
        public short nState;
        public string szDevId;
        public string sAlarmContent;
        
        public _DDSSRealPlayEvents_OnAlarmMessageEvent(short nType, short nState, string szDevId, string sAlarmContent)
        {
            this.nType = nType;
            this.nState = nState;
            this.szDevId = szDevId;
            this.sAlarmContent = sAlarmContent;
        }
    }
}
