/*
 * Holds a region lookup reply: a Flag string and an address string, the latter backed by a private
 * field.
 */
using System.Runtime.Serialization;

namespace MonitorClient.Model.Json
{
    /// <summary>
    /// 行政区域解析
    /// </summary>
    public class clsJsonLocation
    {
        public string Flag { get; set; }
        private string _address;
        [DataMember]
        public string address
        {
            get { return _address; }
            set { _address = value; }
        }
    }
}
