/*
 * Shows a small progress window that runs one update pass on a background worker once the form is
 * shown. The assigned ProcessControler either checks for a new version and prepares it, or runs
 * its restart step. Every status it sends through its Report event goes to ProcessReport as a
 * "code|text" string. The code drives the progress bar, and codes 100 and 102 also mark success or
 * close the form. ProcessControler must be set before the form is shown, or nothing runs.
 */
namespace UpdateComponent.UI
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows.Forms;
    using MonitorClient.ComponentUI;
    using UpdateComponent.Const;
    using UpdateComponent.Entity;
    using UpdateComponent.Interface;
    using UpdateComponent.UpdateFlow;
    using UpdateComponent.Util;

    public class DownAndUpdateFrm : Form
    {
        private BackgroundWorker bgw_Updateworker;
        private IContainer components;
        private Label lb_msg;
        private ProgressBar prc_Bar;
        /// <summary>
        /// Set true only by a code-100 report; RunWorkerCompleted reads it to decide whether to
        /// announce completion and exit the application.
        /// </summary>
        private bool succend;

        [DllImport("user32.dll", CharSet=CharSet.Auto)]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        [DllImport("user32.dll")]
        private static extern bool DestroyWindow(IntPtr hWnd);

        private void bgw_Updateworker_DoWork(object sender, DoWorkEventArgs e)
        {
            // In restart mode the version check is skipped and only RestartOption runs; its
            // failure is shown as a code-101 report.
            if (!this.ProcessControler.IsRestart)
            {
                VersionInfo result = this.ProcessControler.CheckNew();
                if (result == null)
                {
                    this.ProcessReport("102|已经是最新版本了。");
                    this.succend = false;
                }
                else if (result.Result.Length > 5)
                {
                    // A Result longer than five characters is shown as the message. After the
                    // 3-second pause, succend is reset to false so completion is not announced,
                    // and the form is then closed on the UI thread.
                    this.ProcessReport("100|" + result.Result);
                    Thread.Sleep(0xbb8);
                    this.succend = false;
                    this.Invoke(new MethodInvoker(this.Close));
                }
                else if (result.MandatoryUpgrade > 0)
                {
                    // A positive MandatoryUpgrade asks the user first, and choosing the second
                    // button skips preparation. A zero or negative value prepares without asking.
                    if (MessageBoxEx.Show("是否更新到版本" + result.VersionName, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, new string[] { "立即更新", "暂不更新" }) == DialogResult.OK)
                    {
                        this.DoPre(result);
                    }
                }
                else
                {
                    this.DoPre(result);
                }
            }
            else
            {
                try
                {
                    this.ProcessControler.RestartOption();
                }
                catch (Exception exception)
                {
                    this.ProcessReport("101|" + exception.Message);
                }
            }
        }

        private void bgw_Updateworker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Completion is announced and the application exits only if a code-100 report set
            // succend during the run.
            if (this.succend)
            {
                MessageBox.Show("更新完成");
                Application.Exit();
            }
        }

        public DownAndUpdateFrm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Turns any exception from preparation into a code-101 report, so the message shows in the
        /// label instead of ending the worker with an error.
        /// </summary>
        private void DoPre(VersionInfo ver)
        {
            try
            {
                this.ProcessControler.PreperOption(ver);
            }
            catch (Exception exception)
            {
                this.ProcessReport("101|" + exception.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DownAndUpdateFrm));
            this.prc_Bar = new ProgressBar();
            this.lb_msg = new Label();
            this.bgw_Updateworker = new BackgroundWorker();
            base.SuspendLayout();
            this.prc_Bar.Location = new Point(12, 0x1f);
            this.prc_Bar.Name = "prc_Bar";
            this.prc_Bar.Size = new Size(0x1c1, 0x10);
            this.prc_Bar.Style = ProgressBarStyle.Continuous;
            this.prc_Bar.TabIndex = 0;
            this.lb_msg.AutoSize = true;
            this.lb_msg.Location = new Point(13, 13);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new Size(0, 12);
            this.lb_msg.TabIndex = 1;
            this.bgw_Updateworker.WorkerReportsProgress = true;
            this.bgw_Updateworker.WorkerSupportsCancellation = true;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1d4, 60);
            base.Controls.Add(this.lb_msg);
            base.Controls.Add(this.prc_Bar);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = UpdateComponent.Properties.Resources.update;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "DownAndUpdateForm";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "正在更新";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            // Detaches the handlers attached in OnShown, so the controller no longer calls into
            // the closing form.
            if (this.ProcessControler != null)
            {
                this.ProcessControler.Report -= new PercentReport.ProcessPercent(this.ProcessReport);
            }
            this.bgw_Updateworker.DoWork -= new DoWorkEventHandler(this.bgw_Updateworker_DoWork);
            this.bgw_Updateworker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(this.bgw_Updateworker_RunWorkerCompleted);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (this.ProcessControler != null)
            {
                // Report is subscribed before Ini, so any report raised during initialisation
                // already reaches the label.
                this.ProcessControler.Report += new PercentReport.ProcessPercent(this.ProcessReport);
                this.ProcessControler.Ini();
                this.bgw_Updateworker.DoWork += new DoWorkEventHandler(this.bgw_Updateworker_DoWork);
                this.bgw_Updateworker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgw_Updateworker_RunWorkerCompleted);
                this.bgw_Updateworker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Called from the worker thread; Invoke runs the update on the UI thread and waits for it.
        /// The text before the first '|' is the code and the rest is the label text. For example,
        /// "45|x" sets the bar to 45, "101|x" is clamped to 100, and a non-numeric code parses as
        /// 0.
        /// </summary>
        private string ProcessReport(string report)
        {
            Thread.Sleep(100);
            this.Invoke(new MethodInvoker(() =>
            {
                int result = 0;
                int.TryParse(report.Split(new char[] { '|' })[0], out result);
                this.lb_msg.Text = report.Substring(report.IndexOf("|") + 1);
                if (result == 100)
                {
                    this.succend = true;
                }
                // Code 102 fills the bar, holds the UI thread for 3 seconds so the text can be
                // read, then closes the form.
                if (result == 102)
                {
                    this.prc_Bar.Value = 100;
                    Thread.Sleep(0xbb8);
                    this.Close();
                }
                if (result > 100)
                {
                    result = 100;
                }
                this.prc_Bar.Value = result;
            }));
            return string.Empty;
        }

        public AbstractUpdateFlow ProcessControler { get; set; }
    }
}
