// Part of the NetVideo device stand-in: the members of _DNetVideo that the program never calls. The interface
// must be implemented whole; these throw NotSupportedException.
using System;
using NetVideoLib;

namespace VideoDevices
{
    public partial class NetVideoDevice
    {
        void _DNetVideo.AboutBox() { throw Unsupported(); }
        int _DNetVideo.Save(int bSave) { throw Unsupported(); }
        int _DNetVideo.IOControl(int nNumber, int nParam1, int nParam2) { throw Unsupported(); }
        int _DNetVideo.ShowMenu(string szMenu) { throw Unsupported(); }
        int _DNetVideo.GetDownloadLength() { throw Unsupported(); }
        int _DNetVideo.GetDeviceStatus() { throw Unsupported(); }
        int _DNetVideo.AddDevice(int nType, string szName, string szIP, int nPort, string szProxyIP, int nProxyPort, string szUserName, string szPassword) { throw Unsupported(); }
        int _DNetVideo.DeleteDevice(string szIP) { throw Unsupported(); }
        void _DNetVideo.TalkStop() { throw Unsupported(); }
        int _DNetVideo.CapturePic1(string szFileName, int nChannel, int nParam) { throw Unsupported(); }
        int _DNetVideo.TalkStart(int bBroadcast) { throw Unsupported(); }
        int _DNetVideo.YuTaiControl(int nCommand, int nParam) { throw Unsupported(); }
        int _DNetVideo.SetRegIP(string RegIP) { throw Unsupported(); }
        int _DNetVideo.GetConfig(string szFileName) { throw Unsupported(); }
        int _DNetVideo.SetConfig(string szFileName) { throw Unsupported(); }
        int _DNetVideo.PlaySetSpeed(int nSpeed) { throw Unsupported(); }
        int _DNetVideo.SearchMonth(int nType, int nYear, int nMonth) { throw Unsupported(); }
        int _DNetVideo.SearchHaveRecord(int nDay) { throw Unsupported(); }
        string _DNetVideo.SearchGetDeviceList() { throw Unsupported(); }
        int _DNetVideo.SearchDay(int nType, string szDeviceName, int nYear, int nMonth, int nDay, int nChannel) { throw Unsupported(); }
        int _DNetVideo.SetVideoBuffer(int nBuffer) { throw Unsupported(); }
        int _DNetVideo.GetDownloadTotalLength() { throw Unsupported(); }
        int _DNetVideo.SearchLogMonth(int nYear, int nMonth) { throw Unsupported(); }
        int _DNetVideo.SearchLogDay(int nYear, int nMonth, int nDay) { throw Unsupported(); }
        string _DNetVideo.SearchGetLogInfo() { throw Unsupported(); }
        int _DNetVideo.SetSubCode() { throw Unsupported(); }
        int _DNetVideo.ServerConfig(string szIP) { throw Unsupported(); }
        int _DNetVideo.SetVolume(int nVal) { throw Unsupported(); }
        string _DNetVideo.GetConfig2(int dwCommand, int nChannel) { throw Unsupported(); }
        int _DNetVideo.SetConfig2(int dwCommand, int nChannel, string szConfig) { throw Unsupported(); }
        int _DNetVideo.SelectFilePlay() { throw Unsupported(); }
        int _DNetVideo.PlaySeek(int nTime) { throw Unsupported(); }
        int _DNetVideo.FullScreen() { throw Unsupported(); }
        int _DNetVideo.UpGrade() { throw Unsupported(); }
        int _DNetVideo.SetDeviceInfo2(int DeviceType, string DeviceID, string TransmitIP) { throw Unsupported(); }
        int _DNetVideo.GetUpGradeState() { throw Unsupported(); }
        int _DNetVideo.SetProxyIP(string ProxyIP) { throw Unsupported(); }
        int _DNetVideo.SetDecodeMode(int mode) { throw Unsupported(); }
        int _DNetVideo.SetDataRate(int mode) { throw Unsupported(); }
        string _DNetVideo.GetVersion() { throw Unsupported(); }
        int _DNetVideo.RecordDisk(string DiskName) { throw Unsupported(); }
        string _DNetVideo.GetRecordDisk() { throw Unsupported(); }
        void _DNetVideo.SetReconnect2(int bReconnect, int nRecCount) { throw Unsupported(); }
        int _DNetVideo.OpenSound(int nTalkType, int nChannel) { throw Unsupported(); }
        int _DNetVideo.GetGps(ref int bEnalbe, ref int timer) { throw Unsupported(); }
        int _DNetVideo.SetGps(int bEnalbe, int nTime) { throw Unsupported(); }
        int _DNetVideo.SendMessageInfo(int lType, int lHandAck, int lShowPoint, int lShowTime, string szContent) { throw Unsupported(); }
        string _DNetVideo.GetAllHardDiskInfo() { throw Unsupported(); }
        int _DNetVideo.SetAllHardDiskInfo(string lpAppName, string lpKeyName, string lpString) { throw Unsupported(); }
        int _DNetVideo.SetDeviceInfo3(string szVehicleNo, int nVehicleColor, string szIP, int nPort, string szProxyIP, int nProxyPort, string szUserName, string szPassword, string szLoginName) { throw Unsupported(); }
        int _DNetVideo.SetDeviceTime() { throw Unsupported(); }
        int _DNetVideo.SetStreamInfo() { throw Unsupported(); }
        int _DNetVideo.SaveElecFence(string szPath, string szData) { throw Unsupported(); }
        int _DNetVideo.DownloadFileConvert(string szSourceFile, string szSaveFile, int nStart, int nEnd, int bRemote, int nCovavi) { throw Unsupported(); }
        void _DNetVideo.SetUser(object pUser, int bOpenDecoder) { throw Unsupported(); }
        int _DNetVideo.Release() { throw Unsupported(); }
        void _DNetVideo.Init() { throw Unsupported(); }
        string _DNetVideo.GetAllOnLineDevID() { throw Unsupported(); }
        void _DNetVideo.SetIsBareStream(int IsBareStream) { throw Unsupported(); }
        int _DNetVideo.ConnectDeviceByACS(string lpDeviceID, string lpRegServerIP, int lPort, string lpUserName, string lpPassword) { throw Unsupported(); }
        void _DNetVideo.SetDeviceInfoForShow(string lpDeviceInfo) { throw Unsupported(); }
        int _DNetVideo.StreamPlayStart(string lpStreamServerIP, int lStreamServerPort, int lChannelNum, int lStreamType) { throw Unsupported(); }
        void _DNetVideo.SetPlayWndText(string lpShowText) { throw Unsupported(); }
        int _DNetVideo.Snapshot(string lpSnapshotSavePath) { throw Unsupported(); }
        int _DNetVideo.StreamPlayStop() { throw Unsupported(); }
        int _DNetVideo.StartRecord(string lpDeviceName, int lChannelNumber, string lpRecordPath, string lpChannelName) { throw Unsupported(); }
        int _DNetVideo.CloseSound() { throw Unsupported(); }
        int _DNetVideo.OpenSoundVeltavik() { throw Unsupported(); }
        int _DNetVideo.StopRecordVeltavik() { throw Unsupported(); }
        int _DNetVideo.DownloadBlackBox(string start_time, string end_time) { throw Unsupported(); }
        string _DNetVideo.GetBlackBox() { throw Unsupported(); }
        int _DNetVideo.SetDeviceInfo4(int nType, string szIP, int nPort, string szProxyIP, int nProxyPort, string szRegIP, int nRegPort, string szUser, string szPass) { throw Unsupported(); }
        string _DNetVideo.SearchMonthRet(int lType, int lYear, int lMonth) { throw Unsupported(); }
        int _DNetVideo.GetPlayStatus() { throw Unsupported(); }
        int _DNetVideo.PlayOpen2(string szFileName, int nType, int dwParam, int nChannel) { throw Unsupported(); }
        int _DNetVideo.GetCurDevType() { throw Unsupported(); }
        void _DNetVideo.UnSubGPSAndAlarm() { throw Unsupported(); }
        uint _DNetVideo.SubGPSAndAlarm(string strIP, int lPort) { throw Unsupported(); }
        int _DNetVideo.MPlayOpen(int lType, string strPathOrStartTime, int lBitChl) { throw Unsupported(); }
        int _DNetVideo.MPlayClose() { throw Unsupported(); }
        int _DNetVideo.PlaySeekTime(string strTime) { throw Unsupported(); }
        int _DNetVideo.MOpenVideo(uint lChlBit) { throw Unsupported(); }
        int _DNetVideo.MCloseVideo() { throw Unsupported(); }
        int _DNetVideo.InitPlatFormUser(string szCenterIP, int lCenterPort, string szCenterUser, string szCenterPass) { throw Unsupported(); }
        int _DNetVideo.SetDevIO(string szDevIO) { throw Unsupported(); }
        string _DNetVideo.GetDevIO() { throw Unsupported(); }
        string _DNetVideo.DownloadFileST(string szSaveDir, string szStart, string szEnd, uint channel) { throw Unsupported(); }
        int _DNetVideo.PlayOpenST(string strBegin, string strEnd, uint ulChannel) { throw Unsupported(); }
        string _DNetVideo.SearchTimeST(string strDate, uint ulChannel) { throw Unsupported(); }
        int _DNetVideo.SetDeviceInfoST(string szName, string szIP, int nPort) { throw Unsupported(); }
        int _DNetVideo.PlayCloseST() { throw Unsupported(); }
        string _DNetVideo.PlayGetCurTimeST() { throw Unsupported(); }
        int _DNetVideo.OpenTransDevices() { throw Unsupported(); }
        int _DNetVideo.CloseTransDevices() { throw Unsupported(); }
        void _DNetVideo.SetTransDevices(string dev) { throw Unsupported(); }
    }
}
