/*
 * Holds a media list reply as Flag text, an integer Total and Rows of VehiclemeidaContext entries,
 * where Rows starts empty rather than null.
 */
using System.Collections.Generic;
namespace MonitorClient.Model.Json
{
    public class ThVehicleMedia
    {
        public string Flag { get; set; }

        /// <summary>
        /// 总行数
        /// </summary>
        public int Total { set; get; }
        public List<VehiclemeidaContext> Rows = new List<VehiclemeidaContext>();
    }
}
