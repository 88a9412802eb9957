// Stand-in for the DxrOcx video control (YW recorders, AxDxrOcxLib AxDxrOcx: MonitorClient.Exe YWVideo and UCBusVideo): a
// player of up to 16 channels in 1 to 16 panes (4 at first). Connecting or logging in to the media
// server answers OnConnectMediaServerOver (success with a server address); a channel opened and played
// shows in pane (channel - 1) mod panes with its subtitle. A click raises OnClickScreen.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DxrOcxLib;

namespace VideoDevices
{
    [Guid("6a4d7ca5-03b1-4a5b-97c2-a24ae5a87ea9")]
    public partial class DxrOcxDevice : VideoDevice, _DDxrOcx
    {
        private const int MaxChannels = 16;
        private readonly Dictionary<int, string> opened = new Dictionary<int, string>();
        private readonly Dictionary<int, string> subtitles = new Dictionary<int, string>();
        private bool connected;
        private int activeChannel = 1;
        private bool sound;

        public DxrOcxDevice()
        {
            PaneCount = 4;
        }

        private _DDxrOcxEvents Events
        {
            get { return Sink as _DDxrOcxEvents; }
        }

        protected override void PaneClick(int pane)
        {
            if (Events != null)
                Events.OnClickScreen(pane + 1);
        }

        public int ConnectMediaServer(string strIP, int nPort)
        {
            connected = !string.IsNullOrEmpty(strIP) && nPort > 0;
            bool success = connected;
            Later(() =>
            {
                if (Events != null)
                    Events.OnConnectMediaServerOver(success, success ? 0 : 1);
            });
            return 0;
        }

        public int LoginMediaServer(string strIP, int nPort, string strUserName, string strPassWord)
        {
            return ConnectMediaServer(strIP, nPort);
        }

        public void SetScreenCount(int nCount)
        {
            PaneCount = Math.Max(1, Math.Min(MaxChannels, nCount));
            CloseAllPanes();
        }

        public bool SetActiveChannel(int nChnlID)
        {
            if (nChnlID < 1 || nChnlID > MaxChannels)
                return false;
            activeChannel = nChnlID;
            return true;
        }

        public int GetActiveChannel()
        {
            return activeChannel;
        }

        public int NetOpen(string strDeviceID, int nChannelID, string strServerIP, int nServerPort, int nLocPort)
        {
            if (!connected)
                return 1;
            if (nChannelID < 1 || nChannelID > MaxChannels || string.IsNullOrEmpty(strDeviceID))
                return 2;
            opened[nChannelID] = strDeviceID;
            return 0;
        }

        public void SetSubTitle(int nChannelID, string strText)
        {
            subtitles[nChannelID] = strText;
        }

        public bool NetPlay(int nChannelID)
        {
            string device;
            if (!opened.TryGetValue(nChannelID, out device))
                return false;
            string subtitle;
            subtitles.TryGetValue(nChannelID, out subtitle);
            ShowPane((nChannelID - 1) % PaneCount, (subtitle ?? device) + " 通道" + nChannelID);
            return true;
        }

        public bool NetStop(int nChannelID)
        {
            if (!opened.ContainsKey(nChannelID))
                return false;
            ClosePane((nChannelID - 1) % PaneCount);
            return true;
        }

        public bool NetClose(int nChannelID)
        {
            NetStop(nChannelID);
            return opened.Remove(nChannelID);
        }

        public bool NetStopAll()
        {
            CloseAllPanes();
            return true;
        }

        public bool NetCloseAll()
        {
            CloseAllPanes();
            opened.Clear();
            return true;
        }

        public void EnableSound(bool bYes)
        {
            sound = bYes;
        }

        public bool SnapToFile(int nChannelID, string strFileName)
        {
            return SaveSnapshot(strFileName);
        }
    }
}
