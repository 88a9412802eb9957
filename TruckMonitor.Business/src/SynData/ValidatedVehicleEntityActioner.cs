/*
 * Applies downloaded audited-vehicle changes to the local database through VehicleData and records
 * the vehicle timestamp. Deletes are sent as one comma-joined VID list. Updates become one SQL
 * text per item, an update when an old local record came with the item and an insert otherwise,
 * and all of them go to UpdateDatas together. ReDownLoad and CommitData have empty bodies.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using TruckMonitor.Business.VechcleUtil;
using TruckMonitor.Data;
using TruckMonitor.Entity;
using TruckMonitor.Log;

namespace TruckMonitor.Business.SynData
{
    public class ValidatedVehicleEntityActioner : IResultAction<ValidatedVehicleEntity>
    {
        VehicleData vehicleOP = new VehicleData();

        public void ReDownLoad(ref ConcurrentDictionary<string, SynchronousData<ValidatedVehicleEntity>> mReDownLoadData)
        {
        }

        public void CommitData(ref ConcurrentBag<SynchronousData<ValidatedVehicleEntity>> mCommitSyncData)
        {
        }

        public void DeleteLocalData(ref ConcurrentBag<SynchronousData<ValidatedVehicleEntity>> mSyncDeleteLocData)
        {
            List<string> vids = new List<string>();
            SynchronousData<ValidatedVehicleEntity> data = null;
            while (mSyncDeleteLocData.TryTake(out data))
            {
                // OldEntityData must be set on each deleted item. Its VID goes into the list, so
                // VIDs 7 and 9 give "7,9".
                vids.Add(data.OldEntityData.VID.ToString());
            }
            // There is no try/catch here, so an exception from the delete reaches the caller.
            vehicleOP.DeleteVehicles(string.Join(",", vids.ToArray()));
        }

        /// <summary>
        /// 本地已有的更新，其余的插入
        /// </summary>
        public void UpdateLocalData(ref ConcurrentBag<SynchronousData<ValidatedVehicleEntity>> mSyncUpdateLocData)
        {
            List<string> lsSql = new List<string>();
            SynchronousData<ValidatedVehicleEntity> data = null;
            while (mSyncUpdateLocData.TryTake(out data))
            {
                // A null OldEntityData is what chooses InsertSQL over UpdateSQL.
                lsSql.Add(data.OldEntityData != null ? VehicleSQL.UpdateSQL(data.NewEntityData) : VehicleSQL.InsertSQL(data.NewEntityData));
            }
            try
            {
                vehicleOP.UpdateDatas(lsSql);
            }
            catch (Exception e)
            {
                // The error is logged and rethrown, unlike in the user actioner, which only logs.
                LogHelper.AddErrorLog(e.StackTrace, e.Message);
                throw;
            }
        }

        public void MarkLastTime(string time)
        {
            vehicleOP.MarkLastTs(time);
        }
    }
}
