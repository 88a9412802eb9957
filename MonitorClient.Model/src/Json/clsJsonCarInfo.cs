/*
 * Carries one vehicle's current status as returned in a JSON reply: organisation names, position,
 * speed, heading, height, online state and a timestamp, plus an error list. Each value is a string
 * backed by a private field with a plain getter and setter. No parsing or validation happens here.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace MonitorClient.Model.Json
{
    public class clsJsonCarInfo
    {
        private List<clsJsonError> _error;
        private string _plateColorId;
        private string _oemcode;
        private string _commaddr;
        private string _corpName;
        private string _teamName;
        private string _speed;
        private string _head;
        private string _accessCode;
        private string _isonline;
        private string _maplon;
        private string _maplat;
        private string _height;
        private string _sysutc;

        /// <summary>
        /// error lists messages from the reply. It has no initializer and stays null until set, and
        /// unlike the other properties it carries no DataMember attribute.
        /// </summary>
        public List<clsJsonError> error
        {
            get { return _error; }
            set { _error = value; }
        }

        [DataMember]
        public string plateColorId
        {
            get { return _plateColorId; }
            set { _plateColorId = value; }
        }

        [DataMember]
        public string oemcode
        {
            get { return _oemcode; }
            set { _oemcode = value; }
        }

        [DataMember]
        public string commaddr
        {
            get { return _commaddr; }
            set { _commaddr = value; }
        }

        [DataMember]
        public string corpName
        {
            get { return _corpName; }
            set { _corpName = value; }
        }

        [DataMember]
        public string teamName
        {
            get { return _teamName; }
            set { _teamName = value; }
        }

        /// <summary>
        /// Numeric readings such as speed and head arrive as strings, so callers must parse them
        /// and handle empty or malformed text themselves.
        /// </summary>
        [DataMember]
        public string speed
        {
            get { return _speed; }
            set { _speed = value; }
        }

        [DataMember]
        public string head
        {
            get { return _head; }
            set { _head = value; }
        }

        [DataMember]
        public string accessCode
        {
            get { return _accessCode; }
            set { _accessCode = value; }
        }

        [DataMember]
        public string isonline
        {
            get { return _isonline; }
            set { _isonline = value; }
        }

        /// <summary>
        /// maplon and maplat are also strings, so a missing coordinate shows as null or empty
        /// rather than zero.
        /// </summary>
        [DataMember]
        public string maplon
        {
            get { return _maplon; }
            set { _maplon = value; }
        }

        [DataMember]
        public string maplat
        {
            get { return _maplat; }
            set { _maplat = value; }
        }

        [DataMember]
        public string height
        {
            get { return _height; }
            set { _height = value; }
        }

        /// <summary>
        /// sysutc is kept as text and is not converted to a date.
        /// </summary>
        [DataMember]
        public string sysutc
        {
            get { return _sysutc; }
            set { _sysutc = value; }
        }

    }

}
