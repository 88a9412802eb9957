/*
 * Compares one local user row with the downloaded set. A match is queued as an update pairing both
 * versions and is removed from newdata, so it is not later queued as new. A local row with no
 * downloaded match is queued for deletion. Clone returns a fresh instance because the checker
 * holds no state.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using TruckMonitor.Entity;
namespace TruckMonitor.Business.SynData
{
    public class UserCacheEntitySynchronousChecker : ITableSynchronousChecker<UserCacheEntity>, ICloneable
    {
        public void DoCheck(KeyValuePair<string, UserCacheEntity> row, SynCheckResultPool<UserCacheEntity> ResultPool,
            ConcurrentDictionary<string, UserCacheEntity> newdata)
        {
            UserCacheEntity nRow=null;
            if (newdata.TryGetValue(row.Key, out nRow))
            {
                ResultPool.AddSyncUpdateLocData(new SynchronousData<UserCacheEntity> { OldEntityData = row.Value, NewEntityData = nRow });
                newdata.TryRemove(row.Key,out nRow);
            }
            else
            {
                ResultPool.AddSyncDeleteLocData(new SynchronousData<UserCacheEntity> { OldEntityData = row.Value });
            }

        }
        public object Clone()
        {
            return new UserCacheEntitySynchronousChecker();
        }
    }
}
