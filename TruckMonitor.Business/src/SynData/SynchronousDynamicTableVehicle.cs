/*
 * Synchronizes the dynamic vehicle table page by page. DoSynchronousCheck reads the last local
 * timestamp, puts it in the static mark shared by every page, and runs page 1 with 10000 rows to
 * learn the page count. It then clones page 1 for each remaining page and runs those in order,
 * each with its own result pool. DoResultSave calls every page's save and records the greatest end
 * mark through this object's ResultPool, which must be assigned beforehand, as must Checker,
 * Downloader and LocalLoader.
 */
namespace TruckMonitor.Business.SynData
{
    using System;
    using System.Collections.Concurrent;
    using System.Linq;
    using System.Collections.Generic;
    using TruckMonitor.Business.VechcleUtil;
    using TruckMonitor.Data;
    using TruckMonitor.Entity;
    using TruckMonitor.Log;
    using System.Threading.Tasks;
    
    public class SynchronousDynamicTableVehicle : ISynchronousTable<VehicleDynamicEntity>,ISynchronous
    {
        /// <summary>
        /// 分页
        /// </summary>
        List<SynchronousPageDynamicVehicle> pages=new List<SynchronousPageDynamicVehicle>();
        
        ProcessReport processStep;
        static string mLastTimemark; 
        public event ProcessReport ProcessStep
        {
            add { processStep += value; }
            remove { processStep -= value; } 
        }
        /// <summary>
        /// 执行同步检查
        /// </summary>
        public void DoSynchronousCheck()
        {

            // Clearing first keeps pages from an earlier run out of this one and out of
            // DoResultSave.
            pages.Clear();
            // Removing before adding leaves exactly one subscription of the static handler,
            // however often this runs.
            TaskScheduler.UnobservedTaskException -= OnUnobservedTaskException;
            TaskScheduler.UnobservedTaskException += OnUnobservedTaskException;
            
            string oldTimeMark = GetLocalTimeMark();
            SynchronousPageDynamicVehicle.oldTimeMark = oldTimeMark;
            pages.Add(new SynchronousPageDynamicVehicle()
            {
                Page = 1,
                Pagerows = 10000, 
                Checker=this.Checker,
                Downloader=this.Downloader,
                 LocalLoader=this.LocalLoader,
                ResultPool=new SynCheckResultPool<VehicleDynamicEntity>
                {
                    ResultActioner=new ValidatedVehicleDynamicEntityActioner()
                },

            });
            SynchronousPageDynamicVehicle firstPage = pages[0];
            firstPage.DoSynchronousCheck(); 
            // Page 1's download has set TotalPages. Example: 3 pages gives clones numbered 2 and
            // 3, and the loop below starts at index 1 so page 1 is not downloaded twice; a null
            // count skips cloning.
            if (firstPage.TotalPages > 1)
            {
                for (int p = 2; p <= firstPage.TotalPages; p++)
                {
                    SynchronousPageDynamicVehicle page = firstPage.Clone() as SynchronousPageDynamicVehicle;
                    page.Page = p;
                    pages.Add(page);
                }
            } 
            
            for (int p = 1; p < pages.Count; p++)
            {
                pages[p].DoSynchronousCheck();
            } 
            long totalRow = 0;
            foreach(SynchronousPageDynamicVehicle page in pages )
            {
                totalRow += page.RowCount;
            }
        }

        /// <summary>
        /// Logs the exception and marks it observed so the runtime does not treat it as unhandled.
        /// </summary>
        private static void OnUnobservedTaskException(object s, UnobservedTaskExceptionEventArgs e)
        {
            LogHelper.AddErrorLog(e.Exception.Message, e.Exception.StackTrace);
            e.SetObserved();
        }
        private void DoDeleDate(string oldTimeMark)
        {
        }
        private string GetLocalTimeMark()
        {
            // The stored local timestamp becomes the starting mark for every page.
            return LocalLoader.GetLastTs().ToString();
        }
        public ITableSynchronousChecker<VehicleDynamicEntity> Checker
        {
            get;
            set;
        }

        public IDownLoader<VehicleDynamicEntity> Downloader
        {
            get;
            set;
        }

        public ILocalLoader<VehicleDynamicEntity> LocalLoader
        {
            get;
            set;
        }
        public SynCheckResultPool<VehicleDynamicEntity> ResultPool
        {
            get;
            set;
        }

        public void DoResultSave()
        { 
            for (int p = 0; p < pages.Count; p++)
            {
                pages[p].DoResultSave();
            }
            // Max compares the pages' EndTimeMark strings, and the greatest is handed to
            // MarkLastTS.
            ResultPool.MarkLastTS(pages.Max(v => v.EndTimeMark));
        }

        void ReportInfo(string info)
        {
            if (processStep != null)
            {
                processStep(info);
            }
        }

    }
}
