// Stand-in for the Ppvsguard video control (HK recorders, AxPPVSGUARDLib AxPpvsguard: MonitorClient.Exe HKVideo): one pane
// showing the channel streamed from the device connected by ConnectDeviceByACS, with the control's
// own right-click menu (close, close all, sound, snapshot) raising the PopMenu*
// events; a click raises SelectWindow, a double click MaxWindow. PlaybackSearchFile answers
// <SearchRemoteRecordFile><File><FileName/><StartTime/><StopTime/><FileSize/><FileType/></File>...
// for a channel (from 1) and "yyyy-MM-dd HH:mm:ss" times. PlaybackControl: 2 pause, 3 resume,
// 4 position in percent, 5 seek to a percent. Downloads report their position through GetDownloadPos.
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Linq;
using PPVSGUARDLib;

namespace VideoDevices
{
    [Guid("ee4ea829-b8da-4229-ac72-585af45ad778")]
    public partial class PpvsguardDevice : VideoDevice, _DPpvsguard
    {
        private const string TimeFormat = "yyyy-MM-dd HH:mm:ss";
        private string device;
        private ContextMenuStrip menu;

        private _DPpvsguardEvents Events
        {
            get { return Sink as _DPpvsguardEvents; }
        }

        protected override void PaneClick(int pane)
        {
            if (Events != null)
                Events.SelectWindow();
        }

        protected override void PaneDoubleClick(int pane)
        {
            if (Events != null)
                Events.MaxWindow();
        }

        protected override void PaneMouseUp(MouseEventArgs e, int pane)
        {
            if (e.Button != MouseButtons.Right || Events == null)
                return;
            if (menu == null)
            {
                menu = new ContextMenuStrip();
                menu.Items.Add("关闭预览", null, (sender, args) => Events.PopMenuCloseRealPlay());
                menu.Items.Add("关闭全部预览", null, (sender, args) => Events.PopMenuCloseAllRealPlay());
                menu.Items.Add("打开声音", null, (sender, args) => Events.PopMenuOpenSound());
                menu.Items.Add("抓图", null, (sender, args) => Events.PopMenuSnapShot());
            }
            menu.Show(Cursor.Position);
        }

        protected override void OnDetached()
        {
            if (menu != null)
                menu.Dispose();
            base.OnDetached();
        }

        /// <summary>
        /// This stub only checks that the device ID and server address are non-empty and keeps the
        /// ID. It ignores the port, user name and password and contacts no server, unlike the
        /// control, which connects to the device through that server.
        /// </summary>
        public int ConnectDeviceByACS(string lpDeviceID, string lpRegServerIP, int lPort, string lpUserName, string lpPassword)
        {
            if (string.IsNullOrEmpty(lpDeviceID) || string.IsNullOrEmpty(lpRegServerIP))
                return -1;
            device = lpDeviceID;
            return 0;
        }

        public bool DisConnectDevice()
        {
            device = null;
            return true;
        }

        public void Destroy()
        {
            CloseAllPanes();
        }

        public int SetDeviceNetLine(int lDeviceNetLine)
        {
            return 0;
        }

        public void SetActiveXShowMode(int lSetModeType, int lShowRectMode)
        {
        }

        /// <summary>
        /// Only the device ID and channel number are used, to caption pane 0. The stream type and
        /// stream mode are ignored, and no stream server is contacted, unlike the control.
        /// </summary>
        public int StreamPlayStartByTCP(string lpStreamSrvIP, int lStreamSrvPort, string lpDeviceID, int lChannelNum, int lStreamType, int lStreamSrvGetDvrStreamMode)
        {
            if (device == null || string.IsNullOrEmpty(lpStreamSrvIP))
                return -1;
            ShowPane(0, lpDeviceID + " 通道" + lChannelNum);
            return 0;
        }

        public bool StreamPlayStopByTCP()
        {
            ClosePane(0);
            return true;
        }

        /// <summary>
        /// This stub plays no audio, so both sound calls return true and change nothing.
        /// </summary>
        public bool OpenSound()
        {
            return true;
        }

        public bool CloseSound()
        {
            return true;
        }

        public bool Snapshot(string lpSnapshotSavePath)
        {
            return SaveSnapshot(lpSnapshotSavePath);
        }

        int _DPpvsguard.StartRecord(string lpDeviceName, int lChannelNumber, string lpRecordPath)
        {
            return StartRecord(lpRecordPath) ? 1 : -1;
        }

        int _DPpvsguard.StopRecord()
        {
            return StopRecord() ? 1 : -1;
        }

        public string PlaybackSearchFile(int lChannelNumber, int lFileType, string lpStartTime, string lpStopTime)
        {
            XElement files = new XElement("SearchRemoteRecordFile");
            DateTime from, to;
            if (device == null
                || !DateTime.TryParseExact(lpStartTime, TimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out from)
                || !DateTime.TryParseExact(lpStopTime, TimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out to))
                return files.ToString();
            foreach (Recording recording in Recording.Find(device, lChannelNumber - 1, from, to))
            {
                files.Add(new XElement("File",
                    new XElement("FileName", recording.FileName(".mp4")),
                    new XElement("StartTime", recording.Start.ToString(TimeFormat)),
                    new XElement("StopTime", recording.End.ToString(TimeFormat)),
                    new XElement("FileSize", recording.Size),
                    new XElement("FileType", lFileType)));
            }
            return files.ToString();
        }

        public int StartPlaybackByFile(int lChannelNumber, string lpFileName, int lFileSize)
        {
            Recording recording = Recording.Parse(lpFileName);
            if (device == null || recording == null)
                return -1;
            Play(recording);
            return 0;
        }

        public int PlaybackControl(int lControlCmd, int lParamIn)
        {
            if (Playing == null)
                return -1;
            switch (lControlCmd)
            {
                case 2:
                    Paused = true;
                    return 0;
                case 3:
                    Paused = false;
                    return 0;
                case 4:
                    return PlayedPercent();
                case 5:
                    SeekPercent(lParamIn);
                    return 0;
                default:
                    return -1;
            }
        }

        public int StopPlaybackByFile()
        {
            StopPlaying();
            return 1;
        }

        public int StartDownloadFile(int lChannelNumber, string lpFileName, int lFileSize, string lpStorePath)
        {
            Recording recording = Recording.Parse(lpFileName);
            if (device == null || recording == null)
                return -1;
            return StartDownload(recording, lpStorePath);
        }

        public int GetDownloadPos(int lDownloadHandle)
        {
            return DownloadPercent(lDownloadHandle);
        }

        public int StopDownloadFile(int lDownloadHandle)
        {
            return StopDownload(lDownloadHandle) ? 1 : 0;
        }
    }
}
