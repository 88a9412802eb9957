/*
 * Carries the server's upgrade reply: an error list, a version string and a size, plus separate
 * Address and Version strings.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace MonitorClient.Model.Json
{
    /// <summary>
    /// 返回客户端升级程序版本，如果与本地版本不一致则升级
    /// </summary>
    public class clsJsonUpExe
    {
        private List<clsJsonError> _error;
        public List<clsJsonError> error
        {
            get { return _error; }
            set { _error = value; }
        }
        
        /// <summary>
        /// 版本号
        /// </summary>
        private string _ver;
        [DataMember]
        public string ver
        {
            get { return _ver; }
            set { _ver = value; }
        }
        /// <summary>
        /// 大小
        /// </summary>
        private long _size;
        /// <summary>
        /// size stays 0 when the reply omits it, so a zero cannot be told apart from a reported
        /// size of zero.
        /// </summary>
        [DataMember]
        public long size
        {
            get { return _size; }
            set { _size = value; }
        }

        public string Address { get; set; }
        /// <summary>
        /// Version is independent of ver, and nothing here copies one into the other.
        /// </summary>
        public string Version { get; set; }
    }
}
