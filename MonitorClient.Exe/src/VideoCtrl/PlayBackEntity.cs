/*
 * Holds one recorded segment that GetHistoryList returns and PlayBack and Download take back; its
 * start and stop times are yyyy-MM-dd HH:mm:ss text.
 */
using System;

namespace MonitorClient.Exe.VideoCtrl
{
    public class PlayBackEntity
    {
        public string FileName { get; set; }
        public string StartTime { get; set; }
        public string StopTime { get; set; }
        public TimeSpan TotalTime { get; set; }
        public int FileSize { get; set; }
        public int Channel { get; set; }
        public string DeviceID { get; set; }
        public string ServerIP { get; set; }
    }
}
