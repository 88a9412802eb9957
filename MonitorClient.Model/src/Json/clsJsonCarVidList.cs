/*
 * Holds one vehicle row of that reply as three strings: a plate number, vid and commaddr, all null
 * until set.
 */
using System.Runtime.Serialization;

namespace MonitorClient.Model.Json
{
    public class clsJsonCarVidList
    {
        [DataMember]
        public string vehicleNo
        {
            set;
            get;
        }
        [DataMember]
        public string vid
        {
            set;
            get;
        }
        [DataMember]
        public string commaddr
        {
            set;
            get;
        }
    }
}
