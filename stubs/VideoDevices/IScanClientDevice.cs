// Stand-in for the IScanClientOCX video control (HD recorders, AxIScanClientOCXLib AxIScanClientOCX: MonitorClient.Exe HDVideo): one
// pane, after CX_Initial and CX_Login, showing the channel of the device address played by CX_RealPlay.
// CX_QueryVideoFlie answers <VideoFileList><NodeInfo><NodeFilename/><NodeFileSize/><NodeStartTime/>
// <NodeEndTime/></NodeInfo>...</VideoFileList> for a channel (from 1), times as yyyyMMddHHmmss;
// CX_PlayVideoFile plays a time range of a channel (from 0), CX_PauseVideoPlay pauses or resumes it,
// CX_GetPlayPos and CX_GetDownLoadPos answer percents (-1: nothing played or downloaded).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using IScanClientOCXLib;

namespace VideoDevices
{
    [Guid("455fa7a9-756e-4767-8a0a-40ddecd23659")]
    public partial class IScanClientDevice : VideoDevice, _DIScanClientOCX
    {
        private const string TimeFormat = "yyyyMMddHHmmss";
        private const int NotLoggedIn = 1;
        private readonly Dictionary<string, int> downloads = new Dictionary<string, int>();
        private bool initialized;
        private bool loggedIn;

        private static bool ParseTime(string text, out DateTime time)
        {
            return DateTime.TryParseExact(text, TimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out time);
        }

        public int CX_Initial(string szServerIP, int lServerPort, int lWnd, int lType)
        {
            initialized = !string.IsNullOrEmpty(szServerIP);
            return initialized ? 0 : -1;
        }

        public int CX_UnInitial()
        {
            initialized = loggedIn = false;
            CloseAllPanes();
            return 0;
        }

        public int CX_Login(string szUser, string szPwd)
        {
            loggedIn = initialized && !string.IsNullOrEmpty(szUser);
            return loggedIn ? 0 : NotLoggedIn;
        }

        public int CX_Logout()
        {
            loggedIn = false;
            return 0;
        }

        public string CX_GetDeviceList()
        {
            return "";
        }

        public int CX_SetVideoMode(int lWndMode)
        {
            return 0;
        }

        public int CX_RealPlay(int lPlayPort, string strDeviceAddress, int lChannel, int lWndNum)
        {
            if (!loggedIn)
                return NotLoggedIn;
            ShowPane(0, strDeviceAddress + " 通道" + lChannel);
            return 0;
        }

        public int CX_StopRealPlay(int lPlayPort)
        {
            ClosePane(0);
            return 0;
        }

        public int CX_PlaySound(int lPlayPort)
        {
            return 0;
        }

        public int CX_SetVolume(int lPlayPort, int lVolume)
        {
            return 0;
        }

        public int CX_CapturePicture(int lPlayPort, string strSaveFileName)
        {
            return SaveSnapshot(strSaveFileName) ? 0 : -1;
        }

        public int CX_StartLocalRecord(int lPlayPort, string bstrFileName)
        {
            return StartRecord(bstrFileName) ? 0 : -1;
        }

        public int CX_StopLocalRecord(int lPlayPort)
        {
            return StopRecord() ? 0 : -1;
        }

        public string CX_QueryVideoFlie(string strStartTime, string strEndTime, string strDevAddress, string strVideoType, int lChannel)
        {
            XElement files = new XElement("VideoFileList");
            DateTime from, to;
            if (!loggedIn || !ParseTime(strStartTime, out from) || !ParseTime(strEndTime, out to))
                return files.ToString();
            foreach (Recording recording in Recording.Find(strDevAddress, lChannel - 1, from, to))
            {
                files.Add(new XElement("NodeInfo",
                    new XElement("NodeFilename", recording.FileName(".mp4")),
                    new XElement("NodeFileSize", recording.Size),
                    new XElement("NodeStartTime", recording.Start.ToString(TimeFormat)),
                    new XElement("NodeEndTime", recording.End.ToString(TimeFormat))));
            }
            return files.ToString();
        }

        public int CX_PlayVideoFile(string strDeviceAddress, string strStartTime, string strEndTime, int lChannel, int lWndNum)
        {
            DateTime start, end;
            if (!loggedIn || !ParseTime(strStartTime, out start) || !ParseTime(strEndTime, out end) || end <= start)
                return -1;
            Play(new Recording { Device = strDeviceAddress, Channel = lChannel, Start = start, End = end });
            return 0;
        }

        public int CX_PauseVideoPlay(int lWndNum)
        {
            if (Playing == null)
                return -1;
            Paused = !Paused;
            return 0;
        }

        public int CX_StopVideoPlay(int lWndNum)
        {
            StopPlaying();
            return 0;
        }

        public int CX_GetPlayPos(int lWndNum)
        {
            return PlayedPercent();
        }

        public int CX_DownLoadVideoFile(string strFilename, string strStartTime, string strEndTime, string strDeviceAddress, int nOperateType, int lChannel, int offset)
        {
            DateTime start, end;
            if (!loggedIn || !ParseTime(strStartTime, out start) || !ParseTime(strEndTime, out end) || end <= start)
                return -1;
            downloads[strDeviceAddress] = StartDownload(new Recording { Device = strDeviceAddress, Channel = lChannel, Start = start, End = end }, strFilename);
            return 0;
        }

        public int CX_GetDownLoadPos(string strDeviceAddress)
        {
            int handle;
            return downloads.TryGetValue(strDeviceAddress, out handle) ? DownloadPercent(handle) : -1;
        }

        public int CX_StopDownVideoFile(string strDeviceAddress)
        {
            int handle;
            return downloads.TryGetValue(strDeviceAddress, out handle) && StopDownload(handle) ? 0 : -1;
        }
    }
}
