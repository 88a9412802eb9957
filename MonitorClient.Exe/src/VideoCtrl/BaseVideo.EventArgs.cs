/*
 * Event argument types that carry a download or playback percentage, or a channel's connection
 * status with its device id, to event subscribers.
 */
using MonitorClient.Exe.VideoCtrl;
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace MonitorClient.Exe.VideoCtrl
{
    public class DownloadEventArgs : EventArgs
    {
        public int Percent = 0;
    }

    public class PlayBackEventArgs : EventArgs
    {
        public int Percent = 0;
    }

    public class GetVideoConnectStatusEventArgs : EventArgs
    {
        public int nChannel = 0;
        public int Status;
        public string szDevID;
    }
}
