/*
 * Signature for alarm handlers: the sender plus the alarm argument object.
 */
namespace AxDSSRealPlayLib
{
    public delegate void _DDSSRealPlayEvents_OnAlarmMessageEventHandler(object sender, _DDSSRealPlayEvents_OnAlarmMessageEvent e);
}
