/*
 * Signature for recording-result handlers, given the sender and the result arguments.
 */
namespace AxDSSRealPlayLib
{
    public delegate void _DDSSRealPlayEvents_OnRecordResultEventHandler(object sender, _DDSSRealPlayEvents_OnRecordResultEvent e);
}
