/*
 * Defines history-track responses: clsJsonLocus returns track entries as a list of plain strings,
 * and clsJsonLocusEvent returns track events as clsJsonLocusEventContent rows, each alongside an
 * error list. Every value is a string, so any time, speed or coordinate must be parsed by the
 * consumer before use, and all lists are null until the payload fills them.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MonitorClient.Model.Json
{
    /// <summary>
    /// 历史轨迹主类
    /// </summary>
    public class clsJsonLocus
    {
        private List<clsJsonError> _error;
        /// <summary>
        /// 可能的错误信息
        /// </summary>
        public List<clsJsonError> error
        {
            get { return _error; }
            set { _error = value; }
        }

        /// <summary>
        /// Each track entry stays an unparsed string, and splitting it into fields is left to the
        /// caller.
        /// </summary>
        private List<string> _rows;
        /// <summary>
        /// 轨迹内容
        /// </summary>
        public List<string> Rows
        {
            get { return _rows; }
            set { _rows = value; }
        }
    }

    /// <summary>
    /// 历史轨迹事件
    /// </summary>
    public class clsJsonLocusEvent
    {
        private List<clsJsonLocusEventContent> _Rows;
        /// <summary>
        /// 轨迹事件内容
        /// </summary>
        public List<clsJsonLocusEventContent> Rows
        {
            get { return _Rows; }
            set { _Rows = value; }
        }

        /// <summary>
        /// Both error and Rows may be set at once, since nothing here makes them exclusive.
        /// </summary>
        private List<clsJsonError> _error;
        /// <summary>
        /// 可能的错误信息
        /// </summary>
        public List<clsJsonError> error
        {
            get { return _error; }
            set { _error = value; }
        }
        
    }
    /// <summary>
    /// 轨迹事件类
    /// </summary>
    public class clsJsonLocusEventContent
    {
        /// <summary>
        /// 事件名称
        /// </summary>
        private string _typeName;
        [DataMember]
        public string typeName
        {
            get { return _typeName; }
            set { _typeName = value; }
        }
        /// <summary>
        /// 关联记录 ID
        /// </summary>
        private string _id;
        [DataMember]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// 事件记录时间
        /// </summary>
        private string _time;
        /// <summary>
        /// Time is kept as the sender's string, so ordering events by time needs parsing first.
        /// </summary>
        [DataMember]
        public string time
        {
            get { return _time; }
            set { _time = value; }
        }
        /// <summary>
        /// 事件报警级别
        /// </summary>
        private string _level;
        /// <summary>
        /// Level is text, so comparing levels needs parsing or a mapping chosen by the caller.
        /// </summary>
        [DataMember]
        public string level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// 报警车速
        /// </summary>
        private string _speed;
        [DataMember]
        public string speed
        {
            get { return _speed; }
            set { _speed = value; }
        }
        /// <summary>
        /// 报警经度
        /// </summary>
        private string _longitude;
        /// <summary>
        /// Longitude and latitude arrive as strings with no stated scale, and nothing here converts
        /// them into numbers or degrees.
        /// </summary>
        [DataMember]
        public string longitude
        {
            get { return _longitude; }
            set { _longitude = value; }
        }
        /// <summary>
        /// 报警纬度
        /// </summary>
        private string _latitude;
        [DataMember]
        public string latitude
        {
            get { return _latitude; }
            set { _latitude = value; }
        }

    }
}
