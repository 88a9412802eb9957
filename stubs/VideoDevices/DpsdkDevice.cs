// Stand-in for the DPSDK video control (DH recorders, AxDPSDK_OCXLib AxDPSDK_OCX: MonitorClient.Exe DHVideo): one smart window
// of panes, logged in to a platform; cameras are named "device$1$0$channel" (channel from 0), times are
// Unix seconds. Real-time play shows the camera in the selected pane; DPSDK_QueryRecordInfo answers
// <RecordInfo camId="..."><Record length="bytes" beginTime="..." endTime="..."/>...</RecordInfo>;
// playback by time reports its position in percent; DPSDK_DownloadRecordByTime writes the file, raising
// OnDownloadRecordProgress and at last OnDownloadRecordComplete.
using System;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using DPSDK_OCXLib;

namespace VideoDevices
{
    [Guid("d3e383b6-765d-448d-9476-dfd8b499926d")]
    public partial class DpsdkDevice : VideoDevice, _DDPSDK_OCX
    {
        /// <summary>
        /// The DPSDK control's calls are mapped onto the shared VideoDevice base. Camera splits an
        /// id on '$' into a device (the first part) and a channel (the last part, or 0 if it is not
        /// a number), and Seconds turns times back into Unix seconds for the XML. The loggedIn flag
        /// gates real-time play, record queries, playback by time and downloads. Window ids are
        /// ignored; only pane numbers are used.
        /// </summary>
        private const int NotLoggedIn = 2;
        private bool loggedIn;
        private int selected;

        private _DDPSDK_OCXEvents Events
        {
            get { return Sink as _DDPSDK_OCXEvents; }
        }

        protected override void DownloadProgress(int handle, Download download)
        {
            if (Events == null)
                return;
            Events.OnDownloadRecordProgress(download.File, download.Percent);
            if (download.Percent == 100)
                Events.OnDownloadRecordComplete(download.File);
        }

        private static Recording Camera(string szCameraId, ulong nBeginTime, ulong nEndTime)
        {
            string[] parts = (szCameraId ?? "").Split('$');
            int channel;
            int.TryParse(parts[parts.Length - 1], out channel);
            return new Recording { Device = parts[0], Channel = channel, Start = LocalTime(nBeginTime), End = LocalTime(nEndTime) };
        }

        private static DateTime LocalTime(ulong seconds)
        {
            return DateTimeOffset.FromUnixTimeSeconds((long)seconds).LocalDateTime;
        }

        private static long Seconds(DateTime time)
        {
            return new DateTimeOffset(time).ToUnixTimeSeconds();
        }

        public int DPSDK_Login(string szServerIp, uint nPort, string szUsername, string szPassword)
        {
            // Any non-empty server address counts as logged in here, and the port, user name and
            // password are ignored. The real control checks these with the platform.
            loggedIn = !string.IsNullOrEmpty(szServerIp);
            return loggedIn ? 0 : NotLoggedIn;
        }

        public int DPSDK_Logout()
        {
            loggedIn = false;
            return 0;
        }

        public int DPSDK_GetLastError()
        {
            return 0;
        }

        public int DPSDK_CreateSmartWnd(int nLeft, int nTop, int nRight, int nBottom)
        {
            return 1;
        }

        public int DPSDK_SetWndCount(uint nWndId, uint nWndCount)
        {
            PaneCount = (int)Math.Max(1, Math.Min(16, nWndCount));
            return 0;
        }

        public int DPSDK_SetSelWnd(uint nWndId, uint nWndNo)
        {
            selected = (int)nWndNo;
            return 0;
        }

        public int DPSDK_GetSelWnd(uint nWndId)
        {
            return selected;
        }

        public int DPSDK_DirectRealplayByWndNo(uint nWndId, uint nWndNo, string szCameraId, int nStreamType, int nMediaType, int nTransType)
        {
            if (!loggedIn)
                return NotLoggedIn;
            Recording camera = Camera(szCameraId, 0, 0);
            ShowPane((int)nWndNo, camera.Device + " 通道" + (camera.Channel + 1));
            return 0;
        }

        public int DPSDK_StopRealplayByWndNo(uint nWndId, uint nWndNo)
        {
            ClosePane((int)nWndNo);
            return 0;
        }

        public int DPSDK_CapturePictureByWndNo(uint nWndId, uint nWndNo, string strPicPathName)
        {
            return SaveSnapshot(strPicPathName) ? 0 : -1;
        }

        public int DPSDK_StartRealRecordByWndNo(uint nWndId, uint nWndNo, string strRecordPathName)
        {
            return StartRecord(strRecordPathName) ? 0 : -1;
        }

        public int DPSDK_StopRealRecordByWndNo(uint nWndId, uint nWndNo)
        {
            return StopRecord() ? 0 : -1;
        }

        public string DPSDK_QueryRecordInfo(string szCameraId, int nSourceType, int nRecordType, ulong nBeginTime, ulong nEndTime)
        {
            if (!loggedIn)
                return "";
            Recording camera = Camera(szCameraId, nBeginTime, nEndTime);
            XElement info = new XElement("RecordInfo", new XAttribute("camId", szCameraId));
            foreach (Recording recording in Recording.Find(camera.Device, camera.Channel, camera.Start, camera.End))
            {
                info.Add(new XElement("Record", new XAttribute("length", recording.Size),
                    new XAttribute("beginTime", Seconds(recording.Start)), new XAttribute("endTime", Seconds(recording.End))));
            }
            return info.ToString();
        }

        public int DPSDK_StartTimePlaybackByWndNo(uint nWndId, uint nWndNo, string szCameraId, int nSourceType, ulong nBeginTime, ulong nEndTime)
        {
            if (!loggedIn || nEndTime <= nBeginTime)
                return -1;
            Play(Camera(szCameraId, nBeginTime, nEndTime));
            return 0;
        }

        public int DPSDK_GetPlaybackPosByWndNo(uint nWndId, uint nWndNo)
        {
            return PlayedPercent();
        }

        public int DPSDK_PausePlaybackByWndNo(uint nWndId, uint nWndNo)
        {
            Paused = true;
            return Playing == null ? -1 : 0;
        }

        public int DPSDK_ResumePlaybackByWndNo(uint nWndId, uint nWndNo)
        {
            Paused = false;
            return Playing == null ? -1 : 0;
        }

        public int DPSDK_StopPlaybackByWndNo(uint nWndId, uint nWndNo)
        {
            StopPlaying();
            return 0;
        }

        public int DPSDK_DownloadRecordByTime(string szFileName, string szCameraId, int nSourceType, ulong nBeginTime, ulong nEndTime)
        {
            if (!loggedIn || nEndTime <= nBeginTime)
                return -1;
            StartDownload(Camera(szCameraId, nBeginTime, nEndTime), szFileName);
            return 0;
        }
    }
}
