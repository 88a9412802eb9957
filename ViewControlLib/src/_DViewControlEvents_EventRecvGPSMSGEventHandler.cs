/*
 * Delegate matching EventRecvGPSMSG; BufferAddr keeps the same error-type marshalling there.
 */
using System.Runtime.InteropServices;

namespace ViewControlLib
{
    [ComVisible(false)]
    public delegate void _DViewControlEvents_EventRecvGPSMSGEventHandler([MarshalAs(UnmanagedType.Error)] int BufferAddr, short nLen, short nChannel);
}
