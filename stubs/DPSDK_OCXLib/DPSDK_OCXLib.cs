// Stand-in for the vendor's interop library DPSDK_OCXLib (the DPSDK video ActiveX control), which is
// not shipped. Declared from what AxDPSDK_OCXLib's AxDPSDK_OCX wrapper and its event multicaster call: the control's
// interface, its event interface, its coclass interface and the coclass. There is no control behind it:
// creating DPSDK_OCXClass needs the vendor's registered COM control, which only Windows with the SDK has.
namespace DPSDK_OCXLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Declares the video control's dispatch interface, its event interface and a COM-imported
    /// class that implements them, so code that hosts the control can compile against them. Every
    /// class method is an extern with no body, so a call can only reach a COM object of this class
    /// id. A type-library import gives each interface its own Guid and each dispatch member a
    /// DispId, but these interfaces carry neither. The add_/remove_ event interface here is empty,
    /// whereas an imported library declares one event, with its own delegate type, for each
    /// callback of _DDPSDK_OCXEvents, so handlers cannot be attached through this stub.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DDPSDK_OCX
    {
        int DPSDK_ShowSmartWnd(uint nWndId, bool bShow);
        int DPSDK_SetWndCount(uint nWndId, uint nWndCount);
        int DPSDK_SetCustomizedWndCount(uint nWndId, uint nWndCount);
        int DPSDK_SetSelWnd(uint nWndId, uint nWndNo);
        int DPSDK_GetSelWnd(uint nWndId);
        int DPSDK_GetWndVideoHandle(uint nWndId, uint nWndNo);
        int DPSDK_SetControlButtonShowMode(int nType, int nMode);
        int DPSDK_SetLog(int nLevel, string szFileName, bool bScreen, bool bDebugger);
        int DPSDK_Set3GFlowPercent(int nPercent);
        string DPSDK_Query3GFlowInfo();
        int DPSDK_SetDev3GMaxValue(string szDevId, int nValue);
        int DPSDK_SetSwitchIfOverFlow(string szDevId, bool isContinue);
        string GetCamStream(string camId, int limit, string decosderIp, string decoderChannel);
        int ModifyDecoderRecvAddr(int limit, string devIp, string channel, string recvIp, string recvPort, string camId, int devport);
        int PtzControl(string camId, int limit, string ptzCommand, int speed);
        string RecordQuery(string camId, string beginTime, string endTime, string serverAddr);
        int RecordPlay(string camId, string recordId, string serverAddr);
        int RecordDown(string camId, string recordId, string serverAddr, string saveFileName);
        int DPSDK_SnapPictureByCameraId(string sFileName, string sCameraId, int nPicType);
        int DPSDK_QueryNVRChnlStatus(string sDevId);
        int DPSDK_SetToolBtnVisible(int nBtnID, bool bVisible);
        string DPSDK_OpenFileDialog(bool bOpenFileDialog, string lpszDefExt, string lpszFileName, int dwFlags, string lpszFilter, ulong pParentWnd, int dwSize);
        int DPSDK_SeekLocalPlaybackBySeqByWndNo(uint hWndId, uint nWndNo, uint nPos);
        int DPSDK_SeekLocalPlaybackBySeqByHWND(int hWnd, uint nPos);
        int DPSDK_StartPlaybackByLocalByWndNo(uint nWndId, uint nWndNo, string szFilePath);
        int DPSDK_StartPlaybackByLocalByHWND(int hWnd, string szFileName);
        int DPSDK_GetPlaybackPosByWndNo(uint nWndId, uint nWndNo);
        int DPSDK_GetPlaybackPosByHWND(int hWnd);
        int DPSDK_DownloadRecordByFileEx(string szFileName, ulong nBeginTime, ulong nEndTime, int nFileIndex);
        int DPSDK_DownloadRecordByFileToType(string szFileName, int nFileIndex, int nFileType);
        int DPSDK_DownloadRecordByTimeToType(string szFileName, string szCameraId, int nSourceType, ulong nBeginTime, ulong nEndTime, int nFileType);
        int DPSDK_QueryAlarmCount(string szCameraId, int nAlarmType, ulong nBeginTime, ulong nEndTime);
        string DPSDK_QueryAlarmInfo(string szCameraId, int nAlarmType, ulong nBeginTime, ulong nEndTime, int nIndex, int nCount);
        int DPSDK_EnableAlarm(string szDevId, int nVideoChannel, int nAlarmChannel, int nAlarmType);
        int DPSDK_DisableAlarm();
        int DPSDK_QueryTvWallList();
        string DPSDK_GetTvWallList();
        string DPSDK_GetTvWallLayout(int nTvWallId);
        uint DPSDK_QueryTvWallLayout(int nTvWallId);
        int DPSDK_SetTvWallScreenSplit(uint nTvWallId, uint nScreenId, uint nSplitCount);
        int DPSDK_SetTvWallScreenWindowSource(uint nTvWallId, uint nScreenId, uint nWindowId, string szCameralId, int nStreamType, ulong nStayTime);
        int DPSDK_CloseTvWallScreenWindowSource(uint nTvWallId, uint nScreenId, uint nWindowId);
        int DPSDK_ClearTvWallScreen(int nTvWallId);
        string DPSDK_QueryFtpPicInfo(string szCameraId, ulong nBeginTime, ulong nEndTime);
        int DPSDK_DelFtpPic(string szFtpPicPath);
        int DPSDK_OperatorFtpFile(string szLocalFile, string szFtpFile, string szName, string szPwd, int opType);
        int DPSDK_UploadFtpPic(string szCameraId, ulong nCaptureTime, string szLocalFile, string szFtpAddr, string szName, string szPwd);
        int DPSDK_SetWndFullScreen(uint nWndId);
        int DPSDK_CreateSmartWnd(int nLeft, int nTop, int nRight, int nBottom);
        int DPSDK_MoveSmartWnd(uint nWndId, int nLeft, int nTop, int nRight, int nBottom);
        int DPSDK_PtzSit(string szCameraId, int xPos, int yPos, int nStep);
        string DPSDK_QueryPrePoint(string szCameraId);
        int DPSDK_PtzPrePointOperation(string szCameraId, int nPrePointNo, string szPrePointname, int nCmd);
        string DPSDK_QueryRecordInfo(string szCameraId, int nSourceType, int nRecordType, ulong nBeginTime, ulong nEndTime);
        int DPSDK_StartTimePlaybackByWndNo(uint nWndId, uint nWndNo, string szCameraId, int nSourceType, ulong nBeginTime, ulong nEndTime);
        int DPSDK_StartTimePlaybackByHWND(int hWnd, string szCameraId, int nSourceType, ulong nBeginTime, ulong nEndTime);
        int DPSDK_StartFilePlaybackByWndNo(uint nWndId, uint nWndNo, int nFileIndex);
        int DPSDK_StartFilePlaybackByHWND(int hWnd, int nFileIndex);
        int DPSDK_StopPlaybackByWndNo(uint nWndId, uint nWndNo);
        int DPSDK_StopPlayBackByHWND(int hWnd);
        int DPSDK_StopPlaybackByCameraId(string szCameraId);
        int DPSDK_PausePlaybackByWndNo(uint nWndId, uint nWndNo);
        int DPSDK_PausePlaybackByHWND(int hWnd);
        int DPSDK_ResumePlaybackByWndNo(uint nWndId, uint nWndNo);
        int DPSDK_ResumePlaybackByHWND(int hWnd);
        int DPSDK_SetPlaybackSpeedByWndNo(uint nWndId, uint nWndNo, int nSpeed);
        int DPSDK_SetPlaybackSpeedByHWND(int hWnd, int nSpeed);
        int DPSDK_DownloadRecordByTime(string szFileName, string szCameraId, int nSourceType, ulong nBeginTime, ulong nEndTime);
        int DPSDK_DownloadRecordByFile(string szFileName, int nFileIndex);
        int DPSDK_StopDownloadRecord(string szFileName);
        int DPSDK_PauseDownloadRecord(string szFileName);
        int DPSDK_ResumeDownloadRecord(string szFileName);
        int DPSDK_GetFrameTimeByWndNo(uint nWndId, uint nWndNo);
        int DPSDK_GetFrameTimeByHWND(int hWnd);
        uint DPSDK_GetLocalPlayPosByWndNo(uint nWndId, uint nWndNo);
        uint DPSDK_GetLocalPlayPosByHWND(int hWnd);
        int DPSDK_SeekPlaybackBySeqByWndNo(uint nWndId, uint nWndNo, Int64 nBeginTime, Int64 nEndTime);
        int DPSDK_SeekPlaybackBySeqByHWND(int hWnd, Int64 nBeginTime, Int64 nEndTime);
        int DPSDK_OpenAudioByWndNo(uint nWndId, uint nWndNo, bool bOpen);
        int DPSDK_OpenAudioByHWND(int hWnd, bool bOpen);
        int DPSDK_AdjustColorByWndNo(uint nWndId, uint nWndNo, uint nBrightness, uint nConstrast, uint nSaturation, uint nHue);
        int DPSDK_AdjustColorByHWND(int hWnd, uint nBrightness, uint nConstrast, uint nSaturation, uint nHue);
        int DPSDK_SetVolumeByWndNo(uint nWndId, uint nWndNo, uint nVolume);
        int DPSDK_SetVolumeByHWND(int hWnd, uint nVolume);
        int DPSDK_DirectRealplayByWndNo(uint nWndId, uint nWndNo, string szCameraId, int nStreamType, int nMediaType, int nTransType);
        int DPSDK_DirectRealplayByHWND(int hWnd, string szCameraId, int nStreamType, int nMediaType, int nTransType);
        int DPSDK_SetRealRecordPath(string lpszRealRecordPath);
        int DPSDK_SetCapturePath(string lpszCapturePath);
        int DPSDK_SetTalkStreamInfo(uint nAudioType, uint nBitsType, uint nSampleType);
        int DPSDK_StartRealRecordToFLVByWndNo(uint nWndId, uint nWndNo, string strRecordPathName);
        int DPSDK_StartRealRecordToFLVByHWND(int hWnd, string strRecordPathName);
        int DPSDK_StopRealRecordToFLVByWndNo(uint nWndId, uint nWndNo);
        int DPSDK_StopRealRecordToFLVByHWND(int hWnd);
        int DPSDK_StartRealRecordExByWndNo(uint nWndId, uint nWndNo, string strRecordPathName, int nFileType);
        int DPSDK_StartRealRecordExByHWND(int hWnd, string strRecordPathName, int nFileType);
        int DPSDK_StopRealRecordExByWndNo(uint nWndId, uint nWndNo);
        int DPSDK_StopRealRecordExByHWND(int hWnd);
        int DPSDK_SetAudioChannelByWndNo(uint nWndId, uint nWndNo, uint nChannel, bool bOpen);
        int DPSDK_SetAudioChannelByHWND(int hWnd, uint nChannel, bool bOpen);
        int DPSDK_GetAudioChannelStateByWndNo(uint nWndId, uint nWndNo, uint nChannel);
        int DPSDK_GetAudioChannelStateByHWND(int hWnd, uint nChannel);
        int DPSDK_GetAudioChannelsByWndNo(uint nWndId, uint nWndNo);
        int DPSDK_GetAudioChannelsByHWND(int hWnd);
        int DPSDK_PtzDirection(string szCameraId, int nDirect, int nStep, bool bStop);
        int DPSDK_PtzCameraOperation(string szCameraId, int nOperation, int nStep, bool bStop);
        int DPSDK_PtzLockCamera(string szCameraId, int nLockType);
        int DPSDK_GetLastError();
        int DPSDK_SetProtocolVersion(uint nVersion);
        int DPSDK_SetPlatformType(uint nType);
        int DPSDK_Login(string szServerIp, uint nPort, string szUsername, string szPassword);
        int DPSDK_Logout();
        int DPSDK_LoadDGroupInfo();
        int DPSDK_LoadDGroupInfoLayered(string szCoding);
        string DPSDK_GetDGroupStr();
        string DPSDK_GetDGroupInfo(string szCoding);
        string DPSDK_GetChannelInfo(string szDevId);
        int DPSDK_AsyncLoadDGroupInfo();
        int DPSDK_StartRealplayByWndNo(uint nWndId, uint nWndNo, string szCameraId, int nStreamType, int nMediaType, int nTransType);
        int DPSDK_StartRealplayByHWND(int hWnd, string szCameraId, int nStreamType, int nMediaType, int nTransType);
        int DPSDK_StopRealplayByWndNo(uint nWndId, uint nWndNo);
        int DPSDK_StopRealplayByHWND(int hWnd);
        int DPSDK_StopRealplayByCameraId(string szCameraId);
        int DPSDK_CapturePictureByHWND(int hWnd, string strPicPathName);
        int DPSDK_CapturePictureByWndNo(uint nWndId, uint nWndNo, string strPicPathName);
        int DPSDK_StartRealRecordByWndNo(uint nWndId, uint nWndNo, string strRecordPathName);
        int DPSDK_StartRealRecordByHWND(int hWnd, string strRecordPathName);
        int DPSDK_StopRealRecordByWndNo(uint nWndId, uint nWndNo);
        int DPSDK_StopRealRecordByHWND(int hWnd);
        int DPSDK_SetOsdTxtByWndNo(uint nWndId, uint nWndNo, string strOsdInfo);
        int DPSDK_SetOsdTxtByHWND(int hWnd, string strOsdTxt);
        int DPSDK_CleanUpOsdInfoByWndNo(uint nWndId, uint nWndNo);
        int DPSDK_CleanUpOsdInfoByHWND(int hWnd);
        int DPSDK_StartTalk(string szCameralId, uint nAudioType, uint nBitsType, uint nSampleType, uint nDeviceType, uint nTransType);
        int DPSDK_StopTalk(string szCameralId);
    }

    /// <summary>
    /// Only lists the twelve callbacks. An imported library marks this source interface with the
    /// control's event Guid, which ComSourceInterfaces uses to connect an event sink. With no
    /// GuidAttribute here, the runtime derives this type's Guid from its name instead.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DDPSDK_OCXEvents
    {
        void OnPlaybackCompleteByWndNo(uint nWndId, uint nWndNo);
        void OnPlaybackCompleteByHWND(int hWnd);
        void OnDownloadRecordComplete(string szFileName);
        void OnDownloadRecordProgress(string szFileName, float fProgress);
        void OnAlarmEvent(string szAlarmId, string szCameraId, string szDeviceName, string szChannelName, int nAlarmType, int nEventType, int nLevel, ulong nTime);
        void OnDevStatusEvent(string szDevId, int nStatus);
        void OnAsyncLoadDGroupInfoComplete(int nRet, int nGroupLen);
        void OnNvrChannelStatusEvent(string szCameraId, int nStatus);
        void OnPtzControlEvent(int nPtzEventId, bool bStop);
        void OnDev3GFlowInfoEvent(string szDevId, int nUsedFlow, int nAllFlow);
        void OnWndLBtnClick(uint nWndId, uint nWndNo, int xPos, int yPos);
        void OnWndRBtnClick(uint nWndId, uint nWndNo, int xPos, int yPos);
    }

    // The control's event interface as add_/remove_ pairs.
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DDPSDK_OCXEvents_Event
    {
    }

    // The control's coclass interface: the default interface plus its events.
    public interface DPSDK_OCX : _DDPSDK_OCX, _DDPSDK_OCXEvents_Event
    {
    }

    // The control itself, with the class id that AxDPSDK_OCX hosts.
    [ComImport]
    [Guid("D3E383B6-765D-448D-9476-DFD8B499926D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(_DDPSDK_OCXEvents))]
    [TypeLibType(TypeLibTypeFlags.FControl | TypeLibTypeFlags.FCanCreate)]
    public class DPSDK_OCXClass : _DDPSDK_OCX, DPSDK_OCX, _DDPSDK_OCXEvents_Event
    {
        /// <summary>
        /// Each member is extern and InternalCall, so the runtime forwards the call to the COM
        /// object behind the instance. An imported class also tags each member with the DispId of
        /// the control's matching method and declares the control's events, and this stub has
        /// neither.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_ShowSmartWnd(uint nWndId, bool bShow);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_SetWndCount(uint nWndId, uint nWndCount);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_SetCustomizedWndCount(uint nWndId, uint nWndCount);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_SetSelWnd(uint nWndId, uint nWndNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_GetSelWnd(uint nWndId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_GetWndVideoHandle(uint nWndId, uint nWndNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_SetControlButtonShowMode(int nType, int nMode);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_SetLog(int nLevel, string szFileName, bool bScreen, bool bDebugger);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_Set3GFlowPercent(int nPercent);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string DPSDK_Query3GFlowInfo();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_SetDev3GMaxValue(string szDevId, int nValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_SetSwitchIfOverFlow(string szDevId, bool isContinue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string GetCamStream(string camId, int limit, string decosderIp, string decoderChannel);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int ModifyDecoderRecvAddr(int limit, string devIp, string channel, string recvIp, string recvPort, string camId, int devport);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int PtzControl(string camId, int limit, string ptzCommand, int speed);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string RecordQuery(string camId, string beginTime, string endTime, string serverAddr);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int RecordPlay(string camId, string recordId, string serverAddr);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int RecordDown(string camId, string recordId, string serverAddr, string saveFileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_SnapPictureByCameraId(string sFileName, string sCameraId, int nPicType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_QueryNVRChnlStatus(string sDevId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_SetToolBtnVisible(int nBtnID, bool bVisible);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string DPSDK_OpenFileDialog(bool bOpenFileDialog, string lpszDefExt, string lpszFileName, int dwFlags, string lpszFilter, ulong pParentWnd, int dwSize);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_SeekLocalPlaybackBySeqByWndNo(uint hWndId, uint nWndNo, uint nPos);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_SeekLocalPlaybackBySeqByHWND(int hWnd, uint nPos);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_StartPlaybackByLocalByWndNo(uint nWndId, uint nWndNo, string szFilePath);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_StartPlaybackByLocalByHWND(int hWnd, string szFileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_GetPlaybackPosByWndNo(uint nWndId, uint nWndNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_GetPlaybackPosByHWND(int hWnd);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_DownloadRecordByFileEx(string szFileName, ulong nBeginTime, ulong nEndTime, int nFileIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_DownloadRecordByFileToType(string szFileName, int nFileIndex, int nFileType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_DownloadRecordByTimeToType(string szFileName, string szCameraId, int nSourceType, ulong nBeginTime, ulong nEndTime, int nFileType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_QueryAlarmCount(string szCameraId, int nAlarmType, ulong nBeginTime, ulong nEndTime);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string DPSDK_QueryAlarmInfo(string szCameraId, int nAlarmType, ulong nBeginTime, ulong nEndTime, int nIndex, int nCount);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_EnableAlarm(string szDevId, int nVideoChannel, int nAlarmChannel, int nAlarmType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_DisableAlarm();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_QueryTvWallList();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string DPSDK_GetTvWallList();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string DPSDK_GetTvWallLayout(int nTvWallId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint DPSDK_QueryTvWallLayout(int nTvWallId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_SetTvWallScreenSplit(uint nTvWallId, uint nScreenId, uint nSplitCount);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_SetTvWallScreenWindowSource(uint nTvWallId, uint nScreenId, uint nWindowId, string szCameralId, int nStreamType, ulong nStayTime);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_CloseTvWallScreenWindowSource(uint nTvWallId, uint nScreenId, uint nWindowId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_ClearTvWallScreen(int nTvWallId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string DPSDK_QueryFtpPicInfo(string szCameraId, ulong nBeginTime, ulong nEndTime);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_DelFtpPic(string szFtpPicPath);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_OperatorFtpFile(string szLocalFile, string szFtpFile, string szName, string szPwd, int opType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_UploadFtpPic(string szCameraId, ulong nCaptureTime, string szLocalFile, string szFtpAddr, string szName, string szPwd);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_SetWndFullScreen(uint nWndId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_CreateSmartWnd(int nLeft, int nTop, int nRight, int nBottom);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_MoveSmartWnd(uint nWndId, int nLeft, int nTop, int nRight, int nBottom);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_PtzSit(string szCameraId, int xPos, int yPos, int nStep);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string DPSDK_QueryPrePoint(string szCameraId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_PtzPrePointOperation(string szCameraId, int nPrePointNo, string szPrePointname, int nCmd);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string DPSDK_QueryRecordInfo(string szCameraId, int nSourceType, int nRecordType, ulong nBeginTime, ulong nEndTime);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_StartTimePlaybackByWndNo(uint nWndId, uint nWndNo, string szCameraId, int nSourceType, ulong nBeginTime, ulong nEndTime);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_StartTimePlaybackByHWND(int hWnd, string szCameraId, int nSourceType, ulong nBeginTime, ulong nEndTime);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_StartFilePlaybackByWndNo(uint nWndId, uint nWndNo, int nFileIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_StartFilePlaybackByHWND(int hWnd, int nFileIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_StopPlaybackByWndNo(uint nWndId, uint nWndNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_StopPlayBackByHWND(int hWnd);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_StopPlaybackByCameraId(string szCameraId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_PausePlaybackByWndNo(uint nWndId, uint nWndNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_PausePlaybackByHWND(int hWnd);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_ResumePlaybackByWndNo(uint nWndId, uint nWndNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_ResumePlaybackByHWND(int hWnd);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_SetPlaybackSpeedByWndNo(uint nWndId, uint nWndNo, int nSpeed);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_SetPlaybackSpeedByHWND(int hWnd, int nSpeed);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_DownloadRecordByTime(string szFileName, string szCameraId, int nSourceType, ulong nBeginTime, ulong nEndTime);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_DownloadRecordByFile(string szFileName, int nFileIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_StopDownloadRecord(string szFileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_PauseDownloadRecord(string szFileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_ResumeDownloadRecord(string szFileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_GetFrameTimeByWndNo(uint nWndId, uint nWndNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_GetFrameTimeByHWND(int hWnd);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint DPSDK_GetLocalPlayPosByWndNo(uint nWndId, uint nWndNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint DPSDK_GetLocalPlayPosByHWND(int hWnd);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_SeekPlaybackBySeqByWndNo(uint nWndId, uint nWndNo, Int64 nBeginTime, Int64 nEndTime);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_SeekPlaybackBySeqByHWND(int hWnd, Int64 nBeginTime, Int64 nEndTime);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_OpenAudioByWndNo(uint nWndId, uint nWndNo, bool bOpen);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_OpenAudioByHWND(int hWnd, bool bOpen);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_AdjustColorByWndNo(uint nWndId, uint nWndNo, uint nBrightness, uint nConstrast, uint nSaturation, uint nHue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_AdjustColorByHWND(int hWnd, uint nBrightness, uint nConstrast, uint nSaturation, uint nHue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_SetVolumeByWndNo(uint nWndId, uint nWndNo, uint nVolume);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_SetVolumeByHWND(int hWnd, uint nVolume);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_DirectRealplayByWndNo(uint nWndId, uint nWndNo, string szCameraId, int nStreamType, int nMediaType, int nTransType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_DirectRealplayByHWND(int hWnd, string szCameraId, int nStreamType, int nMediaType, int nTransType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_SetRealRecordPath(string lpszRealRecordPath);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_SetCapturePath(string lpszCapturePath);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_SetTalkStreamInfo(uint nAudioType, uint nBitsType, uint nSampleType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_StartRealRecordToFLVByWndNo(uint nWndId, uint nWndNo, string strRecordPathName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_StartRealRecordToFLVByHWND(int hWnd, string strRecordPathName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_StopRealRecordToFLVByWndNo(uint nWndId, uint nWndNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_StopRealRecordToFLVByHWND(int hWnd);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_StartRealRecordExByWndNo(uint nWndId, uint nWndNo, string strRecordPathName, int nFileType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_StartRealRecordExByHWND(int hWnd, string strRecordPathName, int nFileType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_StopRealRecordExByWndNo(uint nWndId, uint nWndNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_StopRealRecordExByHWND(int hWnd);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_SetAudioChannelByWndNo(uint nWndId, uint nWndNo, uint nChannel, bool bOpen);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_SetAudioChannelByHWND(int hWnd, uint nChannel, bool bOpen);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_GetAudioChannelStateByWndNo(uint nWndId, uint nWndNo, uint nChannel);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_GetAudioChannelStateByHWND(int hWnd, uint nChannel);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_GetAudioChannelsByWndNo(uint nWndId, uint nWndNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_GetAudioChannelsByHWND(int hWnd);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_PtzDirection(string szCameraId, int nDirect, int nStep, bool bStop);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_PtzCameraOperation(string szCameraId, int nOperation, int nStep, bool bStop);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_PtzLockCamera(string szCameraId, int nLockType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_GetLastError();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_SetProtocolVersion(uint nVersion);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_SetPlatformType(uint nType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_Login(string szServerIp, uint nPort, string szUsername, string szPassword);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_Logout();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_LoadDGroupInfo();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_LoadDGroupInfoLayered(string szCoding);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string DPSDK_GetDGroupStr();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string DPSDK_GetDGroupInfo(string szCoding);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string DPSDK_GetChannelInfo(string szDevId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_AsyncLoadDGroupInfo();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_StartRealplayByWndNo(uint nWndId, uint nWndNo, string szCameraId, int nStreamType, int nMediaType, int nTransType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_StartRealplayByHWND(int hWnd, string szCameraId, int nStreamType, int nMediaType, int nTransType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_StopRealplayByWndNo(uint nWndId, uint nWndNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_StopRealplayByHWND(int hWnd);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_StopRealplayByCameraId(string szCameraId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_CapturePictureByHWND(int hWnd, string strPicPathName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_CapturePictureByWndNo(uint nWndId, uint nWndNo, string strPicPathName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_StartRealRecordByWndNo(uint nWndId, uint nWndNo, string strRecordPathName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_StartRealRecordByHWND(int hWnd, string strRecordPathName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_StopRealRecordByWndNo(uint nWndId, uint nWndNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_StopRealRecordByHWND(int hWnd);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_SetOsdTxtByWndNo(uint nWndId, uint nWndNo, string strOsdInfo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_SetOsdTxtByHWND(int hWnd, string strOsdTxt);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_CleanUpOsdInfoByWndNo(uint nWndId, uint nWndNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_CleanUpOsdInfoByHWND(int hWnd);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_StartTalk(string szCameralId, uint nAudioType, uint nBitsType, uint nSampleType, uint nDeviceType, uint nTransType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DPSDK_StopTalk(string szCameralId);
    }
}
