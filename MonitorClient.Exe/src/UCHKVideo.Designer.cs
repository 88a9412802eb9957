namespace MonitorClient.Exe
{
    partial class UCHKVideo
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCHKVideo));
            this.cntxtMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmnItemCloseCurrent = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmnItemCloseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmnItemCapture = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmlItemVoice = new System.Windows.Forms.ToolStripMenuItem();
            this.stripOne = new System.Windows.Forms.ToolStripSeparator();
            this.tsmnRecordStart = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmnRecordStop = new System.Windows.Forms.ToolStripMenuItem();
            this.stripTwo = new System.Windows.Forms.ToolStripSeparator();
            this.tsmnSetSavePath = new System.Windows.Forms.ToolStripMenuItem();
            this.axNetVideo = new AxNetVideoLib.AxNetVideo();
            this.picRecord = new System.Windows.Forms.PictureBox();
            this.pnlStartVideo = new System.Windows.Forms.Panel();
            this.imgBtnStartVideo = new MonitorClient.ComponentUI.ImageButton();
            this.lblStartVideo = new System.Windows.Forms.Label();
            this.cntxtMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axNetVideo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRecord)).BeginInit();
            this.pnlStartVideo.SuspendLayout();
            this.SuspendLayout();
            // 
            // cntxtMenu
            // 
            this.cntxtMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cntxtMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmnItemCloseCurrent,
            this.tsmnItemCloseAll,
            this.tsmnItemCapture,
            this.tsmlItemVoice,
            this.stripOne,
            this.tsmnRecordStart,
            this.tsmnRecordStop,
            this.stripTwo,
            this.tsmnSetSavePath});
            this.cntxtMenu.Name = "cntxtMenu";
            this.cntxtMenu.Size = new System.Drawing.Size(169, 184);
            // 
            // tsmnItemCloseCurrent
            // 
            this.tsmnItemCloseCurrent.Name = "tsmnItemCloseCurrent";
            this.tsmnItemCloseCurrent.Size = new System.Drawing.Size(168, 24);
            this.tsmnItemCloseCurrent.Text = "关闭当前预览";
            // 
            // tsmnItemCloseAll
            // 
            this.tsmnItemCloseAll.Name = "tsmnItemCloseAll";
            this.tsmnItemCloseAll.Size = new System.Drawing.Size(168, 24);
            this.tsmnItemCloseAll.Text = "关闭所有预览";
            // 
            // tsmnItemCapture
            // 
            this.tsmnItemCapture.Name = "tsmnItemCapture";
            this.tsmnItemCapture.Size = new System.Drawing.Size(168, 24);
            this.tsmnItemCapture.Text = "截取视频图片";
            // 
            // tsmlItemVoice
            // 
            this.tsmlItemVoice.Name = "tsmlItemVoice";
            this.tsmlItemVoice.Size = new System.Drawing.Size(168, 24);
            this.tsmlItemVoice.Text = "打开播放声音";
            // 
            // stripOne
            // 
            this.stripOne.Name = "stripOne";
            this.stripOne.Size = new System.Drawing.Size(165, 6);
            // 
            // tsmnRecordStart
            // 
            this.tsmnRecordStart.Name = "tsmnRecordStart";
            this.tsmnRecordStart.Size = new System.Drawing.Size(168, 24);
            this.tsmnRecordStart.Text = "开始视频录像";
            // 
            // tsmnRecordStop
            // 
            this.tsmnRecordStop.Enabled = false;
            this.tsmnRecordStop.Name = "tsmnRecordStop";
            this.tsmnRecordStop.Size = new System.Drawing.Size(168, 24);
            this.tsmnRecordStop.Text = "停止视频录像";
            // 
            // stripTwo
            // 
            this.stripTwo.Name = "stripTwo";
            this.stripTwo.Size = new System.Drawing.Size(165, 6);
            // 
            // tsmnSetSavePath
            // 
            this.tsmnSetSavePath.Name = "tsmnSetSavePath";
            this.tsmnSetSavePath.Size = new System.Drawing.Size(168, 24);
            this.tsmnSetSavePath.Text = "存储路径设置";
            // 
            // axNetVideo
            // 
            this.axNetVideo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axNetVideo.Enabled = true;
            this.axNetVideo.Location = new System.Drawing.Point(0, 0);
            this.axNetVideo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.axNetVideo.Name = "axNetVideo";
            this.axNetVideo.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axNetVideo.OcxState")));
            this.axNetVideo.Size = new System.Drawing.Size(200, 188);
            this.axNetVideo.TabIndex = 1;
            this.axNetVideo.OnDoubleClick += new AxNetVideoLib._DNetVideoEvents_OnDoubleClickEventHandler(this.axNetVideo_OnDoubleClick);
            this.axNetVideo.OnClick += new System.EventHandler(this.axNetVideo_OnClick);
            this.axNetVideo.MouseUpEvent += new AxNetVideoLib._DNetVideoEvents_MouseUpEventHandler(this.axNetVideo_MouseUpEvent);
            // 
            // picRecord
            // 
            this.picRecord.BackColor = System.Drawing.Color.Transparent;
            this.picRecord.Location = new System.Drawing.Point(7, 6);
            this.picRecord.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.picRecord.Name = "picRecord";
            this.picRecord.Size = new System.Drawing.Size(21, 20);
            this.picRecord.TabIndex = 3;
            this.picRecord.TabStop = false;
            this.picRecord.Visible = false;
            // 
            // pnlStartVideo
            // 
            this.pnlStartVideo.BackColor = System.Drawing.Color.Black;
            this.pnlStartVideo.Controls.Add(this.imgBtnStartVideo);
            this.pnlStartVideo.Controls.Add(this.lblStartVideo);
            this.pnlStartVideo.Location = new System.Drawing.Point(60, 40);
            this.pnlStartVideo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnlStartVideo.Name = "pnlStartVideo";
            this.pnlStartVideo.Size = new System.Drawing.Size(80, 109);
            this.pnlStartVideo.TabIndex = 4;
            this.pnlStartVideo.Visible = false;
            // 
            // imgBtnStartVideo
            // 
            this.imgBtnStartVideo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgBtnStartVideo.BackgroundImage")));
            this.imgBtnStartVideo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgBtnStartVideo.ButtonStatus = MonitorClient.ComponentUI.ImageButton.Status.Leave;
            this.imgBtnStartVideo.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnStartVideo.ImageDown = null;
            this.imgBtnStartVideo.ImageHover = null;
            this.imgBtnStartVideo.ImageNormal = null;
            this.imgBtnStartVideo.IngoreLeave = false;
            this.imgBtnStartVideo.Location = new System.Drawing.Point(7, 4);
            this.imgBtnStartVideo.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.imgBtnStartVideo.Name = "imgBtnStartVideo";
            this.imgBtnStartVideo.Size = new System.Drawing.Size(67, 62);
            this.imgBtnStartVideo.TabIndex = 2;
            this.imgBtnStartVideo.Click += new System.EventHandler(this.imgBtnStartVideo_Click);
            // 
            // lblStartVideo
            // 
            this.lblStartVideo.AutoSize = true;
            this.lblStartVideo.ForeColor = System.Drawing.Color.White;
            this.lblStartVideo.Location = new System.Drawing.Point(5, 84);
            this.lblStartVideo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStartVideo.Name = "lblStartVideo";
            this.lblStartVideo.Size = new System.Drawing.Size(67, 15);
            this.lblStartVideo.TabIndex = 1;
            this.lblStartVideo.Text = "开启视频";
            // 
            // UCHKVideo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlStartVideo);
            this.Controls.Add(this.picRecord);
            this.Controls.Add(this.axNetVideo);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "UCHKVideo";
            this.Size = new System.Drawing.Size(200, 188);
            this.Resize += new System.EventHandler(this.UCHKVideo_Resize);
            this.cntxtMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axNetVideo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRecord)).EndInit();
            this.pnlStartVideo.ResumeLayout(false);
            this.pnlStartVideo.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.ContextMenuStrip cntxtMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmnItemCloseCurrent;
        private System.Windows.Forms.ToolStripMenuItem tsmnItemCloseAll;
        private System.Windows.Forms.ToolStripMenuItem tsmnItemCapture;
        private System.Windows.Forms.ToolStripMenuItem tsmlItemVoice;
        private System.Windows.Forms.ToolStripSeparator stripOne;
        private System.Windows.Forms.ToolStripMenuItem tsmnRecordStart;
        private System.Windows.Forms.ToolStripMenuItem tsmnRecordStop;
        private System.Windows.Forms.ToolStripSeparator stripTwo;
        private System.Windows.Forms.ToolStripMenuItem tsmnSetSavePath;
        private AxNetVideoLib.AxNetVideo axNetVideo;
        private System.Windows.Forms.PictureBox picRecord;
        private System.Windows.Forms.Panel pnlStartVideo;
        private MonitorClient.ComponentUI.ImageButton imgBtnStartVideo;
        private System.Windows.Forms.Label lblStartVideo;
    }
}
