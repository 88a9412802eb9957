// Stand-in for the NetVideo video control (RM and RM N9M recorders, AxNetVideoLib AxNetVideo: MonitorClient.Exe RMVideo and
// RMVideoN9M): one pane showing the opened channel of the device set by SetDeviceInfo ("dns:" before
// its ID is dropped); the registration address kept as "ip,port"; snapshots, recording, sound.
// SearchTime finds a day's recordings on all channels, which SearchGetFileInfo lists as
// "file,channel,type,start-stop,size;" (channel from 0, times as yyyy/MM/dd HH:mm:ss). PlayOpen plays a
// listed file, with its length and position in seconds; DownloadFile writes one, raising
// OnDownloadInfo with its percent. Mouse ups, clicks and double clicks raise MouseUp, OnClick and
// OnDoubleClick.
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using NetVideoLib;

namespace VideoDevices
{
    [Guid("db5d6116-f923-4aa0-83d9-d6538f55e174")]
    public partial class NetVideoDevice : VideoDevice, _DNetVideo
    {
        private const string TimeFormat = "yyyy/MM/dd HH:mm:ss";
        private static string registration = ",0";
        private string device;
        private string fileInfo = "";
        private int download;

        private _DNetVideoEvents Events
        {
            get { return Sink as _DNetVideoEvents; }
        }

        protected override void PaneMouseUp(MouseEventArgs e, int pane)
        {
            if (Events != null)
                Events.MouseUp(ButtonCode(e), 0, e.X, e.Y);
        }

        protected override void PaneClick(int pane)
        {
            if (Events != null)
                Events.OnClick();
        }

        protected override void PaneDoubleClick(int pane)
        {
            if (Events != null)
                Events.OnDoubleClick(0, 0);
        }

        protected override void DownloadProgress(int handle, Download download)
        {
            if (Events != null)
                Events.OnDownloadInfo(0, download.Recording.Device, download.Recording.FileName(".264"), download.File, download.Percent);
        }

        private static string DeviceID(string name)
        {
            return name != null && name.StartsWith("dns:") ? name.Substring(4) : name;
        }

        public int SetDeviceInfo(int nType, string szName, string szIP, int nPort, string szProxyIP, int nProxyPort, string szUserName, string szPassword)
        {
            device = DeviceID(szIP);
            return string.IsNullOrEmpty(device) ? -1 : 0;
        }

        public void SetReconnect(int bReconnect)
        {
        }

        public string GetRegIpAndPort()
        {
            return registration;
        }

        public int SetRegIPAndPort(string szRetIP, int nRegPort)
        {
            registration = szRetIP + "," + nRegPort;
            return 0;
        }

        public int OpenDevice()
        {
            return string.IsNullOrEmpty(device) ? -1 : 0;
        }

        public int CloseDevice()
        {
            CloseAllPanes();
            return 0;
        }

        public int OpenVideo(int nChannel, int lStreamType)
        {
            if (string.IsNullOrEmpty(device))
                return -1;
            ShowPane(0, device + " 通道" + (nChannel + 1));
            return 0;
        }

        public void CloseVideo()
        {
            ClosePane(0);
        }

        public int SetSubResolution(int type)
        {
            return 0;
        }

        public int SetEnableSound(int bEnable)
        {
            return 0;
        }

        public int CapturePic(string szFileName, int nParam)
        {
            return SaveSnapshot(szFileName) ? 0 : -1;
        }

        public int Record(string path)
        {
            return StartRecord(path) ? 0 : -1;
        }

        void _DNetVideo.StopRecord()
        {
            StopRecord();
        }

        public int SearchTime(string szDeviceName, int nYear, int nMonth, int nDay, int nStartHour, int nStartMinute, int nStartSecond, int nEndHour, int nEndMinute, int nEndSecond, int nType, int nChannel)
        {
            DateTime day = new DateTime(nYear, nMonth, nDay);
            DateTime from = day.Add(new TimeSpan(nStartHour, nStartMinute, nStartSecond));
            TimeSpan until = new TimeSpan(nEndHour, nEndMinute, nEndSecond);
            DateTime to = day.Add(until == TimeSpan.Zero ? new TimeSpan(23, 59, 59) : until);
            StringBuilder list = new StringBuilder();
            for (int channel = 0; channel < Recording.Channels; channel++)
            {
                foreach (Recording recording in Recording.Find(DeviceID(szDeviceName), channel, from, to))
                {
                    list.Append(recording.FileName(".264")).Append(',').Append(channel).Append(",0,")
                        .Append(recording.Start.ToString(TimeFormat)).Append('-').Append(recording.End.ToString(TimeFormat))
                        .Append(',').Append(recording.Size).Append(';');
                }
            }
            fileInfo = list.ToString();
            return 0;
        }

        public string SearchGetFileInfo()
        {
            return fileInfo;
        }

        public int SearchClose()
        {
            fileInfo = "";
            return 0;
        }

        public int PlayOpen(string szFileName, int nType, int dwParam)
        {
            Recording recording = Recording.Parse(szFileName);
            if (recording == null)
                return -1;
            Play(recording);
            return 0;
        }

        public int PlayGetTotalTime()
        {
            return Playing == null ? 0 : Playing.Seconds;
        }

        public int PlayGetCurTime()
        {
            return PlayedSeconds;
        }

        public int PlayPause(int bPause)
        {
            if (Playing == null)
                return -1;
            Paused = bPause != 0;
            return 0;
        }

        public int PlayStop()
        {
            StopPlaying();
            return 0;
        }

        public int DownloadFile(string szSourceFile, string szSaveFile, int nStart, int nEnd)
        {
            Recording recording = Recording.Parse(szSourceFile);
            if (recording == null)
                return -1;
            download = StartDownload(recording, szSaveFile);
            return 0;
        }

        public int DownloadFileStop()
        {
            return StopDownload(download) ? 0 : -1;
        }
    }
}
