/*
 * Signature for start-recording handlers, given the sender and the window number.
 */
namespace AxDSSRealPlayLib
{
    public delegate void _DDSSRealPlayEvents_OnStartRecordEventHandler(object sender, _DDSSRealPlayEvents_OnStartRecordEvent e);
}
