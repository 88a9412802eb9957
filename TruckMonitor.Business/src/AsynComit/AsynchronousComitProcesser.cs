/*
 * Queues vehicle commit caches that are stored locally and sends them to a remote validation
 * service, one at a time, on a background thread. The single shared instance loads every stored
 * cache row into a concurrent queue when it is built. AddComitData writes a cache to the local
 * store, enqueues it and signals ComitLock to wake the worker. DoComit loops until Stop, blocking
 * on ComitLock while the queue is empty and otherwise calling Comit, which dequeues one entry,
 * runs it through a work item and requeues it when the item asks to be put back. ComitData drains
 * the whole queue on the caller's thread instead, and the worker only runs after Start.
 */
namespace TruckMonitor.Business.AsynComit
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using TruckMonitor.Business.VechcleUtil;
    using TruckMonitor.Data;
    using ConstControl = TruckMonitor.Business.ConstControl;
    using TruckMonitor.Entity;
    using TruckMonitor.Log;

    public class AsynchronousComitProcesser
    {
        /// <summary>
        /// Created eagerly by the static initializer, so the database load in the constructor runs
        /// the first time the class is used.
        /// </summary>
        public static AsynchronousComitProcesser Inc = new AsynchronousComitProcesser();
        private AsynchronousComitProcesser()
        {
            this.Initialization();
        }

        public event ProcessReport ProcessStep;
        private void Initialization()
        {
            // Loading waits on the shared UPDATEING handle and Sets it afterwards; Comit and
            // ComitData bracket their work with the same handle.
            ConstControl.UPDATEING.WaitOne();
            foreach (System.Data.DataRow dr in vOP.GetAllComitCaches().Rows)
            {

                VehicleComitCache cache = new VehicleComitCache();
                // Every column is read through ToString and parsed, so an empty or malformed value
                // throws out of the constructor.
                cache.vID = long.Parse(dr["VID"].ToString());
                cache.AuditStatus = int.Parse(dr["AuditStatus"].ToString());
                cache.ValidToTime = long.Parse(dr["ValidToTime"].ToString());
                cache.RoadTransport = dr["RoadTransport"].ToString();
                cache.UpdateTime = DateTime.Parse(dr["UpdateTime"].ToString());
                cache.OldRoadTransport = dr["OldRoadTransport"].ToString();
                cache.auditVersion = long.Parse(dr["auditVersion"].ToString());
                cache.uID = dr["UID"].ToString();
                cache.UKEYID = dr["UKEYID"].ToString();
                cache.areaCode = int.Parse(dr["AreaCode"].ToString());
                mDataQueue.Enqueue(cache);
                 
            }
            ConstControl.UPDATEING.Set();
            // The thread is only created here; Start launches it.
            mWorker = new Thread(DoComit);
            mWorker.IsBackground = true;
        }

        /// <summary>
        /// 车辆是否待提交
        /// </summary>
        /// <param name="vId"></param>
        /// <returns></returns>
        public bool Contains(long vId)
        {
            // Enumerates a snapshot of the queue and reports true when any queued cache has this
            // vID.
            IEnumerable<VehicleComitCache> ls = mDataQueue.Where(v => v.vID == vId);
            if (ls == null || ls.Count() == 0)
            {
                return false;
            }
             
            return true;
        }
        /// <summary>
        /// 添加提交数据
        /// </summary>
        /// <param name="cache"></param>
        /// <returns></returns>
        public bool AddComitData(VehicleComitCache cache)
        {
            // When this cache is already queued, the first queued entry with the same vID is found
            // under lockobj, its stored row is deleted, and only if that delete succeeds does the
            // entry take the new values through Reset.
            if (mDataQueue.Contains(cache))
            {
                lock (lockobj)
                {

                    IEnumerable<VehicleComitCache> ll = mDataQueue.Where(a=>a.vID==cache.vID);
                    if (ll.Count() > 0)
                    {
                        VehicleComitCache c= ll.First();
                        if (vOP.UpdateDatas(new List<string> { VehicleSQL.DeleteSQL(cache) }))
                        {
                            c.Reset(cache);
                        }
                    }
                }

            }
            // Insert and update go to UpdateDatas as one batch; only on success is the cache
            // enqueued (if not already there) and the worker woken, otherwise nothing is queued
            // and false is returned.
            string sqlInsert = VehicleSQL.InsertSQL(cache);
            string sqlUpdate = VehicleSQL.UpdateSQL(cache);
            if (vOP.UpdateDatas(new List<string> { sqlInsert, sqlUpdate }))
            {
                if (!mDataQueue.Contains(cache))
                {
                    mDataQueue.Enqueue(cache);
                }
                // ComitLock is an AutoResetEvent, so one Set releases the worker from its
                // empty-queue wait or ends Comit's 300000 ms retry wait early.
                ComitLock.Set();
                return true;
            }
             
            return false;
        }

        private void DoComit()
        { 
            while (!stop)
            {
                // A new token source each pass; it is handed to ReportMsg.WaitReport with
                // ReportInfo only when ProcessStep has handlers, and it is cancelled at the end of
                // the pass.
                CancellationTokenSource cts = new CancellationTokenSource();

                if (ProcessStep != null && ProcessStep.GetInvocationList().Length > 0)
                {
                    ReportMsg.WaitReport(cts, "请等待,正在同步数据", ReportInfo);
                }

                // ComitLock starts signalled, so the first empty pass falls straight through and
                // loops once more before it really blocks until AddComitData or Stop calls Set.
                if (mDataQueue.IsEmpty)
                {
                    LogHelper.AddErrorLog("无提交数据", "");
                    ComitLock.WaitOne();
                   
                }
                else
                {
                    LogHelper.AddErrorLog(string.Format("需提交{0}条数据 ", mDataQueue.Count), "");
                   
                    Comit();
                }
                cts.Cancel();
                 
            }

        }

        /// <summary>
        /// 提交
        /// </summary>
        private void Comit()
        {
            // Every branch below Sets UPDATEING again, so the handle is released after exactly one
            // dequeue attempt.
            ConstControl.UPDATEING.WaitOne();
            VehicleComitCache vcache;
            bool success = false;
            // Dequeuing under lockobj keeps it from interleaving with AddComitData's lookup and
            // Reset of a queued entry.
            lock (lockobj)
            {
                success = mDataQueue.TryDequeue(out vcache);
            }
            if (success)
            {
                VehicleValidateComitWorkItem item = ComitWorkItemFactory.MakeVehicleValidateItem(vcache);
                item.DoComit();
                // A put-back entry goes to the tail, UPDATEING is released, and the worker then
                // waits up to 300000 ms (five minutes) before the next try unless ComitLock is set
                // sooner.
                if (item.ComitData.PutBack)
                {
                    mDataQueue.Enqueue(vcache);
                    ConstControl.UPDATEING.Set();
                    LogHelper.AddErrorLog(string.Format("数据存回队列{0}条", mDataQueue.Count), "");
                    ComitLock.WaitOne(300000);
                }
                else
                {
                    // A commit that needs no retry marks the network as connected; NetStatusNotice
                    // only raises its event if the flag was false.
                    NetStatusNotice.NetConnected = true;
                    ConstControl.UPDATEING.Set();
                }
            }
            else
            {
                ConstControl.UPDATEING.Set();
            }
        }

        Thread mWorker;
        /// <summary>
        /// A thread cannot be started twice, so once the old worker has reached Stopped a new
        /// background thread is created before Start.
        /// </summary>
        public void Start()
        {
            if (mWorker.IsAlive)
            {
                return;
            }
            stop = false;
            if ((mWorker.ThreadState & ThreadState.Stopped) != 0)
            {
                mWorker = new Thread(DoComit);
                mWorker.IsBackground = true;
            }
            mWorker.Start();
        }
        public void Stop()
        {
            // Setting the flag first and then ComitLock wakes a blocked worker so it sees stop and
            // leaves the loop; Join then waits for it.
            stop = true;
            ComitLock.Set();
            if (mWorker.IsAlive || mWorker.ThreadState == ThreadState.Running)
            {
                mWorker.Join();
            }
        }
        bool stop
        { set; get; }
        /// <summary>
        /// Shared by all instances and created signalled, which gives the worker one free pass on
        /// start.
        /// </summary>
        static AutoResetEvent ComitLock = new AutoResetEvent(true);
        /// <summary>
        /// 一次性提交本地缓存
        /// </summary>
        public void ComitData()
        {
            // Drains the queue synchronously; put-back entries are held in ls and requeued only
            // after the loop, so each entry is tried once per call. Example: five queued, two put
            // back, leaves those two in the queue.
            ConstControl.UPDATEING.WaitOne();
            VehicleComitCache vcache;
            List<VehicleComitCache> ls = new List<VehicleComitCache>();
            LogHelper.AddErrorLog(string.Format("需提交{0}条数据 ", mDataQueue.Count), "");
            while (!mDataQueue.IsEmpty)
            {
                bool success = mDataQueue.TryDequeue(out vcache);
                if (success)
                {
                    VehicleValidateComitWorkItem item = ComitWorkItemFactory.MakeVehicleValidateItem(vcache);
                    item.DoComit();
                    if (item.ComitData.PutBack)
                    {
                        ls.Add(vcache);
                    }
                }
            }
            if (ls.Count > 0)
            {
                LogHelper.AddDebugLog(string.Format("数据存回队列{0}条", ls.Count), "");
                foreach (VehicleComitCache v in ls)
                {
                    mDataQueue.Enqueue(v);
                }
                ls.Clear();
            }
            try
            {
                ConstControl.UPDATEING.Set();
                LogHelper.AddDebugLog("提交结束", DateTime.Now.ToString());
            }
            catch (Exception e)
            {
                LogHelper.AddErrorLog(e.Message, e.StackTrace);
                ConstControl.UPDATEING.Set();
            }
        }

        /// <summary>
        /// Forwards progress text to ProcessStep handlers; this is the callback given to
        /// ReportMsg.WaitReport.
        /// </summary>
        void ReportInfo(string info)
        {
            if (ProcessStep != null)
            {
                ProcessStep(info);
            }
        }
        /// <summary>
        /// Used both for the startup load and for the writes in AddComitData.
        /// </summary>
        VehicleData vOP = new VehicleData();
        ConcurrentQueue<VehicleComitCache> mDataQueue = new ConcurrentQueue<VehicleComitCache>();
        object lockobj = new object();
    }
}
