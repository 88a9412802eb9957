namespace MonitorClient.Exe
{
    partial class UCAlarmHistory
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCAlarmHistory));
            this.lblAlarmType = new System.Windows.Forms.Label();
            this.lblEndTime = new System.Windows.Forms.Label();
            this.lblStartTime = new System.Windows.Forms.Label();
            this.dgAlarmHistory = new System.Windows.Forms.DataGridView();
            this.CorpName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TeamName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VehicleNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AlarmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LevelName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AlarmSrc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GpsSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AlarmStartUtc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AlarmEndUtc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Duration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Location = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblAlarmSeconds = new System.Windows.Forms.Label();
            this.txtSecondStart = new System.Windows.Forms.TextBox();
            this.lblAlarmSecondTo = new System.Windows.Forms.Label();
            this.txtSecondEnd = new System.Windows.Forms.TextBox();
            this.lblAlarmSecondUnit = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSpeedEnd = new System.Windows.Forms.TextBox();
            this.lblAlarmSpeedTo = new System.Windows.Forms.Label();
            this.txtSpeedStart = new System.Windows.Forms.TextBox();
            this.lblAlarmSpeed = new System.Windows.Forms.Label();
            this.cmbAlarmType = new System.Windows.Forms.ComboBox();
            this.cmbAlarmLevel = new System.Windows.Forms.ComboBox();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.btnSerach = new MonitorClient.ComponentUI.ButtonEx();
            this.btnExport = new MonitorClient.ComponentUI.ButtonEx();
            this.bgWorkerExport = new System.ComponentModel.BackgroundWorker();
            this.dtimepkEnd = new MonitorClient.ComponentUI.DateTimePickerEx();
            this.dtimepkStart = new MonitorClient.ComponentUI.DateTimePickerEx();
            this.pnlSearch = new MonitorClient.ComponentUI.PanelEx();
            this.splitContainerEx = new MonitorClient.ComponentUI.SplitContainerEx();
            this.panel_Search = new System.Windows.Forms.Panel();
            this.ucAutoComplete = new MonitorClient.ComponentUI.TextBox.UCAutoComplete();
            this.imgBtnRefresh = new MonitorClient.ComponentUI.ImageButton();
            this.imgBtnClear = new MonitorClient.ComponentUI.ImageButton();
            this.imgBtnSearch = new MonitorClient.ComponentUI.ImageButton();
            this.triStateTreeView = new MonitorClient.ComponentUI.TriStateTreeView();
            this.ucPageTurning = new MonitorClient.ComponentUI.UCPageTurning();
            ((System.ComponentModel.ISupportInitialize)(this.dgAlarmHistory)).BeginInit();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerEx)).BeginInit();
            this.splitContainerEx.Panel1.SuspendLayout();
            this.splitContainerEx.Panel2.SuspendLayout();
            this.splitContainerEx.SuspendLayout();
            this.panel_Search.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblAlarmType
            // 
            this.lblAlarmType.AutoSize = true;
            this.lblAlarmType.Location = new System.Drawing.Point(3, 14);
            this.lblAlarmType.Name = "lblAlarmType";
            this.lblAlarmType.Size = new System.Drawing.Size(65, 12);
            this.lblAlarmType.TabIndex = 1;
            this.lblAlarmType.Text = "告警类型：";
            // 
            // lblEndTime
            // 
            this.lblEndTime.AutoSize = true;
            this.lblEndTime.Location = new System.Drawing.Point(493, 14);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new System.Drawing.Size(65, 12);
            this.lblEndTime.TabIndex = 6;
            this.lblEndTime.Text = "结束时间：";
            // 
            // lblStartTime
            // 
            this.lblStartTime.AutoSize = true;
            this.lblStartTime.Location = new System.Drawing.Point(267, 14);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new System.Drawing.Size(65, 12);
            this.lblStartTime.TabIndex = 4;
            this.lblStartTime.Text = "开始时间：";
            // 
            // dgAlarmHistory
            // 
            this.dgAlarmHistory.AllowUserToAddRows = false;
            this.dgAlarmHistory.AllowUserToDeleteRows = false;
            this.dgAlarmHistory.AllowUserToResizeColumns = false;
            this.dgAlarmHistory.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dgAlarmHistory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgAlarmHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgAlarmHistory.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgAlarmHistory.BackgroundColor = System.Drawing.Color.White;
            this.dgAlarmHistory.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgAlarmHistory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgAlarmHistory.ColumnHeadersHeight = 25;
            this.dgAlarmHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgAlarmHistory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CorpName,
            this.TeamName,
            this.VehicleNo,
            this.AlarmName,
            this.LevelName,
            this.AlarmSrc,
            this.GpsSpeed,
            this.AlarmStartUtc,
            this.AlarmEndUtc,
            this.Duration,
            this.Location});
            this.dgAlarmHistory.EnableHeadersVisualStyles = false;
            this.dgAlarmHistory.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(192)))), ((int)(((byte)(232)))));
            this.dgAlarmHistory.Location = new System.Drawing.Point(10, 77);
            this.dgAlarmHistory.Name = "dgAlarmHistory";
            this.dgAlarmHistory.ReadOnly = true;
            this.dgAlarmHistory.RowHeadersVisible = false;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(172)))), ((int)(((byte)(138)))));
            this.dgAlarmHistory.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgAlarmHistory.RowTemplate.Height = 29;
            this.dgAlarmHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgAlarmHistory.Size = new System.Drawing.Size(699, 589);
            this.dgAlarmHistory.TabIndex = 20;
            this.dgAlarmHistory.VirtualMode = true;
            this.dgAlarmHistory.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgAlarmHistory_CellContentClick);
            this.dgAlarmHistory.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgAlarmHistory_CellPainting);
            // 
            // CorpName
            // 
            this.CorpName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CorpName.DataPropertyName = "CorpName";
            this.CorpName.HeaderText = "组织";
            this.CorpName.Name = "CorpName";
            this.CorpName.ReadOnly = true;
            this.CorpName.Width = 150;
            // 
            // TeamName
            // 
            this.TeamName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.TeamName.DataPropertyName = "TeamName";
            this.TeamName.HeaderText = "车队";
            this.TeamName.Name = "TeamName";
            this.TeamName.ReadOnly = true;
            // 
            // VehicleNo
            // 
            this.VehicleNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.VehicleNo.DataPropertyName = "VehicleNo";
            this.VehicleNo.HeaderText = "车牌号码";
            this.VehicleNo.Name = "VehicleNo";
            this.VehicleNo.ReadOnly = true;
            this.VehicleNo.Width = 85;
            // 
            // AlarmName
            // 
            this.AlarmName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.AlarmName.DataPropertyName = "AlarmName";
            this.AlarmName.HeaderText = "告警类型";
            this.AlarmName.Name = "AlarmName";
            this.AlarmName.ReadOnly = true;
            // 
            // LevelName
            // 
            this.LevelName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.LevelName.DataPropertyName = "LevelName";
            this.LevelName.HeaderText = "告警级别";
            this.LevelName.Name = "LevelName";
            this.LevelName.ReadOnly = true;
            // 
            // AlarmSrc
            // 
            this.AlarmSrc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.AlarmSrc.DataPropertyName = "AlarmSrc";
            this.AlarmSrc.HeaderText = "告警来源";
            this.AlarmSrc.Name = "AlarmSrc";
            this.AlarmSrc.ReadOnly = true;
            this.AlarmSrc.Width = 80;
            // 
            // GpsSpeed
            // 
            this.GpsSpeed.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.GpsSpeed.DataPropertyName = "GpsSpeed";
            this.GpsSpeed.HeaderText = "告警车速(Km/h)";
            this.GpsSpeed.Name = "GpsSpeed";
            this.GpsSpeed.ReadOnly = true;
            this.GpsSpeed.Width = 125;
            // 
            // AlarmStartUtc
            // 
            this.AlarmStartUtc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.AlarmStartUtc.DataPropertyName = "AlarmStartUtc";
            this.AlarmStartUtc.HeaderText = "开始时间";
            this.AlarmStartUtc.MinimumWidth = 120;
            this.AlarmStartUtc.Name = "AlarmStartUtc";
            this.AlarmStartUtc.ReadOnly = true;
            this.AlarmStartUtc.Width = 120;
            // 
            // AlarmEndUtc
            // 
            this.AlarmEndUtc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.AlarmEndUtc.DataPropertyName = "AlarmEndUtc";
            this.AlarmEndUtc.HeaderText = "结束时间";
            this.AlarmEndUtc.MinimumWidth = 120;
            this.AlarmEndUtc.Name = "AlarmEndUtc";
            this.AlarmEndUtc.ReadOnly = true;
            this.AlarmEndUtc.Width = 120;
            // 
            // Duration
            // 
            this.Duration.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Duration.DataPropertyName = "Duration";
            this.Duration.HeaderText = "持续时间(秒)";
            this.Duration.MinimumWidth = 120;
            this.Duration.Name = "Duration";
            this.Duration.ReadOnly = true;
            this.Duration.Width = 120;
            // 
            // Location
            // 
            this.Location.DataPropertyName = "Location";
            this.Location.HeaderText = "告警位置";
            this.Location.MinimumWidth = 120;
            this.Location.Name = "Location";
            this.Location.ReadOnly = true;
            this.Location.Width = 120;
            // 
            // lblAlarmSeconds
            // 
            this.lblAlarmSeconds.AutoSize = true;
            this.lblAlarmSeconds.Location = new System.Drawing.Point(4, 48);
            this.lblAlarmSeconds.Name = "lblAlarmSeconds";
            this.lblAlarmSeconds.Size = new System.Drawing.Size(65, 12);
            this.lblAlarmSeconds.TabIndex = 8;
            this.lblAlarmSeconds.Text = "告警时长：";
            // 
            // txtSecondStart
            // 
            this.txtSecondStart.Location = new System.Drawing.Point(71, 44);
            this.txtSecondStart.MaxLength = 5;
            this.txtSecondStart.Name = "txtSecondStart";
            this.txtSecondStart.Size = new System.Drawing.Size(37, 21);
            this.txtSecondStart.TabIndex = 9;
            this.txtSecondStart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumeric_KeyPress);
            // 
            // lblAlarmSecondTo
            // 
            this.lblAlarmSecondTo.Location = new System.Drawing.Point(109, 48);
            this.lblAlarmSecondTo.Name = "lblAlarmSecondTo";
            this.lblAlarmSecondTo.Size = new System.Drawing.Size(11, 12);
            this.lblAlarmSecondTo.TabIndex = 10;
            this.lblAlarmSecondTo.Text = "-";
            // 
            // txtSecondEnd
            // 
            this.txtSecondEnd.Location = new System.Drawing.Point(121, 44);
            this.txtSecondEnd.MaxLength = 5;
            this.txtSecondEnd.Name = "txtSecondEnd";
            this.txtSecondEnd.Size = new System.Drawing.Size(37, 21);
            this.txtSecondEnd.TabIndex = 11;
            this.txtSecondEnd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumeric_KeyPress);
            // 
            // lblAlarmSecondUnit
            // 
            this.lblAlarmSecondUnit.AutoSize = true;
            this.lblAlarmSecondUnit.Location = new System.Drawing.Point(164, 48);
            this.lblAlarmSecondUnit.Name = "lblAlarmSecondUnit";
            this.lblAlarmSecondUnit.Size = new System.Drawing.Size(15, 12);
            this.lblAlarmSecondUnit.TabIndex = 12;
            this.lblAlarmSecondUnit.Text = "秒";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(335, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 12);
            this.label4.TabIndex = 17;
            this.label4.Text = "km/h";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtSpeedEnd
            // 
            this.txtSpeedEnd.Location = new System.Drawing.Point(300, 44);
            this.txtSpeedEnd.MaxLength = 3;
            this.txtSpeedEnd.Name = "txtSpeedEnd";
            this.txtSpeedEnd.Size = new System.Drawing.Size(30, 21);
            this.txtSpeedEnd.TabIndex = 16;
            this.txtSpeedEnd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumeric_KeyPress);
            // 
            // lblAlarmSpeedTo
            // 
            this.lblAlarmSpeedTo.Location = new System.Drawing.Point(291, 48);
            this.lblAlarmSpeedTo.Name = "lblAlarmSpeedTo";
            this.lblAlarmSpeedTo.Size = new System.Drawing.Size(11, 12);
            this.lblAlarmSpeedTo.TabIndex = 15;
            this.lblAlarmSpeedTo.Text = "-";
            // 
            // txtSpeedStart
            // 
            this.txtSpeedStart.Location = new System.Drawing.Point(261, 44);
            this.txtSpeedStart.MaxLength = 3;
            this.txtSpeedStart.Name = "txtSpeedStart";
            this.txtSpeedStart.Size = new System.Drawing.Size(30, 21);
            this.txtSpeedStart.TabIndex = 14;
            this.txtSpeedStart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumeric_KeyPress);
            // 
            // lblAlarmSpeed
            // 
            this.lblAlarmSpeed.AutoSize = true;
            this.lblAlarmSpeed.Location = new System.Drawing.Point(193, 48);
            this.lblAlarmSpeed.Name = "lblAlarmSpeed";
            this.lblAlarmSpeed.Size = new System.Drawing.Size(65, 12);
            this.lblAlarmSpeed.TabIndex = 13;
            this.lblAlarmSpeed.Text = "告警速度：";
            // 
            // cmbAlarmType
            // 
            this.cmbAlarmType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlarmType.FormattingEnabled = true;
            this.cmbAlarmType.Location = new System.Drawing.Point(158, 10);
            this.cmbAlarmType.Name = "cmbAlarmType";
            this.cmbAlarmType.Size = new System.Drawing.Size(100, 20);
            this.cmbAlarmType.TabIndex = 28;
            // 
            // cmbAlarmLevel
            // 
            this.cmbAlarmLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlarmLevel.FormattingEnabled = true;
            this.cmbAlarmLevel.Items.AddRange(new object[] {
            "全部",
            "严重告警",
            "中度告警",
            "一般告警",
            "提醒告警"});
            this.cmbAlarmLevel.Location = new System.Drawing.Point(71, 11);
            this.cmbAlarmLevel.Name = "cmbAlarmLevel";
            this.cmbAlarmLevel.Size = new System.Drawing.Size(81, 20);
            this.cmbAlarmLevel.TabIndex = 27;
            this.cmbAlarmLevel.SelectedIndexChanged += new System.EventHandler(this.cmbAlarmLevel_SelectedIndexChanged);
            // 
            // bgWorker
            // 
            this.bgWorker.WorkerSupportsCancellation = true;
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
            // 
            // btnSerach
            // 
            this.btnSerach.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSerach.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSerach.BackgroundImage")));
            this.btnSerach.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSerach.Caption = "查询";
            this.btnSerach.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSerach.DownImage = ((System.Drawing.Image)(resources.GetObject("btnSerach.DownImage")));
            this.btnSerach.Location = new System.Drawing.Point(540, 38);
            this.btnSerach.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnSerach.MoveImage")));
            this.btnSerach.Name = "btnSerach";
            this.btnSerach.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnSerach.NormalImage")));
            this.btnSerach.Size = new System.Drawing.Size(80, 25);
            this.btnSerach.TabIndex = 29;
            this.btnSerach.Click += new System.EventHandler(this.btnSerach_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExport.BackgroundImage")));
            this.btnExport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExport.Caption = "导出";
            this.btnExport.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnExport.DownImage = ((System.Drawing.Image)(resources.GetObject("btnExport.DownImage")));
            this.btnExport.Location = new System.Drawing.Point(629, 38);
            this.btnExport.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnExport.MoveImage")));
            this.btnExport.Name = "btnExport";
            this.btnExport.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnExport.NormalImage")));
            this.btnExport.Size = new System.Drawing.Size(80, 25);
            this.btnExport.TabIndex = 30;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // bgWorkerExport
            // 
            this.bgWorkerExport.WorkerSupportsCancellation = true;
            this.bgWorkerExport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerExport_DoWork);
            this.bgWorkerExport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerExport_RunWorkerCompleted);
            // 
            // dtimepkEnd
            // 
            this.dtimepkEnd.Location = new System.Drawing.Point(564, 10);
            this.dtimepkEnd.Name = "dtimepkEnd";
            this.dtimepkEnd.ShowFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtimepkEnd.Size = new System.Drawing.Size(152, 21);
            this.dtimepkEnd.TabIndex = 33;
            this.dtimepkEnd.Value = new System.DateTime(2013, 12, 11, 16, 10, 9, 661);
            // 
            // dtimepkStart
            // 
            this.dtimepkStart.Location = new System.Drawing.Point(334, 10);
            this.dtimepkStart.Name = "dtimepkStart";
            this.dtimepkStart.ShowFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtimepkStart.Size = new System.Drawing.Size(152, 21);
            this.dtimepkStart.TabIndex = 32;
            this.dtimepkStart.Value = new System.DateTime(2013, 12, 11, 16, 10, 9, 661);
            // 
            // pnlSearch
            // 
            this.pnlSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.pnlSearch.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(153)))), ((int)(((byte)(204)))));
            this.pnlSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSearch.Controls.Add(this.lblAlarmType);
            this.pnlSearch.Controls.Add(this.dtimepkEnd);
            this.pnlSearch.Controls.Add(this.lblStartTime);
            this.pnlSearch.Controls.Add(this.dtimepkStart);
            this.pnlSearch.Controls.Add(this.lblEndTime);
            this.pnlSearch.Controls.Add(this.lblAlarmSeconds);
            this.pnlSearch.Controls.Add(this.btnExport);
            this.pnlSearch.Controls.Add(this.txtSecondStart);
            this.pnlSearch.Controls.Add(this.btnSerach);
            this.pnlSearch.Controls.Add(this.lblAlarmSecondTo);
            this.pnlSearch.Controls.Add(this.cmbAlarmType);
            this.pnlSearch.Controls.Add(this.txtSecondEnd);
            this.pnlSearch.Controls.Add(this.cmbAlarmLevel);
            this.pnlSearch.Controls.Add(this.lblAlarmSecondUnit);
            this.pnlSearch.Controls.Add(this.label4);
            this.pnlSearch.Controls.Add(this.lblAlarmSpeed);
            this.pnlSearch.Controls.Add(this.txtSpeedEnd);
            this.pnlSearch.Controls.Add(this.txtSpeedStart);
            this.pnlSearch.Controls.Add(this.lblAlarmSpeedTo);
            this.pnlSearch.Curvature = 1;
            this.pnlSearch.Location = new System.Drawing.Point(0, 1);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(718, 70);
            this.pnlSearch.TabIndex = 34;
            // 
            // splitContainerEx
            // 
            this.splitContainerEx.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitContainerEx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerEx.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerEx.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.splitContainerEx.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.splitContainerEx.Location = new System.Drawing.Point(0, 0);
            this.splitContainerEx.Name = "splitContainerEx";
            // 
            // splitContainerEx.Panel1
            // 
            this.splitContainerEx.Panel1.Controls.Add(this.panel_Search);
            this.splitContainerEx.Panel1.Controls.Add(this.triStateTreeView);
            // 
            // splitContainerEx.Panel2
            // 
            this.splitContainerEx.Panel2.Controls.Add(this.pnlSearch);
            this.splitContainerEx.Panel2.Controls.Add(this.dgAlarmHistory);
            this.splitContainerEx.Panel2.Controls.Add(this.ucPageTurning);
            this.splitContainerEx.Size = new System.Drawing.Size(1000, 700);
            this.splitContainerEx.SplitterDistance = 270;
            this.splitContainerEx.SplitterWidth = 8;
            this.splitContainerEx.TabIndex = 35;
            // 
            // panel_Search
            // 
            this.panel_Search.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.panel_Search.Controls.Add(this.ucAutoComplete);
            this.panel_Search.Controls.Add(this.imgBtnRefresh);
            this.panel_Search.Controls.Add(this.imgBtnClear);
            this.panel_Search.Controls.Add(this.imgBtnSearch);
            this.panel_Search.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Search.Location = new System.Drawing.Point(0, 0);
            this.panel_Search.Name = "panel_Search";
            this.panel_Search.Size = new System.Drawing.Size(270, 31);
            this.panel_Search.TabIndex = 18;
            // 
            // ucAutoComplete
            // 
            this.ucAutoComplete.DataSource = null;
            this.ucAutoComplete.IsVideoTree = false;
            this.ucAutoComplete.ListBoxParent = this;
            this.ucAutoComplete.ListBoxVisable = false;
            this.ucAutoComplete.Location = new System.Drawing.Point(4, 3);
            this.ucAutoComplete.Name = "ucAutoComplete";
            this.ucAutoComplete.ResultWords = "请输入车牌号或组织名称";
            this.ucAutoComplete.Size = new System.Drawing.Size(144, 25);
            this.ucAutoComplete.TabIndex = 50;
            this.ucAutoComplete.AfterSearch += new System.EventHandler(this.ucAutoComplete_AfterSearch);
            // 
            // imgBtnRefresh
            // 
            this.imgBtnRefresh.BackgroundImage = global::MonitorClient.Skin.Properties.Resources.refresh;
            this.imgBtnRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgBtnRefresh.ButtonStatus = MonitorClient.ComponentUI.ImageButton.Status.Normal;
            this.imgBtnRefresh.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnRefresh.ImageDown = null;
            this.imgBtnRefresh.ImageHover = null;
            this.imgBtnRefresh.ImageNormal = global::MonitorClient.Skin.Properties.Resources.refresh;
            this.imgBtnRefresh.IngoreLeave = false;
            this.imgBtnRefresh.Location = new System.Drawing.Point(184, 3);
            this.imgBtnRefresh.Name = "imgBtnRefresh";
            this.imgBtnRefresh.Size = new System.Drawing.Size(24, 24);
            this.imgBtnRefresh.TabIndex = 49;
            this.imgBtnRefresh.Click += new System.EventHandler(this.imgBtnRefresh_Click);
            // 
            // imgBtnClear
            // 
            this.imgBtnClear.BackgroundImage = global::MonitorClient.Skin.Properties.Resources.clear;
            this.imgBtnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgBtnClear.ButtonStatus = MonitorClient.ComponentUI.ImageButton.Status.Normal;
            this.imgBtnClear.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnClear.ImageDown = null;
            this.imgBtnClear.ImageHover = null;
            this.imgBtnClear.ImageNormal = global::MonitorClient.Skin.Properties.Resources.clear;
            this.imgBtnClear.IngoreLeave = false;
            this.imgBtnClear.Location = new System.Drawing.Point(214, 3);
            this.imgBtnClear.Name = "imgBtnClear";
            this.imgBtnClear.Size = new System.Drawing.Size(24, 24);
            this.imgBtnClear.TabIndex = 48;
            this.imgBtnClear.Click += new System.EventHandler(this.imgBtnClear_Click);
            // 
            // imgBtnSearch
            // 
            this.imgBtnSearch.BackgroundImage = global::MonitorClient.Skin.Properties.Resources.search;
            this.imgBtnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgBtnSearch.ButtonStatus = MonitorClient.ComponentUI.ImageButton.Status.Normal;
            this.imgBtnSearch.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnSearch.ImageDown = null;
            this.imgBtnSearch.ImageHover = null;
            this.imgBtnSearch.ImageNormal = global::MonitorClient.Skin.Properties.Resources.search;
            this.imgBtnSearch.IngoreLeave = false;
            this.imgBtnSearch.Location = new System.Drawing.Point(154, 3);
            this.imgBtnSearch.Name = "imgBtnSearch";
            this.imgBtnSearch.Size = new System.Drawing.Size(24, 24);
            this.imgBtnSearch.TabIndex = 47;
            this.imgBtnSearch.Click += new System.EventHandler(this.imgBtnSearch_Click);
            // 
            // triStateTreeView
            // 
            this.triStateTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.triStateTreeView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(236)))), ((int)(((byte)(246)))));
            this.triStateTreeView.ItemHeight = 18;
            this.triStateTreeView.Location = new System.Drawing.Point(3, 33);
            this.triStateTreeView.Name = "triStateTreeView";
            this.triStateTreeView.Size = new System.Drawing.Size(264, 667);
            this.triStateTreeView.TabIndex = 17;
            this.triStateTreeView.TriStateStyleProperty = MonitorClient.ComponentUI.TriStateTreeView.TriStateStyles.Standard;
            // 
            // ucPageTurning
            // 
            this.ucPageTurning.CurrentPage = 0;
            this.ucPageTurning.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPageTurning.Location = new System.Drawing.Point(0, 669);
            this.ucPageTurning.Name = "ucPageTurning";
            this.ucPageTurning.PageCount = 0;
            this.ucPageTurning.PageInfo = "";
            this.ucPageTurning.ShowRowsNumber = true;
            this.ucPageTurning.Size = new System.Drawing.Size(722, 31);
            this.ucPageTurning.TabIndex = 21;
            this.ucPageTurning.OnRowsNumberChange += new System.EventHandler(this.ucPageTurning_OnRowsNumberChange);
            this.ucPageTurning.OnPageChange += new System.EventHandler(this.ucPageTurning_OnPageChange);
            this.ucPageTurning.OnRefresh += new System.EventHandler(this.ucPageTurning_OnRefresh);
            // 
            // UCAlarmHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(236)))), ((int)(((byte)(246)))));
            this.Controls.Add(this.splitContainerEx);
            this.Name = "UCAlarmHistory";
            this.Size = new System.Drawing.Size(1000, 700);
            ((System.ComponentModel.ISupportInitialize)(this.dgAlarmHistory)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            this.splitContainerEx.Panel1.ResumeLayout(false);
            this.splitContainerEx.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerEx)).EndInit();
            this.splitContainerEx.ResumeLayout(false);
            this.panel_Search.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label lblAlarmType;
        private MonitorClient.ComponentUI.UCPageTurning ucPageTurning;
        private System.Windows.Forms.Label lblEndTime;
        private System.Windows.Forms.Label lblStartTime;
        public System.Windows.Forms.DataGridView dgAlarmHistory;
        private System.Windows.Forms.Label lblAlarmSeconds;
        private System.Windows.Forms.TextBox txtSecondStart;
        private System.Windows.Forms.Label lblAlarmSecondTo;
        private System.Windows.Forms.TextBox txtSecondEnd;
        private System.Windows.Forms.Label lblAlarmSecondUnit;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSpeedEnd;
        private System.Windows.Forms.Label lblAlarmSpeedTo;
        private System.Windows.Forms.TextBox txtSpeedStart;
        private System.Windows.Forms.Label lblAlarmSpeed;
        private System.Windows.Forms.ComboBox cmbAlarmType;
        private System.Windows.Forms.ComboBox cmbAlarmLevel;
        private System.ComponentModel.BackgroundWorker bgWorker;
        private System.Windows.Forms.DataGridViewTextBoxColumn CorpName;
        private System.Windows.Forms.DataGridViewTextBoxColumn TeamName;
        private System.Windows.Forms.DataGridViewTextBoxColumn VehicleNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn AlarmName;
        private System.Windows.Forms.DataGridViewTextBoxColumn LevelName;
        private System.Windows.Forms.DataGridViewTextBoxColumn AlarmSrc;
        private System.Windows.Forms.DataGridViewTextBoxColumn GpsSpeed;
        private System.Windows.Forms.DataGridViewTextBoxColumn AlarmStartUtc;
        private System.Windows.Forms.DataGridViewTextBoxColumn AlarmEndUtc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Duration;
        private System.Windows.Forms.DataGridViewTextBoxColumn Location;
        private ComponentUI.ButtonEx btnSerach;
        private ComponentUI.ButtonEx btnExport;
        private System.ComponentModel.BackgroundWorker bgWorkerExport;
        private ComponentUI.DateTimePickerEx dtimepkEnd;
        private ComponentUI.DateTimePickerEx dtimepkStart;
        private MonitorClient.ComponentUI.PanelEx pnlSearch;
        private MonitorClient.ComponentUI.SplitContainerEx splitContainerEx;
        private MonitorClient.ComponentUI.TriStateTreeView triStateTreeView;
        private System.Windows.Forms.Panel panel_Search;
        private MonitorClient.ComponentUI.TextBox.UCAutoComplete ucAutoComplete;
        private MonitorClient.ComponentUI.ImageButton imgBtnRefresh;
        private MonitorClient.ComponentUI.ImageButton imgBtnClear;
        private MonitorClient.ComponentUI.ImageButton imgBtnSearch;
    }
}
