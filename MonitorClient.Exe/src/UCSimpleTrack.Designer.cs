namespace MonitorClient.Exe
{
    partial class UCSimpleTrack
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCSimpleTrack));
            this.dateTimePicker_endTime = new MonitorClient.ComponentUI.DateTimePickerEx();
            this.dateTimePicker_startTime = new MonitorClient.ComponentUI.DateTimePickerEx();
            this.comboBox_Date = new System.Windows.Forms.ComboBox();
            this.gMapTrack = new MonitorClient.ComponentUI.GMapControlEx(this.components);
            this.panel_PlaybackControl = new System.Windows.Forms.Panel();
            this.trackBar_Locus = new MonitorClient.ComponentUI.TrackBarEx();
            this.panel_Plus = new System.Windows.Forms.Panel();
            this.panel_Minus = new System.Windows.Forms.Panel();
            this.panel_Stop = new System.Windows.Forms.Panel();
            this.label_Speed = new System.Windows.Forms.Label();
            this.pnlStart = new System.Windows.Forms.Panel();
            this.panel_Info = new System.Windows.Forms.Panel();
            this.lblTRM = new System.Windows.Forms.Label();
            this.lblTackNodeCount = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblAlarm = new System.Windows.Forms.Label();
            this.lblIFC = new System.Windows.Forms.Label();
            this.lblLocation = new System.Windows.Forms.Label();
            this.lblDirection = new System.Windows.Forms.Label();
            this.lblSpeed = new System.Windows.Forms.Label();
            this.lblRotationalSpeed = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.bgWorkerFindTrack = new System.ComponentModel.BackgroundWorker();
            this.chkOverSpeed = new System.Windows.Forms.CheckBox();
            this.chkWearyDrive = new System.Windows.Forms.CheckBox();
            this.chkUrgentAlarm = new System.Windows.Forms.CheckBox();
            this.chkStop = new System.Windows.Forms.CheckBox();
            this.btnSearch = new MonitorClient.ComponentUI.ButtonEx();
            this.panel_PlaybackControl.SuspendLayout();
            this.panel_Info.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dateTimePicker_endTime
            // 
            this.dateTimePicker_endTime.Location = new System.Drawing.Point(126, 3);
            this.dateTimePicker_endTime.Name = "dateTimePicker_endTime";
            this.dateTimePicker_endTime.ShowFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePicker_endTime.Size = new System.Drawing.Size(119, 21);
            this.dateTimePicker_endTime.TabIndex = 52;
            this.dateTimePicker_endTime.Value = new System.DateTime(2013, 12, 11, 16, 10, 9, 661);
            // 
            // dateTimePicker_startTime
            // 
            this.dateTimePicker_startTime.Location = new System.Drawing.Point(0, 3);
            this.dateTimePicker_startTime.Name = "dateTimePicker_startTime";
            this.dateTimePicker_startTime.ShowFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePicker_startTime.Size = new System.Drawing.Size(120, 21);
            this.dateTimePicker_startTime.TabIndex = 51;
            this.dateTimePicker_startTime.Value = new System.DateTime(2013, 12, 11, 16, 10, 9, 661);
            // 
            // comboBox_Date
            // 
            this.comboBox_Date.DropDownHeight = 120;
            this.comboBox_Date.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Date.FormattingEnabled = true;
            this.comboBox_Date.IntegralHeight = false;
            this.comboBox_Date.ItemHeight = 12;
            this.comboBox_Date.Items.AddRange(new object[] {
            "一天内",
            "两天内",
            "三天内"});
            this.comboBox_Date.Location = new System.Drawing.Point(251, 4);
            this.comboBox_Date.Name = "comboBox_Date";
            this.comboBox_Date.Size = new System.Drawing.Size(59, 20);
            this.comboBox_Date.TabIndex = 49;
            this.comboBox_Date.SelectedIndexChanged += new System.EventHandler(this.comboBox_Date_SelectedIndexChanged);
            // 
            // gMapTrack
            // 
            this.gMapTrack.Bearing = 0F;
            this.gMapTrack.CanDragMap = true;
            this.gMapTrack.DefaultPosition = ((GMap.NET.PointLatLng)(resources.GetObject("gMapTrack.DefaultPosition")));
            this.gMapTrack.DefaultZoom = 0D;
            this.gMapTrack.EmptyTileColor = System.Drawing.Color.Navy;
            this.gMapTrack.GrayScaleMode = false;
            this.gMapTrack.LevelsKeepInMemmory = 5;
            this.gMapTrack.Location = new System.Drawing.Point(7, 32);
            this.gMapTrack.MarkersEnabled = true;
            this.gMapTrack.MaxZoom = 2;
            this.gMapTrack.MinZoom = 2;
            this.gMapTrack.MouseWheelZoomType = GMap.NET.MouseWheelZoomType.ViewCenter;
            this.gMapTrack.Name = "gMapTrack";
            this.gMapTrack.NegativeMode = false;
            this.gMapTrack.PolygonsEnabled = true;
            this.gMapTrack.RetryLoadTile = 0;
            this.gMapTrack.RoutesEnabled = true;
            this.gMapTrack.SelectedAreaFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.gMapTrack.ShowTileGridLines = false;
            this.gMapTrack.Size = new System.Drawing.Size(366, 252);
            this.gMapTrack.TabIndex = 54;
            this.gMapTrack.Zoom = 0D;
            // 
            // panel_PlaybackControl
            // 
            this.panel_PlaybackControl.BackColor = System.Drawing.Color.White;
            this.panel_PlaybackControl.Controls.Add(this.trackBar_Locus);
            this.panel_PlaybackControl.Controls.Add(this.panel_Plus);
            this.panel_PlaybackControl.Controls.Add(this.panel_Minus);
            this.panel_PlaybackControl.Controls.Add(this.panel_Stop);
            this.panel_PlaybackControl.Controls.Add(this.label_Speed);
            this.panel_PlaybackControl.Controls.Add(this.pnlStart);
            this.panel_PlaybackControl.Location = new System.Drawing.Point(7, 321);
            this.panel_PlaybackControl.Name = "panel_PlaybackControl";
            this.panel_PlaybackControl.Size = new System.Drawing.Size(190, 56);
            this.panel_PlaybackControl.TabIndex = 55;
            // 
            // trackBar_Locus
            // 
            this.trackBar_Locus.BackColor = System.Drawing.Color.Transparent;
            this.trackBar_Locus.BarInnerColor = System.Drawing.Color.Silver;
            this.trackBar_Locus.BarOuterColor = System.Drawing.Color.Gainsboro;
            this.trackBar_Locus.BarPenColor = System.Drawing.Color.Transparent;
            this.trackBar_Locus.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.trackBar_Locus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.trackBar_Locus.ElapsedInnerColor = System.Drawing.Color.Orange;
            this.trackBar_Locus.ElapsedOuterColor = System.Drawing.Color.Moccasin;
            this.trackBar_Locus.LargeChange = ((uint)(5u));
            this.trackBar_Locus.Location = new System.Drawing.Point(24, 29);
            this.trackBar_Locus.Name = "trackBar_Locus";
            this.trackBar_Locus.Size = new System.Drawing.Size(151, 23);
            this.trackBar_Locus.SmallChange = ((uint)(1u));
            this.trackBar_Locus.TabIndex = 80;
            this.trackBar_Locus.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
            this.trackBar_Locus.Value = 0;
            this.trackBar_Locus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackBar_Locus_MouseDown);
            this.trackBar_Locus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar_Locus_MouseUp);
            // 
            // panel_Plus
            // 
            this.panel_Plus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_Plus.Location = new System.Drawing.Point(155, 7);
            this.panel_Plus.Name = "panel_Plus";
            this.panel_Plus.Size = new System.Drawing.Size(20, 20);
            this.panel_Plus.TabIndex = 43;
            this.panel_Plus.Click += new System.EventHandler(this.panel_Plus_Click);
            // 
            // panel_Minus
            // 
            this.panel_Minus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_Minus.Location = new System.Drawing.Point(85, 7);
            this.panel_Minus.Name = "panel_Minus";
            this.panel_Minus.Size = new System.Drawing.Size(20, 20);
            this.panel_Minus.TabIndex = 42;
            this.panel_Minus.Click += new System.EventHandler(this.panel_Minus_Click);
            // 
            // panel_Stop
            // 
            this.panel_Stop.BackColor = System.Drawing.Color.Transparent;
            this.panel_Stop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_Stop.Location = new System.Drawing.Point(54, 7);
            this.panel_Stop.Name = "panel_Stop";
            this.panel_Stop.Size = new System.Drawing.Size(20, 20);
            this.panel_Stop.TabIndex = 43;
            this.panel_Stop.Click += new System.EventHandler(this.panel_Stop_Click);
            // 
            // label_Speed
            // 
            this.label_Speed.AutoSize = true;
            this.label_Speed.BackColor = System.Drawing.Color.Transparent;
            this.label_Speed.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Speed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(103)))), ((int)(((byte)(172)))));
            this.label_Speed.Location = new System.Drawing.Point(118, 8);
            this.label_Speed.Name = "label_Speed";
            this.label_Speed.Size = new System.Drawing.Size(26, 16);
            this.label_Speed.TabIndex = 3;
            this.label_Speed.Text = "1x";
            // 
            // pnlStart
            // 
            this.pnlStart.BackColor = System.Drawing.Color.Transparent;
            this.pnlStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlStart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlStart.Location = new System.Drawing.Point(24, 7);
            this.pnlStart.Name = "pnlStart";
            this.pnlStart.Size = new System.Drawing.Size(20, 20);
            this.pnlStart.TabIndex = 42;
            this.pnlStart.Click += new System.EventHandler(this.pnlStart_Click);
            // 
            // panel_Info
            // 
            this.panel_Info.Controls.Add(this.lblTRM);
            this.panel_Info.Controls.Add(this.lblTackNodeCount);
            this.panel_Info.Location = new System.Drawing.Point(209, 321);
            this.panel_Info.Name = "panel_Info";
            this.panel_Info.Size = new System.Drawing.Size(164, 56);
            this.panel_Info.TabIndex = 74;
            // 
            // lblTRM
            // 
            this.lblTRM.AutoSize = true;
            this.lblTRM.BackColor = System.Drawing.Color.Transparent;
            this.lblTRM.Location = new System.Drawing.Point(9, 31);
            this.lblTRM.Name = "lblTRM";
            this.lblTRM.Size = new System.Drawing.Size(101, 12);
            this.lblTRM.TabIndex = 1;
            this.lblTRM.Text = "终端上报里程数：";
            // 
            // lblTackNodeCount
            // 
            this.lblTackNodeCount.AutoSize = true;
            this.lblTackNodeCount.BackColor = System.Drawing.Color.Transparent;
            this.lblTackNodeCount.Location = new System.Drawing.Point(9, 9);
            this.lblTackNodeCount.Name = "lblTackNodeCount";
            this.lblTackNodeCount.Size = new System.Drawing.Size(53, 12);
            this.lblTackNodeCount.TabIndex = 0;
            this.lblTackNodeCount.Text = "轨迹点：";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblAlarm);
            this.panel1.Controls.Add(this.lblIFC);
            this.panel1.Controls.Add(this.lblLocation);
            this.panel1.Controls.Add(this.lblDirection);
            this.panel1.Controls.Add(this.lblSpeed);
            this.panel1.Controls.Add(this.lblRotationalSpeed);
            this.panel1.Controls.Add(this.lblTime);
            this.panel1.Location = new System.Drawing.Point(7, 384);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(365, 117);
            this.panel1.TabIndex = 75;
            // 
            // lblAlarm
            // 
            this.lblAlarm.AutoSize = true;
            this.lblAlarm.BackColor = System.Drawing.Color.Transparent;
            this.lblAlarm.Location = new System.Drawing.Point(9, 73);
            this.lblAlarm.Name = "lblAlarm";
            this.lblAlarm.Size = new System.Drawing.Size(41, 12);
            this.lblAlarm.TabIndex = 8;
            this.lblAlarm.Text = "告警：";
            // 
            // lblIFC
            // 
            this.lblIFC.AutoSize = true;
            this.lblIFC.BackColor = System.Drawing.Color.Transparent;
            this.lblIFC.Location = new System.Drawing.Point(9, 52);
            this.lblIFC.Name = "lblIFC";
            this.lblIFC.Size = new System.Drawing.Size(41, 12);
            this.lblIFC.TabIndex = 7;
            this.lblIFC.Text = "油耗：";
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.BackColor = System.Drawing.Color.Transparent;
            this.lblLocation.Location = new System.Drawing.Point(9, 94);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(41, 12);
            this.lblLocation.TabIndex = 6;
            this.lblLocation.Text = "位置：";
            // 
            // lblDirection
            // 
            this.lblDirection.AutoSize = true;
            this.lblDirection.BackColor = System.Drawing.Color.Transparent;
            this.lblDirection.Location = new System.Drawing.Point(9, 31);
            this.lblDirection.Name = "lblDirection";
            this.lblDirection.Size = new System.Drawing.Size(41, 12);
            this.lblDirection.TabIndex = 5;
            this.lblDirection.Text = "方向：";
            // 
            // lblSpeed
            // 
            this.lblSpeed.AutoSize = true;
            this.lblSpeed.BackColor = System.Drawing.Color.Transparent;
            this.lblSpeed.Location = new System.Drawing.Point(268, 10);
            this.lblSpeed.Name = "lblSpeed";
            this.lblSpeed.Size = new System.Drawing.Size(41, 12);
            this.lblSpeed.TabIndex = 4;
            this.lblSpeed.Text = "车速：";
            // 
            // lblRotationalSpeed
            // 
            this.lblRotationalSpeed.AutoSize = true;
            this.lblRotationalSpeed.BackColor = System.Drawing.Color.Transparent;
            this.lblRotationalSpeed.Location = new System.Drawing.Point(268, 31);
            this.lblRotationalSpeed.Name = "lblRotationalSpeed";
            this.lblRotationalSpeed.Size = new System.Drawing.Size(41, 12);
            this.lblRotationalSpeed.TabIndex = 3;
            this.lblRotationalSpeed.Text = "转速：";
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.BackColor = System.Drawing.Color.Transparent;
            this.lblTime.Location = new System.Drawing.Point(9, 10);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(41, 12);
            this.lblTime.TabIndex = 0;
            this.lblTime.Text = "时间：";
            // 
            // bgWorkerFindTrack
            // 
            this.bgWorkerFindTrack.WorkerReportsProgress = true;
            this.bgWorkerFindTrack.WorkerSupportsCancellation = true;
            this.bgWorkerFindTrack.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerFindTrack_DoWork);
            this.bgWorkerFindTrack.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerFindTrack_RunWorkerCompleted);
            // 
            // chkOverSpeed
            // 
            this.chkOverSpeed.Checked = true;
            this.chkOverSpeed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOverSpeed.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkOverSpeed.Location = new System.Drawing.Point(18, 293);
            this.chkOverSpeed.Name = "chkOverSpeed";
            this.chkOverSpeed.Size = new System.Drawing.Size(72, 26);
            this.chkOverSpeed.TabIndex = 76;
            this.chkOverSpeed.Text = "    超速";
            this.chkOverSpeed.UseVisualStyleBackColor = true;
            this.chkOverSpeed.CheckedChanged += new System.EventHandler(this.chkOverSpeed_CheckedChanged);
            // 
            // chkWearyDrive
            // 
            this.chkWearyDrive.Checked = true;
            this.chkWearyDrive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWearyDrive.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkWearyDrive.Location = new System.Drawing.Point(109, 293);
            this.chkWearyDrive.Name = "chkWearyDrive";
            this.chkWearyDrive.Size = new System.Drawing.Size(72, 26);
            this.chkWearyDrive.TabIndex = 77;
            this.chkWearyDrive.Text = "    疲劳";
            this.chkWearyDrive.UseVisualStyleBackColor = true;
            this.chkWearyDrive.CheckedChanged += new System.EventHandler(this.chkWearyDrive_CheckedChanged);
            // 
            // chkUrgentAlarm
            // 
            this.chkUrgentAlarm.Checked = true;
            this.chkUrgentAlarm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUrgentAlarm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkUrgentAlarm.Location = new System.Drawing.Point(200, 293);
            this.chkUrgentAlarm.Name = "chkUrgentAlarm";
            this.chkUrgentAlarm.Size = new System.Drawing.Size(72, 26);
            this.chkUrgentAlarm.TabIndex = 78;
            this.chkUrgentAlarm.Text = "    紧急";
            this.chkUrgentAlarm.UseVisualStyleBackColor = true;
            this.chkUrgentAlarm.CheckedChanged += new System.EventHandler(this.chkUrgentAlarm_CheckedChanged);
            // 
            // chkStop
            // 
            this.chkStop.Checked = true;
            this.chkStop.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkStop.Location = new System.Drawing.Point(291, 293);
            this.chkStop.Name = "chkStop";
            this.chkStop.Size = new System.Drawing.Size(72, 26);
            this.chkStop.TabIndex = 79;
            this.chkStop.Text = "    停车";
            this.chkStop.UseVisualStyleBackColor = true;
            this.chkStop.CheckedChanged += new System.EventHandler(this.chkStop_CheckedChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.BackgroundImage")));
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearch.Caption = "查询";
            this.btnSearch.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSearch.DownImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.DownImage")));
            this.btnSearch.Location = new System.Drawing.Point(316, 3);
            this.btnSearch.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.MoveImage")));
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.NormalImage")));
            this.btnSearch.Size = new System.Drawing.Size(57, 22);
            this.btnSearch.TabIndex = 53;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // UCSimpleTrack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_Info);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel_PlaybackControl);
            this.Controls.Add(this.chkStop);
            this.Controls.Add(this.chkUrgentAlarm);
            this.Controls.Add(this.chkWearyDrive);
            this.Controls.Add(this.chkOverSpeed);
            this.Controls.Add(this.gMapTrack);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.dateTimePicker_endTime);
            this.Controls.Add(this.dateTimePicker_startTime);
            this.Controls.Add(this.comboBox_Date);
            this.Name = "UCSimpleTrack";
            this.Size = new System.Drawing.Size(380, 507);
            this.panel_PlaybackControl.ResumeLayout(false);
            this.panel_PlaybackControl.PerformLayout();
            this.panel_Info.ResumeLayout(false);
            this.panel_Info.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private MonitorClient.ComponentUI.DateTimePickerEx dateTimePicker_endTime;
        private MonitorClient.ComponentUI.DateTimePickerEx dateTimePicker_startTime;
        private System.Windows.Forms.ComboBox comboBox_Date;
        private MonitorClient.ComponentUI.ButtonEx btnSearch;
        private MonitorClient.ComponentUI.GMapControlEx gMapTrack;
        private System.Windows.Forms.Panel panel_PlaybackControl;
        private System.Windows.Forms.Panel panel_Plus;
        private System.Windows.Forms.Panel panel_Minus;
        private System.Windows.Forms.Panel panel_Stop;
        private System.Windows.Forms.Label label_Speed;
        private System.Windows.Forms.Panel pnlStart;
        private System.Windows.Forms.Panel panel_Info;
        private System.Windows.Forms.Label lblTRM;
        private System.Windows.Forms.Label lblTackNodeCount;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.Label lblDirection;
        private System.Windows.Forms.Label lblSpeed;
        private System.Windows.Forms.Label lblRotationalSpeed;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Label lblAlarm;
        private System.Windows.Forms.Label lblIFC;
        private System.ComponentModel.BackgroundWorker bgWorkerFindTrack;
        private System.Windows.Forms.CheckBox chkOverSpeed;
        private System.Windows.Forms.CheckBox chkWearyDrive;
        private System.Windows.Forms.CheckBox chkUrgentAlarm;
        private System.Windows.Forms.CheckBox chkStop;
        private MonitorClient.ComponentUI.TrackBarEx trackBar_Locus;

    }
}
