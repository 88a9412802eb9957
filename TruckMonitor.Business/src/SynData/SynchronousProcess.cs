/*
 * Runs the background synchronization. A singleton holds a User and a Vehicle table synchronizer
 * plus a separate dynamic-data synchronizer, all built by TableSynchronousFactory. Start arms two
 * thread-pool timers. One runs every table through DoSynchronousCheck and then DoResultSave, and
 * the other does the same for the dynamic data. DoForReport runs the table pass on demand. Each
 * pass waits on the shared ConstControl.UPDATEING handle and sets it again when done, so the three
 * share one gate, and the ProcessStep event carries progress text to subscribers.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using TruckMonitor.Log;
using TruckMonitor.Business.SynData.Util;

namespace TruckMonitor.Business.SynData
{
    public class SynchronousProcess
    {
        #region 静态对象
        /// <summary>
        /// Created when the type is first used, and the private constructor fills Tables, so every
        /// caller shares these synchronizers and their state.
        /// </summary>
        public static SynchronousProcess Inc = new SynchronousProcess();
        Dictionary<string, ISynchronous> Tables = new Dictionary<string, ISynchronous>();
        private SynchronousProcess()
        {
            Initialization();
        }
        void Initialization()
        {
            Tables.Add("User", TableSynchronousFactory.CreateUserCacheEntitySynchronouser());
            Tables.Add("Vehicle", TableSynchronousFactory.CreateValidatedVehicleEntitySynchronouser());
            DynamicData = TableSynchronousFactory.CreateVehicleDynamicEntitySynchronouser();
        }
        #endregion

        private Timer mCircleTimer = null;
        private Timer mDynamicDataTimer = null;
        public void Start()
        {

            mCircleTimer = null;
            // The first run comes after 1000 ms, then every ConstControl.SynchronousPeriodSpan ms.
            // Callbacks run on thread-pool threads, so they can coincide with each other and with
            // DoForReport, which is why each passes the UPDATEING gate. The dynamic timer below
            // repeats every 120000 ms, two minutes.
            mCircleTimer = new Timer(this.DoCircle, null, 1000, ConstControl.SynchronousPeriodSpan);

            mDynamicDataTimer = null;
            mDynamicDataTimer = new Timer(this.DoDynamicCircle, null, 1000, 120000);

        }

        private void DoDynamicCircle(object state)
        {
            // Blocks until whichever pass holds the gate sets it. The finally block sets it again
            // even when the check or the save throws.
            ConstControl.UPDATEING.WaitOne();

            try
            {
                DynamicData.DoSynchronousCheck();
                DynamicData.DoResultSave();
            }
            catch (Exception ex)
            {
                LogHelper.AddErrorLog(ex.Message, ex.StackTrace);
            }
            finally
            {
                ConstControl.UPDATEING.Set();
            }
        }
        /// <summary>
        /// Assigned in Initialization and kept out of Tables, so it runs only on its own timer,
        /// never in DoCircle or DoForReport.
        /// </summary>
        ISynchronous DynamicData;
        public void Stop()
        {
            // Each timer is disposed only if Start created it. The fields are not cleared, so
            // Start must be called again to resume.
            if (mCircleTimer != null)
                mCircleTimer.Dispose();

            if (mDynamicDataTimer != null)
                mDynamicDataTimer.Dispose();
        }
        public void DoForReport()
        {
            ConstControl.UPDATEING.WaitOne();
            CancellationTokenSource cancel = new CancellationTokenSource();
            // The waiting report starts only when ProcessStep has subscribers. WaitReport receives
            // the token source and ReportInfo, and the Cancel after the loop is its only signal
            // that the pass ended.
            if (mProcessStep != null && mProcessStep.GetInvocationList().Length > 0)
            {
                ReportMsg.WaitReport(cancel, "请等待,正在同步数据", ReportInfo);
            }

            foreach (var synchronouder in Tables)
            {
                // Each table is checked and then saved, in that order. An exception is logged and
                // the loop goes on, so one failing table does not stop the rest or leave the gate
                // unset.
                try
                {
                    synchronouder.Value.DoSynchronousCheck();
                    synchronouder.Value.DoResultSave();
                }
                catch (Exception ex)
                {
                    LogHelper.AddErrorLog(ex.Message, ex.StackTrace);
                }

            }
            cancel.Cancel();

            ConstControl.UPDATEING.Set();

        }
        public void DoCircle(object state)
        {
            ConstControl.UPDATEING.WaitOne();
            CancellationTokenSource cancel = new CancellationTokenSource();
            if (mProcessStep != null && mProcessStep.GetInvocationList().Length > 0)
            {
                ReportMsg.WaitReport(cancel, "请等待,正在同步数据", ReportInfo);
            }

            foreach (var synchronouder in Tables)
            {
                try
                {
                    synchronouder.Value.DoSynchronousCheck();
                    synchronouder.Value.DoResultSave();
                }
                catch (Exception ex)
                {
                    LogHelper.AddErrorLog(ex.Message, ex.StackTrace);
                }

            }
            cancel.Cancel();

            ConstControl.UPDATEING.Set();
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
                // This is a lock-free subscribe. It builds the combined delegate from the value it
                // read and installs it only if the field still holds that value. Otherwise it
                // retries with the newer value.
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
