/*
 * Runs one user sync round. It downloads the full user list, loads the locally cached users,
 * checks each local row against the download in parallel, and then hands the download to the
 * shared result pool. The pool collects the check outcomes. DoResultSave later writes them to the
 * local store. The pool, checker, downloader and local loader are assigned through the properties
 * and must all be set before DoSynchronousCheck runs. Progress handlers can be attached through a
 * thread-safe ProcessStep event.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using TruckMonitor.Entity;
namespace TruckMonitor.Business.SynData
{
    public class SynchronousTableUserCacheEntity : ISynchronousTable<UserCacheEntity>
    {
        public SynCheckResultPool<UserCacheEntity> ResultPool { get; set; }

        public ITableSynchronousChecker<UserCacheEntity> Checker { get; set; }

        public IDownLoader<UserCacheEntity> Downloader { get; set; }

        public ILocalLoader<UserCacheEntity> LocalLoader { get; set; }
        public void DoSynchronousCheck()
        {
            string mLastTimemark = "";
            {
                UserInfoControl.ReLoginByAction();
                ConcurrentDictionary<string, UserCacheEntity> newData = Downloader.DownLoad(false, ref mLastTimemark);

                // An empty download ends the round before any local rows are loaded or checked, so
                // the pool is left unchanged.
                if (newData.Count == 0)
                    return;
                var mLoca = LocalLoader.Load(newData.Values);

                // Checker.DoCheck runs concurrently for each local row, sharing the same pool and
                // newData. Both must therefore handle parallel access, and newData is a
                // ConcurrentDictionary.
                System.Threading.Tasks.Parallel.ForEach(mLoca, row =>
                {
                    Checker.DoCheck(row, ResultPool, newData);
                }
                );
                // Parallel.ForEach blocks until every check has finished, so the pool gets the
                // downloaded set only after all checks are done.
                if(newData!=null)
                ResultPool.RestNewData(newData);
            }
        }

        public void DoResultSave()
        {
            // Call this only after DoSynchronousCheck has filled the pool. Deletions run before
            // updates.
            ResultPool.DeleteLocalData();
            ResultPool.UpdateLocalData();
        }

        public string LastUpdateTimeMark
        {
            get;
            set;
        }

        #region 过程通知
        private ProcessReport mProcessStep;
        /// <summary>
        /// 信息交互的过程
        /// </summary>
        public event ProcessReport ProcessStep
        {
            add
            {
                // Lock-free add: if another thread swapped the delegate between the read and the
                // CompareExchange, the loop retries with the newer value.
                ProcessReport comparand, current = this.mProcessStep;
                do
                {
                    comparand = current;
                    current = System.Threading.Interlocked.CompareExchange
                       <ProcessReport>(ref mProcessStep, (ProcessReport)System.Delegate.Combine(comparand, value), current);
                } while (current != comparand);
            }
            remove
            {
                ProcessReport comparand, current = this.mProcessStep;
                do
                {
                    comparand = current;
                    current = System.Threading.Interlocked.CompareExchange
                       <ProcessReport>(ref mProcessStep, (ProcessReport)System.Delegate.Remove(comparand, value), current);
                } while (current != comparand);
            }
        }
        /// <summary>
        /// 报告提示信息
        /// </summary>
        /// <param name="info"></param>
        private void ReportInfo(string info)
        {
            if (mProcessStep != null)
            {
                mProcessStep(info);
            }
        }
        #endregion
    }
}
