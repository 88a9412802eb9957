/*
 * Delegate for OnViewMouseMove; x and y are pixel positions, followed by nChanel, and it is hidden
 * from COM.
 */
using System.Runtime.InteropServices;

namespace ViewControlLib
{
    [ComVisible(false)]
    public delegate void _DViewControlEvents_OnViewMouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y, short nChanel);
}
