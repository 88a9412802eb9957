/*
 * Builds the local side of the user comparison from the local user table, keyed by user Id in the
 * same way as the downloader.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TruckMonitor.Data;
using TruckMonitor.Entity;

namespace TruckMonitor.Business.SynData
{
    /// <summary>
    /// 本地缓存的全部用户：平台上已没有的将被删除
    /// </summary>
    public class UserCacheEntityLocalLoader : ILocalLoader<UserCacheEntity>
    {
        UserData userOP = new UserData();

        public Dictionary<string, UserCacheEntity> Load(ICollection<UserCacheEntity> collection)
        {
            Dictionary<string, UserCacheEntity> result = new Dictionary<string, UserCacheEntity>();
            // Reads every local user whatever collection is passed. Users missing from the
            // download are therefore still returned for checking.
            foreach (DataRow dr in userOP.GetAllUsers().Rows)
            {
                // Only Id and OpName are filled. Convert.ToInt64 throws if Id is non-numeric.
                UserCacheEntity u = new UserCacheEntity { Id = Convert.ToInt64(dr["Id"]), OpName = dr["OpName"].ToString() };
                result[u.Id.ToString()] = u;
            }
            return result;
        }

        /// <summary>
        /// 用户每次全部下载，没有时间戳
        /// </summary>
        public long GetLastTs()
        {
            // Zero is returned because users are always downloaded in full and no stored timestamp
            // is read.
            return 0;
        }

        public object Clone()
        {
            return new UserCacheEntityLocalLoader();
        }
    }
}
