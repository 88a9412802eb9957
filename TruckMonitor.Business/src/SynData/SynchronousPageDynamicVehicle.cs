/*
 * Handles one page of the dynamic vehicle sync. DoSynchronousCheck starts from the shared static
 * oldTimeMark, refreshes the login, and downloads its page; the Downloader updates EndTimeMark and
 * totalpages through ref. It records RowCount and, when rows came back, hands them to its own
 * ResultPool through RestNewData and then UpdateLocalData. Clone makes an independent page for
 * another page number, and DoResultSave has nothing to do.
 */
using TruckMonitor.Entity;
using System;
using Newtonsoft.Json;
using TruckMonitor.Business.VechcleUtil;
using TruckMonitor.Log;
using System.Collections.Concurrent;
using TruckMonitor.Data; 
namespace TruckMonitor.Business.SynData
{
    class SynchronousPageDynamicVehicle : ISynchronousTable<VehicleDynamicEntity>,ISynchronous,ICloneable
    {
        /// <summary>
        /// Static so the mark set once by the table object before page 1 is seen by every cloned
        /// page.
        /// </summary>
        public static string oldTimeMark;
        public string EndTimeMark;
         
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

        public long? TotalPages
        {
            get { return totalpages; }
        }
        public int Page
        {
            get;
            set;
        }
        public int Pagerows
        {
            get;
            set;
        }

        public int RowCount
        {
            get; set;
        }
        public void DoSynchronousCheck()
        {
            LogHelper.AddErrorLog("DynamicVehicle执行第" + Page + "页/共" + totalpages + "页", "时间戳" + oldTimeMark);
            // Each run starts from the stored mark; after the download EndTimeMark holds whatever
            // the Downloader reported.
            EndTimeMark = oldTimeMark;
            ConcurrentDictionary<string, VehicleDynamicEntity> dynamicVehicles = null; 
            UserInfoControl.ReLoginByAction();
            // totalpages is passed by ref, so page 1 learns the real page count here.
            dynamicVehicles = Downloader.DownLoad(ref EndTimeMark, Page, Pagerows, ref totalpages);
            LogHelper.AddDebugLog("DynamicVehicle下载结束第" + Page + "页", "");
            RowCount = dynamicVehicles.Count;
            // RowCount is set before this return, so an empty page counts as 0 rows and leaves its
            // pool untouched.
            if (dynamicVehicles.Count == 0)
            {
                return;
            }

            DateTime startTime = DateTime.Now;
            LogHelper.AddDebugLog("DynamicVehicle更新数据处理测试", "开始时间" + startTime.ToString());
            if (dynamicVehicles.Count > 0)
            {
                LogHelper.AddDebugLog("DynamicVehicle执行第" + Page+"页", "本次新增数据" + dynamicVehicles.Count + "条");
                ResultPool.RestNewData(dynamicVehicles);


            }

            ResultPool.UpdateLocalData();
        }
        public void DoResultSave()
        {
        }

        ProcessReport processStep;
        public event ProcessReport ProcessStep
        {
            add { processStep += value; }
            remove { processStep -= value; }
        }

        void ReportInfo(string info)
        {
            if (processStep != null)
            {
                processStep(info);
            }
        }

        public object Clone()
        {
            // Checker is cloned only when set, but Downloader and LocalLoader must be non-null.
            // Page, RowCount and EndTimeMark are not copied, so the caller sets Page. A new
            // ResultPool keeps pages from sharing pending data, while the processStep delegate is
            // shared.
            SynchronousPageDynamicVehicle page = new SynchronousPageDynamicVehicle 
            {
                 Checker=this.Checker==null?null:Checker.Clone() as ITableSynchronousChecker<VehicleDynamicEntity>,
                 Downloader= this.Downloader.Clone() as IDownLoader<VehicleDynamicEntity>,
                  LocalLoader= this.LocalLoader.Clone() as ILocalLoader<VehicleDynamicEntity>,
                Pagerows=Pagerows, 
                 totalpages=this.totalpages,
                ResultPool=new SynCheckResultPool<VehicleDynamicEntity> 
                {
                    ResultActioner=new ValidatedVehicleDynamicEntityActioner()
                },
                processStep=this.processStep,
                 
            };
            return page;
        }
        /// <summary>
        /// Starts at 1 so the first log line shows one page before any download.
        /// </summary>
        long? totalpages = 1;


    }

}
