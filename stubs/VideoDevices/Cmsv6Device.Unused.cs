// Part of the CMSV6OCX device stand-in: the members of _DCMSV6OCX that the program never calls. The interface
// must be implemented whole; these throw NotSupportedException.
using System;
using CMSV6OCXLib;

namespace VideoDevices
{
    public partial class Cmsv6Device
    {
        /// <summary>
        /// Each explicitly implemented member here throws whenever it is read, set or called. Code
        /// that reaches one stops with an exception, whereas the real ActiveX control carries the
        /// call out.
        /// </summary>
        int _DCMSV6OCX.PaneType { get { throw Unsupported(); } set { throw Unsupported(); } }
        int _DCMSV6OCX.AutoCloseVideoTime { get { throw Unsupported(); } set { throw Unsupported(); } }
        int _DCMSV6OCX.RecordPackTime { get { throw Unsupported(); } set { throw Unsupported(); } }
        int _DCMSV6OCX.DiskNoSpaceOperateType { get { throw Unsupported(); } set { throw Unsupported(); } }
        int _DCMSV6OCX.DiskReservedSpace { get { throw Unsupported(); } set { throw Unsupported(); } }
        uint _DCMSV6OCX.ColorBK { get { throw Unsupported(); } set { throw Unsupported(); } }
        uint _DCMSV6OCX.ColorVideoBK { get { throw Unsupported(); } set { throw Unsupported(); } }
        uint _DCMSV6OCX.ColorVideoTitleBK { get { throw Unsupported(); } set { throw Unsupported(); } }
        uint _DCMSV6OCX.ColorVideoBKActive { get { throw Unsupported(); } set { throw Unsupported(); } }
        string _DCMSV6OCX.strVideoBKPicturePath { get { throw Unsupported(); } set { throw Unsupported(); } }
        int _DCMSV6OCX.VideoControl { get { throw Unsupported(); } set { throw Unsupported(); } }
        int _DCMSV6OCX.ShowWnd { get { throw Unsupported(); } set { throw Unsupported(); } }
        int _DCMSV6OCX.nActiveWndIndex { get { throw Unsupported(); } set { throw Unsupported(); } }
        int _DCMSV6OCX.WndArrange { get { throw Unsupported(); } set { throw Unsupported(); } }
        void _DCMSV6OCX.FullScreen() { throw Unsupported(); }
        int _DCMSV6OCX.OpenSound(int nWindow) { throw Unsupported(); }
        void _DCMSV6OCX.CloseSound() { throw Unsupported(); }
        int _DCMSV6OCX.StartTalkBack(string szDevIDNO) { throw Unsupported(); }
        void _DCMSV6OCX.StopTalkBack() { throw Unsupported(); }
        int _DCMSV6OCX.StartMonitor(string szDevIDNO, int nChannel) { throw Unsupported(); }
        void _DCMSV6OCX.CloseAllSound() { throw Unsupported(); }
        void _DCMSV6OCX.StopMonitor() { throw Unsupported(); }
        int _DCMSV6OCX.CaptureAllWindowPicture() { throw Unsupported(); }
        void _DCMSV6OCX.ExitFullScreen() { throw Unsupported(); }
        bool _DCMSV6OCX.IsFullScreen() { throw Unsupported(); }
        int _DCMSV6OCX.SetViewTitle(int nWindow, string strTitle) { throw Unsupported(); }
        int _DCMSV6OCX.PtzControl(int nWindow, int nCommand, int nSpeed, int nParam) { throw Unsupported(); }
        void _DCMSV6OCX.StopRecSearch() { throw Unsupported(); }
        int _DCMSV6OCX.StopDownFile() { throw Unsupported(); }
        int _DCMSV6OCX.StartSubscribeGps(string szDevIDNO) { throw Unsupported(); }
        int _DCMSV6OCX.StopSubscribeGps() { throw Unsupported(); }
        int _DCMSV6OCX.CheckOnline(string szDevIDNO) { throw Unsupported(); }
        int _DCMSV6OCX.SnapshotDev(string szDevIDNO, int nChannel) { throw Unsupported(); }
        int _DCMSV6OCX.GetDevNetFlowStatistics(string szDevIDNO) { throw Unsupported(); }
        int _DCMSV6OCX.SetDevNetFlowStatistics(string szDevIDNO, float fFlowUsedToday, float fFlowUsedMonth, int nIsOpenFlowCount, int nIsOpenDayFlowRemind, int nIsOpenMonthFlwRemind, float fDayLimit, float fMonthLimit, int nDayRemind, int nMonthRemind, int nMonthTotleDay) { throw Unsupported(); }
        void _DCMSV6OCX.SetScreenNumber(int screen) { throw Unsupported(); }
        void _DCMSV6OCX.AboutBox() { throw Unsupported(); }
    }
}
