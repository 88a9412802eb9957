/*
 * Holds the type, result code and description of a message callback in public fields set by the
 * constructor.
 */
namespace AxDSSRealPlayLib
{
    public class _DDSSRealPlayEvents_OnMessageEvent
    {
        public short lType;
        public short lResult;
        public string szDescription;
        
        public _DDSSRealPlayEvents_OnMessageEvent(short lType, short lResult, string szDescription)
        {
            this.lType = lType;
            this.lResult = lResult;
            this.szDescription = szDescription;
        }
    }
}
