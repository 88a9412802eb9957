// Stand-in for the CMSV6OCX video control (YJW recorders, AxCMSV6OCXLib AxCMSV6OCX: MonitorClient.Exe YJWVideo): panes
// showing the channel (from 0) started by StartVideo on the server set in ServerIP. StartRecSearch
// answers once the call has returned, through RecSearchEvent (one a recording: file, times, length in
// bytes, channel) and a closing RecSearchMsgEvent; StartDownFile reports through DownFileEvent
// (4 with the bytes so far, 1 when done). Snapshots go to CaptureSavePath; recordings to the control's
// own folder gStorage/RECORD_FILE beside the program. A double click raises DBClickViewWnd.
using System;
using System.IO;
using System.Runtime.InteropServices;
using CMSV6OCXLib;

namespace VideoDevices
{
    [Guid("dab63197-3ff9-4236-924c-f8641094ddfd")]
    public partial class Cmsv6Device : VideoDevice, _DCMSV6OCX
    {
        /// <summary>
        /// The CMSV6 control's calls are mapped onto the shared VideoDevice base. StartVideo,
        /// StartRecSearch and StartDownFile return -1 while ServerIP is empty. Snapshot, record,
        /// playback and download calls pass to the base helpers and return 0 or -1. Events reach
        /// the program only when Sink implements _DCMSV6OCXEvents; otherwise nothing is raised.
        /// Layout is clamped to 1 to 16 panes. Download progress is given in bytes as Size / 100 *
        /// Percent.
        /// </summary>
        private const int SearchFinished = 1;
        private const int DownloadRunning = 4;
        private const int DownloadDone = 1;

        /// <summary>The number of panes (the wrapper's CtlLayout).</summary>
        public int Layout
        {
            get { return PaneCount; }
            set { PaneCount = Math.Max(1, Math.Min(16, value)); }
        }

        public string ServerIP { get; set; }

        public int ServerPort { get; set; }

        public string CaptureSavePath { get; set; }

        private _DCMSV6OCXEvents Events
        {
            get { return Sink as _DCMSV6OCXEvents; }
        }

        protected override void PaneDoubleClick(int pane)
        {
            if (Events != null)
                Events.DBClickViewWnd(pane, "");
        }

        protected override void DownloadProgress(int handle, Download download)
        {
            if (Events == null)
                return;
            if (download.Percent < 100)
                Events.DownFileEvent(DownloadRunning, download.Recording.Size / 100 * download.Percent);
            else
                Events.DownFileEvent(DownloadDone, download.Recording.Size);
        }

        public int StartVideo(string szDevIDNO, int nChannel, int nWindow)
        {
            if (string.IsNullOrEmpty(ServerIP) || string.IsNullOrEmpty(szDevIDNO))
                return -1;
            ShowPane(nWindow, szDevIDNO + " 通道" + (nChannel + 1));
            return 0;
        }

        public int StopVideo(int nWindow)
        {
            ClosePane(nWindow);
            return 0;
        }

        public int CapturePicture(int nWindow)
        {
            return SaveSnapshot(CaptureSavePath) ? 0 : -1;
        }

        int _DCMSV6OCX.StartRecord(string szDevIDNO, int nChannel)
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "gStorage", "RECORD_FILE");
            Directory.CreateDirectory(folder);
            return StartRecord(Path.Combine(folder, szDevIDNO + "_" + nChannel + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".avi")) ? 0 : -1;
        }

        int _DCMSV6OCX.StopRecord(string szDevINDO, int nChannel)
        {
            return StopRecord() ? 0 : -1;
        }

        public int StartRecSearch(string strDevIDNO, int nChannel, int nRecType, DateTime nStartTime, DateTime nEndTime, int nLocation, int nFileType)
        {
            if (string.IsNullOrEmpty(ServerIP) || string.IsNullOrEmpty(strDevIDNO))
                return -1;
            Later(() =>
            {
                if (Events == null)
                    return;
                int count = 0;
                for (int channel = 0; channel < Recording.Channels; channel++)
                {
                    if (nChannel >= 0 && channel != nChannel)
                        continue;
                    foreach (Recording recording in Recording.Find(strDevIDNO, channel, nStartTime, nEndTime))
                    {
                        Events.RecSearchEvent(recording.FileName(".264"), recording.Start, recording.End, recording.Size, nFileType, 0, nLocation, channel);
                        count++;
                    }
                }
                Events.RecSearchMsgEvent(SearchFinished, count);
            });
            return 0;
        }

        public int StartPlaybackRec(string strFile, DateTime nFileStartTime, DateTime nFileEndTime, string strDevIDNO, int nChannel, int nFileLen, int nFileType, int nLocation, int nSvrID, DateTime nPlayStartTime, DateTime nPlayEndTime, bool bPlayOnlyIFrame)
        {
            if (nFileEndTime <= nFileStartTime)
                return -1;
            Play(new Recording { Device = strDevIDNO, Channel = nChannel, Start = nFileStartTime, End = nFileEndTime });
            return 0;
        }

        public int StartDownFile(string strDevIDNO, int nChannel, string strFile, int nFileLen, DateTime nFileStartTime, DateTime nFileEndTime, int nLocation, int nSvrID, int nFileType, int nFileAttr, string strFilePath)
        {
            if (string.IsNullOrEmpty(ServerIP) || nFileEndTime <= nFileStartTime)
                return -1;
            StartDownload(new Recording { Device = strDevIDNO, Channel = nChannel, Start = nFileStartTime, End = nFileEndTime }, strFilePath);
            return 0;
        }
    }
}
