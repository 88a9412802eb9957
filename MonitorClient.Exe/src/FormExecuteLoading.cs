/*
 * Shows a fixed-size loading box with a message and a progress image while work runs elsewhere.
 * Callers set strLoadingText before the form loads. They may also attach BGWorker so that closing
 * the box asks that worker to stop.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using MonitorClient.Model;

namespace MonitorClient.Exe
{
    /// <summary>
    /// 后台执行提示窗体
    /// </summary>
    public class FormExecuteLoading : MonitorClient.ComponentUI.FormEx
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label_Loading;
        private System.Windows.Forms.PictureBox picProgressBar;

        /// <summary>
        /// 窗体提示信息
        /// </summary>
        public string strLoadingText = "";

        public FormExecuteLoading()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 后台执行函数控件
        /// </summary>
        public BackgroundWorker BGWorker { get; set; }

        private void frmExecuteLoading_Load(object sender, EventArgs e)
        {
            label_Loading.Text = strLoadingText;
            picProgressBar.Image = MonitorClient.Skin.Properties.Resources.progressbar_long_green;
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        public void thisClose()
        {
            // Any exception thrown by Close is discarded, so a caller gets no error when the form
            // cannot be closed.
            try
            {
                this.Close();
            }
            catch
            {
            }
        }

        private void FormExecuteLoading_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (BGWorker != null)
            {
                // Cancellation is requested only while the worker is busy; CancelAsync just raises
                // CancellationPending, and it throws InvalidOperationException if the worker does
                // not support cancellation.
                if (BGWorker.IsBusy)
                {
                    BGWorker.CancelAsync();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label_Loading = new System.Windows.Forms.Label();
            this.picProgressBar = new System.Windows.Forms.PictureBox();
            this.pnlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picProgressBar)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContainer
            // 
            this.pnlContainer.Controls.Add(this.label_Loading);
            this.pnlContainer.Controls.Add(this.picProgressBar);
            this.pnlContainer.Location = new System.Drawing.Point(1, 29);
            this.pnlContainer.Size = new System.Drawing.Size(328, 92);
            // 
            // label_Loading
            // 
            this.label_Loading.BackColor = System.Drawing.Color.Transparent;
            this.label_Loading.Location = new System.Drawing.Point(69, 24);
            this.label_Loading.Name = "label_Loading";
            this.label_Loading.Size = new System.Drawing.Size(190, 23);
            this.label_Loading.TabIndex = 0;
            this.label_Loading.Text = "正在处理请求,请稍后...";
            this.label_Loading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picProgressBar
            // 
            this.picProgressBar.Location = new System.Drawing.Point(24, 53);
            this.picProgressBar.Name = "picProgressBar";
            this.picProgressBar.Size = new System.Drawing.Size(280, 13);
            this.picProgressBar.TabIndex = 1;
            this.picProgressBar.TabStop = false;
            // 
            // FormExecuteLoading
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(331, 122);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormExecuteLoading";
            this.ShowCloseButton = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormExecuteLoading_FormClosing);
            this.Load += new System.EventHandler(this.frmExecuteLoading_Load);
            this.pnlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picProgressBar)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
