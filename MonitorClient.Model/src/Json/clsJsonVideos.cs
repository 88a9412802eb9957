/*
 * Maps a reply listing video recorder entries. clsJsonVideos holds a Flag and Rows. Each
 * clsJsonVideosRows row gives identifiers, audit names and times, status flags, channel count, SIM
 * number, server login, address, port and maker.
 */
using System.Collections.Generic;
using MonitorClient.Model;

namespace MonitorClient.Model.Json
{    
    public class clsJsonVideos
    {       
        
        private List<clsJsonVideosRows> _rows;        
        public string Flag { get; set; }
        /// <summary>
        /// Rows has no initializer and is null until assigned.
        /// </summary>
        public List<clsJsonVideosRows> Rows
        {
            get { return _rows; }
            set { _rows = value; }
        }
    }
    public class clsJsonVideosRows
    {
        public string DVRId { get; set; }
        public string DVRNo { get; set; }
        public string EntId { get; set; }
        public string DVRSerId { get; set; }
        public string CreateBy { get; set; }
        public string CreateTime { get; set; }
        public string UpdateBy { get; set; }
        public string UpdateTime { get; set; }
        public string EnableFlag { get; set; }
        public string RegStatus { get; set; }
        /// <summary>
        /// ChannelNum and DVRSerPort are strings, so they must be parsed before use as numbers.
        /// </summary>
        public string ChannelNum { get; set; }
        public string DVRSimnum { get; set; }
        public string DVRserUsername { get; set; }
        public string DVRSerPassword { get; set; }
        public string DVRSerIp { get; set; }
        public string DVRSerPort { get; set; }
        public string DVRMakerCode { get; set; }
        public string DVRMakerName { get; set; }
    }


}
