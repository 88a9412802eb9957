// Part of the Ppvsguard device stand-in: the members of _DPpvsguard that the program never calls. The interface
// must be implemented whole; these throw NotSupportedException.
using System;
using PPVSGUARDLib;

namespace VideoDevices
{
    public partial class PpvsguardDevice
    {
        int _DPpvsguard.ConnectDevice(string lpDeviceID, string lpRegServerIP, int lPort, string lpUserName, string lpPassword) { throw Unsupported(); }
        int _DPpvsguard.RealPlayStart(int lChannelNum, int lStreamType) { throw Unsupported(); }
        bool _DPpvsguard.RealPlayStop() { throw Unsupported(); }
        void _DPpvsguard.SetDeviceName(string lpDeviceName) { throw Unsupported(); }
        void _DPpvsguard.SetChannelName(string lpChannelName) { throw Unsupported(); }
        string _DPpvsguard.GetImageParam(int lChannelNum) { throw Unsupported(); }
        bool _DPpvsguard.SetImageParam(int lChannelNum, int lBrightness, int lContrast, int lSaturation, int lHue) { throw Unsupported(); }
        void _DPpvsguard.PTZControl(int lChannelNum, int lPTZCommand, int lAction, int lSpeed) { throw Unsupported(); }
        int _DPpvsguard.PTZPresetControl(int lChannelNum, int lPTZPresetCommand, int lParam) { throw Unsupported(); }
        bool _DPpvsguard.StreamPlayStop() { throw Unsupported(); }
        string _DPpvsguard.GetDeviceInfoOnServer(string lpDeviceID, string lpRegServerIP, int lPort, string lpUserName, string lpPassword) { throw Unsupported(); }
        int _DPpvsguard.GetLinkType() { throw Unsupported(); }
        string _DPpvsguard.GetServerInfo(string lpRegServerIP, int lPort, string lpUserName, string lpPassword) { throw Unsupported(); }
        string _DPpvsguard.GetDeviceStatus() { throw Unsupported(); }
        string _DPpvsguard.GetFileSavePath(int lFileType) { throw Unsupported(); }
        bool _DPpvsguard.SetVolume(int lVolume) { throw Unsupported(); }
        int _DPpvsguard.VCSStopDownloadFile(int lDownloadHandle) { throw Unsupported(); }
        int _DPpvsguard.VCSGetDownloadPos(int lDownloadHandle) { throw Unsupported(); }
        string _DPpvsguard.GetDeviceConfig(string strConfigCmd, int lParam1, int lParam2, int lParam3, int lParam4) { throw Unsupported(); }
        int _DPpvsguard.SetDeviceConfig(string strConfigParamXML, string strConfigCmd, int lParam1, int lParam2, int lParam3, int lParam4) { throw Unsupported(); }
        int _DPpvsguard.UpgradeDevice(string strFTPIP, int lFTPPort, string strFTPUserName, string strFTPUserPsw, string strUpgradeFileName) { throw Unsupported(); }
        int _DPpvsguard.RebootDevice() { throw Unsupported(); }
        int _DPpvsguard.VCSStopPlaybackByFile() { throw Unsupported(); }
        bool _DPpvsguard.PlayBackSnapshot(string lpPicSavePath) { throw Unsupported(); }
        string _DPpvsguard.VCSSearchFile(int lChannel, int lFilterRecordType, string lpStartTime, string lpStopTime) { throw Unsupported(); }
        int _DPpvsguard.VCSStartDownloadFile(int lChannel, string lpStartTime, string lpStopTime, int lFileSize, string lpStorePath) { throw Unsupported(); }
        int _DPpvsguard.VCSStartPlaybackByFile(int lChannel, string lpStartTime, string lpStopTime, int lFileSize) { throw Unsupported(); }
        string _DPpvsguard.VCSGetServerInfo(int lCommand, int lWatiTimeOut, int lReserve) { throw Unsupported(); }
        int _DPpvsguard.VCSPlaybackControl(int lControlCmd, int lParamIn) { throw Unsupported(); }
        int _DPpvsguard.VCSConnect(string lpNVRIP, int lNvrPort) { throw Unsupported(); }
        int _DPpvsguard.VCSDisConnect() { throw Unsupported(); }
        string _DPpvsguard.GetAlarmSrvInfo(string lpAlarmSrvIP, int lAlarmSrvPort, string lpUserName, string lpPassword) { throw Unsupported(); }
        void _DPpvsguard.IsSetAreaRect(bool bSetAreaRect) { throw Unsupported(); }
        void _DPpvsguard.ClearAllAreaRect() { throw Unsupported(); }
        string _DPpvsguard.GetStreamSrvInfo(string lpStreamSrvIP, int lStreamSrvPort) { throw Unsupported(); }
        string _DPpvsguard.GetAreaRect(string strConfigCmd, int lParam1, int lParam2, int lParam3) { throw Unsupported(); }
        int _DPpvsguard.SendUpdateInfo(string lpFTPIP, int lFTPPort, int lReserverd, string lpUserName, string lpPassword, string lpUpdateFile) { throw Unsupported(); }
        int _DPpvsguard.SetAreaRect(string strConfigCmd, int lParam1, int lParam2, int lParam3) { throw Unsupported(); }
        string _DPpvsguard.ChangeSaveFilePath() { throw Unsupported(); }
        string _DPpvsguard.GetRegeditInfo() { throw Unsupported(); }
        void _DPpvsguard.SetPreviewPicPath(string lpPreviewPicPath) { throw Unsupported(); }
        void _DPpvsguard.SetDownLoadPath(string lpDownLoadPath) { throw Unsupported(); }
        void _DPpvsguard.SetPlaybackPicPath(string lpPlaybackPicPath) { throw Unsupported(); }
        bool _DPpvsguard.SetServerIP(string lpServerIP) { throw Unsupported(); }
        int _DPpvsguard.SetAlarmGuardsStatus(string lpAlarmGuardsStateXML) { throw Unsupported(); }
        string _DPpvsguard.GetDeviceLog(int lSelectMode, int lMajorType, int lMinorType, string lpStartTime, string lpEndTime, int lMaxLogNum) { throw Unsupported(); }
        int _DPpvsguard.StreamPlayStart(string lpStreamServerIP, int lStreamServerPort, string lpDeviceID, int lChannelNum, int lStreamType, int lStreamSrvGetDvrStreamMode) { throw Unsupported(); }
        string _DPpvsguard.GetAlarmLog(string lpAlarmSrvIP, int lAlarmSrvPort, int lReserved, string lpUserName, string lpUserPwd, string lpDeviceID, int lAlarmType, string lpStartTime, string lpEndTime, int lMaxAlarmLogNum) { throw Unsupported(); }
        void _DPpvsguard.SetDeviceInfoForShow(string lpDeviceInfo) { throw Unsupported(); }
        void _DPpvsguard.UnSubscribeGPS(int lAlarmUsrID) { throw Unsupported(); }
        int _DPpvsguard.SubscribeAllGPS(string lpAlarmSrvIP, int lAlarmSrvPort, string lpUserName, string lpUserPassword, int lReserved) { throw Unsupported(); }
        int _DPpvsguard.VoiceTalkStart(int lVoiceChan, int lVoiceType) { throw Unsupported(); }
        bool _DPpvsguard.VoiceTalkStop() { throw Unsupported(); }
        int _DPpvsguard.TransparentChannel(string lpDeviceID, int lTransChan, int lRS485Chan, string lpAccessSrvIP, int lAccessSrvPort, string lpUserName, string lpUserPwd, string lpMsgInfo, int lMsgSize) { throw Unsupported(); }
        void _DPpvsguard.SetReconnectTime(int time) { throw Unsupported(); }
        int _DPpvsguard.SubscribeAllAlarm(string lpAlarmSrvIP, int lAlarmSrvPort, string lpUserName, string lpUserPassword, int lReserved) { throw Unsupported(); }
        void _DPpvsguard.UnSubscribeAlarm(int lAlarmUsrID) { throw Unsupported(); }
        string _DPpvsguard.VCSStartByEvent(string lpDeviceID, int lChannel, int lRecDelayTime) { throw Unsupported(); }
        void _DPpvsguard.SetRecordPath(string lpRecordPath) { throw Unsupported(); }
        int _DPpvsguard.GetUserAuthority(int lUserAuthority) { throw Unsupported(); }
        int _DPpvsguard.StartPlaybackByFileEx(int lChannelNumber, string lpFileName, int lFileSize, string lpStartTime, string lpStopTime) { throw Unsupported(); }
        void _DPpvsguard.AboutBox() { throw Unsupported(); }
        int _DPpvsguard.NotifySubscribe(string bstrACSIP, int lACSPort, int lReserved) { throw Unsupported(); }
        void _DPpvsguard.NotifyUnSubscribe(int lSubscribe) { throw Unsupported(); }
        int _DPpvsguard.SetBufferCtrlTime(int lSeconds) { throw Unsupported(); }
        void _DPpvsguard.OpenFolder(string lpFolderPath) { throw Unsupported(); }
        void _DPpvsguard.SetPlayWndText(string lpShowText) { throw Unsupported(); }
        int _DPpvsguard.StartDownloadFileByTime(int lChannelNumber, string lpFileName, int lFileSize, string lpStorePath, string lpStartTime, string lpStopTime, string lpRealStartTime, string lpRealStopTime) { throw Unsupported(); }
        int _DPpvsguard.GetDownloadFileSize(int lDownloadHandle) { throw Unsupported(); }
        int _DPpvsguard.SetFullScreen(int lx, int ly, int lWidth, int lHeight, int lMode) { throw Unsupported(); }
        string _DPpvsguard.GetCurrenResolution() { throw Unsupported(); }
        int _DPpvsguard.SetLanguageType(int lLanguageType) { throw Unsupported(); }
        void _DPpvsguard.SetLimitedSeconds(int nLimitedSeconds) { throw Unsupported(); }
        int _DPpvsguard.OpenFilePath(string lpFilePath) { throw Unsupported(); }
        string _DPpvsguard.VCSQueryEnvrRecord(string lpVrmAddress, int lVrmPort, string lpQueryCondition) { throw Unsupported(); }
        int _DPpvsguard.StartPolling(string lpPollingInfo) { throw Unsupported(); }
        void _DPpvsguard.StopPolling() { throw Unsupported(); }
        void _DPpvsguard.PollControl(int lPause) { throw Unsupported(); }
        string _DPpvsguard.SendMessageByGroup(string lpDeviceIDGroup, string lpMessageID, int uInfoLevel, int uNeedConfirm, string szMessage) { throw Unsupported(); }
        string _DPpvsguard.VCSQueryAlakerRecord(string lpVrmAddress, int lVrmPort, string lpQueryCondition) { throw Unsupported(); }
        int _DPpvsguard.OpenFile(string lpFilePath, string lpParameters, int lShowMode) { throw Unsupported(); }
        string _DPpvsguard.StartBroadcast(string lpDevicesGroup, int lVoiceChn) { throw Unsupported(); }
        void _DPpvsguard.StopBroadcast() { throw Unsupported(); }
        string _DPpvsguard.GetVersion() { throw Unsupported(); }
        string _DPpvsguard.PlaybackSearchFileEx(int lChannelNumber, int lFileType, int lMinorType, string lpStartTime, string lpStopTime) { throw Unsupported(); }
        int _DPpvsguard.VCSStartPlayBackByTime(string lpUrl, string lpClientName, int lTransmethod, string lpDevAccount, string lpPwd, string lpStartTime, string lpStopTime) { throw Unsupported(); }
        int _DPpvsguard.VCSStopPlayBackByTime() { throw Unsupported(); }
        int _DPpvsguard.VCSStartDownLoadByTime(string lpUrl, string lpClientName, int lTransmethod, string lpDevAccount, string lpPwd, string lpStartTime, string lpStopTime, int lFileSize, string lpStorePath) { throw Unsupported(); }
        int _DPpvsguard.VCSStopDownloadByTime(int lDownloadSession) { throw Unsupported(); }
        int _DPpvsguard.SendMessageInfo(string szInfoID, int uInfoLevel, int uNeedConfirm, string szInfo) { throw Unsupported(); }
        string _DPpvsguard.GetIDSShapeInfo() { throw Unsupported(); }
        int _DPpvsguard.SetIDSShapeInfo(string lpPolygon, string lpDirection) { throw Unsupported(); }
        int _DPpvsguard.ClearAllShapes() { throw Unsupported(); }
        int _DPpvsguard.SetPlayInfoShow(int lShow) { throw Unsupported(); }
        int _DPpvsguard.StartVoiceListen(string lpStreamServerIP, int lStreamServerPort, string lpDeviceID, int lChannelNum) { throw Unsupported(); }
        void _DPpvsguard.StopVoiceListen() { throw Unsupported(); }
        void _DPpvsguard.EnableOptions(int lOptionType, int lEnable) { throw Unsupported(); }
    }
}
