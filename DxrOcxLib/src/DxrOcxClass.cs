/*
 * Declares a managed wrapper for an ActiveX control, so .NET code can create the control and call
 * it through COM. The control plays local or network video, takes snapshots, manages display
 * channels and windows, talks to a media server and reports on vehicles. The class has no managed
 * bodies and no fields: every method is an extern the runtime routes to the COM object, so
 * channels, connections and settings all live in that object. Arguments cross the boundary by the
 * standard COM marshalling rules: strings as BSTR, DateTime as DATE, bool as VARIANT_BOOL. Events
 * raised by the control come back through a separate source interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DxrOcxLib {
    /// <summary>
    /// Because of ComImport, a plain new DxrOcxClass() asks COM to create the object registered
    /// under the Guid below, and the runtime wraps it; no managed code runs inside any member here.
    /// </summary>
    [ComImport]
    [Guid("6A4D7CA5-03B1-4A5B-97C2-A24AE5A87EA9")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FControl | TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces(typeof(_DDxrOcxEvents))]
    public class DxrOcxClass : _DDxrOcx, DxrOcx, _DDxrOcxEvents_Event {
        /// <summary>
        /// -552 is the standard OLE Automation dispatch identifier for showing an About box, which
        /// is why only this member has a negative id.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
        /// <summary>
        /// The other dispatch ids run from 1 to 92 with no gaps, some in hex (0x10 is 16). Each
        /// must match the control's type library, since a wrong id sends a late-bound call to
        /// another member. PreserveSig keeps the declared signature as written.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetPlayState();
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void OpenSD();
        /// <summary>
        /// A BStr parameter makes the marshaller copy the managed string into a new BSTR for the
        /// call and free it afterwards; a null string is passed as a null BSTR.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void OpenFile([MarshalAs(UnmanagedType.BStr)] string strFile);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Play();
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Pause();
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Stop();
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void FastGo();
        /// <summary>
        /// DateTime is marshalled as an OLE Automation DATE, a double whose whole part counts days
        /// and whose fraction is the time of day, so a fraction of .25 means 06:00.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetPlayTime(DateTime dtTime);
        /// <summary>
        /// The DATE the control returns is turned back into a DateTime by the same rule, so times
        /// coarser or finer than that double can hold are rounded.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern DateTime GetPlayTime();
        /// <summary>
        /// In COM interop a bool argument goes across as VARIANT_BOOL by default, so true becomes
        /// -1 and false becomes 0.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void FullScreen(bool bYes);
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Snap();
        /// <summary>
        /// All three arguments are passed by reference, so the control writes the snapshot time,
        /// the data and the data length straight into the caller's variables.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void GetSnapData(ref DateTime pOutTime, ref byte pOutData, ref int pOutDataLen);
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void EnableSound(bool bYes);
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AudioPlayMode(int nMode);
        [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void PrintDcrTime(bool bYes);
        /// <summary>
        /// 0x10 is 16; the id carries on without a break from DispId(15) above.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void UseDefCtrlPane(bool bYes);
        [DispId(0x11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetActiveChannel();
        /// <summary>
        /// The int result comes back unchanged, so the caller has to read its meaning from the
        /// native control; the two port arguments travel as full 32-bit ints.
        /// </summary>
        [DispId(0x12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int NetOpen([MarshalAs(UnmanagedType.BStr)] string strDeviceID, int nChannelID, [MarshalAs(UnmanagedType.BStr)] string strServerIP, int nServerPort, int nLocPort);
        /// <summary>
        /// A bool result is converted from VARIANT_BOOL, so any nonzero value the control returns
        /// is read as true.
        /// </summary>
        [DispId(0x13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool NetClose(int nChannelID);
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool NetCloseAll();
        [DispId(0x15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool NetPlay(int nChannelID);
        [DispId(0x16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool NetStop(int nChannelID);
        [DispId(0x17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool NetStopAll();
        [DispId(0x18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool IsFullScreen();
        [DispId(0x19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ReDraw();
        [DispId(0x1a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SnapToFile(int nChannelID, [MarshalAs(UnmanagedType.BStr)] string strFileName);
        [DispId(0x1b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetActiveChannel(int nChnlID);
        [DispId(0x1c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetSubTitle(int nChannelID, [MarshalAs(UnmanagedType.BStr)] string strText);
        [DispId(0x1d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ShowTitleButton(int nChannelID, int nButtonID, bool bShow);
        /// <summary>
        /// Channel and button identify the target, and the four image paths follow in a fixed
        /// order: normal, mouse-on, button-down, then the UnEnable state. Swapping arguments
        /// silently swaps the images.
        /// </summary>
        [DispId(30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetTitleButtonPicture(int nChannelID, int nButtonID, [MarshalAs(UnmanagedType.BStr)] string strNormal, [MarshalAs(UnmanagedType.BStr)] string strMouseOn, [MarshalAs(UnmanagedType.BStr)] string strBtnDown, [MarshalAs(UnmanagedType.BStr)] string strUnEnable);
        [DispId(0x1f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void CmdGetOnlineVehicleList();
        [DispId(0x20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetCameraCount([MarshalAs(UnmanagedType.BStr)] string strVehID);
        /// <summary>
        /// The attribute order here differs from its neighbours but has no effect; only the DispId
        /// value matters.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x21)]
        public virtual extern int ConnectMediaServer([MarshalAs(UnmanagedType.BStr)] string strIP, int nPort);
        [DispId(0x22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void CmdGetMediaCfgInfo();
        /// <summary>
        /// With ref and BStr, the caller's string is sent in and the control may replace it with a
        /// new BSTR, which the marshaller turns into a new managed string for strVehIDList.
        /// </summary>
        [DispId(0x23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void GetOnlineVehicleList([MarshalAs(UnmanagedType.BStr)] ref string strVehIDList);
        /// <summary>
        /// The first two arguments only go in, while strVehToMsIP, nVehToMsPort and nDuration are
        /// written back by the control through their references.
        /// </summary>
        [DispId(0x24), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void GetMediaCfgInfo([MarshalAs(UnmanagedType.BStr)] string strClientToMsIP, int nClientToMsPort, [MarshalAs(UnmanagedType.BStr)] ref string strVehToMsIP, ref int nVehToMsPort, ref int nDuration);
        [DispId(0x25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool RegisterAllCompose();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x26)]
        public virtual extern void ShowSingleChannel(int nChannelID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x27)]
        public virtual extern void ShowAllChannel();
        /// <summary>
        /// Takes the same device, channel, server and port arguments as NetOpen, plus a camera id
        /// and two int time values. All eight are matched by position, so the extra ints must not
        /// be reordered.
        /// </summary>
        [DispId(40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int NetOpenEx([MarshalAs(UnmanagedType.BStr)] string strDeviceID, int nChannelID, int nCameraID, [MarshalAs(UnmanagedType.BStr)] string strServerIP, int nServerPort, int nLocPort, int nBeginTime, int nDuration);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x29)]
        public virtual extern void SetTitle(int nChannelID, [MarshalAs(UnmanagedType.BStr)] string strText);
        [DispId(0x2a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetCameraID(int nChannelID);
        [DispId(0x2b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetChannelCount();
        /// <summary>
        /// Both outputs come back by reference: the integer code in pErrorCode and a replacement
        /// BSTR in strErrorText.
        /// </summary>
        [DispId(0x2c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void GetLastError(ref int pErrorCode, [MarshalAs(UnmanagedType.BStr)] ref string strErrorText);
        [DispId(0x2d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void UseDefaultPrompt(bool bYes);
        /// <summary>
        /// A BStr return is copied into a managed string, and the marshaller then frees the native
        /// BSTR, so the caller owns only the managed copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2e)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVehID(int nChannelID);
        [DispId(0x2f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int NetGetPlayState(int nChannelID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x30)]
        public virtual extern void ShowVideoOnly(bool bYes);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x31)]
        public virtual extern void SetScreenCount(int nCount);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(50)]
        public virtual extern void CmdVehicleStatus([MarshalAs(UnmanagedType.BStr)] string strVehCode);
        [DispId(0x33), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void CmdSetGpsParam([MarshalAs(UnmanagedType.BStr)] string strVehCode, bool bEnableGpsInfo, int nInterval);
        [DispId(0x34), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void EnableAutoSaveVedio(bool bYes);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x35)]
        public virtual extern bool IsEnableAutoSaveVedio();
        [DispId(0x36), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool IsVehOnLine([MarshalAs(UnmanagedType.BStr)] string strVehicleID);
        [DispId(0x37), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool IsAccOn([MarshalAs(UnmanagedType.BStr)] string strVehicleID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x38)]
        public virtual extern int GetFlowControlState([MarshalAs(UnmanagedType.BStr)] string strVehicleID);
        [DispId(0x39), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int LoginMediaServer([MarshalAs(UnmanagedType.BStr)] string strIP, int nPort, [MarshalAs(UnmanagedType.BStr)] string strUserName, [MarshalAs(UnmanagedType.BStr)] string strPassWord);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3a)]
        public virtual extern bool IsEnableVedioPlay([MarshalAs(UnmanagedType.BStr)] string strVehicleID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3b)]
        public virtual extern void SetWorkPath([MarshalAs(UnmanagedType.BStr)] string strWorkPath);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(60)]
        public virtual extern void SelectVehicle([MarshalAs(UnmanagedType.BStr)] string strVehicleID);
        [DispId(0x3d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void GetMediaServerList([MarshalAs(UnmanagedType.BStr)] ref string strMsList);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3e)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCfgFile();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3f)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCtrlVersion();
        [DispId(0x40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetUIModeDefault();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x41)]
        public virtual extern void SetUIModeRemoteHistory();
        /// <summary>
        /// The begin and end times travel as strings, not DATE values. Each mask is a 16-bit ushort
        /// where every set bit selects one channel, so 0x0005 selects bits 0 and 2.
        /// </summary>
        [DispId(0x42), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void QueryHistoryMediaList([MarshalAs(UnmanagedType.BStr)] string strVehID, [MarshalAs(UnmanagedType.BStr)] string strBeginTime, [MarshalAs(UnmanagedType.BStr)] string strEndTime, ushort nVideoChannelMask, ushort nAudioChannelMask);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x43)]
        public virtual extern void SetCameraName(int nCameraID, [MarshalAs(UnmanagedType.BStr)] string strCameraName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x44)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCameraName(int nCameraID);
        [DispId(0x45), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool MoveFirstVehicle(bool bQueryAllVeh);
        /// <summary>
        /// The bool result and the ref BSTR are separate outputs: strVehInfo is filled in through
        /// the reference while the return value reports a flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(70)]
        public virtual extern bool GetNextVehicle([MarshalAs(UnmanagedType.BStr)] ref string strVehInfo);
        [DispId(0x47), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetOnlineVehicleCount();
        /// <summary>
        /// nVehID is a uint, so ids above int.MaxValue pass as they are, without a sign bit.
        /// </summary>
        [DispId(0x48), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GetVehicleInfo(uint nVehID, [MarshalAs(UnmanagedType.BStr)] ref string strVehInfo);
        [DispId(0x49), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetAllVehicleCount();
        /// <summary>
        /// Looks a vehicle up by its code string rather than by the numeric id taken by
        /// GetVehicleInfo, and returns the text the same way, through a ref BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4a)]
        public virtual extern bool GetVehInfoByVehCode([MarshalAs(UnmanagedType.BStr)] string strVehCode, [MarshalAs(UnmanagedType.BStr)] ref string strVehInfo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4b)]
        public virtual extern void ShowMapWnd(bool bYes);
        [DispId(0x4c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool IsShowVideoOnly();
        [DispId(0x4d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool IsShowMapWnd();
        [DispId(0x4e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ShowSpeedChartWnd(bool bYes);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4f)]
        public virtual extern bool IsShowSpeedChartWnd();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(80)]
        public virtual extern void ShowEventWnd(bool bYes);
        [DispId(0x51), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool IsShowEventWnd();
        /// <summary>
        /// The speed is an unsigned 32-bit value, and GetChartMaxSpeed below reads it back as the
        /// same type.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x52)]
        public virtual extern void SetChartMaxSpeed(uint nSpeed);
        [DispId(0x53), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint GetChartMaxSpeed();
        [DispId(0x54), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ShowTopCtrlBar(bool bYes);
        [DispId(0x55), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool IsShowTopCtrlBar();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x56)]
        public virtual extern bool OpenFtpDownloadHistoryWnd([MarshalAs(UnmanagedType.BStr)] string strVehicleName);
        [DispId(0x57), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DisconnectMediaServer();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x58)]
        public virtual extern bool IsConnected();
        /// <summary>
        /// Takes a signed screen index and returns an unsigned identifier, so callers that store
        /// the result in an int must allow for values above int.MaxValue.
        /// </summary>
        [DispId(0x59), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint GetScreenTermID(int nScreenID);
        /// <summary>
        /// Uses the same string time range as QueryHistoryMediaList but names a single camera with
        /// a uint instead of channel masks.
        /// </summary>
        [DispId(90), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool DownloadHistoryMedia([MarshalAs(UnmanagedType.BStr)] string strVehID, [MarshalAs(UnmanagedType.BStr)] string strBeginTime, [MarshalAs(UnmanagedType.BStr)] string strEndTime, uint nCameraID);
        /// <summary>
        /// The flag and the two strings are all passed by value, so this call only sends settings
        /// in and returns nothing.
        /// </summary>
        [DispId(0x5b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetSnapParas(bool bNeedUpload, [MarshalAs(UnmanagedType.BStr)] string strUploadPath, [MarshalAs(UnmanagedType.BStr)] string strCompanyName);
        /// <summary>
        /// Carries the highest dispatch id, 0x5c, which is 92; it is reached through that id, and
        /// its int result is passed back to the caller unchanged.
        /// </summary>
        [DispId(0x5c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int canceldownload();
    }
}
