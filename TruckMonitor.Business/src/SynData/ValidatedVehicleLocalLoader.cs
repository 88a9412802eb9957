/*
 * Reads from the local database the vehicles whose VIDs appear in a downloaded collection and
 * returns them keyed by VID text, the same key ValidatedVehicleDownLoader.Key produces. Each
 * returned entity carries only VID, AuditStatus and AuditVersion. GetLastTs passes through to
 * VehicleData, and Clone builds a new loader.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using TruckMonitor.Data;
using TruckMonitor.Entity;

namespace TruckMonitor.Business.SynData
{
    /// <summary>
    /// 本地已有的车辆（核对只用到审核状态与审核版本）
    /// </summary>
    public class ValidatedVehicleLocalLoader : ILocalLoader<ValidatedVehicleEntity>
    {
        VehicleData vehicleOP = new VehicleData();

        public Dictionary<string, ValidatedVehicleEntity> Load(ICollection<ValidatedVehicleEntity> collection)
        {
            Dictionary<string, ValidatedVehicleEntity> result = new Dictionary<string, ValidatedVehicleEntity>();
            DataTable dt = vehicleOP.GetAllVehicles(string.Join(",", collection.Select(v => v.VID.ToString()).ToArray()));
            foreach (DataRow dr in dt.Rows)
            {
                ValidatedVehicleEntity v = new ValidatedVehicleEntity();
                v.VID = Convert.ToInt64(dr["VID"]);
                // A database NULL becomes 0 for both audit fields, so a row with no audit data
                // reads as status 0 and version 0.
                v.AuditStatus = Convert.IsDBNull(dr["AuditStatus"]) ? (short)0 : Convert.ToInt16(dr["AuditStatus"]);
                v.AuditVersion = Convert.IsDBNull(dr["AuditVersion"]) ? 0 : Convert.ToInt64(dr["AuditVersion"]);
                // This is an indexer assignment, so if a VID appears in two rows the last one is
                // kept.
                result[v.VID.ToString()] = v;
            }
            return result;
        }

        public long GetLastTs()
        {
            return vehicleOP.GetLastTs();
        }

        public object Clone()
        {
            // The new loader has its own VehicleData; nothing is copied from this one.
            return new ValidatedVehicleLocalLoader();
        }
    }
}
