/*
 * Contract for acting on sync check results: re-download, commit, delete or update local records
 * from concurrent collections passed by ref, and record a last time.
 */
using System.Collections.Concurrent;

namespace TruckMonitor.Business.SynData
{
    /// <summary>
    /// 结果的处理
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public interface IResultAction<T>
    {
        void ReDownLoad(ref ConcurrentDictionary<string, SynchronousData<T>> mReDownLoadData);
        void CommitData(ref ConcurrentBag<SynchronousData<T>> mCommitSyncData);
        void DeleteLocalData(ref ConcurrentBag<SynchronousData<T>> mSyncDeleteLocData);
        void UpdateLocalData(ref ConcurrentBag<SynchronousData<T>> mSyncUpdateLocData);
        void MarkLastTime(string time);
    }
}
