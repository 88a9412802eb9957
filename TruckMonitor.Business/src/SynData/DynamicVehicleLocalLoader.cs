/*
 * Local side of the dynamic-vehicle sync: it gives only the stored last timestamp and no local
 * records.
 */
using System.Collections.Generic;
using TruckMonitor.Data;
using TruckMonitor.Entity;

namespace TruckMonitor.Business.SynData
{
    /// <summary>
    /// 动态数据不做核对（没有核对器），只取本地时间戳
    /// </summary>
    public class DynamicVehicleLocalLoader : ILocalLoader<VehicleDynamicEntity>
    {
        VehicleData vehicleOP = new VehicleData();

        public Dictionary<string, VehicleDynamicEntity> Load(ICollection<VehicleDynamicEntity> collection)
        {
            // Ignores the downloaded collection and returns a new empty map on every call, so no
            // local rows are there to compare.
            return new Dictionary<string, VehicleDynamicEntity>();
        }

        public long GetLastTs()
        {
            // Taken from the local vehicle data store.
            return vehicleOP.GetDynamicLastTs();
        }

        public object Clone()
        {
            return new DynamicVehicleLocalLoader();
        }
    }
}
