/*
 * Declares the COM event contract that a video control raises toward managed code, along with one
 * managed delegate per event whose parameters repeat that event's list. The interface is
 * dispatch-only, so each event reaches it through IDispatch by its DispId and not by its position
 * in the declaration. The delegates are plain managed types with no COM identity; the interface
 * and the delegates are kept in step only by their matching parameter lists.
 */
namespace NetVideoLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The GUID is the interface ID that a COM event source and a sink are matched on, so changing
    /// it means this interface no longer matches that source's event interface. Together with
    /// InterfaceIsIDispatch and FDispatchable it makes every call arrive through IDispatch::Invoke.
    /// </summary>
    [Guid("5DAA26D9-4F1E-4E01-B2BA-8E8C68D51052")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DNetVideoEvents
    {
        
        /// <summary>
        /// PreserveSig keeps each event's signature as declared, with no HRESULT-to-exception
        /// rewriting, and InternalCall means no method here has a managed body. The DispIds are not
        /// consecutive, so any new event needs the exact id the source fires; the order of the
        /// members does not matter.
        /// </summary>
        [DispId(1)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDeviceEvent([In()] int nType, [MarshalAs(UnmanagedType.BStr), In()] string szIP, [MarshalAs(UnmanagedType.BStr), In()] string szTip, [In()] int nChannel);
        
        /// <summary>
        /// Invoke hands the arguments over by position, so these eleven must keep their order and
        /// types. Swapping two doubles, for example dbLongitude and dbLatitude, would still compile
        /// and run but would put each value in the other's slot.
        /// </summary>
        [DispId(2)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnGPSData([MarshalAs(UnmanagedType.BStr), In()] string strDeviceID, [In()] double dbLongitude, [In()] double dbLatitude, [In()] int ulAngle, [In()] double flSpeed, [In()] int ulAlarmType, [In()] int ulAlarmRemove, [In()] double flTempDevice, [In()] double flTempCarriage, [MarshalAs(UnmanagedType.BStr), In()] string cStatue, [MarshalAs(UnmanagedType.BStr), In()] string strGpsTime);
        
        /// <summary>
        /// -605 and -607 are the standard OLE stock ids for MouseDown and MouseUp. The stdole pixel
        /// aliases are type-library annotations only, and x and y are still plain 32-bit ints at
        /// run time.
        /// </summary>
        [DispId(-605)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MouseDown([In()] short Button, [In()] short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        
        [DispId(-607)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MouseUp([In()] short Button, [In()] short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        
        [DispId(9)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnMenuEvent([In()] int nID);
        
        /// <summary>
        /// These coordinates carry no pixel alias and no button or shift state, unlike MouseDown
        /// and MouseUp. OnClick below takes no arguments at all.
        /// </summary>
        [DispId(11)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDoubleClick([In()] int x, [In()] int y);
        
        [DispId(12)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnClick();
        
        [DispId(20)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnRClick([In()] int x, [In()] int y);
        
        [DispId(13)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnNetVideoInfo([In()] int lIgniton, [In()] int lVolt, [In()] int lTemperature, [In()] int lFrame, [In()] int lSize);
        
        [DispId(14)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnGetOpenVideoMessage([MarshalAs(UnmanagedType.BStr), In()] string szDevID, [In()] int nChannel, [In()] int nMessage);
        
        [DispId(15)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnReceiveMessageInfo([In()] int nMessageID, [MarshalAs(UnmanagedType.BStr), In()] string szMessageInfo);
        
        [DispId(16)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDownloadInfo([In()] int nMsgID, [MarshalAs(UnmanagedType.BStr), In()] string szDeviceID, [MarshalAs(UnmanagedType.BStr), In()] string szSourceFile, [MarshalAs(UnmanagedType.BStr), In()] string szSaveFile, [In()] int nPercent);
        
        [DispId(17)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnReceiveResult([In()] int nMsgID, [MarshalAs(UnmanagedType.BStr), In()] string szDeviceID, [MarshalAs(UnmanagedType.BStr), In()] string szInfo, [In()] int nChannel, [In()] int nParam, [In()] int nResult);
        
        /// <summary>
        /// The frame data is declared as a reference to a single byte, not as an array. The
        /// marshaler therefore hands over one byte location and no buffer length, and a handler
        /// sees only that byte directly.
        /// </summary>
        [DispId(18)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnVideoDataMessage([In()] int lFrameType, [In()] int lStreamType, [In()] int lFrameLen, [In()] long ullPts, ref byte byteVideoData, [MarshalAs(UnmanagedType.IUnknown), In()] object pUser);
        
        /// <summary>
        /// The second argument is a 32-bit unsigned value and not a buffer, so this declaration
        /// carries no data beyond the six scalar arguments.
        /// </summary>
        [DispId(89)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnTransparentTransmission([In()] int len, [In()] uint TouChuanData, [In()] int main_type, [In()] int sub_type, [In()] int msg_id, [In()] int need_answer);
        
        /// <summary>
        /// Events from DispId 100 upward declare their strings as LPWStr, a null-terminated UTF-16
        /// pointer, while the earlier events use BStr. A new event should follow the string form
        /// the source actually sends rather than copying a neighbouring member.
        /// </summary>
        [DispId(100)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDownloadInfoBB([MarshalAs(UnmanagedType.LPWStr), In()] string szDeviceID, [In()] int lState);
        
        [DispId(108)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnAllDevGPSAndAlarm([MarshalAs(UnmanagedType.LPWStr), In()] string strGPS);
        
        [DispId(109)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnPlayTime([MarshalAs(UnmanagedType.LPWStr), In()] string strTime);
        
        [DispId(110)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnPlayInformation([In()] int lType, [MarshalAs(UnmanagedType.LPWStr), In()] string strInfo);
        
        /// <summary>
        /// 129 is the highest DispId declared, and the ids between the listed ones are simply not
        /// handled by this interface.
        /// </summary>
        [DispId(129)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnRecordState([In()] int state);
    }

    /// <summary>
    /// ComVisible(false) keeps each of these delegates out of COM type export, so they are visible
    /// only to managed code. Each one drops the interface's In markers but keeps its MarshalAs
    /// string forms and ComAlias annotations, so a handler can be attached with the same argument
    /// list the event delivers.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DNetVideoEvents_OnGPSDataEventHandler([MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDeviceID, double dbLongitude, double dbLatitude, int ulAngle, double flSpeed, int ulAlarmType, int ulAlarmRemove, double flTempDevice, double flTempCarriage, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cStatue, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strGpsTime);

    [ComVisible(false)]
    public delegate void _DNetVideoEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _DNetVideoEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _DNetVideoEvents_OnMenuEventEventHandler(int nID);

    [ComVisible(false)]
    public delegate void _DNetVideoEvents_OnDoubleClickEventHandler(int x, int y);

    [ComVisible(false)]
    public delegate void _DNetVideoEvents_OnClickEventHandler();

    [ComVisible(false)]
    public delegate void _DNetVideoEvents_OnRClickEventHandler(int x, int y);

    [ComVisible(false)]
    public delegate void _DNetVideoEvents_OnNetVideoInfoEventHandler(int lIgniton, int lVolt, int lTemperature, int lFrame, int lSize);

    [ComVisible(false)]
    public delegate void _DNetVideoEvents_OnGetOpenVideoMessageEventHandler([MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szDevID, int nChannel, int nMessage);

    [ComVisible(false)]
    public delegate void _DNetVideoEvents_OnReceiveMessageInfoEventHandler(int nMessageID, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szMessageInfo);

    [ComVisible(false)]
    public delegate void _DNetVideoEvents_OnDownloadInfoEventHandler(int nMsgID, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szDeviceID, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szSourceFile, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szSaveFile, int nPercent);

    [ComVisible(false)]
    public delegate void _DNetVideoEvents_OnReceiveResultEventHandler(int nMsgID, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szDeviceID, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szInfo, int nChannel, int nParam, int nResult);

    /// <summary>
    /// This delegate repeats the single-byte reference and the IUnknown object argument of
    /// OnVideoDataMessage. A handler that reads beyond that byte needs the delegate's signature and
    /// the interface's signature to stay identical.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DNetVideoEvents_OnVideoDataMessageEventHandler(int lFrameType, int lStreamType, int lFrameLen, long ullPts, ref byte byteVideoData, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUser);

    [ComVisible(false)]
    public delegate void _DNetVideoEvents_OnTransparentTransmissionEventHandler(int len, uint TouChuanData, int main_type, int sub_type, int msg_id, int need_answer);

    /// <summary>
    /// This delegate and the three that follow use LPWStr strings, matching the events with DispIds
    /// from 100 upward.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DNetVideoEvents_OnDownloadInfoBBEventHandler([MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string szDeviceID, int lState);

    [ComVisible(false)]
    public delegate void _DNetVideoEvents_OnAllDevGPSAndAlarmEventHandler([MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strGPS);

    [ComVisible(false)]
    public delegate void _DNetVideoEvents_OnPlayTimeEventHandler([MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strTime);

    [ComVisible(false)]
    public delegate void _DNetVideoEvents_OnPlayInformationEventHandler(int lType, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strInfo);

    [ComVisible(false)]
    public delegate void _DNetVideoEvents_OnRecordStateEventHandler(int state);

    /// <summary>
    /// This delegate belongs to OnDeviceEvent, the first event in the interface, even though it is
    /// declared last among the delegates; its BStr parameters match that event's declaration.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DNetVideoEvents_OnDeviceEventEventHandler(int nType, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szIP, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szTip, int nChannel);
}
