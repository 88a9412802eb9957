/*
 * Holds the detail of one alarm looked up by its id, together with the reply's error list. Every
 * value is kept as the raw string text, including the start and end times, the speed and the
 * coordinates. Callers therefore parse numbers and times themselves and must allow for null or
 * empty values. Each property reads and writes one private field declared at the end of the class.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MonitorClient.Model.Json
{
    public class clsJsonGetVechicleAlarmInfoByAlarmID
    {
        private List<clsJsonError> _error;

        public List<clsJsonError> error
        {
            get { return _error; }
            set { _error = value; }
        }

        [DataMember]
        public string alarmId
        {
            get { return _alarmId; }
            set { _alarmId = value; }
        }
        [DataMember]
        public string alarmName
        {
            get { return _alarmName; }
            set { _alarmName = value; }
        }
        [DataMember]
        public string alarmStartUtc
        {
            get { return _alarmStartUtc; }
            set { _alarmStartUtc = value; }
        }
        [DataMember]
        public string gpsSpeed
        {
            get { return _gpsSpeed; }
            set { _gpsSpeed = value; }
        }
        [DataMember]
        public string lon
        {
            get { return _lon; }
            set { _lon = value; }
        }
        [DataMember]
        public string lat
        {
            get { return _lat; }
            set { _lat = value; }
        }
        [DataMember]
        public string alarmEndUtc
        {
            get { return _alarmEndUtc; }
            set { _alarmEndUtc = value; }
        }
        /// <summary>
        /// Backing fields start as null, and nothing converts or checks them when they are set.
        /// </summary>
        private string _alarmId;
        private string _alarmName;
        private string _alarmStartUtc;
        private string _gpsSpeed;
        private string _lon;
        private string _lat;
        private string _alarmEndUtc;
    }
}
