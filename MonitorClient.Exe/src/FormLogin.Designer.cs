namespace MonitorClient.Exe
{
    partial class FormLogin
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLogin));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox_ImgCode = new System.Windows.Forms.PictureBox();
            this.text_ImgCode = new MonitorClient.ComponentUI.TextBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.text_CorpCode = new MonitorClient.ComponentUI.TextBoxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.text_OpPass = new MonitorClient.ComponentUI.TextBoxEx();
            this.text_OpLoginname = new MonitorClient.ComponentUI.TextBoxEx();
            this.btnLogin = new MonitorClient.ComponentUI.ButtonEx();
            this.toolTip_Error = new System.Windows.Forms.ToolTip(this.components);
            this.pic_Key = new System.Windows.Forms.PictureBox();
            this.chk_Remember = new System.Windows.Forms.CheckBox();
            this.chk_Remember_Pwd = new System.Windows.Forms.CheckBox();
            this.toolTip_Message = new System.Windows.Forms.ToolTip(this.components);
            this.llb_ConfigServer = new System.Windows.Forms.LinkLabel();
            this.picLogo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ImgCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Key)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContainer
            // 
            this.pnlContainer.Location = new System.Drawing.Point(1, 110);
            this.pnlContainer.Margin = new System.Windows.Forms.Padding(4);
            this.pnlContainer.Size = new System.Drawing.Size(511, 228);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(11, 72, 142);
            this.label1.Location = new System.Drawing.Point(204, 138);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "用 户 名：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(11, 72, 142);
            this.label2.Location = new System.Drawing.Point(204, 171);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 15);
            this.label2.TabIndex = 1;
            this.label2.Text = "密    码：";
            // 
            // pictureBox_ImgCode
            // 
            this.pictureBox_ImgCode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_ImgCode.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_ImgCode.Image")));
            this.pictureBox_ImgCode.Location = new System.Drawing.Point(407, 232);
            this.pictureBox_ImgCode.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox_ImgCode.Name = "pictureBox_ImgCode";
            this.pictureBox_ImgCode.Size = new System.Drawing.Size(93, 24);
            this.pictureBox_ImgCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_ImgCode.TabIndex = 23;
            this.pictureBox_ImgCode.TabStop = false;
            this.toolTip_Error.SetToolTip(this.pictureBox_ImgCode, "点击刷新验证码");
            this.pictureBox_ImgCode.Click += new System.EventHandler(this.pictureBox_ImgCode_Click);
            // 
            // text_ImgCode
            // 
            this.text_ImgCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.text_ImgCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.text_ImgCode.BackColor = System.Drawing.Color.Transparent;
            this.text_ImgCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.text_ImgCode.BorderColor = System.Drawing.Color.FromArgb(166, 208, 226);
            this.text_ImgCode.Caption = "验证码";
            this.text_ImgCode.ForeImage = null;
            this.text_ImgCode.Location = new System.Drawing.Point(308, 229);
            this.text_ImgCode.Margin = new System.Windows.Forms.Padding(5);
            this.text_ImgCode.MaxLengh = 32767;
            this.text_ImgCode.Multiline = false;
            this.text_ImgCode.Name = "text_ImgCode";
            this.text_ImgCode.Radius = 3;
            this.text_ImgCode.ShadowColor = System.Drawing.Color.FromArgb(175, 212, 228);
            this.text_ImgCode.Size = new System.Drawing.Size(95, 27);
            this.text_ImgCode.TabIndex = 3;
            this.text_ImgCode.UseSystemPasswordChar = false;
            this.text_ImgCode.WaterMark = "验证码";
            this.text_ImgCode.WaterMarkColor = System.Drawing.Color.Silver;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(11, 72, 142);
            this.label4.Location = new System.Drawing.Point(204, 236);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 15);
            this.label4.TabIndex = 21;
            this.label4.Text = "验 证 码：";
            // 
            // text_CorpCode
            // 
            this.text_CorpCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.text_CorpCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.text_CorpCode.BackColor = System.Drawing.Color.Transparent;
            this.text_CorpCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.text_CorpCode.BorderColor = System.Drawing.Color.FromArgb(166, 208, 226);
            this.text_CorpCode.Caption = "请输入企业编码";
            this.text_CorpCode.ForeImage = null;
            this.text_CorpCode.Location = new System.Drawing.Point(308, 196);
            this.text_CorpCode.Margin = new System.Windows.Forms.Padding(5);
            this.text_CorpCode.MaxLengh = 32767;
            this.text_CorpCode.Multiline = false;
            this.text_CorpCode.Name = "text_CorpCode";
            this.text_CorpCode.Radius = 3;
            this.text_CorpCode.ShadowColor = System.Drawing.Color.FromArgb(175, 212, 228);
            this.text_CorpCode.Size = new System.Drawing.Size(192, 27);
            this.text_CorpCode.TabIndex = 2;
            this.text_CorpCode.UseSystemPasswordChar = false;
            this.text_CorpCode.WaterMark = "请输入企业编码";
            this.text_CorpCode.WaterMarkColor = System.Drawing.Color.Silver;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(11, 72, 142);
            this.label3.Location = new System.Drawing.Point(204, 204);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 15);
            this.label3.TabIndex = 19;
            this.label3.Text = "企业编码：";
            // 
            // text_OpPass
            // 
            this.text_OpPass.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.text_OpPass.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.text_OpPass.BackColor = System.Drawing.Color.Transparent;
            this.text_OpPass.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.text_OpPass.BorderColor = System.Drawing.Color.FromArgb(166, 208, 226);
            this.text_OpPass.Caption = "请输入登录密码";
            this.text_OpPass.ForeImage = null;
            this.text_OpPass.Location = new System.Drawing.Point(308, 164);
            this.text_OpPass.Margin = new System.Windows.Forms.Padding(5);
            this.text_OpPass.MaxLengh = 32767;
            this.text_OpPass.Multiline = false;
            this.text_OpPass.Name = "text_OpPass";
            this.text_OpPass.Radius = 3;
            this.text_OpPass.ShadowColor = System.Drawing.Color.FromArgb(175, 212, 228);
            this.text_OpPass.Size = new System.Drawing.Size(192, 27);
            this.text_OpPass.TabIndex = 1;
            this.text_OpPass.UseSystemPasswordChar = true;
            this.text_OpPass.WaterMark = "请输入登录密码";
            this.text_OpPass.WaterMarkColor = System.Drawing.Color.Silver;
            // 
            // text_OpLoginname
            // 
            this.text_OpLoginname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.text_OpLoginname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.text_OpLoginname.BackColor = System.Drawing.Color.Transparent;
            this.text_OpLoginname.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.text_OpLoginname.BorderColor = System.Drawing.Color.FromArgb(166, 208, 226);
            this.text_OpLoginname.Caption = "请输入用户名";
            this.text_OpLoginname.ForeImage = null;
            this.text_OpLoginname.Location = new System.Drawing.Point(308, 130);
            this.text_OpLoginname.Margin = new System.Windows.Forms.Padding(5);
            this.text_OpLoginname.MaxLengh = 32767;
            this.text_OpLoginname.Multiline = false;
            this.text_OpLoginname.Name = "text_OpLoginname";
            this.text_OpLoginname.Radius = 3;
            this.text_OpLoginname.ShadowColor = System.Drawing.Color.FromArgb(175, 212, 228);
            this.text_OpLoginname.Size = new System.Drawing.Size(192, 27);
            this.text_OpLoginname.TabIndex = 0;
            this.text_OpLoginname.UseSystemPasswordChar = false;
            this.text_OpLoginname.WaterMark = "请输入用户名";
            this.text_OpLoginname.WaterMarkColor = System.Drawing.Color.Silver;
            // 
            // btnLogin
            // 
            this.btnLogin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLogin.BackgroundImage")));
            this.btnLogin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLogin.Caption = "登录(&O)";
            this.btnLogin.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnLogin.DownImage = ((System.Drawing.Image)(resources.GetObject("btnLogin.DownImage")));
            this.btnLogin.Location = new System.Drawing.Point(393, 290);
            this.btnLogin.Margin = new System.Windows.Forms.Padding(5);
            this.btnLogin.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnLogin.MoveImage")));
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnLogin.NormalImage")));
            this.btnLogin.Size = new System.Drawing.Size(107, 32);
            this.btnLogin.TabIndex = 4;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // toolTip_Error
            // 
            this.toolTip_Error.ForeColor = System.Drawing.Color.Red;
            // 
            // pic_Key
            // 
            this.pic_Key.BackColor = System.Drawing.Color.Transparent;
            this.pic_Key.Location = new System.Drawing.Point(37, 148);
            this.pic_Key.Margin = new System.Windows.Forms.Padding(4);
            this.pic_Key.Name = "pic_Key";
            this.pic_Key.Size = new System.Drawing.Size(133, 100);
            this.pic_Key.TabIndex = 26;
            this.pic_Key.TabStop = false;
            // 
            // chk_Remember
            // 
            this.chk_Remember.AutoSize = true;
            this.chk_Remember.BackColor = System.Drawing.Color.Transparent;
            this.chk_Remember.Location = new System.Drawing.Point(17, 282);
            this.chk_Remember.Margin = new System.Windows.Forms.Padding(4);
            this.chk_Remember.Name = "chk_Remember";
            this.chk_Remember.Size = new System.Drawing.Size(179, 19);
            this.chk_Remember.TabIndex = 27;
            this.chk_Remember.Text = "记住用户名及企业编码";
            this.chk_Remember.UseVisualStyleBackColor = false;
            // 
            // chk_Remember_Pwd
            // 
            this.chk_Remember_Pwd.AutoSize = true;
            this.chk_Remember_Pwd.BackColor = System.Drawing.Color.Transparent;
            this.chk_Remember_Pwd.Location = new System.Drawing.Point(219, 282);
            this.chk_Remember_Pwd.Margin = new System.Windows.Forms.Padding(4);
            this.chk_Remember_Pwd.Name = "chk_Remember_Pwd";
            this.chk_Remember_Pwd.Size = new System.Drawing.Size(89, 19);
            this.chk_Remember_Pwd.TabIndex = 28;
            this.chk_Remember_Pwd.Text = "记住密码";
            this.chk_Remember_Pwd.UseVisualStyleBackColor = false;
            this.chk_Remember_Pwd.CheckedChanged += new System.EventHandler(this.chk_Remember_Pwd_CheckedChanged);
            // 
            // toolTip_Message
            // 
            this.toolTip_Message.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip_Message.ToolTipTitle = "系统提示";
            // 
            // llb_ConfigServer
            // 
            this.llb_ConfigServer.ActiveLinkColor = System.Drawing.Color.Red;
            this.llb_ConfigServer.AutoSize = true;
            this.llb_ConfigServer.BackColor = System.Drawing.Color.Transparent;
            this.llb_ConfigServer.LinkColor = System.Drawing.Color.Black;
            this.llb_ConfigServer.Location = new System.Drawing.Point(17, 311);
            this.llb_ConfigServer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.llb_ConfigServer.Name = "llb_ConfigServer";
            this.llb_ConfigServer.Size = new System.Drawing.Size(112, 15);
            this.llb_ConfigServer.TabIndex = 29;
            this.llb_ConfigServer.TabStop = true;
            this.llb_ConfigServer.Text = "配置服务器参数";
            this.llb_ConfigServer.Click += new System.EventHandler(this.llb_ConfigServer_Click);
            // 
            // picLogo
            // 
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.Location = new System.Drawing.Point(49, 29);
            this.picLogo.Margin = new System.Windows.Forms.Padding(4);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(417, 68);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLogo.TabIndex = 30;
            this.picLogo.TabStop = false;
            // 
            // FormLogin
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(516, 338);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.llb_ConfigServer);
            this.Controls.Add(this.chk_Remember_Pwd);
            this.Controls.Add(this.chk_Remember);
            this.Controls.Add(this.pic_Key);
            this.Controls.Add(this.text_ImgCode);
            this.Controls.Add(this.text_CorpCode);
            this.Controls.Add(this.text_OpPass);
            this.Controls.Add(this.text_OpLoginname);
            this.Controls.Add(this.pictureBox_ImgCode);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnLogin);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(2560, 1290);
            this.MinimizeBox = false;
            this.Name = "FormLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLogin_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmLogin_FormClosed);
            this.Load += new System.EventHandler(this.frmLogin_Load);
            this.Resize += new System.EventHandler(this.FormLogin_Resize);
            this.Controls.SetChildIndex(this.pnlContainer, 0);
            this.Controls.SetChildIndex(this.btnLogin, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.pictureBox_ImgCode, 0);
            this.Controls.SetChildIndex(this.text_OpLoginname, 0);
            this.Controls.SetChildIndex(this.text_OpPass, 0);
            this.Controls.SetChildIndex(this.text_CorpCode, 0);
            this.Controls.SetChildIndex(this.text_ImgCode, 0);
            this.Controls.SetChildIndex(this.pic_Key, 0);
            this.Controls.SetChildIndex(this.chk_Remember, 0);
            this.Controls.SetChildIndex(this.chk_Remember_Pwd, 0);
            this.Controls.SetChildIndex(this.llb_ConfigServer, 0);
            this.Controls.SetChildIndex(this.picLogo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ImgCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Key)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private MonitorClient.ComponentUI.ButtonEx btnLogin;
        private MonitorClient.ComponentUI.TextBoxEx text_OpPass;
        private MonitorClient.ComponentUI.TextBoxEx text_OpLoginname;
        private MonitorClient.ComponentUI.TextBoxEx text_CorpCode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox_ImgCode;
        private MonitorClient.ComponentUI.TextBoxEx text_ImgCode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolTip toolTip_Error;
        private System.Windows.Forms.PictureBox pic_Key;
        private System.Windows.Forms.CheckBox chk_Remember;
        private System.Windows.Forms.CheckBox chk_Remember_Pwd;
        private System.Windows.Forms.ToolTip toolTip_Message;
        private System.Windows.Forms.LinkLabel llb_ConfigServer;
        private System.Windows.Forms.PictureBox picLogo;
    }
}
