/*
 * Delegate for OnKeyUp, with three uint values plus nChannel; hidden from COM.
 */
using System.Runtime.InteropServices;

namespace ViewControlLib
{
    [ComVisible(false)]
    public delegate void _DViewControlEvents_OnKeyUpEventHandler(uint nChar, uint nRepCnt, uint nFlags, short nChannel);
}
