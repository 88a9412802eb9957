/*
 * Delegate for OnUnconnected, taking nChanel; ComVisible(false) hides it from COM.
 */
using System.Runtime.InteropServices;

namespace ViewControlLib
{
    [ComVisible(false)]
    public delegate void _DViewControlEvents_OnUnconnectedEventHandler(short nChanel);
}
