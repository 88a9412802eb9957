/*
 * Declares the COM event contract of the DxrOcx control and a matching set of .NET delegates.
 * `_DDxrOcxEvents` is a dispatch-only interface: the control calls each event by its DispId
 * through IDispatch, not by slot position. Each delegate copies the parameter list of one
 * interface method, in the same order and with the same marshalling. A handler written against a
 * delegate therefore takes exactly the arguments the control sends. Nothing here holds state or
 * needs calls in a set order.
 */
namespace DxrOcxLib {


    // Summary:
    //     OcxEvent事件集合的事件接口(内部使用，不可修改)
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType((short)4096)]
    [System.Runtime.InteropServices.Guid("49D1E6CA-D14C-4AF1-BE56-51FC524F14EE")]
    public interface _DDxrOcxEvents {
        /// <summary>
        /// Because the interface is IDispatch-based, the DispId on each method is what pairs an
        /// incoming call with this method. Renumbering a DispId, or giving two methods the same
        /// one, sends that event to the wrong handler or to none, even though the code still
        /// compiles. The channel and button IDs are unsigned 32-bit values and should stay uint, so
        /// large values are not read as negative.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void OnTitleButtonClick(uint nChannelID, uint nButtonID);
        /// <summary>
        /// Strings arrive as COM BSTRs and are marshalled into managed strings. DispId 15 carries
        /// an extended form of this event, which adds a terminal ID and names the vehicle field
        /// differently.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void OnOnlineVehicleChanged([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strVehicleID, int nState, int nCameraCount);
        /// <summary>
        /// The whole list comes back in one string. This declaration sets no format for it, so the
        /// parsing belongs to whoever handles the event.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void OnGetOnlineVehicleListOver([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strOnlineVehicleList);
        /// <summary>
        /// Five arguments in a fixed order: two string and int address/port pairs, then a duration.
        /// Swapping the positions of same-typed arguments here or in the delegate would still
        /// compile, but values would land in the wrong parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void OnGetMediaCfgInfoOver([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strClientToMsIP, int nClientToMsPort, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strVehToMsIP, int nVehToMsPort, int nDuration);
        /// <summary>
        /// Reports a success flag together with an error code. DispId 12 reports the same outcome
        /// and also names the server's IP and port.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        void OnConnectMediaServerOver(bool bIsSuccess, int nErrCode);
        /// <summary>
        /// Takes no arguments, so a handler cannot tell which server dropped. DispId 13 is the form
        /// that carries the IP and port.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        void OnDisconnectMediaServer();
        /// <summary>
        /// The numeric code and the text come together in one call, so a handler does not need to
        /// match separate notifications.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        void OnDxrOcxError(int nErrorCode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strErrorText);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        void OnDxrOcxPrompt(int nCode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPrompt);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        void OnClickScreen(int nScreenID);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        void OnReceiveVehicleStatus([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strVehicleStatus);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        void OnSetGpsParamOver([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strVehicleID, int nResult);
        /// <summary>
        /// Extended form of DispId 5. It adds the server address and port as the first two
        /// arguments, so a handler can tell apart results from several servers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        void OnConnectMediaServerOverEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strIP, int nPort, bool bSucc, int nErrCode);
        /// <summary>
        /// Extended form of DispId 6, with the address and port of the server that was lost.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        void OnDisconnectMediaServerEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strIP, int nPort);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        void OnQueryHistoryMediaListOver(int nResult, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strMediaList);
        /// <summary>
        /// Adds a uint terminal ID between the vehicle code and the state. Any delegate or handler
        /// for this event has to keep that four-argument order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        void OnOnlineVehicleChangedEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strVehCode, uint nTermID, int nState, int nCameraCount);
        /// <summary>
        /// Gives the vehicle code, the terminal ID, the outcome flag and error code, then the file
        /// string last, in that order. The matching delegate keeps the same layout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(16)]
        void OnDownloadHistoryMediaOver([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strVehCode, uint nTermID, bool bIsSuccess, int nErrCode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFile);
        /// <summary>
        /// Progress is passed as an unsigned integer. This declaration sets no scale or range for
        /// it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(17)]
        void OnDownLoadProgress(uint progress);
    }

    /// <summary>
    /// Marking the delegates ComVisible(false) keeps them out of what the assembly exposes to COM.
    /// They exist only for managed code that handles these events. Each delegate repeats one
    /// interface method's parameters exactly, so a call can be passed through unchanged.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DDxrOcxEvents_OnTitleButtonClickEventHandler(uint nChannelID, uint nButtonID);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DDxrOcxEvents_OnOnlineVehicleChangedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strVehicleID, int nState, int nCameraCount);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DDxrOcxEvents_OnGetOnlineVehicleListOverEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strOnlineVehicleList);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DDxrOcxEvents_OnGetMediaCfgInfoOverEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strClientToMsIP, int nClientToMsPort, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strVehToMsIP, int nVehToMsPort, int nDuration);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DDxrOcxEvents_OnConnectMediaServerOverEventHandler(bool bIsSuccess, int nErrCode);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DDxrOcxEvents_OnDisconnectMediaServerEventHandler();
    /// <summary>
    /// The string parameter keeps the same BStr marshalling attribute as the interface method, so
    /// the two signatures stay identical.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DDxrOcxEvents_OnDxrOcxErrorEventHandler(int nErrorCode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strErrorText);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DDxrOcxEvents_OnDxrOcxPromptEventHandler(int nCode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPrompt);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DDxrOcxEvents_OnClickScreenEventHandler(int nScreenID);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DDxrOcxEvents_OnReceiveVehicleStatusEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strVehicleStatus);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DDxrOcxEvents_OnSetGpsParamOverEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strVehicleID, int nResult);
    /// <summary>
    /// Same four parameters as DispId 12: address, port, success flag, error code.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DDxrOcxEvents_OnConnectMediaServerOverExEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strIP, int nPort, bool bSucc, int nErrCode);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DDxrOcxEvents_OnDisconnectMediaServerExEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strIP, int nPort);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DDxrOcxEvents_OnQueryHistoryMediaListOverEventHandler(int nResult, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strMediaList);
    /// <summary>
    /// Matches the signature of DispId 15, including the uint terminal ID. Changing that to int
    /// would no longer match the interface method.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DDxrOcxEvents_OnOnlineVehicleChangedExEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strVehCode, uint nTermID, int nState, int nCameraCount);
    /// <summary>
    /// Matches DispId 16 argument for argument, with both string parameters marshalled as BStr.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DDxrOcxEvents_OnDownloadHistoryMediaOverEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strVehCode, uint nTermID, bool bIsSuccess, int nErrCode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFile);
    /// <summary>
    /// Matches DispId 17. If a parameter changes in the interface, the delegate has to change the
    /// same way or the pairing breaks.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DDxrOcxEvents_OnDownLoadProgressEventHandler(uint progress);
}
