/*
 * Builds form parameters for platform monitoring requests and sends them with CommonMethod.POST,
 * returning the raw response text or the error marker.
 */
using System.Collections.Generic;

namespace TruckMonitor.Data
{
    public class MonitorAction
    {
        /// <summary>
        /// 车辆最新位置
        /// </summary>
        public string FindVehiclePosition(List<string> vids, string orgId)
        {
            string strConditon = "requestParam.equal.orgId=" + orgId;
            for (int i = 0; i < vids.Count; i++)
            {
                // Indexed names bind the list: orgId 5 with VIDs 12 and 34 gives
                // "requestParam.equal.orgId=5&vids[0]=12&vids[1]=34".
                strConditon += string.Format("&vids[{0}]={1}", i, vids[i]);
            }
            return CommonMethod.POST(strConditon, "monitorAction!findVehiclePosition.action", false);
        }

        /// <summary>
        /// 经纬度对应的地址
        /// </summary>
        public string FindVehicleAddress(long lat, long lon)
        {
            string strConditon = "requestParam.equal.lat=" + lat + "&requestParam.equal.lon=" + lon;
            return CommonMethod.POST(strConditon, "monitorAction!findVehicleAddress.action", false);
        }
    }
}
