// Part of the DPSDK device stand-in: the members of _DDPSDK_OCX that the program never calls. The interface
// must be implemented whole; these throw NotSupportedException.
using System;
using DPSDK_OCXLib;

namespace VideoDevices
{
    public partial class DpsdkDevice
    {
        /// <summary>
        /// Each explicitly implemented _DDPSDK_OCX member here throws whenever it is called. Code
        /// that reaches one stops with an exception, whereas the real ActiveX control carries the
        /// call out.
        /// </summary>
        int _DDPSDK_OCX.DPSDK_ShowSmartWnd(uint nWndId, bool bShow) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_SetCustomizedWndCount(uint nWndId, uint nWndCount) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_GetWndVideoHandle(uint nWndId, uint nWndNo) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_SetControlButtonShowMode(int nType, int nMode) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_SetLog(int nLevel, string szFileName, bool bScreen, bool bDebugger) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_Set3GFlowPercent(int nPercent) { throw Unsupported(); }
        string _DDPSDK_OCX.DPSDK_Query3GFlowInfo() { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_SetDev3GMaxValue(string szDevId, int nValue) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_SetSwitchIfOverFlow(string szDevId, bool isContinue) { throw Unsupported(); }
        string _DDPSDK_OCX.GetCamStream(string camId, int limit, string decosderIp, string decoderChannel) { throw Unsupported(); }
        int _DDPSDK_OCX.ModifyDecoderRecvAddr(int limit, string devIp, string channel, string recvIp, string recvPort, string camId, int devport) { throw Unsupported(); }
        int _DDPSDK_OCX.PtzControl(string camId, int limit, string ptzCommand, int speed) { throw Unsupported(); }
        string _DDPSDK_OCX.RecordQuery(string camId, string beginTime, string endTime, string serverAddr) { throw Unsupported(); }
        int _DDPSDK_OCX.RecordPlay(string camId, string recordId, string serverAddr) { throw Unsupported(); }
        int _DDPSDK_OCX.RecordDown(string camId, string recordId, string serverAddr, string saveFileName) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_SnapPictureByCameraId(string sFileName, string sCameraId, int nPicType) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_QueryNVRChnlStatus(string sDevId) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_SetToolBtnVisible(int nBtnID, bool bVisible) { throw Unsupported(); }
        string _DDPSDK_OCX.DPSDK_OpenFileDialog(bool bOpenFileDialog, string lpszDefExt, string lpszFileName, int dwFlags, string lpszFilter, ulong pParentWnd, int dwSize) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_SeekLocalPlaybackBySeqByWndNo(uint hWndId, uint nWndNo, uint nPos) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_SeekLocalPlaybackBySeqByHWND(int hWnd, uint nPos) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_StartPlaybackByLocalByWndNo(uint nWndId, uint nWndNo, string szFilePath) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_StartPlaybackByLocalByHWND(int hWnd, string szFileName) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_GetPlaybackPosByHWND(int hWnd) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_DownloadRecordByFileEx(string szFileName, ulong nBeginTime, ulong nEndTime, int nFileIndex) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_DownloadRecordByFileToType(string szFileName, int nFileIndex, int nFileType) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_DownloadRecordByTimeToType(string szFileName, string szCameraId, int nSourceType, ulong nBeginTime, ulong nEndTime, int nFileType) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_QueryAlarmCount(string szCameraId, int nAlarmType, ulong nBeginTime, ulong nEndTime) { throw Unsupported(); }
        string _DDPSDK_OCX.DPSDK_QueryAlarmInfo(string szCameraId, int nAlarmType, ulong nBeginTime, ulong nEndTime, int nIndex, int nCount) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_EnableAlarm(string szDevId, int nVideoChannel, int nAlarmChannel, int nAlarmType) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_DisableAlarm() { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_QueryTvWallList() { throw Unsupported(); }
        string _DDPSDK_OCX.DPSDK_GetTvWallList() { throw Unsupported(); }
        string _DDPSDK_OCX.DPSDK_GetTvWallLayout(int nTvWallId) { throw Unsupported(); }
        uint _DDPSDK_OCX.DPSDK_QueryTvWallLayout(int nTvWallId) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_SetTvWallScreenSplit(uint nTvWallId, uint nScreenId, uint nSplitCount) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_SetTvWallScreenWindowSource(uint nTvWallId, uint nScreenId, uint nWindowId, string szCameralId, int nStreamType, ulong nStayTime) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_CloseTvWallScreenWindowSource(uint nTvWallId, uint nScreenId, uint nWindowId) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_ClearTvWallScreen(int nTvWallId) { throw Unsupported(); }
        string _DDPSDK_OCX.DPSDK_QueryFtpPicInfo(string szCameraId, ulong nBeginTime, ulong nEndTime) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_DelFtpPic(string szFtpPicPath) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_OperatorFtpFile(string szLocalFile, string szFtpFile, string szName, string szPwd, int opType) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_UploadFtpPic(string szCameraId, ulong nCaptureTime, string szLocalFile, string szFtpAddr, string szName, string szPwd) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_SetWndFullScreen(uint nWndId) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_MoveSmartWnd(uint nWndId, int nLeft, int nTop, int nRight, int nBottom) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_PtzSit(string szCameraId, int xPos, int yPos, int nStep) { throw Unsupported(); }
        string _DDPSDK_OCX.DPSDK_QueryPrePoint(string szCameraId) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_PtzPrePointOperation(string szCameraId, int nPrePointNo, string szPrePointname, int nCmd) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_StartTimePlaybackByHWND(int hWnd, string szCameraId, int nSourceType, ulong nBeginTime, ulong nEndTime) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_StartFilePlaybackByWndNo(uint nWndId, uint nWndNo, int nFileIndex) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_StartFilePlaybackByHWND(int hWnd, int nFileIndex) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_StopPlayBackByHWND(int hWnd) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_StopPlaybackByCameraId(string szCameraId) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_PausePlaybackByHWND(int hWnd) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_ResumePlaybackByHWND(int hWnd) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_SetPlaybackSpeedByWndNo(uint nWndId, uint nWndNo, int nSpeed) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_SetPlaybackSpeedByHWND(int hWnd, int nSpeed) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_DownloadRecordByFile(string szFileName, int nFileIndex) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_StopDownloadRecord(string szFileName) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_PauseDownloadRecord(string szFileName) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_ResumeDownloadRecord(string szFileName) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_GetFrameTimeByWndNo(uint nWndId, uint nWndNo) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_GetFrameTimeByHWND(int hWnd) { throw Unsupported(); }
        uint _DDPSDK_OCX.DPSDK_GetLocalPlayPosByWndNo(uint nWndId, uint nWndNo) { throw Unsupported(); }
        uint _DDPSDK_OCX.DPSDK_GetLocalPlayPosByHWND(int hWnd) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_SeekPlaybackBySeqByWndNo(uint nWndId, uint nWndNo, long nBeginTime, long nEndTime) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_SeekPlaybackBySeqByHWND(int hWnd, long nBeginTime, long nEndTime) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_OpenAudioByWndNo(uint nWndId, uint nWndNo, bool bOpen) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_OpenAudioByHWND(int hWnd, bool bOpen) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_AdjustColorByWndNo(uint nWndId, uint nWndNo, uint nBrightness, uint nConstrast, uint nSaturation, uint nHue) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_AdjustColorByHWND(int hWnd, uint nBrightness, uint nConstrast, uint nSaturation, uint nHue) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_SetVolumeByWndNo(uint nWndId, uint nWndNo, uint nVolume) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_SetVolumeByHWND(int hWnd, uint nVolume) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_DirectRealplayByHWND(int hWnd, string szCameraId, int nStreamType, int nMediaType, int nTransType) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_SetRealRecordPath(string lpszRealRecordPath) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_SetCapturePath(string lpszCapturePath) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_SetTalkStreamInfo(uint nAudioType, uint nBitsType, uint nSampleType) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_StartRealRecordToFLVByWndNo(uint nWndId, uint nWndNo, string strRecordPathName) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_StartRealRecordToFLVByHWND(int hWnd, string strRecordPathName) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_StopRealRecordToFLVByWndNo(uint nWndId, uint nWndNo) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_StopRealRecordToFLVByHWND(int hWnd) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_StartRealRecordExByWndNo(uint nWndId, uint nWndNo, string strRecordPathName, int nFileType) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_StartRealRecordExByHWND(int hWnd, string strRecordPathName, int nFileType) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_StopRealRecordExByWndNo(uint nWndId, uint nWndNo) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_StopRealRecordExByHWND(int hWnd) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_SetAudioChannelByWndNo(uint nWndId, uint nWndNo, uint nChannel, bool bOpen) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_SetAudioChannelByHWND(int hWnd, uint nChannel, bool bOpen) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_GetAudioChannelStateByWndNo(uint nWndId, uint nWndNo, uint nChannel) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_GetAudioChannelStateByHWND(int hWnd, uint nChannel) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_GetAudioChannelsByWndNo(uint nWndId, uint nWndNo) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_GetAudioChannelsByHWND(int hWnd) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_PtzDirection(string szCameraId, int nDirect, int nStep, bool bStop) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_PtzCameraOperation(string szCameraId, int nOperation, int nStep, bool bStop) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_PtzLockCamera(string szCameraId, int nLockType) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_SetProtocolVersion(uint nVersion) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_SetPlatformType(uint nType) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_LoadDGroupInfo() { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_LoadDGroupInfoLayered(string szCoding) { throw Unsupported(); }
        string _DDPSDK_OCX.DPSDK_GetDGroupStr() { throw Unsupported(); }
        string _DDPSDK_OCX.DPSDK_GetDGroupInfo(string szCoding) { throw Unsupported(); }
        string _DDPSDK_OCX.DPSDK_GetChannelInfo(string szDevId) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_AsyncLoadDGroupInfo() { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_StartRealplayByWndNo(uint nWndId, uint nWndNo, string szCameraId, int nStreamType, int nMediaType, int nTransType) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_StartRealplayByHWND(int hWnd, string szCameraId, int nStreamType, int nMediaType, int nTransType) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_StopRealplayByHWND(int hWnd) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_StopRealplayByCameraId(string szCameraId) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_CapturePictureByHWND(int hWnd, string strPicPathName) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_StartRealRecordByHWND(int hWnd, string strRecordPathName) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_StopRealRecordByHWND(int hWnd) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_SetOsdTxtByWndNo(uint nWndId, uint nWndNo, string strOsdInfo) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_SetOsdTxtByHWND(int hWnd, string strOsdTxt) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_CleanUpOsdInfoByWndNo(uint nWndId, uint nWndNo) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_CleanUpOsdInfoByHWND(int hWnd) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_StartTalk(string szCameralId, uint nAudioType, uint nBitsType, uint nSampleType, uint nDeviceType, uint nTransType) { throw Unsupported(); }
        int _DDPSDK_OCX.DPSDK_StopTalk(string szCameralId) { throw Unsupported(); }
    }
}
