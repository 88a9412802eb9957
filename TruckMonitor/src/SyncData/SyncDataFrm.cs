/*
 * The sync window: once shown it commits the queued audits (AsynchronousComitProcesser.ComitData),
 * then syncs users and vehicles (SynchronousProcess.DoForReport), showing their ProcessStep reports,
 * and closes when both are done. DoSynchronous shows it for the first login and returns when done.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using MonitorClient.ComponentUI;
using TruckMonitor.Business;
using TruckMonitor.Business.AsynComit;
using TruckMonitor.Business.SynData;
using TruckMonitor.Log;

namespace TruckMonitor.SyncData
{
    public class SyncDataFrm : FormEx
    {
        private Label lblInfo;

        public SyncDataFrm()
        {
            this.lblInfo = new Label();
            this.lblInfo.Font = new Font("微软雅黑", 10.5F);
            this.lblInfo.Location = new Point(20, 30);
            this.lblInfo.Size = new Size(360, 30);
            this.lblInfo.Text = "请等待,正在同步数据";
            this.pnlContainer.Controls.Add(this.lblInfo);
            this.CanResize = false;
            this.ClientSize = new Size(400, 120);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "数据同步";
        }

        /// <summary>
        /// 显示同步窗口，同步完成后返回
        /// </summary>
        public void DoSynchronous()
        {
            this.ShowDialog();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            AsynchronousComitProcesser.Inc.ProcessStep += ReportInfo;
            SynchronousProcess.Inc.ProcessStep += ReportInfo;
            Task.Factory.StartNew(() =>
            {
                try
                {
                    AsynchronousComitProcesser.Inc.ComitData();
                    SynchronousProcess.Inc.DoForReport();
                }
                catch (Exception ex)
                {
                    LogHelper.AddErrorLog(ex.Message, ex.StackTrace);
                }
                AsynchronousComitProcesser.Inc.ProcessStep -= ReportInfo;
                SynchronousProcess.Inc.ProcessStep -= ReportInfo;
                if (!this.IsDisposed)
                {
                    this.BeginInvoke(new MethodInvoker(this.Close));
                }
            });
        }

        private void ReportInfo(string info)
        {
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(new MethodInvoker(() => this.lblInfo.Text = info));
            }
        }
    }
}
