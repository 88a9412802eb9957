/*
 * Supplies the platform query and the record key that the paged downloader base uses to fetch
 * vehicle dynamic records changed after a timestamp.
 */
using TruckMonitor.Entity;

namespace TruckMonitor.Business.SynData
{
    /// <summary>
    /// 从平台分页下载时间戳之后有变化的车辆在线率与在线状态
    /// </summary>
    public class DynamicVehicleDownLoader : VehiclePageDownLoader<VehicleDynamicEntity>
    {
        protected override string Find(string lastTs, int page, int pagerows)
        {
            // Hands the timestamp and paging arguments straight to the platform query and returns
            // its raw string reply.
            return action.FindVehicleDynamic(lastTs, page, pagerows);
        }

        protected override string Key(VehicleDynamicEntity vehicle)
        {
            return vehicle.VID.ToString();
        }

        public override object Clone()
        {
            return new DynamicVehicleDownLoader();
        }
    }
}
