// Part of the ViewControl device stand-in: the members of _DViewControl that the program never calls. The interface
// must be implemented whole; these throw NotSupportedException.
using System;
using ViewControlLib;

namespace VideoDevices
{
    public partial class ViewControlDevice
    {
        void _DViewControl.AboutBox() { throw Unsupported(); }
        void _DViewControl.Play() { throw Unsupported(); }
        void _DViewControl.Pause() { throw Unsupported(); }
        void _DViewControl.SetViewMode(short nViewMode) { throw Unsupported(); }
        void _DViewControl.SetDisplayMode(short dmMode) { throw Unsupported(); }
        void _DViewControl.SetPlaySpeed(short nSpeed) { throw Unsupported(); }
        void _DViewControl.SnapshotBitmap(string bstrFilename) { throw Unsupported(); }
        void _DViewControl.SetBorder(short nBorder) { throw Unsupported(); }
        void _DViewControl.SetTitle(string bstrTitle) { throw Unsupported(); }
        void _DViewControl.SetBorderColor(short nRed, short nGreen, short nBlue) { throw Unsupported(); }
        int _DViewControl.GetViewState() { throw Unsupported(); }
        int _DViewControl.GetChanel() { throw Unsupported(); }
        void _DViewControl.SetCameraName(string bstrCameraName) { throw Unsupported(); }
        void _DViewControl.PlaybackStart(string bstrServerIP, ushort nPort, ushort nChanel, string bstrDevIP, ushort nYear, ushort nMonth, ushort nDay, ushort nHour, ushort nMin, ushort nSec, string bstrUser, string bstrPass, ushort nFlag) { throw Unsupported(); }
        void _DViewControl.PlaybackStop() { throw Unsupported(); }
        short _DViewControl.SetConnectMode(short bMode) { throw Unsupported(); }
        void _DViewControl.SetPlayMode(short bMode) { throw Unsupported(); }
        short _DViewControl.SetFullScreen(short bFull) { throw Unsupported(); }
        uint _DViewControl.SetShowOSDInfo(uint bEnable) { throw Unsupported(); }
        int _DViewControl.Connect(string ServerIP, short Port, string User, string Password) { throw Unsupported(); }
        string _DViewControl.GetDeviceList() { throw Unsupported(); }
        int _DViewControl.BeginVideo(string KeyID, int Index) { throw Unsupported(); }
        void _DViewControl.EndVideo() { throw Unsupported(); }
        int _DViewControl.BeginAudio() { throw Unsupported(); }
        void _DViewControl.EndAudio() { throw Unsupported(); }
        int _DViewControl.BeginRecord(string FileName) { throw Unsupported(); }
        int _DViewControl.EndRecord(string FileName) { throw Unsupported(); }
        int _DViewControl.CaptureToFile(string FileName) { throw Unsupported(); }
        int _DViewControl.SetFullScreenMode(int mode) { throw Unsupported(); }
        void _DViewControl.SetPlayMinuteTime(int iMinute) { throw Unsupported(); }
    }
}
