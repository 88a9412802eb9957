namespace MonitorClient.Exe
{
    partial class FormResetPassword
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormResetPassword));
            this.lblOldPwd = new System.Windows.Forms.Label();
            this.lblNewPwd = new System.Windows.Forms.Label();
            this.lblNewPwdSecond = new System.Windows.Forms.Label();
            this.txtNewPwdSecond = new MonitorClient.ComponentUI.TextBoxEx();
            this.txtNewPwd = new MonitorClient.ComponentUI.TextBoxEx();
            this.txtOldPwd = new MonitorClient.ComponentUI.TextBoxEx();
            this.ixtatecLbutton1 = new MonitorClient.ComponentUI.ButtonEx();
            this.lblValidateOldPwd = new System.Windows.Forms.Label();
            this.lblValidateNewPwd = new System.Windows.Forms.Label();
            this.lblValidateNewPwdSecond = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.picOld = new System.Windows.Forms.PictureBox();
            this.picNew = new System.Windows.Forms.PictureBox();
            this.picReNew = new System.Windows.Forms.PictureBox();
            this.pnlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOld)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReNew)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContainer
            // 
            this.pnlContainer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.pnlContainer.Controls.Add(this.picReNew);
            this.pnlContainer.Controls.Add(this.picNew);
            this.pnlContainer.Controls.Add(this.picOld);
            this.pnlContainer.Controls.Add(this.lblInfo);
            this.pnlContainer.Controls.Add(this.lblValidateNewPwdSecond);
            this.pnlContainer.Controls.Add(this.lblValidateNewPwd);
            this.pnlContainer.Controls.Add(this.lblValidateOldPwd);
            this.pnlContainer.Controls.Add(this.ixtatecLbutton1);
            this.pnlContainer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlContainer.Location = new System.Drawing.Point(0, 30);
            this.pnlContainer.Size = new System.Drawing.Size(415, 199);
            // 
            // lblOldPwd
            // 
            this.lblOldPwd.AutoSize = true;
            this.lblOldPwd.BackColor = System.Drawing.Color.Transparent;
            this.lblOldPwd.Location = new System.Drawing.Point(30, 71);
            this.lblOldPwd.Name = "lblOldPwd";
            this.lblOldPwd.Size = new System.Drawing.Size(53, 12);
            this.lblOldPwd.TabIndex = 0;
            this.lblOldPwd.Text = "旧密码：";
            // 
            // lblNewPwd
            // 
            this.lblNewPwd.AutoSize = true;
            this.lblNewPwd.BackColor = System.Drawing.Color.Transparent;
            this.lblNewPwd.Location = new System.Drawing.Point(25, 108);
            this.lblNewPwd.Name = "lblNewPwd";
            this.lblNewPwd.Size = new System.Drawing.Size(77, 12);
            this.lblNewPwd.TabIndex = 3;
            this.lblNewPwd.Text = "设置新密码：";
            // 
            // lblNewPwdSecond
            // 
            this.lblNewPwdSecond.AutoSize = true;
            this.lblNewPwdSecond.BackColor = System.Drawing.Color.Transparent;
            this.lblNewPwdSecond.Location = new System.Drawing.Point(25, 145);
            this.lblNewPwdSecond.Name = "lblNewPwdSecond";
            this.lblNewPwdSecond.Size = new System.Drawing.Size(77, 12);
            this.lblNewPwdSecond.TabIndex = 6;
            this.lblNewPwdSecond.Text = "重复新密码：";
            // 
            // txtNewPwdSecond
            // 
            this.txtNewPwdSecond.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtNewPwdSecond.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtNewPwdSecond.BackColor = System.Drawing.Color.Transparent;
            this.txtNewPwdSecond.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txtNewPwdSecond.BorderColor = System.Drawing.Color.FromArgb(166, 208, 226);
            this.txtNewPwdSecond.Caption = "";
            this.txtNewPwdSecond.ForeImage = null;
            this.txtNewPwdSecond.Location = new System.Drawing.Point(100, 140);
            this.txtNewPwdSecond.MaxLengh = 16;
            this.txtNewPwdSecond.Multiline = false;
            this.txtNewPwdSecond.Name = "txtNewPwdSecond";
            this.txtNewPwdSecond.Radius = 3;
            this.txtNewPwdSecond.ShadowColor = System.Drawing.Color.FromArgb(175, 212, 228);
            this.txtNewPwdSecond.Size = new System.Drawing.Size(122, 23);
            this.txtNewPwdSecond.TabIndex = 7;
            this.txtNewPwdSecond.UseSystemPasswordChar = true;
            this.txtNewPwdSecond.WaterMark = null;
            this.txtNewPwdSecond.WaterMarkColor = System.Drawing.Color.Silver;
            this.txtNewPwdSecond.Validating += new System.ComponentModel.CancelEventHandler(this.txt_retNewPasswords_Validating);
            // 
            // txtNewPwd
            // 
            this.txtNewPwd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtNewPwd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtNewPwd.BackColor = System.Drawing.Color.Transparent;
            this.txtNewPwd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txtNewPwd.BorderColor = System.Drawing.Color.FromArgb(166, 208, 226);
            this.txtNewPwd.Caption = "";
            this.txtNewPwd.ForeImage = null;
            this.txtNewPwd.Location = new System.Drawing.Point(100, 104);
            this.txtNewPwd.MaxLengh = 16;
            this.txtNewPwd.Multiline = false;
            this.txtNewPwd.Name = "txtNewPwd";
            this.txtNewPwd.Radius = 3;
            this.txtNewPwd.ShadowColor = System.Drawing.Color.FromArgb(175, 212, 228);
            this.txtNewPwd.Size = new System.Drawing.Size(122, 23);
            this.txtNewPwd.TabIndex = 4;
            this.txtNewPwd.UseSystemPasswordChar = true;
            this.txtNewPwd.WaterMark = null;
            this.txtNewPwd.WaterMarkColor = System.Drawing.Color.Silver;
            this.txtNewPwd.Validating += new System.ComponentModel.CancelEventHandler(this.txt_retNewPassword_Validating);
            // 
            // txtOldPwd
            // 
            this.txtOldPwd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtOldPwd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtOldPwd.BackColor = System.Drawing.Color.Transparent;
            this.txtOldPwd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txtOldPwd.BorderColor = System.Drawing.Color.FromArgb(166, 208, 226);
            this.txtOldPwd.Caption = "";
            this.txtOldPwd.ForeImage = null;
            this.txtOldPwd.Location = new System.Drawing.Point(100, 67);
            this.txtOldPwd.MaxLengh = 16;
            this.txtOldPwd.Multiline = false;
            this.txtOldPwd.Name = "txtOldPwd";
            this.txtOldPwd.Radius = 3;
            this.txtOldPwd.ShadowColor = System.Drawing.Color.FromArgb(175, 212, 228);
            this.txtOldPwd.Size = new System.Drawing.Size(122, 23);
            this.txtOldPwd.TabIndex = 1;
            this.txtOldPwd.UseSystemPasswordChar = true;
            this.txtOldPwd.WaterMark = null;
            this.txtOldPwd.WaterMarkColor = System.Drawing.Color.Silver;
            this.txtOldPwd.Validating += new System.ComponentModel.CancelEventHandler(this.txt_oldPassword_Validating);
            // 
            // ixtatecLbutton1
            // 
            this.ixtatecLbutton1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ixtatecLbutton1.BackgroundImage")));
            this.ixtatecLbutton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ixtatecLbutton1.Caption = "提 交";
            this.ixtatecLbutton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ixtatecLbutton1.DownImage = ((System.Drawing.Image)(resources.GetObject("ixtatecLbutton1.DownImage")));
            this.ixtatecLbutton1.Location = new System.Drawing.Point(149, 161);
            this.ixtatecLbutton1.MoveImage = ((System.Drawing.Image)(resources.GetObject("ixtatecLbutton1.MoveImage")));
            this.ixtatecLbutton1.Name = "ixtatecLbutton1";
            this.ixtatecLbutton1.NormalImage = ((System.Drawing.Image)(resources.GetObject("ixtatecLbutton1.NormalImage")));
            this.ixtatecLbutton1.Size = new System.Drawing.Size(60, 26);
            this.ixtatecLbutton1.TabIndex = 9;
            this.ixtatecLbutton1.Click += new System.EventHandler(this.ixtatecLbutton1_Click);
            // 
            // lblValidateOldPwd
            // 
            this.lblValidateOldPwd.AutoSize = true;
            this.lblValidateOldPwd.ForeColor = System.Drawing.Color.Red;
            this.lblValidateOldPwd.Location = new System.Drawing.Point(227, 42);
            this.lblValidateOldPwd.Name = "lblValidateOldPwd";
            this.lblValidateOldPwd.Size = new System.Drawing.Size(11, 12);
            this.lblValidateOldPwd.TabIndex = 2;
            this.lblValidateOldPwd.Text = "*";
            // 
            // lblValidateNewPwd
            // 
            this.lblValidateNewPwd.AutoSize = true;
            this.lblValidateNewPwd.ForeColor = System.Drawing.Color.Red;
            this.lblValidateNewPwd.Location = new System.Drawing.Point(228, 78);
            this.lblValidateNewPwd.Name = "lblValidateNewPwd";
            this.lblValidateNewPwd.Size = new System.Drawing.Size(11, 12);
            this.lblValidateNewPwd.TabIndex = 5;
            this.lblValidateNewPwd.Text = "*";
            // 
            // lblValidateNewPwdSecond
            // 
            this.lblValidateNewPwdSecond.AutoSize = true;
            this.lblValidateNewPwdSecond.ForeColor = System.Drawing.Color.Red;
            this.lblValidateNewPwdSecond.Location = new System.Drawing.Point(227, 115);
            this.lblValidateNewPwdSecond.Name = "lblValidateNewPwdSecond";
            this.lblValidateNewPwdSecond.Size = new System.Drawing.Size(11, 12);
            this.lblValidateNewPwdSecond.TabIndex = 8;
            this.lblValidateNewPwdSecond.Text = "*";
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInfo.ForeColor = System.Drawing.Color.Red;
            this.lblInfo.Location = new System.Drawing.Point(29, 10);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(226, 17);
            this.lblInfo.TabIndex = 13;
            this.lblInfo.Text = "密码要求：7-16个字符，数字与字母混合";
            // 
            // picOld
            // 
            this.picOld.Location = new System.Drawing.Point(226, 40);
            this.picOld.Name = "picOld";
            this.picOld.Size = new System.Drawing.Size(16, 16);
            this.picOld.TabIndex = 14;
            this.picOld.TabStop = false;
            this.picOld.Visible = false;
            // 
            // picNew
            // 
            this.picNew.Location = new System.Drawing.Point(226, 77);
            this.picNew.Name = "picNew";
            this.picNew.Size = new System.Drawing.Size(16, 16);
            this.picNew.TabIndex = 15;
            this.picNew.TabStop = false;
            this.picNew.Visible = false;
            // 
            // picReNew
            // 
            this.picReNew.Location = new System.Drawing.Point(226, 113);
            this.picReNew.Name = "picReNew";
            this.picReNew.Size = new System.Drawing.Size(16, 16);
            this.picReNew.TabIndex = 16;
            this.picReNew.TabStop = false;
            this.picReNew.Visible = false;
            // 
            // FormResetPassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(415, 229);
            this.Controls.Add(this.txtNewPwdSecond);
            this.Controls.Add(this.txtNewPwd);
            this.Controls.Add(this.txtOldPwd);
            this.Controls.Add(this.lblNewPwdSecond);
            this.Controls.Add(this.lblNewPwd);
            this.Controls.Add(this.lblOldPwd);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "FormResetPassword";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "重置密码";
            this.Load += new System.EventHandler(this.frmResetPassword_Load);
            this.Controls.SetChildIndex(this.pnlContainer, 0);
            this.Controls.SetChildIndex(this.lblOldPwd, 0);
            this.Controls.SetChildIndex(this.lblNewPwd, 0);
            this.Controls.SetChildIndex(this.lblNewPwdSecond, 0);
            this.Controls.SetChildIndex(this.txtOldPwd, 0);
            this.Controls.SetChildIndex(this.txtNewPwd, 0);
            this.Controls.SetChildIndex(this.txtNewPwdSecond, 0);
            this.pnlContainer.ResumeLayout(false);
            this.pnlContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOld)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReNew)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblOldPwd;
        private System.Windows.Forms.Label lblNewPwd;
        private System.Windows.Forms.Label lblNewPwdSecond;
        private MonitorClient.ComponentUI.ButtonEx ixtatecLbutton1;
        private MonitorClient.ComponentUI.TextBoxEx txtOldPwd;
        private MonitorClient.ComponentUI.TextBoxEx txtNewPwd;
        private MonitorClient.ComponentUI.TextBoxEx txtNewPwdSecond;
        private System.Windows.Forms.Label lblValidateNewPwdSecond;
        private System.Windows.Forms.Label lblValidateNewPwd;
        private System.Windows.Forms.Label lblValidateOldPwd;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.PictureBox picReNew;
        private System.Windows.Forms.PictureBox picNew;
        private System.Windows.Forms.PictureBox picOld;
    }
}
