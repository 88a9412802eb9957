namespace MonitorClient.Exe.ctlMapCar
{
    partial class UCSendMessage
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCSendMessage));
            this.cb_Urgent = new System.Windows.Forms.CheckBox();
            this.chkTerminalDisplay = new System.Windows.Forms.CheckBox();
            this.chkTerminalReadBroadcast = new System.Windows.Forms.CheckBox();
            this.cb_AdvertisingScreen = new System.Windows.Forms.CheckBox();
            this.txtMsg = new System.Windows.Forms.TextBox();
            this.cmbMsg = new System.Windows.Forms.ComboBox();
            this.btn_Msg = new MonitorClient.ComponentUI.ButtonEx();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.panel_Car_Info_Hr = new System.Windows.Forms.Panel();
            this.toolTip_Message = new System.Windows.Forms.ToolTip(this.components);
            this.pnlHistory = new MonitorClient.ComponentUI.PanelEx();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // cb_Urgent
            // 
            this.cb_Urgent.AutoSize = true;
            this.cb_Urgent.Location = new System.Drawing.Point(83, 264);
            this.cb_Urgent.Name = "cb_Urgent";
            this.cb_Urgent.Size = new System.Drawing.Size(48, 16);
            this.cb_Urgent.TabIndex = 0;
            this.cb_Urgent.Text = "紧急";
            this.toolTip1.SetToolTip(this.cb_Urgent, "包含终端显示、终端TTS播读、广告屏显示三种模式");
            this.cb_Urgent.UseVisualStyleBackColor = true;
            this.cb_Urgent.Visible = false;
            // 
            // chkTerminalDisplay
            // 
            this.chkTerminalDisplay.AutoSize = true;
            this.chkTerminalDisplay.Checked = true;
            this.chkTerminalDisplay.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTerminalDisplay.Location = new System.Drawing.Point(83, 264);
            this.chkTerminalDisplay.Name = "chkTerminalDisplay";
            this.chkTerminalDisplay.Size = new System.Drawing.Size(96, 16);
            this.chkTerminalDisplay.TabIndex = 1;
            this.chkTerminalDisplay.Text = "终端屏幕显示";
            this.toolTip1.SetToolTip(this.chkTerminalDisplay, "在车机显示屏上显示");
            this.chkTerminalDisplay.UseVisualStyleBackColor = true;
            // 
            // chkTerminalReadBroadcast
            // 
            this.chkTerminalReadBroadcast.AutoSize = true;
            this.chkTerminalReadBroadcast.Checked = true;
            this.chkTerminalReadBroadcast.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTerminalReadBroadcast.Location = new System.Drawing.Point(83, 286);
            this.chkTerminalReadBroadcast.Name = "chkTerminalReadBroadcast";
            this.chkTerminalReadBroadcast.Size = new System.Drawing.Size(96, 16);
            this.chkTerminalReadBroadcast.TabIndex = 2;
            this.chkTerminalReadBroadcast.Text = "终端语音播报";
            this.toolTip1.SetToolTip(this.chkTerminalReadBroadcast, "通过语音系统将下发的调度消息通过语言的形式播放出来");
            this.chkTerminalReadBroadcast.UseVisualStyleBackColor = true;
            // 
            // cb_AdvertisingScreen
            // 
            this.cb_AdvertisingScreen.AutoSize = true;
            this.cb_AdvertisingScreen.Location = new System.Drawing.Point(179, 286);
            this.cb_AdvertisingScreen.Name = "cb_AdvertisingScreen";
            this.cb_AdvertisingScreen.Size = new System.Drawing.Size(84, 16);
            this.cb_AdvertisingScreen.TabIndex = 3;
            this.cb_AdvertisingScreen.Text = "广告屏显示";
            this.toolTip1.SetToolTip(this.cb_AdvertisingScreen, "通过广告屏显示");
            this.cb_AdvertisingScreen.UseVisualStyleBackColor = true;
            this.cb_AdvertisingScreen.Visible = false;
            // 
            // txtMsg
            // 
            this.txtMsg.Location = new System.Drawing.Point(83, 312);
            this.txtMsg.Multiline = true;
            this.txtMsg.Name = "txtMsg";
            this.txtMsg.Size = new System.Drawing.Size(271, 157);
            this.txtMsg.TabIndex = 4;
            // 
            // cmbMsg
            // 
            this.cmbMsg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMsg.FormattingEnabled = true;
            this.cmbMsg.Items.AddRange(new object[] {
            "请选择",
            "请减速慢行，您已超速行驶",
            "请停车休息，您已疲劳驾驶",
            "你好，春运繁忙，请谨慎驾驶，确保行车安全",
            "雪天路滑，减速慢行",
            "请驾驶员注意路面情况，小心驾驶。",
            "安全科提示您，您已超速。请限速行驶，确保安全。"});
            this.cmbMsg.Location = new System.Drawing.Point(86, 490);
            this.cmbMsg.Name = "cmbMsg";
            this.cmbMsg.Size = new System.Drawing.Size(177, 20);
            this.cmbMsg.TabIndex = 5;
            this.cmbMsg.SelectedIndexChanged += new System.EventHandler(this.cb_Msg_SelectedIndexChanged);
            // 
            // btn_Msg
            // 
            this.btn_Msg.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Msg.BackgroundImage")));
            this.btn_Msg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Msg.Caption = "发 送";
            this.btn_Msg.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Msg.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_Msg.DownImage")));
            this.btn_Msg.Location = new System.Drawing.Point(294, 486);
            this.btn_Msg.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_Msg.MoveImage")));
            this.btn_Msg.Name = "btn_Msg";
            this.btn_Msg.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Msg.NormalImage")));
            this.btn_Msg.Size = new System.Drawing.Size(60, 26);
            this.btn_Msg.TabIndex = 6;
            this.btn_Msg.Click += new System.EventHandler(this.btn_Msg_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 265);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "发送方式：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 312);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "消息内容：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 493);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 9;
            this.label3.Text = "预置消息：";
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.label12);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(365, 30);
            this.panel3.TabIndex = 10;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(20, 8);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(57, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "调度消息";
            // 
            // panel_Car_Info_Hr
            // 
            this.panel_Car_Info_Hr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Car_Info_Hr.BackColor = System.Drawing.Color.Transparent;
            this.panel_Car_Info_Hr.Location = new System.Drawing.Point(0, 30);
            this.panel_Car_Info_Hr.Name = "panel_Car_Info_Hr";
            this.panel_Car_Info_Hr.Size = new System.Drawing.Size(365, 2);
            this.panel_Car_Info_Hr.TabIndex = 11;
            // 
            // toolTip_Message
            // 
            this.toolTip_Message.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip_Message.ToolTipTitle = "系统提示";
            // 
            // pnlHistory
            // 
            this.pnlHistory.AutoScroll = true;
            this.pnlHistory.BackColor = System.Drawing.Color.Transparent;
            this.pnlHistory.BackColor2 = System.Drawing.Color.Transparent;
            this.pnlHistory.BorderColor = System.Drawing.SystemColors.Control;
            this.pnlHistory.Location = new System.Drawing.Point(14, 39);
            this.pnlHistory.Name = "pnlHistory";
            this.pnlHistory.Size = new System.Drawing.Size(340, 209);
            this.pnlHistory.TabIndex = 12;
            // 
            // UCSendMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.pnlHistory);
            this.Controls.Add(this.panel_Car_Info_Hr);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_Msg);
            this.Controls.Add(this.cmbMsg);
            this.Controls.Add(this.txtMsg);
            this.Controls.Add(this.cb_AdvertisingScreen);
            this.Controls.Add(this.chkTerminalReadBroadcast);
            this.Controls.Add(this.chkTerminalDisplay);
            this.Controls.Add(this.cb_Urgent);
            this.Name = "UCSendMessage";
            this.Size = new System.Drawing.Size(365, 579);
            this.Load += new System.EventHandler(this.ctlSendMessage_Load);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.ToolTip toolTip1;
        private MonitorClient.ComponentUI.PanelEx pnlHistory;
        private System.Windows.Forms.Panel panel_Car_Info_Hr;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox cb_Urgent;
        private System.Windows.Forms.CheckBox cb_AdvertisingScreen;
        private System.Windows.Forms.CheckBox chkTerminalDisplay;
        private System.Windows.Forms.CheckBox chkTerminalReadBroadcast;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtMsg;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbMsg;
        private System.Windows.Forms.Label label3;
        private MonitorClient.ComponentUI.ButtonEx btn_Msg;
        private System.Windows.Forms.ToolTip toolTip_Message;
    }
}
