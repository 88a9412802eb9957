namespace MonitorClient.Exe
{
    partial class UCCaptureViewItem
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlDescription = new MonitorClient.ComponentUI.PanelEx();
            this.picVideo = new System.Windows.Forms.PictureBox();
            this.panelLineTwo = new System.Windows.Forms.Panel();
            this.pnlLineOne = new System.Windows.Forms.Panel();
            this.lblVideo = new System.Windows.Forms.Label();
            this.lblLastTime = new System.Windows.Forms.Label();
            this.lblNumber = new System.Windows.Forms.Label();
            this.picArrowLeft = new System.Windows.Forms.PictureBox();
            this.picArrowRight = new System.Windows.Forms.PictureBox();
            this.pnlContainer = new MonitorClient.ComponentUI.PanelEx();
            this.ucimageFour = new MonitorClient.Exe.UCCaptureImageItem();
            this.ucimageThree = new MonitorClient.Exe.UCCaptureImageItem();
            this.ucimageTwo = new MonitorClient.Exe.UCCaptureImageItem();
            this.ucimageOne = new MonitorClient.Exe.UCCaptureImageItem();
            this.pnlDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picVideo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picArrowLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picArrowRight)).BeginInit();
            this.pnlContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDescription
            // 
            this.pnlDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlDescription.AutoSize = true;
            this.pnlDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(220)))), ((int)(((byte)(237)))));
            this.pnlDescription.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(220)))), ((int)(((byte)(237)))));
            this.pnlDescription.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(163)))), ((int)(((byte)(191)))));
            this.pnlDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDescription.Controls.Add(this.picVideo);
            this.pnlDescription.Controls.Add(this.panelLineTwo);
            this.pnlDescription.Controls.Add(this.pnlLineOne);
            this.pnlDescription.Controls.Add(this.lblVideo);
            this.pnlDescription.Controls.Add(this.lblLastTime);
            this.pnlDescription.Controls.Add(this.lblNumber);
            this.pnlDescription.Curvature = 5;
            this.pnlDescription.Location = new System.Drawing.Point(3, 3);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(246, 160);
            this.pnlDescription.TabIndex = 0;            
            // 
            // picVideo
            // 
            this.picVideo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picVideo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picVideo.Location = new System.Drawing.Point(103, 73);
            this.picVideo.Name = "picVideo";
            this.picVideo.Size = new System.Drawing.Size(36, 36);
            this.picVideo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picVideo.TabIndex = 5;
            this.picVideo.TabStop = false;
            this.picVideo.Click += new System.EventHandler(this.picVideo_Click);
            // 
            // panelLineTwo
            // 
            this.panelLineTwo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(161)))), ((int)(((byte)(183)))));
            this.panelLineTwo.Location = new System.Drawing.Point(7, 66);
            this.panelLineTwo.Name = "panelLineTwo";
            this.panelLineTwo.Size = new System.Drawing.Size(229, 1);
            this.panelLineTwo.TabIndex = 4;
            // 
            // pnlLineOne
            // 
            this.pnlLineOne.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(161)))), ((int)(((byte)(183)))));
            this.pnlLineOne.Location = new System.Drawing.Point(7, 32);
            this.pnlLineOne.Name = "pnlLineOne";
            this.pnlLineOne.Size = new System.Drawing.Size(229, 1);
            this.pnlLineOne.TabIndex = 3;
            // 
            // lblVideo
            // 
            this.lblVideo.AutoSize = true;
            this.lblVideo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(54)))), ((int)(((byte)(82)))));
            this.lblVideo.Location = new System.Drawing.Point(20, 85);
            this.lblVideo.Name = "lblVideo";
            this.lblVideo.Size = new System.Drawing.Size(77, 12);
            this.lblVideo.TabIndex = 2;
            this.lblVideo.Text = "查看3G视频：";
            // 
            // lblLastTime
            // 
            this.lblLastTime.AutoSize = true;
            this.lblLastTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(54)))), ((int)(((byte)(82)))));
            this.lblLastTime.Location = new System.Drawing.Point(19, 44);
            this.lblLastTime.Name = "lblLastTime";
            this.lblLastTime.Size = new System.Drawing.Size(200, 12);
            this.lblLastTime.TabIndex = 1;
            this.lblLastTime.Text = "最后上传时间：";
            // 
            // lblNumber
            // 
            this.lblNumber.AutoSize = true;
            this.lblNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(54)))), ((int)(((byte)(82)))));
            this.lblNumber.Location = new System.Drawing.Point(17, 10);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(150, 12);
            this.lblNumber.TabIndex = 0;
            this.lblNumber.Text = "车牌号：";
            // 
            // picArrowLeft
            // 
            this.picArrowLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.picArrowLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picArrowLeft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picArrowLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.picArrowLeft.Location = new System.Drawing.Point(0, 0);
            this.picArrowLeft.Name = "picArrowLeft";
            this.picArrowLeft.Size = new System.Drawing.Size(26, 161);
            this.picArrowLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picArrowLeft.TabIndex = 1;
            this.picArrowLeft.TabStop = false;
            this.picArrowLeft.Click += new System.EventHandler(this.picArrowLeft_Click);
            // 
            // picArrowRight
            // 
            this.picArrowRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.picArrowRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picArrowRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picArrowRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.picArrowRight.Location = new System.Drawing.Point(820, 0);
            this.picArrowRight.Name = "picArrowRight";
            this.picArrowRight.Size = new System.Drawing.Size(26, 161);
            this.picArrowRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picArrowRight.TabIndex = 2;
            this.picArrowRight.TabStop = false;
            this.picArrowRight.Click += new System.EventHandler(this.picArrowRight_Click);
            // 
            // pnlContainer
            // 
            this.pnlContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlContainer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(220)))), ((int)(((byte)(237)))));
            this.pnlContainer.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(220)))), ((int)(((byte)(237)))));
            this.pnlContainer.BorderColor = System.Drawing.Color.Transparent;
            this.pnlContainer.Controls.Add(this.ucimageFour);
            this.pnlContainer.Controls.Add(this.ucimageThree);
            this.pnlContainer.Controls.Add(this.ucimageTwo);
            this.pnlContainer.Controls.Add(this.ucimageOne);
            this.pnlContainer.Controls.Add(this.picArrowRight);
            this.pnlContainer.Controls.Add(this.picArrowLeft);
            this.pnlContainer.Curvature = 1;
            this.pnlContainer.Location = new System.Drawing.Point(299, 2);
            this.pnlContainer.Name = "pnlContainer";
            this.pnlContainer.Size = new System.Drawing.Size(846, 161);
            this.pnlContainer.TabIndex = 1;
            // 
            // ucimageFour
            // 
            this.ucimageFour.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.ucimageFour.Checked = false;
            this.ucimageFour.Description = "";
            this.ucimageFour.IndexID = 0;
            this.ucimageFour.IsBy3G = false;
            this.ucimageFour.Location = new System.Drawing.Point(633, 3);
            this.ucimageFour.MediaContext = null;
            this.ucimageFour.Name = "ucimageFour";
            this.ucimageFour.Size = new System.Drawing.Size(178, 151);
            this.ucimageFour.TabIndex = 6;
            // 
            // ucimageThree
            // 
            this.ucimageThree.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.ucimageThree.Checked = false;
            this.ucimageThree.Description = "";
            this.ucimageThree.IndexID = 0;
            this.ucimageThree.IsBy3G = false;
            this.ucimageThree.Location = new System.Drawing.Point(433, 3);
            this.ucimageThree.MediaContext = null;
            this.ucimageThree.Name = "ucimageThree";
            this.ucimageThree.Size = new System.Drawing.Size(178, 151);
            this.ucimageThree.TabIndex = 5;
            // 
            // ucimageTwo
            // 
            this.ucimageTwo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.ucimageTwo.Checked = false;
            this.ucimageTwo.Description = "";
            this.ucimageTwo.IndexID = 0;
            this.ucimageTwo.IsBy3G = false;
            this.ucimageTwo.Location = new System.Drawing.Point(233, 4);
            this.ucimageTwo.MediaContext = null;
            this.ucimageTwo.Name = "ucimageTwo";
            this.ucimageTwo.Size = new System.Drawing.Size(178, 151);
            this.ucimageTwo.TabIndex = 4;
            // 
            // ucimageOne
            // 
            this.ucimageOne.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.ucimageOne.Checked = false;
            this.ucimageOne.Description = "";
            this.ucimageOne.IndexID = 0;
            this.ucimageOne.IsBy3G = false;
            this.ucimageOne.Location = new System.Drawing.Point(33, 4);
            this.ucimageOne.MediaContext = null;
            this.ucimageOne.Name = "ucimageOne";
            this.ucimageOne.Size = new System.Drawing.Size(178, 151);
            this.ucimageOne.TabIndex = 3;
            // 
            // UCCaptureViewItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.pnlDescription);
            this.Controls.Add(this.pnlContainer);
            this.Name = "UCCaptureView";
            this.Size = new System.Drawing.Size(1152, 166);
            this.Load += new System.EventHandler(this.UCCaptureView_Load);
            this.pnlDescription.ResumeLayout(false);
            this.pnlDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picVideo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picArrowLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picArrowRight)).EndInit();
            this.pnlContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MonitorClient.ComponentUI.PanelEx pnlDescription;
        private System.Windows.Forms.PictureBox picArrowLeft;
        private System.Windows.Forms.PictureBox picArrowRight;
        private MonitorClient.ComponentUI.PanelEx pnlContainer;
        private System.Windows.Forms.Label lblVideo;
        private System.Windows.Forms.Label lblLastTime;
        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.Panel panelLineTwo;
        private System.Windows.Forms.Panel pnlLineOne;
        private UCCaptureImageItem ucimageFour;
        private UCCaptureImageItem ucimageThree;
        private UCCaptureImageItem ucimageTwo;
        private UCCaptureImageItem ucimageOne;
        private System.Windows.Forms.PictureBox picVideo;
    }
}
