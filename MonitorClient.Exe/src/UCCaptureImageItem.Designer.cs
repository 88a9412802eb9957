namespace MonitorClient.Exe
{
    partial class UCCaptureImageItem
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
            components = new System.ComponentModel.Container();
            this.pnlEXContainer = new MonitorClient.ComponentUI.PanelEx();
            this.pnlDescription = new MonitorClient.ComponentUI.PanelEx();
            this.lblDescription = new System.Windows.Forms.Label();
            this.pbCaptureImage = new System.Windows.Forms.PictureBox();
            this.timerSpan = new System.Windows.Forms.Timer(this.components);
            this.pnlEXContainer.SuspendLayout();
            this.pnlDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCaptureImage)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlEXContainer
            // 
            this.pnlEXContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlEXContainer.BackColor = System.Drawing.Color.Transparent;
            this.pnlEXContainer.BackColor2 = System.Drawing.Color.Transparent;
            this.pnlEXContainer.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(160)))), ((int)(((byte)(220)))));
            this.pnlEXContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlEXContainer.Controls.Add(this.pnlDescription);
            this.pnlEXContainer.Controls.Add(this.pbCaptureImage);
            this.pnlEXContainer.Curvature = 1;
            this.pnlEXContainer.Location = new System.Drawing.Point(0, 0);
            this.pnlEXContainer.Name = "pnlEXContainer";
            this.pnlEXContainer.Size = new System.Drawing.Size(177, 161);
            this.pnlEXContainer.TabIndex = 3;
            // 
            // pnlDescription
            // 
            this.pnlDescription.BackColor = System.Drawing.SystemColors.Control;
            this.pnlDescription.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlDescription.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(160)))), ((int)(((byte)(220)))));
            this.pnlDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDescription.Controls.Add(this.lblDescription);
            this.pnlDescription.Curvature = 1;
            this.pnlDescription.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDescription.Location = new System.Drawing.Point(0, 141);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(177, 20);
            this.pnlDescription.TabIndex = 2;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoEllipsis = true;
            this.lblDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDescription.Location = new System.Drawing.Point(0, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(177, 20);
            this.lblDescription.TabIndex = 0;
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbCaptureImage
            // 
            this.pbCaptureImage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbCaptureImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbCaptureImage.Location = new System.Drawing.Point(6, 4);
            this.pbCaptureImage.Name = "pbCaptureImage";
            this.pbCaptureImage.Size = new System.Drawing.Size(165, 131);
            this.pbCaptureImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbCaptureImage.TabIndex = 1;
            this.pbCaptureImage.TabStop = false;
            // 
            // timerSpan
            // 
            this.timerSpan.Tick += new System.EventHandler(this.timerSpan_Tick);
            // 
            // UCCaptureImageItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlEXContainer);
            this.Name = "UCCaptureImage";
            this.Size = new System.Drawing.Size(178, 162);
            this.pnlEXContainer.ResumeLayout(false);
            this.pnlDescription.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbCaptureImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MonitorClient.ComponentUI.PanelEx pnlEXContainer;
        private System.Windows.Forms.PictureBox pbCaptureImage;
        private MonitorClient.ComponentUI.PanelEx pnlDescription;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Timer timerSpan;
    }
}
