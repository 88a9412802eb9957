// Part of the DxrOcx device stand-in: the members of _DDxrOcx that the program never calls. The interface
// must be implemented whole; these throw NotSupportedException.
using System;
using DxrOcxLib;

namespace VideoDevices
{
    public partial class DxrOcxDevice
    {
        /// <summary>
        /// Each explicitly implemented _DDxrOcx member here throws whenever it is called. Code that
        /// reaches one stops with an exception, whereas the real ActiveX control carries the call
        /// out.
        /// </summary>
        void _DDxrOcx.AboutBox() { throw Unsupported(); }
        int _DDxrOcx.GetPlayState() { throw Unsupported(); }
        void _DDxrOcx.OpenSD() { throw Unsupported(); }
        void _DDxrOcx.OpenFile(string strFile) { throw Unsupported(); }
        void _DDxrOcx.Play() { throw Unsupported(); }
        void _DDxrOcx.Pause() { throw Unsupported(); }
        void _DDxrOcx.Stop() { throw Unsupported(); }
        void _DDxrOcx.FastGo() { throw Unsupported(); }
        void _DDxrOcx.SetPlayTime(DateTime dtTime) { throw Unsupported(); }
        DateTime _DDxrOcx.GetPlayTime() { throw Unsupported(); }
        void _DDxrOcx.FullScreen(bool bYes) { throw Unsupported(); }
        void _DDxrOcx.Snap() { throw Unsupported(); }
        void _DDxrOcx.GetSnapData(ref DateTime pOutTime, ref byte pOutData, ref int pOutDataLen) { throw Unsupported(); }
        void _DDxrOcx.AudioPlayMode(int nMode) { throw Unsupported(); }
        void _DDxrOcx.PrintDcrTime(bool bYes) { throw Unsupported(); }
        void _DDxrOcx.UseDefCtrlPane(bool bYes) { throw Unsupported(); }
        bool _DDxrOcx.IsFullScreen() { throw Unsupported(); }
        void _DDxrOcx.ReDraw() { throw Unsupported(); }
        void _DDxrOcx.ShowTitleButton(int nChannelID, int nButtonID, bool bShow) { throw Unsupported(); }
        void _DDxrOcx.SetTitleButtonPicture(int nChannelID, int nButtonID, string strNormal, string strMouseOn, string strBtnDown, string strUnEnable) { throw Unsupported(); }
        void _DDxrOcx.CmdGetOnlineVehicleList() { throw Unsupported(); }
        int _DDxrOcx.GetCameraCount(string strVehID) { throw Unsupported(); }
        void _DDxrOcx.CmdGetMediaCfgInfo() { throw Unsupported(); }
        void _DDxrOcx.GetOnlineVehicleList(ref string strVehIDList) { throw Unsupported(); }
        void _DDxrOcx.GetMediaCfgInfo(string strClientToMsIP, int nClientToMsPort, ref string strVehToMsIP, ref int nVehToMsPort, ref int nDuration) { throw Unsupported(); }
        bool _DDxrOcx.RegisterAllCompose() { throw Unsupported(); }
        void _DDxrOcx.ShowSingleChannel(int nChannelID) { throw Unsupported(); }
        void _DDxrOcx.ShowAllChannel() { throw Unsupported(); }
        int _DDxrOcx.NetOpenEx(string strDeviceID, int nChannelID, int nCameraID, string strServerIP, int nServerPort, int nLocPort, int nBeginTime, int nDuration) { throw Unsupported(); }
        void _DDxrOcx.SetTitle(int nChannelID, string strText) { throw Unsupported(); }
        int _DDxrOcx.GetCameraID(int nChannelID) { throw Unsupported(); }
        int _DDxrOcx.GetChannelCount() { throw Unsupported(); }
        void _DDxrOcx.GetLastError(ref int pErrorCode, ref string strErrorText) { throw Unsupported(); }
        void _DDxrOcx.UseDefaultPrompt(bool bYes) { throw Unsupported(); }
        string _DDxrOcx.GetVehID(int nChannelID) { throw Unsupported(); }
        int _DDxrOcx.NetGetPlayState(int nChannelID) { throw Unsupported(); }
        void _DDxrOcx.ShowVideoOnly(bool bYes) { throw Unsupported(); }
        void _DDxrOcx.CmdVehicleStatus(string strVehCode) { throw Unsupported(); }
        void _DDxrOcx.CmdSetGpsParam(string strVehCode, bool bEnableGpsInfo, int nInterval) { throw Unsupported(); }
        void _DDxrOcx.EnableAutoSaveVedio(bool bYes) { throw Unsupported(); }
        bool _DDxrOcx.IsEnableAutoSaveVedio() { throw Unsupported(); }
        bool _DDxrOcx.IsVehOnLine(string strVehicleID) { throw Unsupported(); }
        bool _DDxrOcx.IsAccOn(string strVehicleID) { throw Unsupported(); }
        int _DDxrOcx.GetFlowControlState(string strVehicleID) { throw Unsupported(); }
        bool _DDxrOcx.IsEnableVedioPlay(string strVehicleID) { throw Unsupported(); }
        void _DDxrOcx.SetWorkPath(string strWorkPath) { throw Unsupported(); }
        void _DDxrOcx.SelectVehicle(string strVehicleID) { throw Unsupported(); }
        void _DDxrOcx.GetMediaServerList(ref string strMsList) { throw Unsupported(); }
        string _DDxrOcx.GetCfgFile() { throw Unsupported(); }
        string _DDxrOcx.GetCtrlVersion() { throw Unsupported(); }
        void _DDxrOcx.SetUIModeDefault() { throw Unsupported(); }
        void _DDxrOcx.SetUIModeRemoteHistory() { throw Unsupported(); }
        void _DDxrOcx.QueryHistoryMediaList(string strVehID, string strBeginTime, string strEndTime, ushort nVideoChannelMask, ushort nAudioChannelMask) { throw Unsupported(); }
        void _DDxrOcx.SetCameraName(int nCameraID, string strCameraName) { throw Unsupported(); }
        string _DDxrOcx.GetCameraName(int nCameraID) { throw Unsupported(); }
        bool _DDxrOcx.MoveFirstVehicle(bool bQueryAllVeh) { throw Unsupported(); }
        bool _DDxrOcx.GetNextVehicle(ref string strVehInfo) { throw Unsupported(); }
        int _DDxrOcx.GetOnlineVehicleCount() { throw Unsupported(); }
        bool _DDxrOcx.GetVehicleInfo(uint nVehID, ref string strVehInfo) { throw Unsupported(); }
        int _DDxrOcx.GetAllVehicleCount() { throw Unsupported(); }
        bool _DDxrOcx.GetVehInfoByVehCode(string strVehCode, ref string strVehInfo) { throw Unsupported(); }
        void _DDxrOcx.ShowMapWnd(bool bYes) { throw Unsupported(); }
        bool _DDxrOcx.IsShowVideoOnly() { throw Unsupported(); }
        bool _DDxrOcx.IsShowMapWnd() { throw Unsupported(); }
        void _DDxrOcx.ShowSpeedChartWnd(bool bYes) { throw Unsupported(); }
        bool _DDxrOcx.IsShowSpeedChartWnd() { throw Unsupported(); }
        void _DDxrOcx.ShowEventWnd(bool bYes) { throw Unsupported(); }
        bool _DDxrOcx.IsShowEventWnd() { throw Unsupported(); }
        void _DDxrOcx.SetChartMaxSpeed(uint nSpeed) { throw Unsupported(); }
        uint _DDxrOcx.GetChartMaxSpeed() { throw Unsupported(); }
        void _DDxrOcx.ShowTopCtrlBar(bool bYes) { throw Unsupported(); }
        bool _DDxrOcx.IsShowTopCtrlBar() { throw Unsupported(); }
        bool _DDxrOcx.OpenFtpDownloadHistoryWnd(string strVehicleName) { throw Unsupported(); }
        void _DDxrOcx.DisconnectMediaServer() { throw Unsupported(); }
        bool _DDxrOcx.IsConnected() { throw Unsupported(); }
        uint _DDxrOcx.GetScreenTermID(int nScreenID) { throw Unsupported(); }
        bool _DDxrOcx.DownloadHistoryMedia(string strVehID, string strBeginTime, string strEndTime, uint nCameraID) { throw Unsupported(); }
        void _DDxrOcx.SetSnapParas(bool bNeedUpload, string strUploadPath, string strCompanyName) { throw Unsupported(); }
        int _DDxrOcx.canceldownload() { throw Unsupported(); }
    }
}
