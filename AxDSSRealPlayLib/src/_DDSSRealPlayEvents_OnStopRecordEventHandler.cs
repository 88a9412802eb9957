/*
 * Signature for stop-recording handlers, given the sender and the window number.
 */
namespace AxDSSRealPlayLib
{
    public delegate void _DDSSRealPlayEvents_OnStopRecordEventHandler(object sender, _DDSSRealPlayEvents_OnStopRecordEvent e);
}
