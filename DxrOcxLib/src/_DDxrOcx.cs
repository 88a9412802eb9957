/*
 * Declares the IDispatch interface of an ActiveX control so that managed code can drive it through
 * late binding. The runtime turns each call into IDispatch::Invoke using the DispId on the member.
 * Strings cross as BSTRs, dates as OLE Automation DATE values and booleans as VARIANT_BOOL.
 * Results come back either as return values or through ref parameters that the control writes
 * before the call returns.
 */
namespace DxrOcxLib
{
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The Guid is the interface ID the runtime passes to QueryInterface when a control object is
    /// cast to this interface. If it does not match the control's registered dispatch interface,
    /// the cast throws InvalidCastException. InterfaceIsIDispatch routes every call through Invoke,
    /// so member order here does not need to match any vtable.
    /// </summary>
    [Guid("84F62A44-C125-4C86-8538-3F1397CD869D")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _DDxrOcx
    {
        
        /// <summary>
        /// -552 is the reserved OLE Automation dispatch ID for the About box, so the control finds
        /// this member by that standard number rather than by one of its own.
        /// </summary>
        [DispId(-552)]
        void AboutBox();
        
        /// <summary>
        /// From here the IDs run upward from 1. The number, not the method name or its position,
        /// selects what the control runs. Changing an ID silently binds this member to a different
        /// control method.
        /// </summary>
        [DispId(1)]
        int GetPlayState();
        
        [DispId(2)]
        void OpenSD();
        
        /// <summary>
        /// For each BStr parameter the marshaler allocates a BSTR copy of the managed string for
        /// the call and frees it once Invoke returns.
        /// </summary>
        [DispId(3)]
        void OpenFile([MarshalAs(UnmanagedType.BStr)] string strFile);
        
        [DispId(4)]
        void Play();
        
        [DispId(5)]
        void Pause();
        
        [DispId(6)]
        void Stop();
        
        [DispId(7)]
        void FastGo();
        
        /// <summary>
        /// DateTime crosses Invoke as a VT_DATE, a double count of days. Its DateTimeKind is
        /// therefore not carried: a UTC and a local value with the same clock reading arrive
        /// identical.
        /// </summary>
        [DispId(8)]
        void SetPlayTime(System.DateTime dtTime);
        
        /// <summary>
        /// The DATE returned by the control is turned back into a DateTime whose Kind is
        /// Unspecified, whatever zone the control meant.
        /// </summary>
        [DispId(9)]
        System.DateTime GetPlayTime();
        
        /// <summary>
        /// bool crosses as VARIANT_BOOL, where true is -1 and false is 0. The marshaler does the
        /// conversion in both directions.
        /// </summary>
        [DispId(10)]
        void FullScreen(bool bYes);
        
        [DispId(11)]
        void Snap();
        
        /// <summary>
        /// All three arguments are passed by reference (VT_BYREF), so the control writes the time,
        /// data and length into the caller's variables. Their values are read only after the call
        /// returns.
        /// </summary>
        [DispId(12)]
        void GetSnapData(ref System.DateTime pOutTime, ref byte pOutData, ref int pOutDataLen);
        
        [DispId(13)]
        void EnableSound(bool bYes);
        
        [DispId(14)]
        void AudioPlayMode(int nMode);
        
        [DispId(15)]
        void PrintDcrTime(bool bYes);
        
        [DispId(16)]
        void UseDefCtrlPane(bool bYes);
        
        [DispId(17)]
        int GetActiveChannel();
        
        /// <summary>
        /// The int return value is passed back unchanged to the caller. Any meaning it has is
        /// defined by the control.
        /// </summary>
        [DispId(18)]
        int NetOpen([MarshalAs(UnmanagedType.BStr)] string strDeviceID, int nChannelID, [MarshalAs(UnmanagedType.BStr)] string strServerIP, int nServerPort, int nLocPort);
        
        [DispId(19)]
        bool NetClose(int nChannelID);
        
        [DispId(20)]
        bool NetCloseAll();
        
        [DispId(21)]
        bool NetPlay(int nChannelID);
        
        [DispId(22)]
        bool NetStop(int nChannelID);
        
        [DispId(23)]
        bool NetStopAll();
        
        [DispId(24)]
        bool IsFullScreen();
        
        [DispId(25)]
        void ReDraw();
        
        [DispId(26)]
        bool SnapToFile(int nChannelID, [MarshalAs(UnmanagedType.BStr)] string strFileName);
        
        [DispId(27)]
        bool SetActiveChannel(int nChnlID);
        
        [DispId(28)]
        void SetSubTitle(int nChannelID, [MarshalAs(UnmanagedType.BStr)] string strText);
        
        [DispId(29)]
        void ShowTitleButton(int nChannelID, int nButtonID, bool bShow);
        
        [DispId(30)]
        void SetTitleButtonPicture(int nChannelID, int nButtonID, [MarshalAs(UnmanagedType.BStr)] string strNormal, [MarshalAs(UnmanagedType.BStr)] string strMouseOn, [MarshalAs(UnmanagedType.BStr)] string strBtnDown, [MarshalAs(UnmanagedType.BStr)] string strUnEnable);
        
        [DispId(31)]
        void CmdGetOnlineVehicleList();
        
        [DispId(32)]
        int GetCameraCount([MarshalAs(UnmanagedType.BStr)] string strVehID);
        
        [DispId(33)]
        int ConnectMediaServer([MarshalAs(UnmanagedType.BStr)] string strIP, int nPort);
        
        [DispId(34)]
        void CmdGetMediaCfgInfo();
        
        /// <summary>
        /// With a ref BStr, the caller's string goes in as a BSTR. Any BSTR the control leaves
        /// there is converted into a new managed string and assigned back to strVehIDList.
        /// </summary>
        [DispId(35)]
        void GetOnlineVehicleList([MarshalAs(UnmanagedType.BStr)] ref string strVehIDList);
        
        /// <summary>
        /// The first two parameters are input only. The IP, port and duration after them are ref
        /// and hold whatever the control wrote once the call returns.
        /// </summary>
        [DispId(36)]
        void GetMediaCfgInfo([MarshalAs(UnmanagedType.BStr)] string strClientToMsIP, int nClientToMsPort, [MarshalAs(UnmanagedType.BStr)] ref string strVehToMsIP, ref int nVehToMsPort, ref int nDuration);
        
        [DispId(37)]
        bool RegisterAllCompose();
        
        [DispId(38)]
        void ShowSingleChannel(int nChannelID);
        
        [DispId(39)]
        void ShowAllChannel();
        
        [DispId(40)]
        int NetOpenEx([MarshalAs(UnmanagedType.BStr)] string strDeviceID, int nChannelID, int nCameraID, [MarshalAs(UnmanagedType.BStr)] string strServerIP, int nServerPort, int nLocPort, int nBeginTime, int nDuration);
        
        [DispId(41)]
        void SetTitle(int nChannelID, [MarshalAs(UnmanagedType.BStr)] string strText);
        
        [DispId(42)]
        int GetCameraID(int nChannelID);
        
        [DispId(43)]
        int GetChannelCount();
        
        /// <summary>
        /// The code and the text are both output through references. The caller must pass
        /// variables, even if their initial values are ignored.
        /// </summary>
        [DispId(44)]
        void GetLastError(ref int pErrorCode, [MarshalAs(UnmanagedType.BStr)] ref string strErrorText);
        
        [DispId(45)]
        void UseDefaultPrompt(bool bYes);
        
        /// <summary>
        /// The BSTR returned by the control becomes a managed string, and the marshaler releases
        /// the native copy.
        /// </summary>
        [DispId(46)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVehID(int nChannelID);
        
        [DispId(47)]
        int NetGetPlayState(int nChannelID);
        
        [DispId(48)]
        void ShowVideoOnly(bool bYes);
        
        [DispId(49)]
        void SetScreenCount(int nCount);
        
        [DispId(50)]
        void CmdVehicleStatus([MarshalAs(UnmanagedType.BStr)] string strVehCode);
        
        [DispId(51)]
        void CmdSetGpsParam([MarshalAs(UnmanagedType.BStr)] string strVehCode, bool bEnableGpsInfo, int nInterval);
        
        [DispId(52)]
        void EnableAutoSaveVedio(bool bYes);
        
        [DispId(53)]
        bool IsEnableAutoSaveVedio();
        
        [DispId(54)]
        bool IsVehOnLine([MarshalAs(UnmanagedType.BStr)] string strVehicleID);
        
        [DispId(55)]
        bool IsAccOn([MarshalAs(UnmanagedType.BStr)] string strVehicleID);
        
        [DispId(56)]
        int GetFlowControlState([MarshalAs(UnmanagedType.BStr)] string strVehicleID);
        
        [DispId(57)]
        int LoginMediaServer([MarshalAs(UnmanagedType.BStr)] string strIP, int nPort, [MarshalAs(UnmanagedType.BStr)] string strUserName, [MarshalAs(UnmanagedType.BStr)] string strPassWord);
        
        [DispId(58)]
        bool IsEnableVedioPlay([MarshalAs(UnmanagedType.BStr)] string strVehicleID);
        
        [DispId(59)]
        void SetWorkPath([MarshalAs(UnmanagedType.BStr)] string strWorkPath);
        
        [DispId(60)]
        void SelectVehicle([MarshalAs(UnmanagedType.BStr)] string strVehicleID);
        
        [DispId(61)]
        void GetMediaServerList([MarshalAs(UnmanagedType.BStr)] ref string strMsList);
        
        [DispId(62)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCfgFile();
        
        [DispId(63)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCtrlVersion();
        
        [DispId(64)]
        void SetUIModeDefault();
        
        [DispId(65)]
        void SetUIModeRemoteHistory();
        
        /// <summary>
        /// The ushort type limits each mask to 16 bits, and each mask travels as VT_UI2. For
        /// example, 0x0005 sets bits 0 and 2, and no value can reach bit 16.
        /// </summary>
        [DispId(66)]
        void QueryHistoryMediaList([MarshalAs(UnmanagedType.BStr)] string strVehID, [MarshalAs(UnmanagedType.BStr)] string strBeginTime, [MarshalAs(UnmanagedType.BStr)] string strEndTime, ushort nVideoChannelMask, ushort nAudioChannelMask);
        
        [DispId(67)]
        void SetCameraName(int nCameraID, [MarshalAs(UnmanagedType.BStr)] string strCameraName);
        
        [DispId(68)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCameraName(int nCameraID);
        
        [DispId(69)]
        bool MoveFirstVehicle(bool bQueryAllVeh);
        
        [DispId(70)]
        bool GetNextVehicle([MarshalAs(UnmanagedType.BStr)] ref string strVehInfo);
        
        [DispId(71)]
        int GetOnlineVehicleCount();
        
        /// <summary>
        /// uint crosses as VT_UI4, so an ID such as 3000000000 stays positive here. An int
        /// declaration would show it as -1294967296.
        /// </summary>
        [DispId(72)]
        bool GetVehicleInfo(uint nVehID, [MarshalAs(UnmanagedType.BStr)] ref string strVehInfo);
        
        [DispId(73)]
        int GetAllVehicleCount();
        
        [DispId(74)]
        bool GetVehInfoByVehCode([MarshalAs(UnmanagedType.BStr)] string strVehCode, [MarshalAs(UnmanagedType.BStr)] ref string strVehInfo);
        
        [DispId(75)]
        void ShowMapWnd(bool bYes);
        
        [DispId(76)]
        bool IsShowVideoOnly();
        
        [DispId(77)]
        bool IsShowMapWnd();
        
        [DispId(78)]
        void ShowSpeedChartWnd(bool bYes);
        
        [DispId(79)]
        bool IsShowSpeedChartWnd();
        
        [DispId(80)]
        void ShowEventWnd(bool bYes);
        
        [DispId(81)]
        bool IsShowEventWnd();
        
        /// <summary>
        /// The speed is unsigned, so a negative number cannot be expressed in C# without an
        /// explicit cast.
        /// </summary>
        [DispId(82)]
        void SetChartMaxSpeed(uint nSpeed);
        
        [DispId(83)]
        uint GetChartMaxSpeed();
        
        [DispId(84)]
        void ShowTopCtrlBar(bool bYes);
        
        [DispId(85)]
        bool IsShowTopCtrlBar();
        
        [DispId(86)]
        bool OpenFtpDownloadHistoryWnd([MarshalAs(UnmanagedType.BStr)] string strVehicleName);
        
        [DispId(87)]
        void DisconnectMediaServer();
        
        [DispId(88)]
        bool IsConnected();
        
        /// <summary>
        /// Returns a uint as VT_UI4. The caller gets it without sign conversion.
        /// </summary>
        [DispId(89)]
        uint GetScreenTermID(int nScreenID);
        
        /// <summary>
        /// The begin and end times are passed as strings, not DATE values. The control does its own
        /// parsing of their format.
        /// </summary>
        [DispId(90)]
        bool DownloadHistoryMedia([MarshalAs(UnmanagedType.BStr)] string strVehID, [MarshalAs(UnmanagedType.BStr)] string strBeginTime, [MarshalAs(UnmanagedType.BStr)] string strEndTime, uint nCameraID);
        
        /// <summary>
        /// The flag and both strings are input only. Nothing comes back except through later calls.
        /// </summary>
        [DispId(91)]
        void SetSnapParas(bool bNeedUpload, [MarshalAs(UnmanagedType.BStr)] string strUploadPath, [MarshalAs(UnmanagedType.BStr)] string strCompanyName);
        
        /// <summary>
        /// Binding is by DispId 92, so the lowercase name has no effect on which control member
        /// runs.
        /// </summary>
        [DispId(92)]
        int canceldownload();
    }
}
