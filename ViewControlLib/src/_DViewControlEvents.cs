/*
 * Declares the IDispatch event interface through which the native view control reports events,
 * each tagged with nChanel or nChannel. These events cover clicks and mouse and key input,
 * connection state changes, packet and stream changes, and GPS messages. Because the interface is
 * dispatch-only, the control invokes a sink by DispId, so each DispId, not the method name,
 * decides which handler runs. The delegate types in the other files of this namespace mirror these
 * signatures one for one.
 */
using System;
using System.Runtime.InteropServices;

namespace ViewControlLib
{
    /// <summary>
    /// COM finds this sink interface by this Guid, so it must equal the event interface id in the
    /// control's type library.
    /// </summary>
    [Guid("509040D4-34C9-4229-8ACF-1B92A249CE2F")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DViewControlEvents
    {
        [DispId(1)]
        void OnViewClick(short nChanel);

        [DispId(2)]
        void OnStreamEnd(short nChanel);

        [DispId(4)]
        void OnViewDblClick(short nChanel);

        /// <summary>
        /// x and y are pixel positions, as the OLE_XPOS_PIXELS and OLE_YPOS_PIXELS aliases state;
        /// the MouseMove and MouseUp events below use the same layout.
        /// </summary>
        [DispId(5)]
        void OnViewMouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y, short nChanel);

        [DispId(6)]
        void OnViewMouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y, short nChanel);

        [DispId(7)]
        void OnViewMouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y, short nChanel);

        [DispId(8)]
        void OnPlayerReady(short nChanel);

        [DispId(9)]
        void OnConncetting(short nChanel);

        [DispId(10)]
        void OnConnected(short nChanel);

        [DispId(11)]
        void OnConnectBreak(short nChanel);

        [DispId(13)]
        void OnPacketLost(short nChanel);

        [DispId(14)]
        void OnReconnectting(short nChanel);

        [DispId(15)]
        void OnConnectFailed(short nChanel);

        [DispId(16)]
        void OnCloseing(short nChanel);

        [DispId(17)]
        void OnUnconnected(short nChanel);

        [DispId(18)]
        void OnClosed(short nChanel);

        [DispId(19)]
        void OnPacketReceiving(short nChanel);

        [DispId(20)]
        void OnVideoChanged(short nChanel);

        [DispId(21)]
        void OnAudioChanged(short nChanel);

        [DispId(22)]
        void RecvDataTimeout(short nChannel);

        /// <summary>
        /// BufferAddr crosses the boundary as a 32-bit VT_ERROR value and arrives as a plain int,
        /// with nLen beside it.
        /// </summary>
        [DispId(23)]
        void EventRecvGPSMSG([MarshalAs(UnmanagedType.Error)] int BufferAddr, short nLen, short nChannel);

        [DispId(24)]
        void OnKeyUp(uint nChar, uint nRepCnt, uint nFlags, short nChannel);
    }
}
