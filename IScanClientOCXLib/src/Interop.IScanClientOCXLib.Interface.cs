/*
 * Declares the managed view of a COM control's dispatch interface, so .NET code can call the
 * control's CX_ methods through IDispatch. The interface holds no state and contains no logic:
 * each call is forwarded by its DispId to the control, and all results come back from the control.
 * Methods either return a 32-bit int or a string marshaled as a BSTR. Nothing in these
 * declarations enforces a call order, so pairings such as a start call and its matching stop call
 * must be managed by the caller.
 */
namespace IScanClientOCXLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// FDispatchable plus InterfaceIsIDispatch make the runtime route every call through
    /// IDispatch::Invoke, not through a vtable, so method order in this file does not affect
    /// binding. ComImport with this Guid ties the interface to the control's registered type
    /// information, and a different Guid would no longer match the object the control hands out.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("8B857576-80F0-4DD9-B3A3-3CDB3E17A3A0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _DIScanClientOCX {
        
        /// <summary>
        /// Each member follows the same pattern: DispId selects the target member, and InternalCall
        /// leaves the body to the runtime's COM dispatch. PreserveSig returns the int as-is rather
        /// than turning it into an exception. Every BStr-marked string is converted to a BSTR on
        /// the way in, and a null managed string goes across as a null BSTR.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_Initial([MarshalAs(UnmanagedType.BStr)] string szServerIP, int lServerPort, int lWnd, int lType);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_UnInitial();
        
        /// <summary>
        /// User and password cross as two separate BSTR arguments in this order. Swapping them at a
        /// call site still compiles, because both are plain strings.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_Login([MarshalAs(UnmanagedType.BStr)] string szUser, [MarshalAs(UnmanagedType.BStr)] string szPwd);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_Logout();
        
        /// <summary>
        /// A BSTR returned by the control is copied into a managed string, and the marshaler
        /// releases the native BSTR. The caller therefore gets an ordinary string and has nothing
        /// to free.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CX_GetDeviceList();
        
        /// <summary>
        /// Several live, sound, recording and playback members take an lPlayPort first, and the
        /// value passed here is the one later handed to CX_StopRealPlay, CX_PlaySound,
        /// CX_CapturePicture and similar calls for the same stream.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_RealPlay(int lPlayPort, [MarshalAs(UnmanagedType.BStr)] string strDeviceAddress, int lChannel, int lWndNum);
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_StopRealPlay(int lPlayPort);
        
        /// <summary>
        /// The file name is passed through as a BSTR with no checking on the managed side. Whether
        /// the path must exist or be absolute depends on the control.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_CapturePicture(int lPlayPort, [MarshalAs(UnmanagedType.BStr)] string strSaveFileName);
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_PlaySound(int lPlayPort);
        
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_StopSound(int lPlayPort);
        
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_SetVolume(int lPlayPort, int lVolume);
        
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_GetVolume(int lPlayPort);
        
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_PTZControl(int lPlayPort, int lPTZCommand, int lStep, int lParam);
        
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_SetVideoMode(int lWndMode);
        
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_GetCurSelWndNum();
        
        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_OpenTalk([MarshalAs(UnmanagedType.BStr)] string strDeviceAddress, int lChannel);
        
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_CloseTalk();
        
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_StartLocalRecord(int lPlayPort, [MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        
        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_StopLocalRecord(int lPlayPort);
        
        /// <summary>
        /// This member takes six arguments, and two of them, strStartTime and strEndTime, are
        /// passed as strings rather than DateTime. Their text format therefore has to match what
        /// the control parses, because no conversion happens here.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CX_FindFile([MarshalAs(UnmanagedType.BStr)] string strDeviceAddress, int lChannel, int lSource, int lType, [MarshalAs(UnmanagedType.BStr)] string strStartTime, [MarshalAs(UnmanagedType.BStr)] string strEndTime);
        
        /// <summary>
        /// Arguments reach the control by position, so the order used here (port, address, channel,
        /// remote name, local save name, source, value) has to be followed exactly. Passing the two
        /// file-name strings the other way round still compiles.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_DownFileByName(int lPort, [MarshalAs(UnmanagedType.BStr)] string strDeviceAddress, int lChannel, [MarshalAs(UnmanagedType.BStr)] string strFilename, [MarshalAs(UnmanagedType.BStr)] string strSaveFileName, int lSource, int lValue);
        
        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_StopDown(int lPort, int lSource);
        
        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_GetDownPos(int lPort, int lSource);
        
        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_PlayBackByName(int lPlayPort, [MarshalAs(UnmanagedType.BStr)] string strDeviceAddress, int lChannel, [MarshalAs(UnmanagedType.BStr)] string strFilename, int lSource, int lWndNum);
        
        [DispId(25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_PlayBackLocFile(int lPlayPort, [MarshalAs(UnmanagedType.BStr)] string strFilename, int lWndNum);
        
        [DispId(26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_PlayBackControl(int lPlayPort, int lControlCmd, int lInValue);
        
        [DispId(27)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_StopPlayBack(int lPlayPort);
        
        [DispId(28)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_GetOCXVersion();
        
        /// <summary>
        /// lCMD picks what is read, and the result comes back as one string, not as typed fields.
        /// Callers must parse it themselves.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CX_GetDeviceConfig([MarshalAs(UnmanagedType.BStr)] string strDeviceAddress, int lChannel, int lCMD);
        
        /// <summary>
        /// Here the parameter string comes first and the device address second, the reverse of
        /// CX_GetDeviceConfig, which starts with the address. Copying an argument list from the
        /// getter to the setter would swap these two strings.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_SetDeviceConfig([MarshalAs(UnmanagedType.BStr)] string strDevParamXml, [MarshalAs(UnmanagedType.BStr)] string strDeviceAddress, int lChannel, int lCMD);
        
        [DispId(31)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_GetPlayBackSpeed(int lPlayPort);
        
        [DispId(32)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_GetFileTotalTime(int lPlayPort);
        
        [DispId(33)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_GetFilePlayTime(int lPlayPort);
        
        [DispId(34)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_SetDisplayMode(int lPlayPort, int lMode);
        
        [DispId(35)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_SetAutoReconVideo(int lMode);
        
        [DispId(36)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_GetPlayPortByWndNum(int lWndNum);
        
        [DispId(37)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CX_GetGpsSubcribeDevList();
        
        [DispId(38)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CX_GpsSubcribeOperate([MarshalAs(UnmanagedType.BStr)] string strDeviceAddress, int lOprateType);
        
        [DispId(39)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_ManualSnapshot([MarshalAs(UnmanagedType.BStr)] string strDeviceAddress, int lChannel, int lNumber, int lInterval, int lUpload);
        
        [DispId(40)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_VoiceCall([MarshalAs(UnmanagedType.BStr)] string strDeviceAddress, int lType, [MarshalAs(UnmanagedType.BStr)] string strPhoneNum);
        
        /// <summary>
        /// Eight positional arguments are passed: six BSTR strings plus an int port and an int
        /// size. lSize is a 32-bit int, so it cannot hold a value above 2,147,483,647.
        /// </summary>
        [DispId(41)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_RemoteUpgrade([MarshalAs(UnmanagedType.BStr)] string strDeviceAddress, [MarshalAs(UnmanagedType.BStr)] string strSvrIP, int lPort, [MarshalAs(UnmanagedType.BStr)] string strUsr, [MarshalAs(UnmanagedType.BStr)] string strPwd, [MarshalAs(UnmanagedType.BStr)] string strDir, [MarshalAs(UnmanagedType.BStr)] string strFile, int lSize);
        
        [DispId(42)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_GetUpgradeStatus([MarshalAs(UnmanagedType.BStr)] string strDeviceAddress);
        
        [DispId(43)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CX_QueryDevLog([MarshalAs(UnmanagedType.BStr)] string strDeviceAddress, [MarshalAs(UnmanagedType.BStr)] string strStartTime, [MarshalAs(UnmanagedType.BStr)] string strEndTime);
        
        [DispId(44)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_StartDownloadDevLog([MarshalAs(UnmanagedType.BStr)] string strDeviceAddress, [MarshalAs(UnmanagedType.BStr)] string strFilename, [MarshalAs(UnmanagedType.BStr)] string strSaveFileName, int lPlayPort);
        
        [DispId(45)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_GetDownloadLogPos(int lPlayPort);
        
        [DispId(46)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_StopDownLoadLog(int lPlayPort);
        
        /// <summary>
        /// lLen is sent as its own argument and is not derived from strData by the marshaler. The
        /// caller decides what value to supply alongside the string.
        /// </summary>
        [DispId(47)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_SendMessage([MarshalAs(UnmanagedType.BStr)] string strDeviceAddress, [MarshalAs(UnmanagedType.BStr)] string strData, int lLen);
        
        [DispId(48)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CX_GetDeviceChannel([MarshalAs(UnmanagedType.BStr)] string strDeviceAddress);
        
        /// <summary>
        /// DispIds jump from 48 to 50, and no member uses 49. New members must not be numbered by
        /// counting declarations, because each DispId must match the control's own numbering.
        /// </summary>
        [DispId(50)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_FindVideoFile([MarshalAs(UnmanagedType.BStr)] string strDeviceAddress, [MarshalAs(UnmanagedType.BStr)] string strStartTime, [MarshalAs(UnmanagedType.BStr)] string strEndTime, [MarshalAs(UnmanagedType.BStr)] string strVideoType, int lChannel);
        
        [DispId(51)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_PlayVideoFile([MarshalAs(UnmanagedType.BStr)] string strDeviceAddress, [MarshalAs(UnmanagedType.BStr)] string strStartTime, [MarshalAs(UnmanagedType.BStr)] string strEndTime, int lChannel, int lWndNum);
        
        [DispId(52)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_PauseVideoPlay(int lWndNum);
        
        [DispId(53)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_StopVideoPlay(int lWndNum);
        
        [DispId(54)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_GetPlayPos(int lWndNum);
        
        /// <summary>
        /// The argument order differs from its neighbours: the file name comes first and the device
        /// address fourth. In CX_StopDownVideoFile and CX_GetDownLoadPos, the address is the only
        /// argument.
        /// </summary>
        [DispId(55)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_DownLoadVideoFile([MarshalAs(UnmanagedType.BStr)] string strFilename, [MarshalAs(UnmanagedType.BStr)] string strStartTime, [MarshalAs(UnmanagedType.BStr)] string strEndTime, [MarshalAs(UnmanagedType.BStr)] string strDeviceAddress, int nOperateType, int lChannel, int offset);
        
        [DispId(56)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_StopDownVideoFile([MarshalAs(UnmanagedType.BStr)] string strDeviceAddress);
        
        [DispId(57)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_GetDownLoadPos([MarshalAs(UnmanagedType.BStr)] string strDeviceAddress);
        
        /// <summary>
        /// Both time strings come before the device address here, while CX_FindVideoFile, which
        /// shares the address and video-type parameters, puts the address first. Since dispatch is
        /// positional, mixing the two orders sends the wrong string to each slot.
        /// </summary>
        [DispId(58)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CX_QueryVideoFlie([MarshalAs(UnmanagedType.BStr)] string strStartTime, [MarshalAs(UnmanagedType.BStr)] string strEndTime, [MarshalAs(UnmanagedType.BStr)] string strDevAddress, [MarshalAs(UnmanagedType.BStr)] string strVideoType, int lChannel);
        
        [DispId(59)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_SetPicPath([MarshalAs(UnmanagedType.BStr)] string strPicPath);
        
        [DispId(60)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_TTSMsg([MarshalAs(UnmanagedType.BStr)] string strDeviceAddress, [MarshalAs(UnmanagedType.BStr)] string strMsg);
        
        [DispId(61)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_ManualCapture([MarshalAs(UnmanagedType.BStr)] string strDeviceAddress, int lChannel, int lPicNum);
        
        [DispId(62)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_TimeCapture([MarshalAs(UnmanagedType.BStr)] string strDeviceAddress, [MarshalAs(UnmanagedType.BStr)] string strPara, int lInterval);
        
        /// <summary>
        /// The three float arguments are single-precision, so values passed in lose precision
        /// beyond about seven significant digits. The eight int arguments are interleaved with the
        /// floats, so their positions must be kept exactly.
        /// </summary>
        [DispId(63)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_SetDevNetFlowStatistics([MarshalAs(UnmanagedType.BStr)] string szDevIDNO, float fFlowUsedToday, float fFlowUsedMonth, int nIsOpenFlowCount, int nIsOpenDayFlowRemind, int nIsOpenMonthFlwRemind, float fDayLimit, float fMonthLimit, int nDayRemind, int nMonthRemind, int nMonthTotleDay);
        
        [DispId(64)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CX_GetDevNetFlowStatistics([MarshalAs(UnmanagedType.BStr)] string szDevIDNO);
        
        [DispId(65)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_GetDeviceStatus([MarshalAs(UnmanagedType.BStr)] string strDeviceAddress);
        
        [DispId(66)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_SetVideoType(int nType);
        
        [DispId(67)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CX_GetVideoType();
        
        /// <summary>
        /// This member takes no arguments and returns its result as a BSTR. Any structure in the
        /// text has to be parsed by the caller.
        /// </summary>
        [DispId(68)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CX_GetMousePoint();
    }
}
