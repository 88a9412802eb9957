/*
 * Holds the same alarm detail fields as clsJsonGetVechicleAlarmInfoByAlarmID but without an error
 * list, so it describes one content item on its own. All seven values stay strings, so the caller
 * must parse the speed, coordinates and times, and each value is null until set.
 */
using System.Runtime.Serialization;

namespace MonitorClient.Model.Json
{
    public class clsJsonGetVechicleAlarmInfoByAlarmIDContent
    {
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
        /// Each backing field matches one property above, and set stores the value as given, with
        /// no trimming or check.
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
