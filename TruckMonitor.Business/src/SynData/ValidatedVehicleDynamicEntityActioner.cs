/*
 * Writes downloaded vehicle dynamic data into the local database and records the dynamic
 * timestamp. UpdateLocalData turns every queued item into an SQL text with
 * VehicleSQL.UpdateDynamic and hands the whole list to VehicleData.UpdateDatas in one call. The
 * other change kinds have empty bodies here.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using TruckMonitor.Data;
using TruckMonitor.Entity;
using TruckMonitor.Business.VechcleUtil;

namespace TruckMonitor.Business.SynData
{
    public class ValidatedVehicleDynamicEntityActioner : IResultAction<VehicleDynamicEntity>
    {
        VehicleData vehicleOP = new VehicleData();
        public void ReDownLoad(ref ConcurrentDictionary<string, SynchronousData<VehicleDynamicEntity>> mReDownLoadData)
        {
            
        }

        public void CommitData(ref ConcurrentBag<SynchronousData<VehicleDynamicEntity>> CommitSyncData)
        {
            
        }

        public void DeleteLocalData(ref ConcurrentBag<SynchronousData<VehicleDynamicEntity>> deleteDatas)
        {
           
        }

        public void UpdateLocalData(ref ConcurrentBag<SynchronousData<VehicleDynamicEntity>> mUpdateDatas)
        {

            List<string> lsSql = new List<string>();
            SynchronousData<VehicleDynamicEntity> postData = null;
            // Draining the bag leaves it empty even when the update below fails.
            while (mUpdateDatas.TryTake(out postData))
            {
                string sqlUpdate = VehicleSQL.UpdateDynamic(postData.NewEntityData);
                lsSql.Add(sqlUpdate);
            }
            try
            {
                vehicleOP.UpdateDatas(lsSql);
            }
            catch (Exception e)
            {
                // The error is logged and then rethrown, so the caller sees the failure.
                TruckMonitor.Log.LogHelper.AddErrorLog(e.StackTrace, e.Message);
                throw;
            }          
        }

        public void MarkLastTime(string time)
        {
            // This is a separate mark from the MarkLastTs used for vehicle records.
            vehicleOP.MarkDynamicLastTs(time);
        }
    }
}
