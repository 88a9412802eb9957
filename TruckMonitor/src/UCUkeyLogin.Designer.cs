namespace TruckMonitor
{
    partial class UCUkeyLogin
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCUkeyLogin));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnl_wm = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.bt_lgn = new System.Windows.Forms.Button();
            this.panelEx1 = new MonitorClient.ComponentUI.PanelEx();
            this.txtUKeyPwd = new System.Windows.Forms.TextBox();
            this.axXTXApp1 = new AxXTXAppCOMLib.AxXTXApp();
            this.CertName = new System.Windows.Forms.ComboBox();
            this.btnUkeyCancel = new MonitorClient.ComponentUI.ButtonEx();
            this.btnUkeyLogin = new MonitorClient.ComponentUI.ButtonEx();
            this.lbl_notic = new System.Windows.Forms.Label();
            this.lbl_ver = new System.Windows.Forms.Label();
            this.lblUkeyUser = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.pnl_wm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axXTXApp1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.panel1.Controls.Add(this.pnl_wm);
            this.panel1.Controls.Add(this.bt_cancel);
            this.panel1.Controls.Add(this.bt_lgn);
            this.panel1.Controls.Add(this.panelEx1);
            this.panel1.Controls.Add(this.txtUKeyPwd);
            this.panel1.Controls.Add(this.axXTXApp1);
            this.panel1.Controls.Add(this.CertName);
            this.panel1.Controls.Add(this.btnUkeyCancel);
            this.panel1.Controls.Add(this.btnUkeyLogin);
            this.panel1.Controls.Add(this.lbl_notic);
            this.panel1.Controls.Add(this.lbl_ver);
            this.panel1.Controls.Add(this.lblUkeyUser);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(404, 300);
            this.panel1.TabIndex = 12;
            // 
            // pnl_wm
            // 
            this.pnl_wm.BackColor = System.Drawing.Color.White;
            this.pnl_wm.CausesValidation = false;
            this.pnl_wm.Controls.Add(this.label1);
            this.pnl_wm.Enabled = false;
            this.pnl_wm.Location = new System.Drawing.Point(54, 175);
            this.pnl_wm.Name = "pnl_wm";
            this.pnl_wm.Size = new System.Drawing.Size(44, 19);
            this.pnl_wm.TabIndex = 17;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(191)))), ((int)(((byte)(191)))));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "密码";
            // 
            // bt_cancel
            // 
            this.bt_cancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(154)))), ((int)(((byte)(154)))));
            this.bt_cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_cancel.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.bt_cancel.ForeColor = System.Drawing.Color.White;
            this.bt_cancel.Location = new System.Drawing.Point(209, 223);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(150, 37);
            this.bt_cancel.TabIndex = 16;
            this.bt_cancel.Text = "退出";
            this.bt_cancel.UseVisualStyleBackColor = false;
            this.bt_cancel.Click += new System.EventHandler(this.btnUkeyCancel_Click);
            // 
            // bt_lgn
            // 
            this.bt_lgn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(122)))), ((int)(((byte)(209)))));
            this.bt_lgn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_lgn.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.bt_lgn.ForeColor = System.Drawing.Color.White;
            this.bt_lgn.Location = new System.Drawing.Point(49, 223);
            this.bt_lgn.Name = "bt_lgn";
            this.bt_lgn.Size = new System.Drawing.Size(150, 37);
            this.bt_lgn.TabIndex = 15;
            this.bt_lgn.Text = "登录";
            this.bt_lgn.UseVisualStyleBackColor = false;
            this.bt_lgn.Click += new System.EventHandler(this.btnUkeyLogin_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.panelEx1.BorderColor = System.Drawing.Color.Transparent;
            this.panelEx1.Location = new System.Drawing.Point(0, 63);
            this.panelEx1.Margin = new System.Windows.Forms.Padding(0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(404, 1);
            this.panelEx1.TabIndex = 14;
            // 
            // txtUKeyPwd
            // 
            this.txtUKeyPwd.BackColor = System.Drawing.Color.White;
            this.txtUKeyPwd.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtUKeyPwd.ForeColor = System.Drawing.Color.Black;
            this.txtUKeyPwd.Location = new System.Drawing.Point(49, 172);
            this.txtUKeyPwd.Name = "txtUKeyPwd";
            this.txtUKeyPwd.PasswordChar = '●';
            this.txtUKeyPwd.Size = new System.Drawing.Size(310, 26);
            this.txtUKeyPwd.TabIndex = 0;
            // 
            // axXTXApp1
            // 
            this.axXTXApp1.Enabled = true;
            this.axXTXApp1.Location = new System.Drawing.Point(387, 287);
            this.axXTXApp1.Name = "axXTXApp1";
            this.axXTXApp1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axXTXApp1.OcxState")));
            this.axXTXApp1.Size = new System.Drawing.Size(192, 192);
            this.axXTXApp1.TabIndex = 11;
            this.axXTXApp1.Visible = false;
            this.axXTXApp1.OnUsbkeyChange += new System.EventHandler(this.axXTXApp1_OnUsbkeyChange);
            // 
            // CertName
            // 
            this.CertName.BackColor = System.Drawing.Color.White;
            this.CertName.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.CertName.ForeColor = System.Drawing.Color.Black;
            this.CertName.FormattingEnabled = true;
            this.CertName.Location = new System.Drawing.Point(49, 119);
            this.CertName.Name = "CertName";
            this.CertName.Size = new System.Drawing.Size(310, 28);
            this.CertName.TabIndex = 10;
            // 
            // btnUkeyCancel
            // 
            this.btnUkeyCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(154)))), ((int)(((byte)(154)))));
            this.btnUkeyCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUkeyCancel.BackgroundImage")));
            this.btnUkeyCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUkeyCancel.Caption = "退出";
            this.btnUkeyCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnUkeyCancel.DownImage = null;
            this.btnUkeyCancel.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.btnUkeyCancel.ForeColor = System.Drawing.Color.White;
            this.btnUkeyCancel.Location = new System.Drawing.Point(377, 275);
            this.btnUkeyCancel.Margin = new System.Windows.Forms.Padding(7, 7, 7, 7);
            this.btnUkeyCancel.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnUkeyCancel.MoveImage")));
            this.btnUkeyCancel.Name = "btnUkeyCancel";
            this.btnUkeyCancel.NormalImage = null;
            this.btnUkeyCancel.Size = new System.Drawing.Size(150, 37);
            this.btnUkeyCancel.TabIndex = 7;
            this.btnUkeyCancel.Visible = false;
            this.btnUkeyCancel.Click += new System.EventHandler(this.btnUkeyCancel_Click);
            // 
            // btnUkeyLogin
            // 
            this.btnUkeyLogin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(122)))), ((int)(((byte)(209)))));
            this.btnUkeyLogin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUkeyLogin.BackgroundImage")));
            this.btnUkeyLogin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUkeyLogin.Caption = "登录";
            this.btnUkeyLogin.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnUkeyLogin.DownImage = null;
            this.btnUkeyLogin.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.btnUkeyLogin.ForeColor = System.Drawing.Color.White;
            this.btnUkeyLogin.Location = new System.Drawing.Point(377, 232);
            this.btnUkeyLogin.Margin = new System.Windows.Forms.Padding(7, 7, 7, 7);
            this.btnUkeyLogin.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnUkeyLogin.MoveImage")));
            this.btnUkeyLogin.Name = "btnUkeyLogin";
            this.btnUkeyLogin.NormalImage = null;
            this.btnUkeyLogin.Size = new System.Drawing.Size(150, 37);
            this.btnUkeyLogin.TabIndex = 6;
            this.btnUkeyLogin.Visible = false;
            this.btnUkeyLogin.Click += new System.EventHandler(this.btnUkeyLogin_Click);
            // 
            // lbl_notic
            // 
            this.lbl_notic.AutoSize = true;
            this.lbl_notic.BackColor = System.Drawing.Color.Transparent;
            this.lbl_notic.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbl_notic.ForeColor = System.Drawing.Color.Tomato;
            this.lbl_notic.Location = new System.Drawing.Point(68, 77);
            this.lbl_notic.Name = "lbl_notic";
            this.lbl_notic.Size = new System.Drawing.Size(0, 21);
            this.lbl_notic.TabIndex = 2;
            // 
            // lbl_ver
            // 
            this.lbl_ver.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ver.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ver.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(93)))), ((int)(((byte)(93)))));
            this.lbl_ver.Location = new System.Drawing.Point(260, 27);
            this.lbl_ver.Name = "lbl_ver";
            this.lbl_ver.Size = new System.Drawing.Size(38, 18);
            this.lbl_ver.TabIndex = 2;
            this.lbl_ver.Text = "V1.0.2";
            // 
            // lblUkeyUser
            // 
            this.lblUkeyUser.BackColor = System.Drawing.Color.Transparent;
            this.lblUkeyUser.Font = new System.Drawing.Font("微软雅黑", 13.5F);
            this.lblUkeyUser.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(93)))), ((int)(((byte)(93)))));
            this.lblUkeyUser.Location = new System.Drawing.Point(133, 20);
            this.lblUkeyUser.Name = "lblUkeyUser";
            this.lblUkeyUser.Size = new System.Drawing.Size(121, 30);
            this.lblUkeyUser.TabIndex = 2;
            this.lblUkeyUser.Text = "审车用户登录";
            // 
            // UCUkeyLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "UCUkeyLogin";
            this.Size = new System.Drawing.Size(404, 300);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnl_wm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axXTXApp1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox CertName;
        private System.Windows.Forms.Label lblUkeyUser;
        private AxXTXAppCOMLib.AxXTXApp axXTXApp1;
        private System.Windows.Forms.TextBox txtUKeyPwd;
        private MonitorClient.ComponentUI.ButtonEx btnUkeyCancel;
        private MonitorClient.ComponentUI.ButtonEx btnUkeyLogin;
        private System.Windows.Forms.Label lbl_notic;
        private MonitorClient.ComponentUI.PanelEx panelEx1;
        public System.Windows.Forms.Button bt_lgn;
        public System.Windows.Forms.Button bt_cancel;
        private System.Windows.Forms.Panel pnl_wm;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_ver;
    }
}
