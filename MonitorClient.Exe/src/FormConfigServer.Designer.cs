namespace MonitorClient.Exe
{
    partial class FormConfigServer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormConfigServer));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_actionUrl = new MonitorClient.ComponentUI.TextBoxEx();
            this.txt_actionPort = new MonitorClient.ComponentUI.TextBoxEx();
            this.txt_SocketIP = new MonitorClient.ComponentUI.TextBoxEx();
            this.txt_SocketPort = new MonitorClient.ComponentUI.TextBoxEx();
            this.txt_MultimediaUrl = new MonitorClient.ComponentUI.TextBoxEx();
            this.txt_MultimediaPort = new MonitorClient.ComponentUI.TextBoxEx();
            this.label8 = new System.Windows.Forms.Label();
            this.btn_OK = new MonitorClient.ComponentUI.ButtonEx();
            this.toolTip_Message = new System.Windows.Forms.ToolTip(this.components);
            this.txtLogUrl = new MonitorClient.ComponentUI.TextBoxEx();
            this.label7 = new System.Windows.Forms.Label();
            this.pnlContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolTip
            // 
            this.ToolTip.Popup += new System.Windows.Forms.PopupEventHandler(this.ToolTip_Popup);
            // 
            // pnlContainer
            // 
            this.pnlContainer.Controls.Add(this.txtLogUrl);
            this.pnlContainer.Controls.Add(this.label8);
            this.pnlContainer.Controls.Add(this.label7);
            this.pnlContainer.Location = new System.Drawing.Point(2, 31);
            this.pnlContainer.Size = new System.Drawing.Size(381, 270);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(21, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Action服务地址：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(21, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "Action服务端口：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(33, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "实时服务地址：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(33, 119);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "实时服务端口：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(21, 149);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "多媒体服务地址：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(21, 179);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(101, 12);
            this.label6.TabIndex = 5;
            this.label6.Text = "多媒体服务端口：";
            // 
            // txt_actionUrl
            // 
            this.txt_actionUrl.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txt_actionUrl.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txt_actionUrl.BackColor = System.Drawing.Color.Transparent;
            this.txt_actionUrl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txt_actionUrl.BorderColor = System.Drawing.Color.FromArgb(166, 208, 226);
            this.txt_actionUrl.Caption = "www.platform.example";
            this.txt_actionUrl.ForeImage = null;
            this.txt_actionUrl.Location = new System.Drawing.Point(126, 33);
            this.txt_actionUrl.MaxLengh = 32767;
            this.txt_actionUrl.Multiline = false;
            this.txt_actionUrl.Name = "txt_actionUrl";
            this.txt_actionUrl.Radius = 3;
            this.txt_actionUrl.ShadowColor = System.Drawing.Color.FromArgb(175, 212, 228);
            this.txt_actionUrl.Size = new System.Drawing.Size(236, 23);
            this.txt_actionUrl.TabIndex = 1;
            this.txt_actionUrl.UseSystemPasswordChar = false;
            this.txt_actionUrl.WaterMark = null;
            this.txt_actionUrl.WaterMarkColor = System.Drawing.Color.Silver;
            // 
            // txt_actionPort
            // 
            this.txt_actionPort.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txt_actionPort.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txt_actionPort.BackColor = System.Drawing.Color.Transparent;
            this.txt_actionPort.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txt_actionPort.BorderColor = System.Drawing.Color.FromArgb(166, 208, 226);
            this.txt_actionPort.Caption = "443";
            this.txt_actionPort.ForeImage = null;
            this.txt_actionPort.Location = new System.Drawing.Point(126, 60);
            this.txt_actionPort.MaxLengh = 32767;
            this.txt_actionPort.Multiline = false;
            this.txt_actionPort.Name = "txt_actionPort";
            this.txt_actionPort.Radius = 3;
            this.txt_actionPort.ShadowColor = System.Drawing.Color.FromArgb(175, 212, 228);
            this.txt_actionPort.Size = new System.Drawing.Size(236, 23);
            this.txt_actionPort.TabIndex = 2;
            this.txt_actionPort.UseSystemPasswordChar = false;
            this.txt_actionPort.WaterMark = null;
            this.txt_actionPort.WaterMarkColor = System.Drawing.Color.Silver;
            // 
            // txt_SocketIP
            // 
            this.txt_SocketIP.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txt_SocketIP.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txt_SocketIP.BackColor = System.Drawing.Color.Transparent;
            this.txt_SocketIP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txt_SocketIP.BorderColor = System.Drawing.Color.FromArgb(166, 208, 226);
            this.txt_SocketIP.Caption = "was.platform.example";
            this.txt_SocketIP.ForeImage = null;
            this.txt_SocketIP.Location = new System.Drawing.Point(126, 87);
            this.txt_SocketIP.MaxLengh = 32767;
            this.txt_SocketIP.Multiline = false;
            this.txt_SocketIP.Name = "txt_SocketIP";
            this.txt_SocketIP.Radius = 3;
            this.txt_SocketIP.ShadowColor = System.Drawing.Color.FromArgb(175, 212, 228);
            this.txt_SocketIP.Size = new System.Drawing.Size(236, 23);
            this.txt_SocketIP.TabIndex = 3;
            this.txt_SocketIP.UseSystemPasswordChar = false;
            this.txt_SocketIP.WaterMark = null;
            this.txt_SocketIP.WaterMarkColor = System.Drawing.Color.Silver;
            // 
            // txt_SocketPort
            // 
            this.txt_SocketPort.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txt_SocketPort.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txt_SocketPort.BackColor = System.Drawing.Color.Transparent;
            this.txt_SocketPort.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txt_SocketPort.BorderColor = System.Drawing.Color.FromArgb(166, 208, 226);
            this.txt_SocketPort.Caption = "8000";
            this.txt_SocketPort.ForeImage = null;
            this.txt_SocketPort.Location = new System.Drawing.Point(126, 114);
            this.txt_SocketPort.MaxLengh = 32767;
            this.txt_SocketPort.Multiline = false;
            this.txt_SocketPort.Name = "txt_SocketPort";
            this.txt_SocketPort.Radius = 3;
            this.txt_SocketPort.ShadowColor = System.Drawing.Color.FromArgb(175, 212, 228);
            this.txt_SocketPort.Size = new System.Drawing.Size(236, 23);
            this.txt_SocketPort.TabIndex = 4;
            this.txt_SocketPort.UseSystemPasswordChar = false;
            this.txt_SocketPort.WaterMark = null;
            this.txt_SocketPort.WaterMarkColor = System.Drawing.Color.Silver;
            // 
            // txt_MultimediaUrl
            // 
            this.txt_MultimediaUrl.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txt_MultimediaUrl.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txt_MultimediaUrl.BackColor = System.Drawing.Color.Transparent;
            this.txt_MultimediaUrl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txt_MultimediaUrl.BorderColor = System.Drawing.Color.FromArgb(166, 208, 226);
            this.txt_MultimediaUrl.Caption = "www.platform.example";
            this.txt_MultimediaUrl.ForeImage = null;
            this.txt_MultimediaUrl.Location = new System.Drawing.Point(126, 144);
            this.txt_MultimediaUrl.MaxLengh = 32767;
            this.txt_MultimediaUrl.Multiline = false;
            this.txt_MultimediaUrl.Name = "txt_MultimediaUrl";
            this.txt_MultimediaUrl.Radius = 3;
            this.txt_MultimediaUrl.ShadowColor = System.Drawing.Color.FromArgb(175, 212, 228);
            this.txt_MultimediaUrl.Size = new System.Drawing.Size(236, 23);
            this.txt_MultimediaUrl.TabIndex = 5;
            this.txt_MultimediaUrl.UseSystemPasswordChar = false;
            this.txt_MultimediaUrl.WaterMark = null;
            this.txt_MultimediaUrl.WaterMarkColor = System.Drawing.Color.Silver;
            // 
            // txt_MultimediaPort
            // 
            this.txt_MultimediaPort.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txt_MultimediaPort.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txt_MultimediaPort.BackColor = System.Drawing.Color.Transparent;
            this.txt_MultimediaPort.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txt_MultimediaPort.BorderColor = System.Drawing.Color.FromArgb(166, 208, 226);
            this.txt_MultimediaPort.Caption = "443";
            this.txt_MultimediaPort.ForeImage = null;
            this.txt_MultimediaPort.Location = new System.Drawing.Point(126, 174);
            this.txt_MultimediaPort.MaxLengh = 32767;
            this.txt_MultimediaPort.Multiline = false;
            this.txt_MultimediaPort.Name = "txt_MultimediaPort";
            this.txt_MultimediaPort.Radius = 3;
            this.txt_MultimediaPort.ShadowColor = System.Drawing.Color.FromArgb(175, 212, 228);
            this.txt_MultimediaPort.Size = new System.Drawing.Size(236, 23);
            this.txt_MultimediaPort.TabIndex = 6;
            this.txt_MultimediaPort.UseSystemPasswordChar = false;
            this.txt_MultimediaPort.WaterMark = null;
            this.txt_MultimediaPort.WaterMarkColor = System.Drawing.Color.Silver;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.SystemColors.Control;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(21, 198);
            this.label8.Name = "label8";
            this.label8.Padding = new System.Windows.Forms.Padding(5);
            this.label8.Size = new System.Drawing.Size(339, 65);
            this.label8.TabIndex = 8;
            this.label8.Text = "注：配置服务器参数请谨慎操作，如配置错误将导致客户端无法正常运行；如有疑问请拨打客服热线（400-000-0000），或发送邮件至：service@support.example";
            // 
            // btn_OK
            // 
            this.btn_OK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_OK.BackgroundImage")));
            this.btn_OK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_OK.Caption = "确 定";
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_OK.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_OK.DownImage")));
            this.btn_OK.Location = new System.Drawing.Point(308, 309);
            this.btn_OK.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_OK.MoveImage")));
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_OK.NormalImage")));
            this.btn_OK.Size = new System.Drawing.Size(60, 26);
            this.btn_OK.TabIndex = 9;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // toolTip_Message
            // 
            this.toolTip_Message.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip_Message.ToolTipTitle = "系统提示";
            // 
            // txtLogUrl
            // 
            this.txtLogUrl.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtLogUrl.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtLogUrl.BackColor = System.Drawing.Color.Transparent;
            this.txtLogUrl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txtLogUrl.BorderColor = System.Drawing.Color.FromArgb(166, 208, 226);
            this.txtLogUrl.Caption = "www.platform.example:443/ClApp/";
            this.txtLogUrl.ForeImage = null;
            this.txtLogUrl.Location = new System.Drawing.Point(124, 171);
            this.txtLogUrl.MaxLengh = 32767;
            this.txtLogUrl.Multiline = false;
            this.txtLogUrl.Name = "txtLogUrl";
            this.txtLogUrl.Radius = 3;
            this.txtLogUrl.ShadowColor = System.Drawing.Color.FromArgb(175, 212, 228);
            this.txtLogUrl.Size = new System.Drawing.Size(236, 23);
            this.txtLogUrl.TabIndex = 7;
            this.txtLogUrl.UseSystemPasswordChar = false;
            this.txtLogUrl.WaterMark = null;
            this.txtLogUrl.WaterMarkColor = System.Drawing.Color.Silver;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(7, 176);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(113, 12);
            this.label7.TabIndex = 14;
            this.label7.Text = "日志统计服务地址：";
            // 
            // FormConfigServer
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(380, 358);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.txt_MultimediaPort);
            this.Controls.Add(this.txt_MultimediaUrl);
            this.Controls.Add(this.txt_SocketPort);
            this.Controls.Add(this.txt_SocketIP);
            this.Controls.Add(this.txt_actionPort);
            this.Controls.Add(this.txt_actionUrl);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConfigServer";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "配置服务器参数";
            this.Load += new System.EventHandler(this.frmConfigServer_Load);
            this.Shown += new System.EventHandler(this.FormConfigServer_Shown);
            this.Controls.SetChildIndex(this.pnlContainer, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.txt_actionUrl, 0);
            this.Controls.SetChildIndex(this.txt_actionPort, 0);
            this.Controls.SetChildIndex(this.txt_SocketIP, 0);
            this.Controls.SetChildIndex(this.txt_SocketPort, 0);
            this.Controls.SetChildIndex(this.txt_MultimediaUrl, 0);
            this.Controls.SetChildIndex(this.txt_MultimediaPort, 0);
            this.Controls.SetChildIndex(this.btn_OK, 0);
            this.pnlContainer.ResumeLayout(false);
            this.pnlContainer.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private MonitorClient.ComponentUI.TextBoxEx txt_actionUrl;
        private MonitorClient.ComponentUI.TextBoxEx txt_actionPort;
        private MonitorClient.ComponentUI.TextBoxEx txt_SocketIP;
        private MonitorClient.ComponentUI.TextBoxEx txt_SocketPort;
        private MonitorClient.ComponentUI.TextBoxEx txt_MultimediaUrl;
        private MonitorClient.ComponentUI.TextBoxEx txt_MultimediaPort;
        private MonitorClient.ComponentUI.ButtonEx btn_OK;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ToolTip toolTip_Message;
        private MonitorClient.ComponentUI.TextBoxEx txtLogUrl;
        private System.Windows.Forms.Label label7;
    }
}
