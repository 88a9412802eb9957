namespace MonitorClient.Exe
{
    partial class UCAlarmCar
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCAlarmCar));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.GV_AlarmCar = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.btnSendMsg = new MonitorClient.ComponentUI.ButtonEx();
            this.text_Msg = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_TerminalReadBroadcast = new System.Windows.Forms.CheckBox();
            this.cb_TerminalDisplay = new System.Windows.Forms.CheckBox();
            this.cb_Urgent = new System.Windows.Forms.CheckBox();
            this.cb_Msg = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cb_AdvertisingScreen = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.chkCaptureRemoveAlarm = new System.Windows.Forms.CheckBox();
            this.cb_Channel4 = new System.Windows.Forms.CheckBox();
            this.cb_Channel3 = new System.Windows.Forms.CheckBox();
            this.cb_Channel2 = new System.Windows.Forms.CheckBox();
            this.cb_Channel1 = new System.Windows.Forms.CheckBox();
            this.cb_AllChannel = new System.Windows.Forms.CheckBox();
            this.btnCapture = new MonitorClient.ComponentUI.ButtonEx();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnDisarmTheAlarm = new MonitorClient.ComponentUI.ButtonEx();
            this.label_SelectedVehiclesCount = new System.Windows.Forms.Label();
            this.txt_NoteContent = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip_Message = new System.Windows.Forms.ToolTip(this.components);
            this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAlarmDescribe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cStartTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cStartLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cEndTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDuration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCorpName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.cAlarmID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cStartSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cStartLon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cStartLat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cEndLon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cEndLat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.GV_AlarmCar)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GV_AlarmCar
            // 
            this.GV_AlarmCar.AllowUserToAddRows = false;
            this.GV_AlarmCar.AllowUserToDeleteRows = false;
            this.GV_AlarmCar.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.GV_AlarmCar.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.GV_AlarmCar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GV_AlarmCar.BackgroundColor = System.Drawing.Color.White;
            this.GV_AlarmCar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GV_AlarmCar.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.GV_AlarmCar.ColumnHeadersHeight = 25;
            this.GV_AlarmCar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GV_AlarmCar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.cN,
            this.cAlarmDescribe,
            this.cSpeed,
            this.cStartTime,
            this.cStartLocation,
            this.cEndTime,
            this.cDuration,
            this.cLine,
            this.cCorpName,
            this.Column9,
            this.cAlarmID,
            this.cStartSpeed,
            this.cI,
            this.cStartLon,
            this.cStartLat,
            this.cEndLon,
            this.cEndLat});
            this.GV_AlarmCar.EnableHeadersVisualStyles = false;
            this.GV_AlarmCar.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(192)))), ((int)(((byte)(232)))));
            this.GV_AlarmCar.Location = new System.Drawing.Point(0, 0);
            this.GV_AlarmCar.Margin = new System.Windows.Forms.Padding(0);
            this.GV_AlarmCar.Name = "GV_AlarmCar";
            this.GV_AlarmCar.ReadOnly = true;
            this.GV_AlarmCar.RowHeadersVisible = false;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(172)))), ((int)(((byte)(138)))));
            this.GV_AlarmCar.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.GV_AlarmCar.RowTemplate.Height = 29;
            this.GV_AlarmCar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GV_AlarmCar.Size = new System.Drawing.Size(725, 170);
            this.GV_AlarmCar.TabIndex = 2;
            this.GV_AlarmCar.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GV_AlarmCar_CellClick);
            this.GV_AlarmCar.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GV_AlarmCar_CellContentClick);
            this.GV_AlarmCar.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GV_AlarmCar_CellMouseClick);
            this.GV_AlarmCar.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.GV_AlarmCar_CellPainting);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabControl1.Location = new System.Drawing.Point(725, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(275, 170);
            this.tabControl1.TabIndex = 77;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.checkBox5);
            this.tabPage2.Controls.Add(this.btnSendMsg);
            this.tabPage2.Controls.Add(this.text_Msg);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.cb_TerminalReadBroadcast);
            this.tabPage2.Controls.Add(this.cb_TerminalDisplay);
            this.tabPage2.Controls.Add(this.cb_Urgent);
            this.tabPage2.Controls.Add(this.cb_Msg);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.cb_AdvertisingScreen);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(267, 144);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "消息";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // checkBox5
            // 
            this.checkBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(78, 120);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(96, 16);
            this.checkBox5.TabIndex = 9;
            this.checkBox5.Text = "同时解除告警";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // btnSendMsg
            // 
            ((System.Windows.Forms.Control)(this.btnSendMsg)).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            ((System.Windows.Forms.Control)(this.btnSendMsg)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSendMsg.BackgroundImage")));
            ((System.Windows.Forms.Control)(this.btnSendMsg)).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSendMsg.Caption = "发送";
            this.btnSendMsg.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSendMsg.DownImage = ((System.Drawing.Image)(resources.GetObject("btnSendMsg.DownImage")));
            ((System.Windows.Forms.Control)(this.btnSendMsg)).Location = new System.Drawing.Point(10, 117);
            this.btnSendMsg.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnSendMsg.MoveImage")));
            ((System.Windows.Forms.Control)(this.btnSendMsg)).Name = "btnSendMsg";
            this.btnSendMsg.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnSendMsg.NormalImage")));
            ((System.Windows.Forms.Control)(this.btnSendMsg)).Size = new System.Drawing.Size(60, 19);
            ((System.Windows.Forms.Control)(this.btnSendMsg)).TabIndex = 8;
            ((System.Windows.Forms.Control)(this.btnSendMsg)).Click += new System.EventHandler(this.ixtatecLbutton2_Click);
            // 
            // text_Msg
            // 
            this.text_Msg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.text_Msg.Location = new System.Drawing.Point(10, 80);
            this.text_Msg.Multiline = true;
            this.text_Msg.Name = "text_Msg";
            this.text_Msg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.text_Msg.Size = new System.Drawing.Size(250, 31);
            this.text_Msg.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "消息内容：";
            // 
            // cb_TerminalReadBroadcast
            // 
            this.cb_TerminalReadBroadcast.AutoSize = true;
            this.cb_TerminalReadBroadcast.Checked = true;
            this.cb_TerminalReadBroadcast.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_TerminalReadBroadcast.Location = new System.Drawing.Point(108, 42);
            this.cb_TerminalReadBroadcast.Name = "cb_TerminalReadBroadcast";
            this.cb_TerminalReadBroadcast.Size = new System.Drawing.Size(96, 16);
            this.cb_TerminalReadBroadcast.TabIndex = 4;
            this.cb_TerminalReadBroadcast.Text = "终端语音播报";
            this.cb_TerminalReadBroadcast.UseVisualStyleBackColor = true;
            // 
            // cb_TerminalDisplay
            // 
            this.cb_TerminalDisplay.AutoSize = true;
            this.cb_TerminalDisplay.Checked = true;
            this.cb_TerminalDisplay.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_TerminalDisplay.Location = new System.Drawing.Point(8, 42);
            this.cb_TerminalDisplay.Name = "cb_TerminalDisplay";
            this.cb_TerminalDisplay.Size = new System.Drawing.Size(96, 16);
            this.cb_TerminalDisplay.TabIndex = 3;
            this.cb_TerminalDisplay.Text = "终端屏幕显示";
            this.cb_TerminalDisplay.UseVisualStyleBackColor = true;
            // 
            // cb_Urgent
            // 
            this.cb_Urgent.AutoSize = true;
            this.cb_Urgent.Location = new System.Drawing.Point(8, 42);
            this.cb_Urgent.Name = "cb_Urgent";
            this.cb_Urgent.Size = new System.Drawing.Size(48, 16);
            this.cb_Urgent.TabIndex = 2;
            this.cb_Urgent.Text = "紧急";
            this.cb_Urgent.UseVisualStyleBackColor = true;
            this.cb_Urgent.Visible = false;
            // 
            // cb_Msg
            // 
            this.cb_Msg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Msg.FormattingEnabled = true;
            this.cb_Msg.Location = new System.Drawing.Point(77, 13);
            this.cb_Msg.Name = "cb_Msg";
            this.cb_Msg.Size = new System.Drawing.Size(184, 20);
            this.cb_Msg.TabIndex = 1;
            this.cb_Msg.SelectedIndexChanged += new System.EventHandler(this.cb_Msg_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "预置消息：";
            // 
            // cb_AdvertisingScreen
            // 
            this.cb_AdvertisingScreen.AutoSize = true;
            this.cb_AdvertisingScreen.Location = new System.Drawing.Point(176, 42);
            this.cb_AdvertisingScreen.Name = "cb_AdvertisingScreen";
            this.cb_AdvertisingScreen.Size = new System.Drawing.Size(84, 16);
            this.cb_AdvertisingScreen.TabIndex = 5;
            this.cb_AdvertisingScreen.Text = "广告屏显示";
            this.cb_AdvertisingScreen.UseVisualStyleBackColor = true;
            this.cb_AdvertisingScreen.Visible = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.chkCaptureRemoveAlarm);
            this.tabPage3.Controls.Add(this.cb_Channel4);
            this.tabPage3.Controls.Add(this.cb_Channel3);
            this.tabPage3.Controls.Add(this.cb_Channel2);
            this.tabPage3.Controls.Add(this.cb_Channel1);
            this.tabPage3.Controls.Add(this.cb_AllChannel);
            this.tabPage3.Controls.Add(this.btnCapture);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(267, 144);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "拍照";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // chkCaptureRemoveAlarm
            // 
            this.chkCaptureRemoveAlarm.AutoSize = true;
            this.chkCaptureRemoveAlarm.Location = new System.Drawing.Point(80, 35);
            this.chkCaptureRemoveAlarm.Name = "chkCaptureRemoveAlarm";
            this.chkCaptureRemoveAlarm.Size = new System.Drawing.Size(96, 16);
            this.chkCaptureRemoveAlarm.TabIndex = 6;
            this.chkCaptureRemoveAlarm.Text = "同时解除告警";
            this.chkCaptureRemoveAlarm.UseVisualStyleBackColor = true;
            // 
            // cb_Channel4
            // 
            this.cb_Channel4.AutoSize = true;
            this.cb_Channel4.Location = new System.Drawing.Point(209, 7);
            this.cb_Channel4.Name = "cb_Channel4";
            this.cb_Channel4.Size = new System.Drawing.Size(42, 16);
            this.cb_Channel4.TabIndex = 4;
            this.cb_Channel4.Text = "4号";
            this.cb_Channel4.UseVisualStyleBackColor = true;
            this.cb_Channel4.CheckedChanged += new System.EventHandler(this.cb_Channel_CheckedChanged);
            // 
            // cb_Channel3
            // 
            this.cb_Channel3.AutoSize = true;
            this.cb_Channel3.Location = new System.Drawing.Point(161, 7);
            this.cb_Channel3.Name = "cb_Channel3";
            this.cb_Channel3.Size = new System.Drawing.Size(42, 16);
            this.cb_Channel3.TabIndex = 3;
            this.cb_Channel3.Text = "3号";
            this.cb_Channel3.UseVisualStyleBackColor = true;
            this.cb_Channel3.CheckedChanged += new System.EventHandler(this.cb_Channel_CheckedChanged);
            // 
            // cb_Channel2
            // 
            this.cb_Channel2.AutoSize = true;
            this.cb_Channel2.Location = new System.Drawing.Point(113, 7);
            this.cb_Channel2.Name = "cb_Channel2";
            this.cb_Channel2.Size = new System.Drawing.Size(42, 16);
            this.cb_Channel2.TabIndex = 2;
            this.cb_Channel2.Text = "2号";
            this.cb_Channel2.UseVisualStyleBackColor = true;
            this.cb_Channel2.CheckedChanged += new System.EventHandler(this.cb_Channel_CheckedChanged);
            // 
            // cb_Channel1
            // 
            this.cb_Channel1.AutoSize = true;
            this.cb_Channel1.Location = new System.Drawing.Point(65, 7);
            this.cb_Channel1.Name = "cb_Channel1";
            this.cb_Channel1.Size = new System.Drawing.Size(42, 16);
            this.cb_Channel1.TabIndex = 1;
            this.cb_Channel1.Text = "1号";
            this.cb_Channel1.UseVisualStyleBackColor = true;
            this.cb_Channel1.CheckedChanged += new System.EventHandler(this.cb_Channel_CheckedChanged);
            // 
            // cb_AllChannel
            // 
            this.cb_AllChannel.AutoSize = true;
            this.cb_AllChannel.Location = new System.Drawing.Point(11, 7);
            this.cb_AllChannel.Name = "cb_AllChannel";
            this.cb_AllChannel.Size = new System.Drawing.Size(48, 16);
            this.cb_AllChannel.TabIndex = 0;
            this.cb_AllChannel.Text = "全选";
            this.cb_AllChannel.UseVisualStyleBackColor = true;
            this.cb_AllChannel.CheckedChanged += new System.EventHandler(this.cb_AllChannel_CheckedChanged);
            // 
            // btnCapture
            // 
            ((System.Windows.Forms.Control)(this.btnCapture)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCapture.BackgroundImage")));
            ((System.Windows.Forms.Control)(this.btnCapture)).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCapture.Caption = "拍照";
            this.btnCapture.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCapture.DownImage = ((System.Drawing.Image)(resources.GetObject("btnCapture.DownImage")));
            ((System.Windows.Forms.Control)(this.btnCapture)).Location = new System.Drawing.Point(11, 30);
            this.btnCapture.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnCapture.MoveImage")));
            ((System.Windows.Forms.Control)(this.btnCapture)).Name = "btnCapture";
            this.btnCapture.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnCapture.NormalImage")));
            ((System.Windows.Forms.Control)(this.btnCapture)).Size = new System.Drawing.Size(60, 26);
            ((System.Windows.Forms.Control)(this.btnCapture)).TabIndex = 5;
            ((System.Windows.Forms.Control)(this.btnCapture)).Click += new System.EventHandler(this.ixtatecLbutton3_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnDisarmTheAlarm);
            this.tabPage1.Controls.Add(this.label_SelectedVehiclesCount);
            this.tabPage1.Controls.Add(this.txt_NoteContent);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(267, 144);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "解除";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnDisarmTheAlarm
            // 
            ((System.Windows.Forms.Control)(this.btnDisarmTheAlarm)).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            ((System.Windows.Forms.Control)(this.btnDisarmTheAlarm)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDisarmTheAlarm.BackgroundImage")));
            ((System.Windows.Forms.Control)(this.btnDisarmTheAlarm)).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDisarmTheAlarm.Caption = "解除告警";
            this.btnDisarmTheAlarm.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDisarmTheAlarm.DownImage = ((System.Drawing.Image)(resources.GetObject("btnDisarmTheAlarm.DownImage")));
            ((System.Windows.Forms.Control)(this.btnDisarmTheAlarm)).Location = new System.Drawing.Point(184, 112);
            this.btnDisarmTheAlarm.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnDisarmTheAlarm.MoveImage")));
            ((System.Windows.Forms.Control)(this.btnDisarmTheAlarm)).Name = "btnDisarmTheAlarm";
            this.btnDisarmTheAlarm.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnDisarmTheAlarm.NormalImage")));
            ((System.Windows.Forms.Control)(this.btnDisarmTheAlarm)).Size = new System.Drawing.Size(77, 26);
            ((System.Windows.Forms.Control)(this.btnDisarmTheAlarm)).TabIndex = 3;
            ((System.Windows.Forms.Control)(this.btnDisarmTheAlarm)).Click += new System.EventHandler(this.btn_DisarmTheAlarm_Click);
            // 
            // label_SelectedVehiclesCount
            // 
            this.label_SelectedVehiclesCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_SelectedVehiclesCount.AutoSize = true;
            this.label_SelectedVehiclesCount.Location = new System.Drawing.Point(8, 82);
            this.label_SelectedVehiclesCount.Name = "label_SelectedVehiclesCount";
            this.label_SelectedVehiclesCount.Size = new System.Drawing.Size(83, 12);
            this.label_SelectedVehiclesCount.TabIndex = 2;
            this.label_SelectedVehiclesCount.Text = "已选车辆数：0";
            // 
            // txt_NoteContent
            // 
            this.txt_NoteContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_NoteContent.Location = new System.Drawing.Point(8, 25);
            this.txt_NoteContent.Multiline = true;
            this.txt_NoteContent.Name = "txt_NoteContent";
            this.txt_NoteContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_NoteContent.Size = new System.Drawing.Size(253, 50);
            this.txt_NoteContent.TabIndex = 1;
            this.txt_NoteContent.Text = "已获悉，已处理";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "请输入备注内容：";
            // 
            // toolTip_Message
            // 
            this.toolTip_Message.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip_Message.ToolTipTitle = "系统提示";
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column1.Width = 30;
            // 
            // cN
            // 
            this.cN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.cN.DataPropertyName = "cN";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.cN.DefaultCellStyle = dataGridViewCellStyle4;
            this.cN.FillWeight = 104.4162F;
            this.cN.HeaderText = "车牌号";
            this.cN.Name = "cN";
            this.cN.ReadOnly = true;
            this.cN.Width = 80;
            // 
            // cAlarmDescribe
            // 
            this.cAlarmDescribe.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.cAlarmDescribe.DataPropertyName = "cAlarmDescribe";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.cAlarmDescribe.DefaultCellStyle = dataGridViewCellStyle5;
            this.cAlarmDescribe.FillWeight = 104.4162F;
            this.cAlarmDescribe.HeaderText = "告警类型";
            this.cAlarmDescribe.Name = "cAlarmDescribe";
            this.cAlarmDescribe.ReadOnly = true;
            this.cAlarmDescribe.Width = 130;
            // 
            // cSpeed
            // 
            this.cSpeed.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.cSpeed.DataPropertyName = "cStartSpeed";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.cSpeed.DefaultCellStyle = dataGridViewCellStyle6;
            this.cSpeed.HeaderText = "速度";
            this.cSpeed.Name = "cSpeed";
            this.cSpeed.ReadOnly = true;
            this.cSpeed.Width = 50;
            // 
            // cStartTime
            // 
            this.cStartTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.cStartTime.DataPropertyName = "cStartTime";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.NullValue = "yyyy-MM-dd HH:mm:ss";
            this.cStartTime.DefaultCellStyle = dataGridViewCellStyle7;
            this.cStartTime.FillWeight = 104.4162F;
            this.cStartTime.HeaderText = "开始时间";
            this.cStartTime.Name = "cStartTime";
            this.cStartTime.ReadOnly = true;
            this.cStartTime.Width = 130;
            // 
            // cStartLocation
            // 
            this.cStartLocation.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cStartLocation.DataPropertyName = "cStartLocation";
            this.cStartLocation.FillWeight = 104.4162F;
            this.cStartLocation.HeaderText = "开始位置";
            this.cStartLocation.MinimumWidth = 230;
            this.cStartLocation.Name = "cStartLocation";
            this.cStartLocation.ReadOnly = true;
            // 
            // cEndTime
            // 
            this.cEndTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.cEndTime.DataPropertyName = "cEndTime";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "yyyy-MM-dd HH:mm:ss";
            this.cEndTime.DefaultCellStyle = dataGridViewCellStyle8;
            this.cEndTime.FillWeight = 104.4162F;
            this.cEndTime.HeaderText = "结束时间";
            this.cEndTime.Name = "cEndTime";
            this.cEndTime.ReadOnly = true;
            this.cEndTime.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cEndTime.Width = 130;
            // 
            // cDuration
            // 
            this.cDuration.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.cDuration.DataPropertyName = "cDuration";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.cDuration.DefaultCellStyle = dataGridViewCellStyle9;
            this.cDuration.HeaderText = "持续时间";
            this.cDuration.Name = "cDuration";
            this.cDuration.ReadOnly = true;
            this.cDuration.Width = 130;
            // 
            // cLine
            // 
            this.cLine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.cLine.DataPropertyName = "cLine";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.cLine.DefaultCellStyle = dataGridViewCellStyle10;
            this.cLine.HeaderText = "线路围栏";
            this.cLine.Name = "cLine";
            this.cLine.ReadOnly = true;
            this.cLine.Visible = false;
            this.cLine.Width = 130;
            // 
            // cCorpName
            // 
            this.cCorpName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.cCorpName.DataPropertyName = "cCorpName";
            this.cCorpName.HeaderText = "所属企业";
            this.cCorpName.Name = "cCorpName";
            this.cCorpName.ReadOnly = true;
            this.cCorpName.Width = 150;
            // 
            // Column9
            // 
            this.Column9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column9.DataPropertyName = "cHandlingOf";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column9.DefaultCellStyle = dataGridViewCellStyle11;
            this.Column9.FillWeight = 104.4162F;
            this.Column9.HeaderText = "处理";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column9.Text = "处理告警";
            this.Column9.Visible = false;
            // 
            // cAlarmID
            // 
            this.cAlarmID.DataPropertyName = "cAlarmID";
            this.cAlarmID.HeaderText = "cAlarmID";
            this.cAlarmID.Name = "cAlarmID";
            this.cAlarmID.ReadOnly = true;
            this.cAlarmID.Visible = false;
            // 
            // cStartSpeed
            // 
            this.cStartSpeed.DataPropertyName = "cStartSpeed";
            this.cStartSpeed.HeaderText = "cStartSpeed";
            this.cStartSpeed.Name = "cStartSpeed";
            this.cStartSpeed.ReadOnly = true;
            this.cStartSpeed.Visible = false;
            // 
            // cI
            // 
            this.cI.DataPropertyName = "cI";
            this.cI.HeaderText = "cI";
            this.cI.Name = "cI";
            this.cI.ReadOnly = true;
            this.cI.Visible = false;
            // 
            // cStartLon
            // 
            this.cStartLon.DataPropertyName = "cStartLon";
            this.cStartLon.HeaderText = "cStartLon";
            this.cStartLon.Name = "cStartLon";
            this.cStartLon.ReadOnly = true;
            this.cStartLon.Visible = false;
            // 
            // cStartLat
            // 
            this.cStartLat.DataPropertyName = "cStartLat";
            this.cStartLat.HeaderText = "cStartLat";
            this.cStartLat.Name = "cStartLat";
            this.cStartLat.ReadOnly = true;
            this.cStartLat.Visible = false;
            // 
            // cEndLon
            // 
            this.cEndLon.DataPropertyName = "cEndLon";
            this.cEndLon.HeaderText = "cEndLon";
            this.cEndLon.Name = "cEndLon";
            this.cEndLon.ReadOnly = true;
            this.cEndLon.Visible = false;
            // 
            // cEndLat
            // 
            this.cEndLat.DataPropertyName = "cEndLat";
            this.cEndLat.HeaderText = "cEndLat";
            this.cEndLat.Name = "cEndLat";
            this.cEndLat.ReadOnly = true;
            this.cEndLat.Visible = false;
            // 
            // UCAlarmCar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.GV_AlarmCar);
            this.Name = "UCAlarmCar";
            this.Size = new System.Drawing.Size(1000, 170);
            this.Load += new System.EventHandler(this.ctlAlarmCar_Load);
            this.SizeChanged += new System.EventHandler(this.ctlAlarmCar_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.GV_AlarmCar)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView GV_AlarmCar;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TextBox txt_NoteContent;
        private System.Windows.Forms.Label label1;
        private MonitorClient.ComponentUI.ButtonEx btnDisarmTheAlarm;
        private System.Windows.Forms.Label label_SelectedVehiclesCount;
        private System.Windows.Forms.ComboBox cb_Msg;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox cb_AdvertisingScreen;
        private System.Windows.Forms.CheckBox cb_TerminalReadBroadcast;
        private System.Windows.Forms.CheckBox cb_TerminalDisplay;
        private System.Windows.Forms.CheckBox cb_Urgent;
        private System.Windows.Forms.CheckBox checkBox5;
        private MonitorClient.ComponentUI.ButtonEx btnSendMsg;
        private System.Windows.Forms.TextBox text_Msg;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox cb_Channel4;
        private System.Windows.Forms.CheckBox cb_Channel3;
        private System.Windows.Forms.CheckBox cb_Channel2;
        private System.Windows.Forms.CheckBox cb_Channel1;
        private System.Windows.Forms.CheckBox cb_AllChannel;
        private System.Windows.Forms.CheckBox chkCaptureRemoveAlarm;
        private MonitorClient.ComponentUI.ButtonEx btnCapture;
        private System.Windows.Forms.ToolTip toolTip_Message;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cN;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAlarmDescribe;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSpeed;
        private System.Windows.Forms.DataGridViewTextBoxColumn cStartTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn cStartLocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn cEndTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDuration;
        private System.Windows.Forms.DataGridViewTextBoxColumn cLine;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCorpName;
        private System.Windows.Forms.DataGridViewLinkColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAlarmID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cStartSpeed;
        private System.Windows.Forms.DataGridViewTextBoxColumn cI;
        private System.Windows.Forms.DataGridViewTextBoxColumn cStartLon;
        private System.Windows.Forms.DataGridViewTextBoxColumn cStartLat;
        private System.Windows.Forms.DataGridViewTextBoxColumn cEndLon;
        private System.Windows.Forms.DataGridViewTextBoxColumn cEndLat;
    }
}
