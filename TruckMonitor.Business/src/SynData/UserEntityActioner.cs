/*
 * Applies synchronised user changes to the local user cache through UserData. Each working method
 * drains the concurrent bag it is handed and passes the collected items to the store in one call:
 * deletes use the Id of the old entity and saves use the new entity. Only DeleteLocalData and
 * UpdateLocalData do work; the other IResultAction members have empty bodies for users.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using TruckMonitor.Data;
using TruckMonitor.Entity;
using TruckMonitor.Log;

namespace TruckMonitor.Business.SynData
{
    public class UserEntityActioner : IResultAction<UserCacheEntity>
    {
        UserData userOP = new UserData();

        public void ReDownLoad(ref ConcurrentDictionary<string, SynchronousData<UserCacheEntity>> mReDownLoadData)
        {
        }

        public void CommitData(ref ConcurrentBag<SynchronousData<UserCacheEntity>> mCommitSyncData)
        {
        }

        public void DeleteLocalData(ref ConcurrentBag<SynchronousData<UserCacheEntity>> mSyncDeleteLocData)
        {
            List<long> ids = new List<long>();
            SynchronousData<UserCacheEntity> data = null;
            // TryTake empties the bag, so the items are gone from it whether or not the delete
            // below succeeds. OldEntityData and its Id must be set on every item, since Id.Value
            // is read.
            while (mSyncDeleteLocData.TryTake(out data))
            {
                ids.Add(data.OldEntityData.Id.Value);
            }
            // A failure is only logged and not rethrown, so the caller sees no error and the
            // drained items are not retried.
            try
            {
                userOP.DeleteUsers(ids);
            }
            catch (Exception e)
            {
                LogHelper.AddErrorLog(e.StackTrace, e.Message);
            }
        }

        public void UpdateLocalData(ref ConcurrentBag<SynchronousData<UserCacheEntity>> mSyncUpdateLocData)
        {
            List<UserCacheEntity> users = new List<UserCacheEntity>();
            SynchronousData<UserCacheEntity> data = null;
            while (mSyncUpdateLocData.TryTake(out data))
            {
                users.Add(data.NewEntityData);
            }
            // As with deletes, a failed save is logged and swallowed, and the bag is already empty
            // by then.
            try
            {
                userOP.SaveUsers(users);
            }
            catch (Exception e)
            {
                LogHelper.AddErrorLog(e.StackTrace, e.Message);
            }
        }

        /// <summary>
        /// 用户没有时间戳
        /// </summary>
        public void MarkLastTime(string time)
        {
        }
    }
}
