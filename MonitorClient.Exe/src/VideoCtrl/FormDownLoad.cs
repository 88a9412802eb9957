/*
 * Downloads one recorded video file from a vehicle DVR and shows its progress in a small window.
 * The caller sets VehicleNo, FileName, FileSize, FilePath, VideoType and Entity before showing the
 * form. Load then picks a vendor factory, builds and initialises the BaseVideo, fills the labels,
 * makes sure the target folder exists and subscribes to the progress event. Shown sets the bar to
 * 1% and starts a one-second timer whose single tick starts the download. Progress events feed
 * SetProgressBarValue, which at 100% marks the download done, shows the open-folder link and may
 * close the form; closing an unfinished download stops it and deletes its partial file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MonitorClient.BLL;
using MonitorClient.Model;
using MonitorClient.ComponentUI;
using MonitorClient.Log;

namespace MonitorClient.Exe.VideoCtrl
{
    /// <summary>
    /// 视频下载窗口
    /// </summary>
    public class FormDownLoad : FormEx
    {
        #region 字段
        /// <summary>
        /// Writes the operation record in Load and the error text when DownLoad throws.
        /// </summary>
        operateLog log = new operateLog();
        /// <summary>
        /// Set by LoadVideo from the vendor type; its only use is to build baseVideo.
        /// </summary>
        private IVideoFactory videoFactory = null;
        /// <summary>
        /// Vendor video object created in LoadVideo; Load, the timer tick, DownLoad and FormClosing
        /// all call it, so it must exist before the form is shown.
        /// </summary>
        private BaseVideo baseVideo = null;
        /// <summary>
        /// Playback parameters set through Entity; Load reads DeviceID and ServerIP from it and
        /// DownLoad hands it to the vendor download.
        /// </summary>
        private PlayBackEntity playBackEntity;
        /// <summary>
        /// Full target file, FilePath joined with FileName; set in Load and reused by DownLoad, the
        /// completion pop-up and the open-folder link.
        /// </summary>
        private string strDestPath;

        /// <summary>
        /// 文件名
        /// </summary>
        private string fileName = string.Empty;

        /// <summary>
        /// 文件大小
        /// </summary>
        private string fileSize = string.Empty;

        /// <summary>
        /// 文件存储路径
        /// </summary>
        private string filePath = string.Empty;

        /// <summary>
        /// 厂商类型
        /// </summary>
        private VideoType videoType;

        /// <summary>
        /// 下载已完成
        /// </summary>
        private bool isDownloaded = false;
        #endregion

        /// <summary>
        /// 清除资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDownLoad));
            this.pgBarDownload = new System.Windows.Forms.ProgressBar();
            this.lblFileName = new System.Windows.Forms.Label();
            this.lblFileSize = new System.Windows.Forms.Label();
            this.lblFilePath = new System.Windows.Forms.Label();
            this.btnClose = new MonitorClient.ComponentUI.ButtonEx();
            this.chkClose = new System.Windows.Forms.CheckBox();
            this.lblPercent = new System.Windows.Forms.Label();
            this.pnlOCXContianer = new System.Windows.Forms.Panel();
            this.llbelOpenFolder = new System.Windows.Forms.LinkLabel();
            this.pnlContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContainer
            // 
            this.pnlContainer.Controls.Add(this.llbelOpenFolder);
            this.pnlContainer.Controls.Add(this.pnlOCXContianer);
            this.pnlContainer.Controls.Add(this.lblPercent);
            this.pnlContainer.Controls.Add(this.chkClose);
            this.pnlContainer.Controls.Add(this.btnClose);
            this.pnlContainer.Controls.Add(this.lblFilePath);
            this.pnlContainer.Controls.Add(this.lblFileSize);
            this.pnlContainer.Controls.Add(this.lblFileName);
            this.pnlContainer.Controls.Add(this.pgBarDownload);
            this.pnlContainer.Size = new System.Drawing.Size(427, 186);
            // 
            // pgBarDownload
            // 
            this.pgBarDownload.Location = new System.Drawing.Point(20, 81);
            this.pgBarDownload.Name = "pgBarDownload";
            this.pgBarDownload.Size = new System.Drawing.Size(366, 23);
            this.pgBarDownload.TabIndex = 0;
            // 
            // lblFileName
            // 
            this.lblFileName.AutoSize = true;
            this.lblFileName.Location = new System.Drawing.Point(20, 15);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(53, 12);
            this.lblFileName.TabIndex = 1;
            this.lblFileName.Text = "文件名：";
            // 
            // lblFileSize
            // 
            this.lblFileSize.AutoSize = true;
            this.lblFileSize.Location = new System.Drawing.Point(20, 37);
            this.lblFileSize.Name = "lblFileSize";
            this.lblFileSize.Size = new System.Drawing.Size(65, 12);
            this.lblFileSize.TabIndex = 2;
            this.lblFileSize.Text = "文件大小：";
            // 
            // lblFilePath
            // 
            this.lblFilePath.AutoEllipsis = true;
            this.lblFilePath.Location = new System.Drawing.Point(20, 59);
            this.lblFilePath.Name = "lblFilePath";
            this.lblFilePath.Size = new System.Drawing.Size(366, 12);
            this.lblFilePath.TabIndex = 3;
            this.lblFilePath.Text = "保存路径：";
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.Caption = "关闭";
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnClose.DownImage = ((System.Drawing.Image)(resources.GetObject("btnClose.DownImage")));
            this.btnClose.Location = new System.Drawing.Point(177, 140);
            this.btnClose.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnClose.MoveImage")));
            this.btnClose.Name = "btnClose";
            this.btnClose.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnClose.NormalImage")));
            this.btnClose.Size = new System.Drawing.Size(82, 26);
            this.btnClose.TabIndex = 5;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // chkClose
            // 
            this.chkClose.AutoSize = true;
            this.chkClose.Location = new System.Drawing.Point(20, 114);
            this.chkClose.Name = "chkClose";
            this.chkClose.Size = new System.Drawing.Size(144, 16);
            this.chkClose.TabIndex = 6;
            this.chkClose.Text = "下载完成后关闭对话框";
            this.chkClose.UseVisualStyleBackColor = true;
            // 
            // lblPercent
            // 
            this.lblPercent.AutoSize = true;
            this.lblPercent.Location = new System.Drawing.Point(392, 88);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new System.Drawing.Size(17, 12);
            this.lblPercent.TabIndex = 7;
            this.lblPercent.Text = "0%";
            // 
            // pnlOCXContianer
            // 
            this.pnlOCXContianer.Location = new System.Drawing.Point(20, 142);
            this.pnlOCXContianer.Name = "pnlOCXContianer";
            this.pnlOCXContianer.Size = new System.Drawing.Size(80, 25);
            this.pnlOCXContianer.TabIndex = 8;
            this.pnlOCXContianer.Visible = false;
            // 
            // llbelOpenFolder
            // 
            this.llbelOpenFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.llbelOpenFolder.AutoSize = true;
            this.llbelOpenFolder.Location = new System.Drawing.Point(330, 147);
            this.llbelOpenFolder.Name = "llbelOpenFolder";
            this.llbelOpenFolder.Size = new System.Drawing.Size(65, 12);
            this.llbelOpenFolder.TabIndex = 9;
            this.llbelOpenFolder.TabStop = true;
            this.llbelOpenFolder.Text = "打开文件夹";
            this.llbelOpenFolder.Visible = false;
            this.llbelOpenFolder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbelOpenFolder_LinkClicked);
            // 
            // FormDownLoad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(429, 218);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "FormDownLoad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDownLoad_FormClosing);
            this.Load += new System.EventHandler(this.FormDownLoad_Load);
            this.Shown += new System.EventHandler(this.FormDownLoad_Shown);
            this.pnlContainer.ResumeLayout(false);
            this.pnlContainer.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblFilePath;
        private System.Windows.Forms.Label lblFileSize;
        private System.Windows.Forms.Label lblFileName;
        private System.Windows.Forms.ProgressBar pgBarDownload;
        private System.Windows.Forms.CheckBox chkClose;
        private ButtonEx btnClose;
        private System.Windows.Forms.Label lblPercent;
        /// <summary>
        /// Hidden host panel that LoadVideo passes to the vendor object through ParentAddMe.
        /// </summary>
        private System.Windows.Forms.Panel pnlOCXContianer;
        private System.Windows.Forms.LinkLabel llbelOpenFolder;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FormDownLoad()
        {
            InitializeComponent();
        }

        #region 属性
        /// <summary>
        /// 车牌号
        /// </summary>
        public string VehicleNo { get; set; }

        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        /// <summary>
        /// 文件大小
        /// </summary>
        public string FileSize
        {
            get { return fileSize; }
            set { fileSize = value; }
        }

        /// <summary>
        /// 文件存放路径
        /// </summary>
        public string FilePath
        {
            get { return filePath; }
            set { filePath = value; }
        }


        /// <summary>
        /// 视频类型
        /// </summary>
        public VideoType VideoType
        {
            get { return videoType; }
            set { videoType = value; }
        }

        /// <summary>
        /// 回放参数对象
        /// </summary>
        public PlayBackEntity Entity
        {
            get { return playBackEntity; }
            set { playBackEntity = value; }
        }
        #endregion

        #region 方法

        /// <summary>
        /// 设置进度条
        /// </summary>
        /// <param name="percent"></param>
        public void SetProgressBarValue(int percent)
        {
            // ProgressBar.Value throws when percent is outside the bar's range, which is 0 to 100
            // by default here.
            pgBarDownload.Value = percent;
            lblPercent.Text = string.Format("{0}%", percent);
            // The title repeats the percent, so 45 gives the plate number followed by 下载进度：45%.
            this.Text = VehicleNo + " 下载进度：" + lblPercent.Text;
            this.Invalidate();

            //下载完成
            if (percent == 100)
            {
                llbelOpenFolder.Visible = true;
                this.Activate();

                // Set before Close so that FormClosing sees a finished download and leaves the
                // file in place.
                isDownloaded = true;
                if (chkClose.Checked)
                {
                    this.Close();
                    // The pop-up is only shown when the form closes itself on completion;
                    // otherwise the user stays on the form with the open-folder link.
                    FormPopUpMsg.Instance("下载完成", strDestPath).Show();
                }
            }
        }

        #endregion

        #region 事件
        /// <summary>
        /// 下载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Video_OnDownLoadEvent(object sender, DownloadEventArgs e)
        {
            SetProgressBarValue(e.Percent);
        }

        /// <summary>
        /// 关闭窗体按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> 
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 窗体关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormDownLoad_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any exception, including one from a baseVideo that Load never created, is swallowed
            // so the form still closes.
            try
            {
                //未下载成功,则停止下载,同时删除文件
                if (!isDownloaded && baseVideo.StopDownload())
                {
                    // The path is rebuilt from the fields instead of relying on the value set in
                    // Load; the file is deleted only when StopDownload reports true.
                    strDestPath = Path.Combine(filePath, fileName);
                    File.Delete(strDestPath);
                }

                // Runs for finished and unfinished downloads alike.
                baseVideo.CloseVideo();
            }
            catch
            { }
        }

        /// <summary>
        /// 窗体载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> 
        private void FormDownLoad_Load(object sender, EventArgs e)
        {
            try
            {
                // LoadVideo must run first because every later step here uses the baseVideo it
                // creates.
                LoadVideo(videoType);
                baseVideo.InitVideo(Entity.DeviceID, Entity.ServerIP);
                this.Text = VehicleNo + " 下载进度：" + lblPercent.Text;

                lblFileName.Text = "文件名：" + fileName;
                // FileSize holds a byte count as text, and integer division gives whole KB, e.g.
                // 2048000 becomes 2000 KB. A non-numeric value throws here, and the catch then
                // reports the failure and closes the form before any download starts.
                lblFileSize.Text = "文件大小：" + (int.Parse(fileSize) / 1024) + " KB";
                lblFilePath.Text = "保存路径：" + filePath;

                //文件夹不存在，则创建文件夹
                if (!Directory.Exists(filePath))
                    Directory.CreateDirectory(filePath);

                strDestPath = Path.Combine(filePath, fileName);
                // Removing before adding keeps exactly one subscription if Load runs again;
                // removing a handler that is not attached does nothing.
                baseVideo.OnDownLoadEvent -= new BaseVideo.DownloadEventHandler(Video_OnDownLoadEvent);
                baseVideo.OnDownLoadEvent += new BaseVideo.DownloadEventHandler(Video_OnDownLoadEvent);

                log.WriteLogByHttp("视频下载", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
            }
            catch
            {
                MessageBoxEx.Show("下载失败!", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }

        }

        /// <summary>
        /// 窗体显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> 
        private void FormDownLoad_Shown(object sender, EventArgs e)
        {
            // Load closed the form on a failure (Mono still raises Shown then): no download.
            if (this.IsDisposed)
                return;
            this.Activate();

            //默认下载进度
            SetProgressBarValue(1);

            // One-shot timer: its tick stops it and starts the download a second after the form is
            // shown.
            Timer timer = new Timer();
            timer.Interval = 1000;
            timer.Tick += new EventHandler(timer_Tick);
            timer.Start();
        }

        void timer_Tick(object sender, EventArgs e)
        {
            Timer timer = sender as Timer;
            // Stopping first means the download starts once per Shown, not every second.
            timer.Stop();

            List<int> list = new List<int>() { 1, 2, 3, 4 };
            baseVideo.GetHistoryList(Convert.ToDateTime(playBackEntity.StartTime), list);

            DownLoad();
        }

        /// <summary>
        /// 下载
        /// </summary>
        private void DownLoad()
        {
            try
            {
                // A false return shows an error and closes the form. FormClosing then stops the
                // transfer and deletes the partial file because isDownloaded is still false.
                // Exceptions are only logged and the form stays open.
                if (!baseVideo.Download(playBackEntity, strDestPath))
                {
                    MessageBoxEx.Show("下载失败!", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                log.WriteLog(1, "EXE.FormDownLoad.DownLoad" + ex.Message, 4);
            }
        }

        /// <summary>
        /// 加载回放类型
        /// </summary>
        /// <param name="videoType"></param>
        public void LoadVideo(VideoType videoType)
        {
            try
            {
                this.videoType = videoType;
                // Each vendor type maps to its own factory. A type with no case leaves
                // videoFactory as it was, null on the first call, so GenerateVideo throws and the
                // catch leaves baseVideo unset.
                switch (videoType)
                {
                    case VideoType.HongDian:
                        videoFactory = new HDVideoFactory();
                        break;
                    case VideoType.HaiKang:
                        videoFactory = new HKVideoFactory();
                        break;
                    case VideoType.RuiMingN9M:
                        videoFactory = new RMVideoN9MFactory();
                        break;
                    case VideoType.RuiMing:
                        videoFactory = new RMVideoFactory();
                        break;
                    case VideoType.YiMeng:
                        videoFactory = new YMVideoFactory();
                        break;
                    case VideoType.DaHua:
                        videoFactory = new DHVideoFactory();
                        break;
                    case VideoType.YouWei:
                        videoFactory = new YWVideoFactory();
                        break;
                    case VideoType.YiJiaWen:
                        videoFactory = new YJWVideoFactory();
                        break;
                }

                baseVideo = videoFactory.GenerateVideo();
                // Hosts the vendor control inside the hidden panel, so it never shows in the
                // window.
                baseVideo.ParentAddMe(pnlOCXContianer, true);
            }
            catch (Exception)
            {
            }
        }
        #endregion

        private void llbelOpenFolder_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens Explorer on the folder part of strDestPath, the text before its last
                // backslash, e.g. C:\Video\a.dat gives C:\Video; any failure is ignored.
                System.Diagnostics.Process.Start("explorer.exe", strDestPath.Substring(0, strDestPath.LastIndexOf("\\")));
            }
            catch
            { }
        }
    }
}
