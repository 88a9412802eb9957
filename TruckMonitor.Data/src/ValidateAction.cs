/*
 * Sends vehicle audit requests to the platform through CommonMethod.POST. One call submits an
 * audit with caller-built parameters, and two make paged fetches of changed vehicles and of
 * vehicle dynamic data, both built by PageParams from the logged-in organisation and the
 * timestamp.
 */
using System;
using TruckMonitor.Log;

namespace TruckMonitor.Data
{
    public class ValidateAction
    {
        /// <summary>
        /// 提交车辆审核
        /// </summary>
        public string ValidateVehicle(string strParams)
        {
            return CommonMethod.POST(strParams, "vehicleAction!validateVehicle.action", false);
        }

        /// <summary>
        /// 时间戳之后有变化的车辆，分页
        /// </summary>
        public string FindValidateVehicle(string lastTs, int page, int rows)
        {
            return CommonMethod.POST(PageParams(lastTs, page, rows), "vehicleAction!findValidateVehicle.action", false);
        }

        /// <summary>
        /// 时间戳之后有变化的车辆在线率与在线状态，分页
        /// </summary>
        public string FindVehicleDynamic(string lastTs, int page, int rows)
        {
            return CommonMethod.POST(PageParams(lastTs, page, rows), "vehicleAction!findVehicleDynamic.action", false);
        }

        private string PageParams(string lastTs, int page, int rows)
        {
            // OrgId and AreaType come from ConstControl, so these calls need the login values set
            // first. For example, org 5, area type 2, lastTs 100, page 1 and 50 rows give
            // "requestParam.equal.orgId=5&requestParam.equal.areaType=2&requestParam.equal.lastTs=100&requestParam.page=1&requestParam.rows=50".
            string strConditon = "requestParam.equal.orgId=" + ConstControl.OrgId;
            strConditon += "&requestParam.equal.areaType=" + ConstControl.AreaType;
            strConditon += "&requestParam.equal.lastTs=" + lastTs;
            strConditon += "&requestParam.page=" + page + "&requestParam.rows=" + rows;
            return strConditon;
        }
    }
}
