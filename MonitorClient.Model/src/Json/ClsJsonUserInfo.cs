/*
 * Holds an operator's login record as strings: enterprise ids and type, operator name, phone and
 * type, creation time and status flags, plus an error list. Every property is backed by a public
 * field, so a value can be read or changed through either name and the two always agree. The class
 * is marked obsolete, so any use of it draws a compiler warning. CLSJsonUserInfo in this namespace
 * reads a login reply that has separate operator, role and function parts.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace MonitorClient.Model.Json
{
    [System.Obsolete("过期对象")]
    public class clsJsonUserInfo
    {
        public List<clsJsonError> _error;
        public string _entId;
        public string _entType;
        public string _parentEntId;
        public string _opType;
        public string _opName;
        public string _entName;
        public string _opPhone;
        public string _opUnName;
        public string _createTime;
        public string _enableFlag;
        public string _opStatus;
        /// <summary>
        /// Unlike the other fields, this one has no leading underscore. It is exposed through
        /// OpEndutc, the only property here with a capitalised name and no DataMember attribute.
        /// </summary>
        public string opEndutc;

        /// <summary>
        /// Null unless the reply or a caller supplies it.
        /// </summary>
        public List<clsJsonError> error
        {
            get { return _error; }
            set { _error = value; }
        }
        [DataMember]
        public string entId
        {
            get { return _entId; }
            set { _entId = value; }
        }
        [DataMember]
        public string entType
        {
            get { return _entType; }
            set { _entType = value; }
        }
        [DataMember]
        public string parentEntId
        {
            get { return _parentEntId; }
            set { _parentEntId = value; }
        }
        [DataMember]
        public string opType
        {
            get { return _opType; }
            set { _opType = value; }
        }
        [DataMember]
        public string opName
        {
            get { return _opName; }
            set { _opName = value; }
        }
        [DataMember]
        public string entName
        {
            get { return _entName; }
            set { _entName = value; }
        }
        [DataMember]
        public string opPhone
        {
            get { return _opPhone; }
            set { _opPhone = value; }
        }
        [DataMember]
        public string opUnName
        {
            get { return _opUnName; }
            set { _opUnName = value; }
        }
        [DataMember]
        public string createTime
        {
            get { return _createTime; }
            set { _createTime = value; }
        }
        [DataMember]
        public string enableFlag
        {
            get { return _enableFlag; }
            set { _enableFlag = value; }
        }
        [DataMember]
        public string opStatus
        {
            get { return _opStatus; }
            set { _opStatus = value; }
        }
        public string OpEndutc
        {
            get { return opEndutc; }
            set { opEndutc = value; }
        }
    }
}
