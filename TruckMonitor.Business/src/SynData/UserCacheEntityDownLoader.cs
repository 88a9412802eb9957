/*
 * Downloads all users of the configured organisation in one request and maps the JSON rows by user
 * Id. The paged overload only delegates, because users have no paging or timestamp.
 */
using System.Collections.Concurrent;
using Newtonsoft.Json;
using TruckMonitor.Data;
using TruckMonitor.Entity;

namespace TruckMonitor.Business.SynData
{
    /// <summary>
    /// 从平台下载本机构的全部用户
    /// </summary>
    public class UserCacheEntityDownLoader : IDownLoader<UserCacheEntity>
    {
        UserAction action = new UserAction();

        public ConcurrentDictionary<string, UserCacheEntity> DownLoad(bool isdelete, ref string lastTs)
        {
            ConcurrentDictionary<string, UserCacheEntity> result = new ConcurrentDictionary<string, UserCacheEntity>();
            string strResult = action.GetAllUser(TruckMonitor.Data.ConstControl.OrgCode, TruckMonitor.Data.ConstControl.OrgLevel.ToString(), TruckMonitor.Data.ConstControl.AreaType);
            // Sets the shared connection status. An empty reply or the web error flag counts as
            // disconnected, and an empty map is then returned without parsing.
            NetStatusNotice.NetConnected = strResult != string.Empty && !strResult.Equals(CommonMethod.STR_WEB_ERROR_FLAG);
            if (!NetStatusNotice.NetConnected)
            {
                return result;
            }
            foreach (UserCacheEntity u in JsonConvert.DeserializeObject<UserCacheListEntity>(strResult).Rows)
            {
                // Indexer assignment means a duplicate Id keeps the last row rather than throwing.
                result[u.Id.ToString()] = u;
            }
            return result;
        }

        public ConcurrentDictionary<string, UserCacheEntity> DownLoad(ref string lastTs, int page, int pagerows, ref long? totalpages)
        {
            // Reports a single page, so a paging caller stops after one call. lastTs, page and
            // pagerows are ignored.
            totalpages = 1;
            return DownLoad(false, ref lastTs);
        }

        public object Clone()
        {
            return new UserCacheEntityDownLoader();
        }
    }
}
