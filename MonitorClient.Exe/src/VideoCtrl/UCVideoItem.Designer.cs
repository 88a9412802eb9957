namespace MonitorClient.Exe.VideoCtrl
{
    partial class UCVideoItem
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCVideoItem));
            this.pnlVideoItem = new MonitorClient.ComponentUI.PanelEx();
            this.pnlVideoContainer = new System.Windows.Forms.Panel();
            this.pnlTitle = new MonitorClient.ComponentUI.PanelEx();
            this.imgBtnClose = new MonitorClient.ComponentUI.ImageButton();
            this.imgBtnCamara = new MonitorClient.ComponentUI.ImageButton();
            this.imgBtnVideo = new MonitorClient.ComponentUI.ImageButton();
            this.lblVideoInfo = new System.Windows.Forms.Label();
            this.lblNo = new System.Windows.Forms.Label();
            this.bgWokerOpenVideo = new System.ComponentModel.BackgroundWorker();
            this.bgWorkerCloseVideo = new System.ComponentModel.BackgroundWorker();
            this.pnlVideoItem.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlVideoItem
            // 
            this.pnlVideoItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(210)))), ((int)(((byte)(244)))));
            this.pnlVideoItem.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(106)))), ((int)(((byte)(145)))));
            this.pnlVideoItem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVideoItem.Controls.Add(this.pnlVideoContainer);
            this.pnlVideoItem.Controls.Add(this.pnlTitle);
            this.pnlVideoItem.Curvature = 5;
            this.pnlVideoItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlVideoItem.Location = new System.Drawing.Point(0, 0);
            this.pnlVideoItem.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnlVideoItem.Name = "pnlVideoItem";
            this.pnlVideoItem.Size = new System.Drawing.Size(455, 294);
            this.pnlVideoItem.TabIndex = 0;
            this.pnlVideoItem.Click += new System.EventHandler(this.pnlVideoItem_Click);
            // 
            // pnlVideoContainer
            // 
            this.pnlVideoContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlVideoContainer.Location = new System.Drawing.Point(13, 48);
            this.pnlVideoContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnlVideoContainer.Name = "pnlVideoContainer";
            this.pnlVideoContainer.Size = new System.Drawing.Size(429, 232);
            this.pnlVideoContainer.TabIndex = 1;
            this.pnlVideoContainer.Click += new System.EventHandler(this.pnlVideoItem_Click);
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(219)))), ((int)(((byte)(252)))));
            this.pnlTitle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(162)))), ((int)(((byte)(218)))));
            this.pnlTitle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(106)))), ((int)(((byte)(145)))));
            this.pnlTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTitle.Controls.Add(this.imgBtnClose);
            this.pnlTitle.Controls.Add(this.imgBtnCamara);
            this.pnlTitle.Controls.Add(this.imgBtnVideo);
            this.pnlTitle.Controls.Add(this.lblVideoInfo);
            this.pnlTitle.Controls.Add(this.lblNo);
            this.pnlTitle.Curvature = 5;
            this.pnlTitle.CurveMode = MonitorClient.ComponentUI.CornerCurveMode.TopLeft_TopRight;
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.GradientMode = MonitorClient.ComponentUI.LinearGradientMode.Vertical;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(455, 36);
            this.pnlTitle.TabIndex = 0;
            this.pnlTitle.Click += new System.EventHandler(this.pnlVideoItem_Click);
            // 
            // imgBtnClose
            // 
            this.imgBtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgBtnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgBtnClose.BackgroundImage")));
            this.imgBtnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgBtnClose.ButtonStatus = MonitorClient.ComponentUI.ImageButton.Status.Normal;
            this.imgBtnClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnClose.ImageDown = null;
            this.imgBtnClose.ImageHover = null;
            this.imgBtnClose.ImageNormal = null;
            this.imgBtnClose.IngoreLeave = false;
            this.imgBtnClose.Location = new System.Drawing.Point(419, 4);
            this.imgBtnClose.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.imgBtnClose.Name = "imgBtnClose";
            this.imgBtnClose.Size = new System.Drawing.Size(24, 22);
            this.imgBtnClose.TabIndex = 7;
            this.imgBtnClose.Click += new System.EventHandler(this.imgBtnClose_Click);
            // 
            // imgBtnCamara
            // 
            this.imgBtnCamara.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgBtnCamara.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgBtnCamara.BackgroundImage")));
            this.imgBtnCamara.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgBtnCamara.ButtonStatus = MonitorClient.ComponentUI.ImageButton.Status.Normal;
            this.imgBtnCamara.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnCamara.ImageDown = null;
            this.imgBtnCamara.ImageHover = null;
            this.imgBtnCamara.ImageNormal = null;
            this.imgBtnCamara.IngoreLeave = false;
            this.imgBtnCamara.Location = new System.Drawing.Point(372, 4);
            this.imgBtnCamara.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.imgBtnCamara.Name = "imgBtnCamara";
            this.imgBtnCamara.Size = new System.Drawing.Size(24, 22);
            this.imgBtnCamara.TabIndex = 6;
            this.imgBtnCamara.Click += new System.EventHandler(this.imgBtnCamara_Click);
            // 
            // imgBtnVideo
            // 
            this.imgBtnVideo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgBtnVideo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgBtnVideo.BackgroundImage")));
            this.imgBtnVideo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgBtnVideo.ButtonStatus = MonitorClient.ComponentUI.ImageButton.Status.Normal;
            this.imgBtnVideo.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnVideo.ImageDown = null;
            this.imgBtnVideo.ImageHover = null;
            this.imgBtnVideo.ImageNormal = null;
            this.imgBtnVideo.IngoreLeave = false;
            this.imgBtnVideo.Location = new System.Drawing.Point(340, 4);
            this.imgBtnVideo.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.imgBtnVideo.Name = "imgBtnVideo";
            this.imgBtnVideo.Size = new System.Drawing.Size(24, 22);
            this.imgBtnVideo.TabIndex = 5;
            this.imgBtnVideo.Click += new System.EventHandler(this.imgBtnVideo_Click);
            // 
            // lblVideoInfo
            // 
            this.lblVideoInfo.AutoSize = true;
            this.lblVideoInfo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblVideoInfo.ForeColor = System.Drawing.Color.White;
            this.lblVideoInfo.Location = new System.Drawing.Point(41, 10);
            this.lblVideoInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblVideoInfo.Name = "lblVideoInfo";
            this.lblVideoInfo.Size = new System.Drawing.Size(112, 15);
            this.lblVideoInfo.TabIndex = 4;
            this.lblVideoInfo.Text = "车牌号-摄像头";
            this.lblVideoInfo.Click += new System.EventHandler(this.pnlVideoItem_Click);
            // 
            // lblNo
            // 
            this.lblNo.AutoSize = true;
            this.lblNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblNo.ForeColor = System.Drawing.Color.White;
            this.lblNo.Location = new System.Drawing.Point(8, 10);
            this.lblNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(25, 15);
            this.lblNo.TabIndex = 3;
            this.lblNo.Text = "1.";
            this.lblNo.Click += new System.EventHandler(this.pnlVideoItem_Click);
            // 
            // bgWokerOpenVideo
            // 
            this.bgWokerOpenVideo.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWokerOpenVideo_DoWork);
            // 
            // bgWorkerCloseVideo
            // 
            this.bgWorkerCloseVideo.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerCloseVideo_DoWork);
            // 
            // UCVideoItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlVideoItem);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "UCVideoItem";
            this.Size = new System.Drawing.Size(455, 294);
            this.pnlVideoItem.ResumeLayout(false);
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private MonitorClient.ComponentUI.PanelEx pnlVideoItem;
        private MonitorClient.ComponentUI.PanelEx pnlTitle;
        private System.Windows.Forms.Label lblNo;
        private System.Windows.Forms.Label lblVideoInfo;
        private System.Windows.Forms.Panel pnlVideoContainer;
        private MonitorClient.ComponentUI.ImageButton imgBtnClose;
        private MonitorClient.ComponentUI.ImageButton imgBtnCamara;
        private MonitorClient.ComponentUI.ImageButton imgBtnVideo;
        private System.ComponentModel.BackgroundWorker bgWokerOpenVideo;
        private System.ComponentModel.BackgroundWorker bgWorkerCloseVideo;
    }
}
