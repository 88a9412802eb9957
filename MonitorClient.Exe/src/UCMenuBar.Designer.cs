namespace MonitorClient.Exe
{
    partial class UCMenuBar
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCMenuBar));
            this.cMenuMonitor = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsMenuItemMonitor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemImage = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemTrack = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemHistoryAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemOperateStatistic = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemCaptureConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemRealPlay = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemPlayBack = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemSysConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.imgbtnConfig = new MonitorClient.ComponentUI.ImageButton();
            this.imgbtnCaptureConfig = new MonitorClient.ComponentUI.ImageButton();
            this.imgbtnStatistic = new MonitorClient.ComponentUI.ImageButton();
            this.imgbtnVideo = new MonitorClient.ComponentUI.ImageButton();
            this.imgbtnMonitor = new MonitorClient.ComponentUI.ImageButton();
            this.flpnlContainer = new System.Windows.Forms.FlowLayoutPanel();
            this.tsMenuItemVideoPatrol = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuMonitor.SuspendLayout();
            this.flpnlContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // cMenuMonitor
            // 
            this.cMenuMonitor.BackColor = System.Drawing.Color.White;
            this.cMenuMonitor.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cMenuMonitor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuItemMonitor,
            this.tsMenuItemImage,
            this.tsMenuItemTrack,
            this.tsMenuItemHistoryAlarm,
            this.tsMenuItemOperateStatistic,
            this.tsMenuItemCaptureConfig,
            this.tsMenuItemRealPlay,
            this.tsMenuItemPlayBack,
            this.tsMenuItemSysConfig,
            this.tsMenuItemVideoPatrol});
            this.cMenuMonitor.Name = "cMenuMonitor";
            this.cMenuMonitor.Size = new System.Drawing.Size(176, 272);
            this.cMenuMonitor.MouseLeave += new System.EventHandler(this.cMenuMonitor_MouseLeave);
            // 
            // tsMenuItemMonitor
            // 
            this.tsMenuItemMonitor.ImageTransparentColor = System.Drawing.Color.White;
            this.tsMenuItemMonitor.Name = "tsMenuItemMonitor";
            this.tsMenuItemMonitor.Size = new System.Drawing.Size(175, 24);
            this.tsMenuItemMonitor.Tag = "CS_MEMU_MONITOR_TIME";
            this.tsMenuItemMonitor.Text = "实时监控";
            this.tsMenuItemMonitor.Click += new System.EventHandler(this.tsMenuItemMonitor_Click);
            // 
            // tsMenuItemImage
            // 
            this.tsMenuItemImage.Name = "tsMenuItemImage";
            this.tsMenuItemImage.Size = new System.Drawing.Size(175, 24);
            this.tsMenuItemImage.Tag = "CS_MEMU_MONITOR_PHOTO";
            this.tsMenuItemImage.Text = "照片管理";
            this.tsMenuItemImage.Click += new System.EventHandler(this.tsMenuItemImage_Click);
            // 
            // tsMenuItemTrack
            // 
            this.tsMenuItemTrack.Name = "tsMenuItemTrack";
            this.tsMenuItemTrack.Size = new System.Drawing.Size(175, 24);
            this.tsMenuItemTrack.Tag = "CS_MEMU_MONITOR_TRACK";
            this.tsMenuItemTrack.Text = "轨迹分析";
            this.tsMenuItemTrack.Click += new System.EventHandler(this.tsMenuItemTrack_Click);
            // 
            // tsMenuItemHistoryAlarm
            // 
            this.tsMenuItemHistoryAlarm.Name = "tsMenuItemHistoryAlarm";
            this.tsMenuItemHistoryAlarm.Size = new System.Drawing.Size(175, 24);
            this.tsMenuItemHistoryAlarm.Tag = "CS_MEMU_STATISTICS_ALARM";
            this.tsMenuItemHistoryAlarm.Text = "历史告警明细";
            this.tsMenuItemHistoryAlarm.Click += new System.EventHandler(this.tsMenuItemHistoryAlarm_Click);
            // 
            // tsMenuItemOperateStatistic
            // 
            this.tsMenuItemOperateStatistic.Enabled = false;
            this.tsMenuItemOperateStatistic.Name = "tsMenuItemOperateStatistic";
            this.tsMenuItemOperateStatistic.Size = new System.Drawing.Size(175, 24);
            this.tsMenuItemOperateStatistic.Tag = "CS_MEMU_STATISTICS_ILLEGAL";
            this.tsMenuItemOperateStatistic.Text = "违规统计统计";
            this.tsMenuItemOperateStatistic.Visible = false;
            this.tsMenuItemOperateStatistic.Click += new System.EventHandler(this.tsMenuItemOperateStatistic_Click);
            // 
            // tsMenuItemCaptureConfig
            // 
            this.tsMenuItemCaptureConfig.Name = "tsMenuItemCaptureConfig";
            this.tsMenuItemCaptureConfig.Size = new System.Drawing.Size(175, 24);
            this.tsMenuItemCaptureConfig.Tag = "CS_MEMU_PARAMETER_TRIGGER_PHOTO";
            this.tsMenuItemCaptureConfig.Text = "触发拍照设置";
            this.tsMenuItemCaptureConfig.Click += new System.EventHandler(this.tsMenuItemCaptureConfig_Click);
            // 
            // tsMenuItemRealPlay
            // 
            this.tsMenuItemRealPlay.Name = "tsMenuItemRealPlay";
            this.tsMenuItemRealPlay.Size = new System.Drawing.Size(175, 24);
            this.tsMenuItemRealPlay.Tag = "CS_MEMU_3GVIDEO_MONITOR";
            this.tsMenuItemRealPlay.Text = "视频监控";
            this.tsMenuItemRealPlay.Click += new System.EventHandler(this.tsMenuItemRealPlay_Click);
            // 
            // tsMenuItemPlayBack
            // 
            this.tsMenuItemPlayBack.Name = "tsMenuItemPlayBack";
            this.tsMenuItemPlayBack.Size = new System.Drawing.Size(175, 24);
            this.tsMenuItemPlayBack.Tag = "CS_MEMU_3GVIDEO_PLAY";
            this.tsMenuItemPlayBack.Text = "视频回放";
            this.tsMenuItemPlayBack.Click += new System.EventHandler(this.tsMenuItemPlayBack_Click);
            // 
            // tsMenuItemSysConfig
            // 
            this.tsMenuItemSysConfig.Name = "tsMenuItemSysConfig";
            this.tsMenuItemSysConfig.Size = new System.Drawing.Size(175, 24);
            this.tsMenuItemSysConfig.Text = "系统设置";
            this.tsMenuItemSysConfig.Click += new System.EventHandler(this.tsMenuItemSysConfig_Click);
            // 
            // imgbtnConfig
            // 
            this.imgbtnConfig.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgbtnConfig.BackgroundImage")));
            this.imgbtnConfig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgbtnConfig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgbtnConfig.ButtonStatus = MonitorClient.ComponentUI.ImageButton.Status.Normal;
            this.imgbtnConfig.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgbtnConfig.ImageDown = null;
            this.imgbtnConfig.ImageHover = null;
            this.imgbtnConfig.ImageNormal = null;
            this.imgbtnConfig.IngoreLeave = true;
            this.imgbtnConfig.Location = new System.Drawing.Point(298, 0);
            this.imgbtnConfig.Margin = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.imgbtnConfig.Name = "imgbtnConfig";
            this.imgbtnConfig.Size = new System.Drawing.Size(90, 86);
            this.imgbtnConfig.TabIndex = 4;
            this.imgbtnConfig.Tag = "CS_MEMU_PARAMETER";
            this.imgbtnConfig.Click += new System.EventHandler(this.imageButton_Click);
            this.imgbtnConfig.MouseLeave += new System.EventHandler(this.imgbtn_MouseLeave);
            this.imgbtnConfig.MouseHover += new System.EventHandler(this.imgbtn_MouseHover);
            // 
            // imgbtnCaptureConfig
            // 
            this.imgbtnCaptureConfig.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgbtnCaptureConfig.BackgroundImage")));
            this.imgbtnCaptureConfig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgbtnCaptureConfig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgbtnCaptureConfig.ButtonStatus = MonitorClient.ComponentUI.ImageButton.Status.Normal;
            this.imgbtnCaptureConfig.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgbtnCaptureConfig.ImageDown = null;
            this.imgbtnCaptureConfig.ImageHover = null;
            this.imgbtnCaptureConfig.ImageNormal = null;
            this.imgbtnCaptureConfig.IngoreLeave = true;
            this.imgbtnCaptureConfig.Location = new System.Drawing.Point(395, 0);
            this.imgbtnCaptureConfig.Margin = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.imgbtnCaptureConfig.Name = "imgbtnCaptureConfig";
            this.imgbtnCaptureConfig.Size = new System.Drawing.Size(90, 86);
            this.imgbtnCaptureConfig.TabIndex = 3;
            this.imgbtnCaptureConfig.Visible = false;
            this.imgbtnCaptureConfig.Click += new System.EventHandler(this.imageButton_Click);
            // 
            // imgbtnStatistic
            // 
            this.imgbtnStatistic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgbtnStatistic.BackgroundImage")));
            this.imgbtnStatistic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgbtnStatistic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgbtnStatistic.ButtonStatus = MonitorClient.ComponentUI.ImageButton.Status.Normal;
            this.imgbtnStatistic.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgbtnStatistic.ImageDown = null;
            this.imgbtnStatistic.ImageHover = null;
            this.imgbtnStatistic.ImageNormal = null;
            this.imgbtnStatistic.IngoreLeave = true;
            this.imgbtnStatistic.Location = new System.Drawing.Point(201, 0);
            this.imgbtnStatistic.Margin = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.imgbtnStatistic.Name = "imgbtnStatistic";
            this.imgbtnStatistic.Size = new System.Drawing.Size(90, 86);
            this.imgbtnStatistic.TabIndex = 2;
            this.imgbtnStatistic.Tag = "CS_MEMU_STATISTICS";
            this.imgbtnStatistic.Click += new System.EventHandler(this.imageButton_Click);
            this.imgbtnStatistic.MouseLeave += new System.EventHandler(this.imgbtn_MouseLeave);
            this.imgbtnStatistic.MouseHover += new System.EventHandler(this.imgbtn_MouseHover);
            // 
            // imgbtnVideo
            // 
            this.imgbtnVideo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgbtnVideo.BackgroundImage")));
            this.imgbtnVideo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgbtnVideo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgbtnVideo.ButtonStatus = MonitorClient.ComponentUI.ImageButton.Status.Normal;
            this.imgbtnVideo.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgbtnVideo.ImageDown = null;
            this.imgbtnVideo.ImageHover = null;
            this.imgbtnVideo.ImageNormal = null;
            this.imgbtnVideo.IngoreLeave = true;
            this.imgbtnVideo.Location = new System.Drawing.Point(104, 0);
            this.imgbtnVideo.Margin = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.imgbtnVideo.Name = "imgbtnVideo";
            this.imgbtnVideo.Size = new System.Drawing.Size(90, 86);
            this.imgbtnVideo.TabIndex = 1;
            this.imgbtnVideo.Tag = "CS_MEMU_3GVIDEO";
            this.imgbtnVideo.Click += new System.EventHandler(this.imageButton_Click);
            this.imgbtnVideo.MouseLeave += new System.EventHandler(this.imgbtn_MouseLeave);
            this.imgbtnVideo.MouseHover += new System.EventHandler(this.imgbtn_MouseHover);
            // 
            // imgbtnMonitor
            // 
            this.imgbtnMonitor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgbtnMonitor.BackgroundImage")));
            this.imgbtnMonitor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgbtnMonitor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgbtnMonitor.ButtonStatus = MonitorClient.ComponentUI.ImageButton.Status.Presed;
            this.imgbtnMonitor.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgbtnMonitor.ImageDown = null;
            this.imgbtnMonitor.ImageHover = null;
            this.imgbtnMonitor.ImageNormal = null;
            this.imgbtnMonitor.IngoreLeave = true;
            this.imgbtnMonitor.Location = new System.Drawing.Point(7, 0);
            this.imgbtnMonitor.Margin = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.imgbtnMonitor.Name = "imgbtnMonitor";
            this.imgbtnMonitor.Size = new System.Drawing.Size(90, 86);
            this.imgbtnMonitor.TabIndex = 0;
            this.imgbtnMonitor.Tag = "CS_MEMU_MONITOR";
            this.imgbtnMonitor.Click += new System.EventHandler(this.imageButton_Click);
            this.imgbtnMonitor.MouseLeave += new System.EventHandler(this.imgbtn_MouseLeave);
            this.imgbtnMonitor.MouseHover += new System.EventHandler(this.imgbtn_MouseHover);
            // 
            // flpnlContainer
            // 
            this.flpnlContainer.BackColor = System.Drawing.Color.Transparent;
            this.flpnlContainer.Controls.Add(this.imgbtnMonitor);
            this.flpnlContainer.Controls.Add(this.imgbtnVideo);
            this.flpnlContainer.Controls.Add(this.imgbtnStatistic);
            this.flpnlContainer.Controls.Add(this.imgbtnConfig);
            this.flpnlContainer.Controls.Add(this.imgbtnCaptureConfig);
            this.flpnlContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpnlContainer.Location = new System.Drawing.Point(0, 0);
            this.flpnlContainer.Margin = new System.Windows.Forms.Padding(0);
            this.flpnlContainer.Name = "flpnlContainer";
            this.flpnlContainer.Size = new System.Drawing.Size(597, 86);
            this.flpnlContainer.TabIndex = 5;
            // 
            // tsMenuItemVideoPatrol
            // 
            this.tsMenuItemVideoPatrol.Name = "tsMenuItemVideoPatrol";
            this.tsMenuItemVideoPatrol.Size = new System.Drawing.Size(175, 24);
            this.tsMenuItemVideoPatrol.Tag = "CS_MEMU_3GVIDEO_PATRO";
            this.tsMenuItemVideoPatrol.Text = "视频巡检";
            this.tsMenuItemVideoPatrol.Click += new System.EventHandler(this.tsMenuItemVideoPatrol_Click);
            // 
            // UCMenuBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.flpnlContainer);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "UCMenuBar";
            this.Size = new System.Drawing.Size(597, 86);
            this.cMenuMonitor.ResumeLayout(false);
            this.flpnlContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public MonitorClient.ComponentUI.ImageButton imgbtnMonitor;
        public MonitorClient.ComponentUI.ImageButton imgbtnVideo;
        public MonitorClient.ComponentUI.ImageButton imgbtnStatistic;
        public MonitorClient.ComponentUI.ImageButton imgbtnCaptureConfig;
        public MonitorClient.ComponentUI.ImageButton imgbtnConfig;
        private System.Windows.Forms.ContextMenuStrip cMenuMonitor;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItemImage;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItemTrack;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItemMonitor;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItemHistoryAlarm;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItemOperateStatistic;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItemCaptureConfig;
        private System.Windows.Forms.FlowLayoutPanel flpnlContainer;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItemRealPlay;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItemPlayBack;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItemSysConfig;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItemVideoPatrol;
    }
}
