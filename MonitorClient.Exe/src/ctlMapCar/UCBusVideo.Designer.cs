namespace MonitorClient.Exe.ctlMapCar
{
    partial class UCBusVideo
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel pnlScreen;
        private System.Windows.Forms.TableLayoutPanel tblypnlVideoFrame;
        private System.Windows.Forms.Panel pnlButtom;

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
            this.components = new System.ComponentModel.Container();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pnlScreen = new System.Windows.Forms.Panel();
            this.tblypnlVideoFrame = new System.Windows.Forms.TableLayoutPanel();
            this.pnlButtom = new System.Windows.Forms.Panel();
            this.pnlScreen.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlScreen
            // 
            this.pnlScreen.AutoSize = true;
            this.pnlScreen.BackColor = System.Drawing.Color.Transparent;
            this.pnlScreen.Controls.Add(this.tblypnlVideoFrame);
            this.pnlScreen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlScreen.Location = new System.Drawing.Point(0, 0);
            this.pnlScreen.Margin = new System.Windows.Forms.Padding(0);
            this.pnlScreen.Name = "pnlScreen";
            this.pnlScreen.Size = new System.Drawing.Size(370, 550);
            this.pnlScreen.TabIndex = 36;
            // 
            // tblypnlVideoFrame
            // 
            this.tblypnlVideoFrame.AutoScroll = true;
            this.tblypnlVideoFrame.AutoSize = true;
            this.tblypnlVideoFrame.BackColor = System.Drawing.Color.Transparent;
            this.tblypnlVideoFrame.ColumnCount = 2;
            this.tblypnlVideoFrame.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblypnlVideoFrame.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblypnlVideoFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblypnlVideoFrame.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tblypnlVideoFrame.Location = new System.Drawing.Point(0, 0);
            this.tblypnlVideoFrame.Margin = new System.Windows.Forms.Padding(0);
            this.tblypnlVideoFrame.Name = "tblypnlVideoFrame";
            this.tblypnlVideoFrame.RowCount = 4;
            this.tblypnlVideoFrame.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblypnlVideoFrame.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblypnlVideoFrame.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblypnlVideoFrame.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblypnlVideoFrame.Size = new System.Drawing.Size(370, 550);
            this.tblypnlVideoFrame.TabIndex = 0;
            this.tblypnlVideoFrame.Paint += new System.Windows.Forms.PaintEventHandler(this.tblypnlVideoFrame_Paint);
            // 
            // pnlButtom
            // 
            this.pnlButtom.AutoSize = true;
            this.pnlButtom.Location = new System.Drawing.Point(0, 0);
            this.pnlButtom.Margin = new System.Windows.Forms.Padding(0);
            this.pnlButtom.Name = "pnlButtom";
            this.pnlButtom.Size = new System.Drawing.Size(370, 338);
            this.pnlButtom.TabIndex = 38;
            // 
            // UCBusVideo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.pnlButtom);
            this.Controls.Add(this.pnlScreen);
            this.Name = "UCBusVideo";
            this.Size = new System.Drawing.Size(370, 550);
            this.pnlScreen.ResumeLayout(false);
            this.pnlScreen.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
