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
    }
}
