/*
 * Signature for stream handlers; a new e.pBuffer value is returned to the caller.
 */
namespace AxDSSRealPlayLib
{
    public delegate void _DDSSRealPlayEvents_OnRealStreambackEventHandler(object sender, _DDSSRealPlayEvents_OnRealStreambackEvent e);
}
