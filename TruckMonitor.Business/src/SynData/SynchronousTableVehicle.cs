/*
 * Synchronizes validated vehicle records page by page. SynchronousTableVehicle reads the last
 * local timestamp into the static SynchronousPageVehicle.oldTimeMark and runs page 1, which learns
 * the page count from the downloader. It then clones page 1 for each further page and runs those
 * one after another. Each page downloads its rows, drops those AsynchronousComitProcesser.Inc
 * holds, compares the rest with local rows through the checker, queues unmatched downloads as new
 * rows and writes its own pool. DoResultSave then runs the table-level deletes and each page's
 * DoResultSave, and it stores the largest end mark as the new timestamp.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TruckMonitor.Entity;
using TruckMonitor.Log;
using System.Collections.Concurrent;
using TruckMonitor.Business.AsynComit;

namespace TruckMonitor.Business.SynData
{
    /// <summary>
    /// 作为同步服务运作时，常驻后台
    /// </summary>
    public class SynchronousTableVehicle : ISynchronousTable<ValidatedVehicleEntity>
    {
        public ITableSynchronousChecker<ValidatedVehicleEntity> Checker { get; set; }
 
        public IDownLoader<ValidatedVehicleEntity> Downloader { get; set; }
 
        public ILocalLoader<ValidatedVehicleEntity> LocalLoader { get; set; }

        public SynCheckResultPool<ValidatedVehicleEntity> ResultPool { get; set; }
        private static string mLastTimemark;
        /// <summary>
        /// Rebuilt on every DoSynchronousCheck and read afterwards by DoResultSave, so the two must
        /// run in that order within one cycle.
        /// </summary>
        List<SynchronousPageVehicle> pages = new List<SynchronousPageVehicle>();
        //同步检查
        public void DoSynchronousCheck()
        {
            #region 同步分页操作开始

            pages.Clear();
            // Removing the handler before adding it keeps a single subscription however many
            // cycles run.
            TaskScheduler.UnobservedTaskException -= OnUnobservedTaskException;
            TaskScheduler.UnobservedTaskException += OnUnobservedTaskException;
            // The mark is static, so every page of this run starts from the same value, and it
            // must be set before any page runs.
            SynchronousPageVehicle.oldTimeMark = this.GetLocalTimeMark();

            // Page 1 asks for 10000 rows per request and gets its own result pool, separate from
            // this table's ResultPool.
            pages.Add(new SynchronousPageVehicle
            {
                Page = 1,
                Pagerows = 10000,
                Checker = this.Checker,
                Downloader = this.Downloader,
                LocalLoader = this.LocalLoader,
                ResultPool = new SynCheckResultPool<ValidatedVehicleEntity> { ResultActioner = new ValidatedVehicleEntityActioner() }
            });
            // The downloader fills TotalPages through the ref argument of this first request.
            // Until then the value is 1.
            pages[0].DoSynchronousCheck();

            if (pages[0].TotalPages > 1 && pages[0].TotalPages != null)
            {
                // Example: if page 1 reports TotalPages = 3, clones for pages 2 and 3 are added.
                // They are then checked in order, each with its own cloned checker, downloader,
                // loader and pool.
                for (int i = 2; i <= pages[0].TotalPages; i++)
                {
                    SynchronousPageVehicle item = pages[0].Clone() as SynchronousPageVehicle;
                    item.Page = i;
                    pages.Add(item);
                }
            }

            for (int i = 1; i < pages.Count; i++)
            {
                pages[i].DoSynchronousCheck();
            }
            long count = 0;
            foreach (var item in pages)
            {
                count = count + item.RowCount;
            }

            #endregion
        }

        /// <summary>
        /// 从四位置数据中同步删除一天超出时间的数据
        /// </summary>
        /// <param name="oldTimeMark"></param>
        private void DoDeleDate(string oldTimeMark)
        {

            ConcurrentDictionary<string, ValidatedVehicleEntity> newdata = null;

            newdata = Downloader.DownLoad(true, ref oldTimeMark);

            LogHelper.AddDebugLog("删除车辆", "删除" + newdata.Count() + "条");

            if (newdata.Count > 0)
            {
                System.Threading.Tasks.Parallel.ForEach(newdata, row =>
                {
                    ResultPool.AddSyncDeleteLocData(new SynchronousData<ValidatedVehicleEntity> { OldEntityData = row.Value });
                    ValidatedVehicleEntity removed;
                    newdata.TryRemove(row.Key, out removed);
                });

            }



        }
        private string GetLocalTimeMark()
        {
            return LocalLoader.GetLastTs().ToString();
        }
        /// <summary>
        /// Logs the exception and marks it observed, so the runtime does not escalate it as
        /// unhandled.
        /// </summary>
        private static void OnUnobservedTaskException(object s, UnobservedTaskExceptionEventArgs e)
        {
            LogHelper.AddErrorLog(e.Exception.Message, e.Exception.StackTrace);
            e.SetObserved();
        }
        //同步数据保存结果
        public void DoResultSave()
        {
            // Only this table's own pool is flushed here. The page pools already wrote their
            // updates during DoSynchronousCheck.
            ResultPool.DeleteLocalData();
            for (int tmp = 0; tmp < pages.Count; tmp++)
            {
                pages[tmp].DoResultSave();

            }

            // Max compares the pages' EndTimeMark strings with the default string comparer. The
            // winner is stored as the starting mark for the next cycle.
            ResultPool.MarkLastTS(pages.Max(v => v.EndTimeMark));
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
    /// <summary>
    /// One page of a vehicle synchronization. Its DoSynchronousCheck downloads, compares and writes
    /// that page in a single call.
    /// </summary>
    internal class SynchronousPageVehicle : ISynchronousTable<ValidatedVehicleEntity>, ICloneable
    {
        /// <summary>
        /// Shared by all instances. SynchronousTableVehicle sets it before the pages run, and each
        /// page copies it into EndTimeMark.
        /// </summary>
        public static string oldTimeMark;

        public ITableSynchronousChecker<ValidatedVehicleEntity> Checker { get; set; }

        public IDownLoader<ValidatedVehicleEntity> Downloader { get; set; }

        public ILocalLoader<ValidatedVehicleEntity> LocalLoader { get; set; }

        public SynCheckResultPool<ValidatedVehicleEntity> ResultPool { get; set; }

        /// <summary>
        /// Starts at 1 and is overwritten by the downloader through ref, so page 1 reports the real
        /// count after its download.
        /// </summary>
        private long? totalpages = 1;
        public long? TotalPages { get { return this.totalpages; } }
        public int Page { get; set; }
        public string EndTimeMark;
        public int Pagerows { get; set; }
        /// <summary>
        /// Counts the rows as downloaded, before filtering or comparison.
        /// </summary>
        public int RowCount { get; set; }
        //同步检查
        public void DoSynchronousCheck()
        {


            LogHelper.AddErrorLog("执行第" + Page + "页" + "/共" + totalpages + "页", "时间戳" + oldTimeMark);
            // The download advances EndTimeMark through ref from this starting value. The table
            // later keeps the largest value across pages.
            EndTimeMark = oldTimeMark;


            ConcurrentDictionary<string, ValidatedVehicleEntity> newdata = null;
            UserInfoControl.ReLoginByAction();
            newdata = Downloader.DownLoad(ref EndTimeMark, Page, Pagerows, ref totalpages);
            LogHelper.AddDebugLog("下载结束第" + Page + "页", "");
            RowCount = newdata.Count;
            // An empty page returns before touching the pool, so it writes nothing.
            if (newdata.Count == 0)
            {
                return;
            }

            #region 测试数据
            DateTime stime = DateTime.Now;
            LogHelper.AddDebugLog("更新数据处理测试", "开始时间" + stime.ToString());

            #endregion

            foreach (var row in newdata)
            {
                // Rows whose VID AsynchronousComitProcesser.Inc contains are dropped, so they are
                // neither compared nor written this cycle. VID must have a value here.
                // ConcurrentDictionary allows removal during this enumeration.
                if (AsynchronousComitProcesser.Inc.Contains(row.Value.VID.Value))
                {
                    ValidatedVehicleEntity removed;
                    newdata.TryRemove(row.Key, out removed);
                }

            }
            //删除存在本地的数据，留下新数据
            var dic = LocalLoader.Load(newdata.Values);


            // The checker runs in parallel over the local rows. It adds to the concurrent pool and
            // removes matched keys from newdata, so whatever remains afterwards was not consumed
            // by any check.
            System.Threading.Tasks.Parallel.ForEach(dic, row =>
            {

                Checker.DoCheck(row, ResultPool, newdata);
            });

            if (newdata.Count > 0)
            {
                LogHelper.AddDebugLog("执行第" + Page + "页", "本次新增数据" + newdata.Count + "条");
                // Leftover downloads are queued as new rows and removed from newdata.
                ResultPool.RestNewData(newdata);
            }

            #region 测试数据
            DateTime stime2 = DateTime.Now;
            LogHelper.AddDebugLog("数据入库测试", "开始时间" + stime2.ToString());

            // This page's updates and inserts are written here, during the check, not in
            // DoResultSave.
            ResultPool.UpdateLocalData();
            DateTime etime = DateTime.Now;
            LogHelper.AddDebugLog("数据入库测试", "结束时间" + etime.ToString() + "\r\n时长" + etime.Subtract(stime).TotalMilliseconds);

            DateTime ttime = DateTime.Now;
            LogHelper.AddDebugLog("更新数据处理测试", "结束时间" + ttime.ToString() + "\r\n时长" + ttime.Subtract(stime).TotalMilliseconds);
            #endregion
        }
        public void DoResultSave()
        {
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


        /// <summary>
        /// Each clone gets its own checker, downloader and loader clones and a fresh pool, so pages
        /// share none of them. Subscribers, Pagerows and totalpages are copied, while Page is left
        /// for the caller to set.
        /// </summary>
        public object Clone()
        {
            var ret = new SynchronousPageVehicle
            {
                Checker = this.Checker.Clone() as ITableSynchronousChecker<ValidatedVehicleEntity>,
                Downloader = this.Downloader.Clone() as IDownLoader<ValidatedVehicleEntity>,
                LocalLoader = this.LocalLoader.Clone() as ILocalLoader<ValidatedVehicleEntity>,

               Pagerows=this.Pagerows,
               totalpages = this.totalpages,
               ResultPool = new SynCheckResultPool<ValidatedVehicleEntity> { ResultActioner = new ValidatedVehicleEntityActioner() },

              
                mProcessStep = this.mProcessStep
            };
            return ret;
        }
    }
}
