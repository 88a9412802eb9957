namespace MonitorClient.Exe
{
    using MonitorClient.BLL;
    using MonitorClient.ComponentUI;
    using MonitorClient.Log;
    using MonitorClient.Model;
    using MonitorClient.Skin.Properties;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormAbout : FormEx
    {
        private IContainer components;
        private PictureBox pic_Logo;
        private LinkLabel linkLabel1;
        private Label label1;
        private Label label2;
        private Label label3;
        private LinkLabel linkLabel2;
        private clsBitmapRegion clsBit = new clsBitmapRegion();
        private operateLog log = new operateLog();

        public FormAbout()
        {
            this.InitializeComponent();
        }

        private void frmAbout_Load(object sender, EventArgs e)
        {
            try
            {
                this.pic_Logo.Image = Resources.kcpt_logo;
                // Replaces the version text set in InitializeComponent with the value from
                // clsSysConfig, so the designer text is only a placeholder.
                this.label1.Text = "当前程序版本：V" + clsSysConfig._Version;
            }
            catch (Exception exception)
            {
                this.log.AddErrorLog("MonitorClient.Exe.frmAbout.frmAbout_Load", exception.Message);
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start("http://www.platform.example");
            }
            catch (Exception exception)
            {
                this.log.AddErrorLog("MonitorClient.Exe.frmAbout.linkLabel1_LinkClicked", exception.Message);
            }
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string arg = "support@company.example";
                // A mailto: URI passed through ProcessStartInfo opens the system's default mail
                // handler; if that start fails, the exception is caught and logged below.
                Process.Start(new ProcessStartInfo(string.Format("mailto:{0}", arg)));
            }
            catch (Exception exception)
            {
                this.log.AddErrorLog("MonitorClient.Exe.frmAbout.linkLabel2_LinkClicked", exception.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pic_Logo = new PictureBox();
            this.linkLabel1 = new LinkLabel();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.linkLabel2 = new LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Logo)).BeginInit();
            base.SuspendLayout();
            this.pnlContainer.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.pnlContainer.Location = new Point(0, 0x1f);
            this.pnlContainer.Size = new Size(0x166, 0xf7);
            this.pic_Logo.Location = new Point(0x17, 0x2d);
            this.pic_Logo.Name = "pic_Logo";
            this.pic_Logo.Size = new Size(0x139, 0x36);
            this.pic_Logo.TabIndex = 0;
            this.pic_Logo.TabStop = false;
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.BackColor = Color.Transparent;
            this.linkLabel1.LinkArea = new LinkArea(9, 0x1b);
            this.linkLabel1.Location = new Point(0x2d, 0xc9);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new Size(0xe3, 0x13);
            this.linkLabel1.TabIndex = 1;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "客车公共服务平台：http://www.platform.example";
            this.linkLabel1.UseCompatibleTextRendering = true;
            this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(0x2d, 0x81);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x7d, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "当前程序版本：V1.0.3";
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(0x2d, 0x99);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0xe3, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "示例信息科技有限公司 版权所有";
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(0x2d, 0xb1);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x83, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "客服热线:400-000-0000";
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.BackColor = Color.Transparent;
            this.linkLabel2.LinkArea = new LinkArea(4, 0x11);
            this.linkLabel2.Location = new Point(0x2d, 0xe3);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new Size(0xab, 0x13);
            this.linkLabel2.TabIndex = 8;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "联系我：service@mail.example";
            this.linkLabel2.UseCompatibleTextRendering = true;
            this.linkLabel2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CanResize = false;
            this.ClientSize = new Size(360, 280);
            base.Controls.Add(this.linkLabel2);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.linkLabel1);
            base.Controls.Add(this.pic_Logo);
            base.Location = new Point(0, 0);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormAbout";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "关于";
            base.Load += new EventHandler(this.frmAbout_Load);
            base.Controls.SetChildIndex(this.pnlContainer, 0);
            base.Controls.SetChildIndex(this.pic_Logo, 0);
            base.Controls.SetChildIndex(this.linkLabel1, 0);
            base.Controls.SetChildIndex(this.label1, 0);
            base.Controls.SetChildIndex(this.label2, 0);
            base.Controls.SetChildIndex(this.label3, 0);
            base.Controls.SetChildIndex(this.linkLabel2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Logo)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
