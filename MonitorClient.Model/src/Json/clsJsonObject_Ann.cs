/*
 * Models announcement data: clsJsonAnn wraps a list of clsJsonAnnInfo headers (id, theme, publish
 * time) together with an error list, while clsJsonAnnContent carries a user name and body text. No
 * property in clsJsonAnn references clsJsonAnnContent, so a body is held apart from its header.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MonitorClient.Model.Json
{
    /// <summary>
    /// 公告消息
    /// </summary>
    public class clsJsonAnn
    {
        /// <summary>
        /// Null until assigned, because no empty announcement list is created by default.
        /// </summary>
        private List<clsJsonAnnInfo> _Rows;
        /// <summary>
        /// 公告内容
        /// </summary>
        public List<clsJsonAnnInfo> Rows
        {
            get { return _Rows; }
            set { _Rows = value; }
        }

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
    /// 公告类
    /// </summary>
    public class clsJsonAnnInfo
    {
        private string _infoId;
        [DataMember]
        public string infoId
        {
            get { return _infoId; }
            set { _infoId = value; }
        }

        private string _infoTheme;
        [DataMember]
        public string infoTheme
        {
            get { return _infoTheme; }
            set { _infoTheme = value; }
        }

        /// <summary>
        /// The publish time is a raw string in whatever format the sender supplies, and nothing
        /// here parses it.
        /// </summary>
        private string _publicInfoTime;
        [DataMember]
        public string publicInfoTime
        {
            get { return _publicInfoTime; }
            set { _publicInfoTime = value; }
        }
    }
    /// <summary>
    /// 公告内容
    /// </summary>
    public class clsJsonAnnContent
    {
        /// <summary>
        /// Nothing ties this content to an infoId, so callers must track which header it belongs
        /// to.
        /// </summary>
        private string _UserName;
        [DataMember]
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        private string _infoContent;
        [DataMember]
        public string infoContent
        {
            get { return _infoContent; }
            set { _infoContent = value; }
        }
    }
}
