namespace MonitorClient.Exe
{
    partial class FormLoading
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLoading));
            this.toolTip_Error = new System.Windows.Forms.ToolTip(this.components);
            this.rtx_Login_Info = new System.Windows.Forms.RichTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContainer
            // 
            this.pnlContainer.Location = new System.Drawing.Point(1, 38);
            this.pnlContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnlContainer.Size = new System.Drawing.Size(512, 296);
            this.pnlContainer.Visible = false;
            // 
            // toolTip_Error
            // 
            this.toolTip_Error.ForeColor = System.Drawing.Color.Red;
            // 
            // rtx_Login_Info
            // 
            this.rtx_Login_Info.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtx_Login_Info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtx_Login_Info.Location = new System.Drawing.Point(0, 0);
            this.rtx_Login_Info.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rtx_Login_Info.Name = "rtx_Login_Info";
            this.rtx_Login_Info.ReadOnly = true;
            this.rtx_Login_Info.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtx_Login_Info.Size = new System.Drawing.Size(481, 195);
            this.rtx_Login_Info.TabIndex = 28;
            this.rtx_Login_Info.Text = "";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.rtx_Login_Info);
            this.panel1.Location = new System.Drawing.Point(16, 125);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(483, 197);
            this.panel1.TabIndex = 29;
            // 
            // picLogo
            // 
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.Location = new System.Drawing.Point(49, 29);
            this.picLogo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(417, 68);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLogo.TabIndex = 31;
            this.picLogo.TabStop = false;
            // 
            // FormLoading
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(516, 338);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(2560, 1290);
            this.MinimizeBox = false;
            this.Name = "FormLoading";
            this.ShowTitle = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客车公共服务平台";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLoading_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmLoading_FormClosed);
            this.Load += new System.EventHandler(this.frmLoading_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLoading_KeyDown);
            this.Resize += new System.EventHandler(this.FormLoading_Resize);
            this.Controls.SetChildIndex(this.pnlContainer, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.picLogo, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip_Error;
        private System.Windows.Forms.RichTextBox rtx_Login_Info;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox picLogo;
    }
}
