namespace MonitorClient.Exe
{
    partial class UCMapControlBar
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCMapControlBar));
            this.imgBtnFeature = new MonitorClient.ComponentUI.ImageButton();
            this.imgBtnVision = new MonitorClient.ComponentUI.ImageButton();
            this.imgBtnZoomIn = new MonitorClient.ComponentUI.ImageButton();
            this.imgBtnZoomOut = new MonitorClient.ComponentUI.ImageButton();
            this.imgBtnDistance = new MonitorClient.ComponentUI.ImageButton();
            this.imgBtnArea = new MonitorClient.ComponentUI.ImageButton();
            this.imgBtnSave = new MonitorClient.ComponentUI.ImageButton();
            this.imgBtnPrinter = new MonitorClient.ComponentUI.ImageButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.imgBtnRectangle = new MonitorClient.ComponentUI.ImageButton();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imgBtnFeature
            // 
            this.imgBtnFeature.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgBtnFeature.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgBtnFeature.BackgroundImage")));
            this.imgBtnFeature.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgBtnFeature.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgBtnFeature.ButtonStatus = MonitorClient.ComponentUI.ImageButton.Status.Normal;
            this.imgBtnFeature.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgBtnFeature.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnFeature.ImageDown = null;
            this.imgBtnFeature.ImageHover = null;
            this.imgBtnFeature.ImageNormal = null;
            this.imgBtnFeature.IngoreLeave = false;
            this.imgBtnFeature.Location = new System.Drawing.Point(401, 0);
            this.imgBtnFeature.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.imgBtnFeature.Name = "imgBtnFeature";
            this.imgBtnFeature.Size = new System.Drawing.Size(67, 30);
            this.imgBtnFeature.TabIndex = 7;
            this.imgBtnFeature.Click += new System.EventHandler(this.imgBtnFeature_Click);
            // 
            // imgBtnVision
            // 
            this.imgBtnVision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgBtnVision.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgBtnVision.BackgroundImage")));
            this.imgBtnVision.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgBtnVision.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgBtnVision.ButtonStatus = MonitorClient.ComponentUI.ImageButton.Status.Normal;
            this.imgBtnVision.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgBtnVision.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnVision.ImageDown = null;
            this.imgBtnVision.ImageHover = null;
            this.imgBtnVision.ImageNormal = null;
            this.imgBtnVision.IngoreLeave = false;
            this.imgBtnVision.Location = new System.Drawing.Point(478, 0);
            this.imgBtnVision.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.imgBtnVision.Name = "imgBtnVision";
            this.imgBtnVision.Size = new System.Drawing.Size(74, 30);
            this.imgBtnVision.TabIndex = 6;
            this.imgBtnVision.Click += new System.EventHandler(this.imgBtnVision_Click);
            // 
            // imgBtnZoomIn
            // 
            this.imgBtnZoomIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgBtnZoomIn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgBtnZoomIn.BackgroundImage")));
            this.imgBtnZoomIn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgBtnZoomIn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgBtnZoomIn.ButtonStatus = MonitorClient.ComponentUI.ImageButton.Status.Normal;
            this.imgBtnZoomIn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgBtnZoomIn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnZoomIn.ImageDown = null;
            this.imgBtnZoomIn.ImageHover = null;
            this.imgBtnZoomIn.ImageNormal = null;
            this.imgBtnZoomIn.IngoreLeave = false;
            this.imgBtnZoomIn.Location = new System.Drawing.Point(562, 0);
            this.imgBtnZoomIn.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.imgBtnZoomIn.Name = "imgBtnZoomIn";
            this.imgBtnZoomIn.Size = new System.Drawing.Size(40, 30);
            this.imgBtnZoomIn.TabIndex = 5;
            this.imgBtnZoomIn.Click += new System.EventHandler(this.imgBtnZoomIn_Click);
            // 
            // imgBtnZoomOut
            // 
            this.imgBtnZoomOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgBtnZoomOut.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgBtnZoomOut.BackgroundImage")));
            this.imgBtnZoomOut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgBtnZoomOut.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgBtnZoomOut.ButtonStatus = MonitorClient.ComponentUI.ImageButton.Status.Normal;
            this.imgBtnZoomOut.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgBtnZoomOut.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnZoomOut.ImageDown = null;
            this.imgBtnZoomOut.ImageHover = null;
            this.imgBtnZoomOut.ImageNormal = null;
            this.imgBtnZoomOut.IngoreLeave = false;
            this.imgBtnZoomOut.Location = new System.Drawing.Point(612, 0);
            this.imgBtnZoomOut.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.imgBtnZoomOut.Name = "imgBtnZoomOut";
            this.imgBtnZoomOut.Size = new System.Drawing.Size(41, 30);
            this.imgBtnZoomOut.TabIndex = 4;
            this.imgBtnZoomOut.Click += new System.EventHandler(this.imgBtnZoomOut_Click);
            // 
            // imgBtnDistance
            // 
            this.imgBtnDistance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgBtnDistance.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgBtnDistance.BackgroundImage")));
            this.imgBtnDistance.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgBtnDistance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgBtnDistance.ButtonStatus = MonitorClient.ComponentUI.ImageButton.Status.Normal;
            this.imgBtnDistance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgBtnDistance.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDistance.ImageDown = null;
            this.imgBtnDistance.ImageHover = null;
            this.imgBtnDistance.ImageNormal = null;
            this.imgBtnDistance.IngoreLeave = false;
            this.imgBtnDistance.Location = new System.Drawing.Point(663, 0);
            this.imgBtnDistance.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.imgBtnDistance.Name = "imgBtnDistance";
            this.imgBtnDistance.Size = new System.Drawing.Size(35, 30);
            this.imgBtnDistance.TabIndex = 3;
            this.imgBtnDistance.Click += new System.EventHandler(this.imgBtnDistance_Click);
            // 
            // imgBtnArea
            // 
            this.imgBtnArea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgBtnArea.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgBtnArea.BackgroundImage")));
            this.imgBtnArea.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgBtnArea.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgBtnArea.ButtonStatus = MonitorClient.ComponentUI.ImageButton.Status.Normal;
            this.imgBtnArea.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgBtnArea.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnArea.ImageDown = null;
            this.imgBtnArea.ImageHover = null;
            this.imgBtnArea.ImageNormal = null;
            this.imgBtnArea.IngoreLeave = false;
            this.imgBtnArea.Location = new System.Drawing.Point(708, 0);
            this.imgBtnArea.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.imgBtnArea.Name = "imgBtnArea";
            this.imgBtnArea.Size = new System.Drawing.Size(45, 30);
            this.imgBtnArea.TabIndex = 2;
            this.imgBtnArea.Click += new System.EventHandler(this.imgBtnArea_Click);
            // 
            // imgBtnSave
            // 
            this.imgBtnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgBtnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgBtnSave.BackgroundImage")));
            this.imgBtnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgBtnSave.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgBtnSave.ButtonStatus = MonitorClient.ComponentUI.ImageButton.Status.Normal;
            this.imgBtnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgBtnSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnSave.ImageDown = null;
            this.imgBtnSave.ImageHover = null;
            this.imgBtnSave.ImageNormal = null;
            this.imgBtnSave.IngoreLeave = false;
            this.imgBtnSave.Location = new System.Drawing.Point(763, 0);
            this.imgBtnSave.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.imgBtnSave.Name = "imgBtnSave";
            this.imgBtnSave.Size = new System.Drawing.Size(40, 30);
            this.imgBtnSave.TabIndex = 1;
            this.imgBtnSave.Click += new System.EventHandler(this.imgBtnSave_Click);
            // 
            // imgBtnPrinter
            // 
            this.imgBtnPrinter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgBtnPrinter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgBtnPrinter.BackgroundImage")));
            this.imgBtnPrinter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgBtnPrinter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgBtnPrinter.ButtonStatus = MonitorClient.ComponentUI.ImageButton.Status.Normal;
            this.imgBtnPrinter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgBtnPrinter.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnPrinter.ImageDown = null;
            this.imgBtnPrinter.ImageHover = null;
            this.imgBtnPrinter.ImageNormal = null;
            this.imgBtnPrinter.IngoreLeave = false;
            this.imgBtnPrinter.Location = new System.Drawing.Point(813, 0);
            this.imgBtnPrinter.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.imgBtnPrinter.Name = "imgBtnPrinter";
            this.imgBtnPrinter.Size = new System.Drawing.Size(43, 30);
            this.imgBtnPrinter.TabIndex = 0;
            this.imgBtnPrinter.Click += new System.EventHandler(this.imgBtnPrinter_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.imgBtnPrinter);
            this.flowLayoutPanel1.Controls.Add(this.imgBtnSave);
            this.flowLayoutPanel1.Controls.Add(this.imgBtnArea);
            this.flowLayoutPanel1.Controls.Add(this.imgBtnDistance);
            this.flowLayoutPanel1.Controls.Add(this.imgBtnZoomOut);
            this.flowLayoutPanel1.Controls.Add(this.imgBtnZoomIn);
            this.flowLayoutPanel1.Controls.Add(this.imgBtnVision);
            this.flowLayoutPanel1.Controls.Add(this.imgBtnFeature);
            this.flowLayoutPanel1.Controls.Add(this.imgBtnRectangle);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.flowLayoutPanel1.Size = new System.Drawing.Size(861, 30);
            this.flowLayoutPanel1.TabIndex = 8;
            // 
            // imgBtnRectangle
            // 
            this.imgBtnRectangle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgBtnRectangle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgBtnRectangle.BackgroundImage")));
            this.imgBtnRectangle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgBtnRectangle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgBtnRectangle.ButtonStatus = MonitorClient.ComponentUI.ImageButton.Status.Normal;
            this.imgBtnRectangle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgBtnRectangle.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnRectangle.ImageDown = null;
            this.imgBtnRectangle.ImageHover = null;
            this.imgBtnRectangle.ImageNormal = null;
            this.imgBtnRectangle.IngoreLeave = false;
            this.imgBtnRectangle.Location = new System.Drawing.Point(317, 0);
            this.imgBtnRectangle.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.imgBtnRectangle.Name = "imgBtnRectangle";
            this.imgBtnRectangle.Size = new System.Drawing.Size(74, 30);
            this.imgBtnRectangle.TabIndex = 8;
            this.imgBtnRectangle.Click += new System.EventHandler(this.imgBtnRectangle_Click);
            // 
            // UCMapControlBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "UCMapControlBar";
            this.Size = new System.Drawing.Size(861, 30);
            this.Load += new System.EventHandler(this.UCMapControlBar_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MonitorClient.ComponentUI.ImageButton imgBtnSave;
        private MonitorClient.ComponentUI.ImageButton imgBtnPrinter;
        private MonitorClient.ComponentUI.ImageButton imgBtnArea;
        private MonitorClient.ComponentUI.ImageButton imgBtnDistance;
        private MonitorClient.ComponentUI.ImageButton imgBtnZoomOut;
        private MonitorClient.ComponentUI.ImageButton imgBtnZoomIn;
        private MonitorClient.ComponentUI.ImageButton imgBtnFeature;
        private MonitorClient.ComponentUI.ImageButton imgBtnVision;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private MonitorClient.ComponentUI.ImageButton imgBtnRectangle;
    }
}
