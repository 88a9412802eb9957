/*
 * Signature for message handlers, taking the sender and the message arguments.
 */
namespace AxDSSRealPlayLib
{
    public delegate void _DDSSRealPlayEvents_OnMessageEventHandler(object sender, _DDSSRealPlayEvents_OnMessageEvent e);
}
