/*
 * 客户端升级下载：登录时 clsLogin 发现新版本后写下 upTemp\uPversion.ini（DES：版本|大小|地址），
 * 本窗体读取它，把升级程序下载为 this_MonitorClientUpDate.exe（下次登录时 clsLogin 删除它），
 * 显示进度，完成后启动升级程序并退出客户端。
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using MonitorClient.BLL;
using MonitorClient.ComponentUI;
using MonitorClient.Log;

namespace MonitorClient.Exe
{
    /// <summary>
    /// 升级下载
    /// </summary>
    public class FormDownload : FormEx
    {
        private Label lblMessage;
        private ProgressBar progressBar;
        private WebClient webClient;
        private operateLog log = new operateLog();
        private string strUpdateFile = AppDomain.CurrentDomain.BaseDirectory + "this_MonitorClientUpDate.exe";

        public FormDownload()
        {
            InitializeComponent();
        }

        private void FormDownload_Shown(object sender, EventArgs e)
        {
            try
            {
                string strIni = File.ReadAllText(Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "upTemp"), "uPversion.ini"));
                string[] info = new clsDEC().DESDeCode(strIni).Split('|');
                lblMessage.Text = "正在下载新版本 " + info[0] + " ...";
                webClient = new WebClient();
                webClient.DownloadProgressChanged += webClient_DownloadProgressChanged;
                webClient.DownloadFileCompleted += webClient_DownloadFileCompleted;
                webClient.DownloadFileAsync(new Uri(info[2]), strUpdateFile);
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.FormDownload", ex.Message);
                lblMessage.Text = "升级文件下载失败！";
            }
        }

        private void webClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            progressBar.Value = e.ProgressPercentage;
        }

        private void webClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Cancelled || e.Error != null)
            {
                lblMessage.Text = "升级文件下载失败！";
                return;
            }
            try
            {
                progressBar.Value = 100;
                Process.Start(strUpdateFile);
                Application.Exit();
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.FormDownload", ex.Message);
                lblMessage.Text = "升级程序启动失败！";
            }
        }

        private void FormDownload_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (webClient != null && webClient.IsBusy)
            {
                webClient.CancelAsync();
            }
        }

        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.progressBar = new ProgressBar();
            this.pnlContainer.SuspendLayout();
            this.SuspendLayout();
            this.pnlContainer.Controls.Add(this.progressBar);
            this.pnlContainer.Controls.Add(this.lblMessage);
            this.lblMessage.AutoSize = true;
            this.lblMessage.BackColor = Color.Transparent;
            this.lblMessage.Location = new Point(14, 16);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Text = "正在下载新版本...";
            this.progressBar.Location = new Point(14, 40);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(340, 20);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CanResize = false;
            this.ClientSize = new Size(370, 110);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDownload";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "系统升级";
            this.Shown += new EventHandler(this.FormDownload_Shown);
            this.FormClosing += new FormClosingEventHandler(this.FormDownload_FormClosing);
            this.pnlContainer.ResumeLayout(false);
            this.pnlContainer.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
