/*
 * Collects the outcome of a synchronization check and hands it to a result actioner for writing.
 * Checkers add change records to concurrent bags (update, delete, log) from parallel loops.
 * DeleteLocalData and UpdateLocalData then pass each non-empty bag to ResultActioner, and
 * MarkLastTS records the timestamp reached. SynchronousData pairs the downloaded and local
 * versions of one row.
 */
using System.Collections.Generic;
using System.Collections.Concurrent;
using TruckMonitor.Entity;
using TruckMonitor.Data;
using TruckMonitor.Log;

namespace TruckMonitor.Business.SynData
{
    public class SynCheckResultPool<T>
    {
        public IResultAction<T> ResultActioner { get; set; }
        //增修处理
        ConcurrentBag<SynchronousData<T>> mSyncUpdateLocData =
            new ConcurrentBag<SynchronousData<T>>();
        public void AddSyncUpdateLocData(SynchronousData<T> data)
        {
            mSyncUpdateLocData.Add(data);
        }
        //删除处理
        ConcurrentBag<SynchronousData<T>> mSyncDeleteLocData =
          new ConcurrentBag<SynchronousData<T>>();
        public void AddSyncDeleteLocData(SynchronousData<T> data)
        {
            mSyncDeleteLocData.Add(data);

        }
        //日志处理
        ConcurrentBag<SynchronousData<T>> mSyncLogData =
            new ConcurrentBag<SynchronousData<T>>();
        public void AddLogData(SynchronousData<T> data)
        {
            mSyncLogData.Add(data);
        }

        #region 删除

        //批量执行
        public void DeleteLocalData()
        {
            if (mSyncDeleteLocData.Count > 0)
            {
                // The bag is passed by ref so the actioner may replace it. An empty bag skips the
                // call entirely.
                ResultActioner.DeleteLocalData(ref mSyncDeleteLocData);
            }
        }
        #endregion
        #region 更新表
        /// <summary>
        /// 更新本地的数据表
        /// </summary>
        public void UpdateLocalData()
        {
            if (mSyncUpdateLocData.Count > 0)
            {
                ResultActioner.UpdateLocalData(ref mSyncUpdateLocData);
            }
        }

        /// <summary>
        /// Queues every remaining downloaded row as an update with no OldEntityData, meaning a row
        /// with no local counterpart, and removes it from restData, which is empty on return.
        /// Removing while enumerating needs a dictionary that allows it, such as the
        /// ConcurrentDictionary that SynchronousPageVehicle passes.
        /// </summary>
        public void RestNewData(IDictionary<string, T> restData)
        {
            if (restData.Count == 0)
                return;

            foreach (var row in restData)
            {
                AddSyncUpdateLocData(
                    new SynchronousData<T>
                    {
                        NewEntityData = row.Value
                        ,
                    }
                    );
                restData.Remove(row.Key);
            }
        }

        public void LogData()
        {
        }
        /// <summary>
        /// 标记最后更新的时间戳
        /// </summary>
        /// <param name="mLastTimemark"></param>
        internal void MarkLastTS(string mLastTimemark)
        {
            ResultActioner.MarkLastTime(mLastTimemark);
        }
        #endregion
    }

    /// <summary>
    /// 本地数据的变化，
    /// </summary>
    public class SynchronousData<T>
    {
        /// <summary>
        /// 网络端数据
        /// </summary>
        public T NewEntityData { get; set; }
        /// <summary>
        /// 本地端数据
        /// </summary>
        public T OldEntityData { get; set; }

        public void Synchronous()
        {

        }

    }
}
