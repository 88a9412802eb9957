// Part of the IScanClientOCX device stand-in: the members of _DIScanClientOCX that the program never calls. The interface
// must be implemented whole; these throw NotSupportedException.
using System;
using IScanClientOCXLib;

namespace VideoDevices
{
    public partial class IScanClientDevice
    {
        int _DIScanClientOCX.CX_StopSound(int lPlayPort) { throw Unsupported(); }
        int _DIScanClientOCX.CX_GetVolume(int lPlayPort) { throw Unsupported(); }
        int _DIScanClientOCX.CX_PTZControl(int lPlayPort, int lPTZCommand, int lStep, int lParam) { throw Unsupported(); }
        int _DIScanClientOCX.CX_GetCurSelWndNum() { throw Unsupported(); }
        int _DIScanClientOCX.CX_OpenTalk(string strDeviceAddress, int lChannel) { throw Unsupported(); }
        int _DIScanClientOCX.CX_CloseTalk() { throw Unsupported(); }
        string _DIScanClientOCX.CX_FindFile(string strDeviceAddress, int lChannel, int lSource, int lType, string strStartTime, string strEndTime) { throw Unsupported(); }
        int _DIScanClientOCX.CX_DownFileByName(int lPort, string strDeviceAddress, int lChannel, string strFilename, string strSaveFileName, int lSource, int lValue) { throw Unsupported(); }
        int _DIScanClientOCX.CX_StopDown(int lPort, int lSource) { throw Unsupported(); }
        int _DIScanClientOCX.CX_GetDownPos(int lPort, int lSource) { throw Unsupported(); }
        int _DIScanClientOCX.CX_PlayBackByName(int lPlayPort, string strDeviceAddress, int lChannel, string strFilename, int lSource, int lWndNum) { throw Unsupported(); }
        int _DIScanClientOCX.CX_PlayBackLocFile(int lPlayPort, string strFilename, int lWndNum) { throw Unsupported(); }
        int _DIScanClientOCX.CX_PlayBackControl(int lPlayPort, int lControlCmd, int lInValue) { throw Unsupported(); }
        int _DIScanClientOCX.CX_StopPlayBack(int lPlayPort) { throw Unsupported(); }
        int _DIScanClientOCX.CX_GetOCXVersion() { throw Unsupported(); }
        string _DIScanClientOCX.CX_GetDeviceConfig(string strDeviceAddress, int lChannel, int lCMD) { throw Unsupported(); }
        int _DIScanClientOCX.CX_SetDeviceConfig(string strDevParamXml, string strDeviceAddress, int lChannel, int lCMD) { throw Unsupported(); }
        int _DIScanClientOCX.CX_GetPlayBackSpeed(int lPlayPort) { throw Unsupported(); }
        int _DIScanClientOCX.CX_GetFileTotalTime(int lPlayPort) { throw Unsupported(); }
        int _DIScanClientOCX.CX_GetFilePlayTime(int lPlayPort) { throw Unsupported(); }
        int _DIScanClientOCX.CX_SetDisplayMode(int lPlayPort, int lMode) { throw Unsupported(); }
        int _DIScanClientOCX.CX_SetAutoReconVideo(int lMode) { throw Unsupported(); }
        int _DIScanClientOCX.CX_GetPlayPortByWndNum(int lWndNum) { throw Unsupported(); }
        string _DIScanClientOCX.CX_GetGpsSubcribeDevList() { throw Unsupported(); }
        string _DIScanClientOCX.CX_GpsSubcribeOperate(string strDeviceAddress, int lOprateType) { throw Unsupported(); }
        int _DIScanClientOCX.CX_ManualSnapshot(string strDeviceAddress, int lChannel, int lNumber, int lInterval, int lUpload) { throw Unsupported(); }
        int _DIScanClientOCX.CX_VoiceCall(string strDeviceAddress, int lType, string strPhoneNum) { throw Unsupported(); }
        int _DIScanClientOCX.CX_RemoteUpgrade(string strDeviceAddress, string strSvrIP, int lPort, string strUsr, string strPwd, string strDir, string strFile, int lSize) { throw Unsupported(); }
        int _DIScanClientOCX.CX_GetUpgradeStatus(string strDeviceAddress) { throw Unsupported(); }
        string _DIScanClientOCX.CX_QueryDevLog(string strDeviceAddress, string strStartTime, string strEndTime) { throw Unsupported(); }
        int _DIScanClientOCX.CX_StartDownloadDevLog(string strDeviceAddress, string strFilename, string strSaveFileName, int lPlayPort) { throw Unsupported(); }
        int _DIScanClientOCX.CX_GetDownloadLogPos(int lPlayPort) { throw Unsupported(); }
        int _DIScanClientOCX.CX_StopDownLoadLog(int lPlayPort) { throw Unsupported(); }
        int _DIScanClientOCX.CX_SendMessage(string strDeviceAddress, string strData, int lLen) { throw Unsupported(); }
        string _DIScanClientOCX.CX_GetDeviceChannel(string strDeviceAddress) { throw Unsupported(); }
        int _DIScanClientOCX.CX_FindVideoFile(string strDeviceAddress, string strStartTime, string strEndTime, string strVideoType, int lChannel) { throw Unsupported(); }
        int _DIScanClientOCX.CX_SetPicPath(string strPicPath) { throw Unsupported(); }
        int _DIScanClientOCX.CX_TTSMsg(string strDeviceAddress, string strMsg) { throw Unsupported(); }
        int _DIScanClientOCX.CX_ManualCapture(string strDeviceAddress, int lChannel, int lPicNum) { throw Unsupported(); }
        int _DIScanClientOCX.CX_TimeCapture(string strDeviceAddress, string strPara, int lInterval) { throw Unsupported(); }
        int _DIScanClientOCX.CX_SetDevNetFlowStatistics(string szDevIDNO, float fFlowUsedToday, float fFlowUsedMonth, int nIsOpenFlowCount, int nIsOpenDayFlowRemind, int nIsOpenMonthFlwRemind, float fDayLimit, float fMonthLimit, int nDayRemind, int nMonthRemind, int nMonthTotleDay) { throw Unsupported(); }
        string _DIScanClientOCX.CX_GetDevNetFlowStatistics(string szDevIDNO) { throw Unsupported(); }
        int _DIScanClientOCX.CX_GetDeviceStatus(string strDeviceAddress) { throw Unsupported(); }
        int _DIScanClientOCX.CX_SetVideoType(int nType) { throw Unsupported(); }
        int _DIScanClientOCX.CX_GetVideoType() { throw Unsupported(); }
        string _DIScanClientOCX.CX_GetMousePoint() { throw Unsupported(); }
    }
}
