namespace MonitorClient.Exe
{
    partial class UCTrackPlay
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCTrackPlay));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series9 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.splitContainerEx = new MonitorClient.ComponentUI.SplitContainerEx();
            this.panel_Left = new System.Windows.Forms.Panel();
            this.treeViewVehicle = new MonitorClient.ComponentUI.TreeViewEx();
            this.listBox_Search = new System.Windows.Forms.ListBox();
            this.panel_Locus_Operating = new System.Windows.Forms.Panel();
            this.text_LicensePlateNumber = new MonitorClient.ComponentUI.TextBoxEx();
            this.imgBtnSearch = new MonitorClient.ComponentUI.ImageButton();
            this.imgBtnRefresh = new MonitorClient.ComponentUI.ImageButton();
            this.imgBtnClear = new MonitorClient.ComponentUI.ImageButton();
            this.label_StartTime = new System.Windows.Forms.Label();
            this.dateTimePicker_startTime = new MonitorClient.ComponentUI.DateTimePickerEx();
            this.label_EndTime = new System.Windows.Forms.Label();
            this.dateTimePicker_endTime = new MonitorClient.ComponentUI.DateTimePickerEx();
            this.comboBox_Date = new System.Windows.Forms.ComboBox();
            this.btn_inquire = new MonitorClient.ComponentUI.ButtonEx();
            this.btn_Event_points = new MonitorClient.ComponentUI.ButtonEx();
            this.btn_SaveMap = new MonitorClient.ComponentUI.ButtonEx();
            this.btnImportLocus = new MonitorClient.ComponentUI.ButtonEx();
            this.btnOutLocus = new MonitorClient.ComponentUI.ButtonEx();
            this.panel_LocusMain = new System.Windows.Forms.Panel();
            this.panel_vehicleNo = new System.Windows.Forms.Panel();
            this.label_vehicleNo = new System.Windows.Forms.Label();
            this.panel_Chart_ShowOrHidden = new System.Windows.Forms.Panel();
            this.panel_LocusTable_Main_ShowOrHidden = new System.Windows.Forms.Panel();
            this.pic_Full = new System.Windows.Forms.PictureBox();
            this.panel_PlaybackControl = new System.Windows.Forms.Panel();
            this.panel_Start = new System.Windows.Forms.Panel();
            this.panel_Stop = new System.Windows.Forms.Panel();
            this.panel_Minus = new System.Windows.Forms.Panel();
            this.label_Speed = new System.Windows.Forms.Label();
            this.panel_Plus = new System.Windows.Forms.Panel();
            this.trackBar_Locus = new MonitorClient.ComponentUI.TrackBarEx();
            this.panel_Info = new System.Windows.Forms.Panel();
            this.label_ThisEventPoint = new System.Windows.Forms.Label();
            this.label_LocusPointCount = new System.Windows.Forms.Label();
            this.label_EventCount = new System.Windows.Forms.Label();
            this.label_EventCount_True = new System.Windows.Forms.Label();
            this.label_Speeds = new System.Windows.Forms.Label();
            this.label_Direction = new System.Windows.Forms.Label();
            this.label_Location = new System.Windows.Forms.Label();
            this.gMapControl1 = new MonitorClient.ComponentUI.GMapControlEx(this.components);
            this.panel_Chart = new System.Windows.Forms.Panel();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel_LocusTable_Main = new System.Windows.Forms.Panel();
            this.panel_LocusTable_Title = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.GV_Locus_1 = new System.Windows.Forms.DataGridView();
            this.GV_Locus_2 = new System.Windows.Forms.DataGridView();
            this.GV_Locus_3 = new System.Windows.Forms.DataGridView();
            this.GV_Locus_4 = new System.Windows.Forms.DataGridView();
            this.col1_cID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col1_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col1_speed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col1_Direction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col1_EngineSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col1_FuelConsumption = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col1_Mileage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col1_LocusMileage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col1_EventName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col1_Location = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col2_cID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col2_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col2_speed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col2_Direction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col2_EngineSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col2_FuelConsumption = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col2_Mileage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col2_LocusMileage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col2_EventName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col2_Location = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col3_cID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col3_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col3_speed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col3_Direction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col3_EngineSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col3_FuelConsumption = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col3_Mileage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col3_LocusMileage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col3_EventName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col3_Location = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4_cID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4_speed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4_Direction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4_EngineSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4_FuelConsumption = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4_Mileage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4_LocusMileage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4_EventName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4_Location = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bgWorkerFindTrack = new System.ComponentModel.BackgroundWorker();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerEx)).BeginInit();
            this.splitContainerEx.Panel1.SuspendLayout();
            this.splitContainerEx.Panel2.SuspendLayout();
            this.splitContainerEx.SuspendLayout();
            this.panel_Left.SuspendLayout();
            this.panel_Locus_Operating.SuspendLayout();
            this.panel_LocusMain.SuspendLayout();
            this.panel_vehicleNo.SuspendLayout();
            this.panel_PlaybackControl.SuspendLayout();
            this.panel_Info.SuspendLayout();
            this.panel_Chart.SuspendLayout();
            this.panel_LocusTable_Main.SuspendLayout();
            this.panel_LocusTable_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Full)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV_Locus_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV_Locus_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV_Locus_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV_Locus_4)).BeginInit();
            this.SuspendLayout();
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
            this.splitContainerEx.Panel1.Controls.Add(this.panel_Left);
            this.splitContainerEx.Panel2.Controls.Add(this.panel_LocusMain);
            this.splitContainerEx.Size = new System.Drawing.Size(1000, 600);
            this.splitContainerEx.SplitterDistance = 250;
            this.splitContainerEx.SplitterWidth = 8;
            this.splitContainerEx.TabIndex = 0;
            this.splitContainerEx.CollapseClick += new System.EventHandler(this.splitContainerEx_CollapseClick);
            // 
            // panel_Left
            // 
            this.panel_Left.Controls.Add(this.listBox_Search);
            this.panel_Left.Controls.Add(this.treeViewVehicle);
            this.panel_Left.Controls.Add(this.panel_Locus_Operating);
            this.panel_Left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Left.Location = new System.Drawing.Point(0, 0);
            this.panel_Left.Name = "panel_Left";
            this.panel_Left.Size = new System.Drawing.Size(250, 600);
            this.panel_Left.TabIndex = 0;
            // 
            // listBox_Search
            // 
            this.listBox_Search.Font = new System.Drawing.Font("宋体", 12F);
            this.listBox_Search.FormattingEnabled = true;
            this.listBox_Search.Location = new System.Drawing.Point(8, 32);
            this.listBox_Search.Name = "listBox_Search";
            this.listBox_Search.Size = new System.Drawing.Size(190, 124);
            this.listBox_Search.TabIndex = 2;
            this.listBox_Search.Visible = false;
            this.listBox_Search.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBox_Search_DrawItem);
            this.listBox_Search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBox_Search_KeyDown);
            this.listBox_Search.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listBox_Search_MouseMove);
            this.listBox_Search.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listBox_Search_MouseUp);
            // 
            // treeViewVehicle
            // 
            this.treeViewVehicle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(236)))), ((int)(((byte)(246)))));
            this.treeViewVehicle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeViewVehicle.CheckBoxes = true;
            this.treeViewVehicle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewVehicle.HideSelection = false;
            this.treeViewVehicle.IgnoreAutoCheck = true;
            this.treeViewVehicle.ItemHeight = 20;
            this.treeViewVehicle.Location = new System.Drawing.Point(0, 150);
            this.treeViewVehicle.Name = "treeViewVehicle";
            this.treeViewVehicle.Size = new System.Drawing.Size(250, 450);
            this.treeViewVehicle.TabIndex = 1;
            this.treeViewVehicle.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView_Locus_AfterSelect);
            this.treeViewVehicle.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView_Locus_BeforeSelect);
            this.treeViewVehicle.Leave += new System.EventHandler(this.treeView_Locus_Leave);
            // 
            // panel_Locus_Operating
            // 
            this.panel_Locus_Operating.Controls.Add(this.text_LicensePlateNumber);
            this.panel_Locus_Operating.Controls.Add(this.imgBtnSearch);
            this.panel_Locus_Operating.Controls.Add(this.imgBtnRefresh);
            this.panel_Locus_Operating.Controls.Add(this.imgBtnClear);
            this.panel_Locus_Operating.Controls.Add(this.label_StartTime);
            this.panel_Locus_Operating.Controls.Add(this.dateTimePicker_startTime);
            this.panel_Locus_Operating.Controls.Add(this.label_EndTime);
            this.panel_Locus_Operating.Controls.Add(this.dateTimePicker_endTime);
            this.panel_Locus_Operating.Controls.Add(this.comboBox_Date);
            this.panel_Locus_Operating.Controls.Add(this.btn_inquire);
            this.panel_Locus_Operating.Controls.Add(this.btn_Event_points);
            this.panel_Locus_Operating.Controls.Add(this.btn_SaveMap);
            this.panel_Locus_Operating.Controls.Add(this.btnImportLocus);
            this.panel_Locus_Operating.Controls.Add(this.btnOutLocus);
            this.panel_Locus_Operating.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_Locus_Operating.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Locus_Operating.Location = new System.Drawing.Point(0, 0);
            this.panel_Locus_Operating.Name = "panel_Locus_Operating";
            this.panel_Locus_Operating.Size = new System.Drawing.Size(250, 150);
            this.panel_Locus_Operating.TabIndex = 0;
            // 
            // text_LicensePlateNumber
            // 
            this.text_LicensePlateNumber.BackColor = System.Drawing.Color.Transparent;
            this.text_LicensePlateNumber.Caption = "";
            this.text_LicensePlateNumber.Location = new System.Drawing.Point(8, 5);
            this.text_LicensePlateNumber.Name = "text_LicensePlateNumber";
            this.text_LicensePlateNumber.Size = new System.Drawing.Size(150, 24);
            this.text_LicensePlateNumber.TabIndex = 0;
            this.text_LicensePlateNumber.WaterMark = "车牌号/组织名称";
            this.text_LicensePlateNumber.WaterMarkColor = System.Drawing.Color.Gray;
            this.text_LicensePlateNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_LicensePlateNumber_KeyDown);
            this.text_LicensePlateNumber.UserControlValueChanged += new MonitorClient.ComponentUI.TextBoxEx.TextBoxChangedHandle(this.text_LicensePlateNumber_UserControlValueChanged);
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
            this.imgBtnSearch.Location = new System.Drawing.Point(162, 5);
            this.imgBtnSearch.Name = "imgBtnSearch";
            this.imgBtnSearch.Size = new System.Drawing.Size(24, 24);
            this.imgBtnSearch.TabIndex = 1;
            this.imgBtnSearch.Click += new System.EventHandler(this.VehicleTreeSearch_Click);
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
            this.imgBtnRefresh.Location = new System.Drawing.Point(190, 5);
            this.imgBtnRefresh.Name = "imgBtnRefresh";
            this.imgBtnRefresh.Size = new System.Drawing.Size(24, 24);
            this.imgBtnRefresh.TabIndex = 1;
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
            this.imgBtnClear.Location = new System.Drawing.Point(218, 5);
            this.imgBtnClear.Name = "imgBtnClear";
            this.imgBtnClear.Size = new System.Drawing.Size(24, 24);
            this.imgBtnClear.TabIndex = 1;
            this.imgBtnClear.Click += new System.EventHandler(this.imgBtnClear_Click);
            // 
            // label_StartTime
            // 
            this.label_StartTime.AutoSize = true;
            this.label_StartTime.BackColor = System.Drawing.Color.Transparent;
            this.label_StartTime.Location = new System.Drawing.Point(8, 44);
            this.label_StartTime.Name = "label_StartTime";
            this.label_StartTime.Size = new System.Drawing.Size(65, 12);
            this.label_StartTime.TabIndex = 2;
            this.label_StartTime.Text = "开始时间：";
            // 
            // label_EndTime
            // 
            this.label_EndTime.AutoSize = true;
            this.label_EndTime.BackColor = System.Drawing.Color.Transparent;
            this.label_EndTime.Location = new System.Drawing.Point(8, 72);
            this.label_EndTime.Name = "label_EndTime";
            this.label_EndTime.Size = new System.Drawing.Size(65, 12);
            this.label_EndTime.TabIndex = 2;
            this.label_EndTime.Text = "结束时间：";
            // 
            // dateTimePicker_startTime
            // 
            this.dateTimePicker_startTime.Location = new System.Drawing.Point(74, 40);
            this.dateTimePicker_startTime.Name = "dateTimePicker_startTime";
            this.dateTimePicker_startTime.ShowFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePicker_startTime.Size = new System.Drawing.Size(168, 21);
            this.dateTimePicker_startTime.TabIndex = 3;
            // 
            // dateTimePicker_endTime
            // 
            this.dateTimePicker_endTime.Location = new System.Drawing.Point(74, 68);
            this.dateTimePicker_endTime.Name = "dateTimePicker_endTime";
            this.dateTimePicker_endTime.ShowFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePicker_endTime.Size = new System.Drawing.Size(168, 21);
            this.dateTimePicker_endTime.TabIndex = 3;
            // 
            // comboBox_Date
            // 
            this.comboBox_Date.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Date.FormattingEnabled = true;
            this.comboBox_Date.Items.AddRange(new object[] {
            "一天内",
            "两天内",
            "三天内"});
            this.comboBox_Date.Location = new System.Drawing.Point(8, 96);
            this.comboBox_Date.Name = "comboBox_Date";
            this.comboBox_Date.Size = new System.Drawing.Size(80, 20);
            this.comboBox_Date.TabIndex = 4;
            this.comboBox_Date.SelectedIndexChanged += new System.EventHandler(this.comboBox_Date_SelectedIndexChanged);
            // 
            // btn_inquire
            // 
            this.btn_inquire.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_inquire.BackgroundImage")));
            this.btn_inquire.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_inquire.Caption = "查询";
            this.btn_inquire.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_inquire.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_inquire.DownImage")));
            this.btn_inquire.Location = new System.Drawing.Point(185, 95);
            this.btn_inquire.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_inquire.MoveImage")));
            this.btn_inquire.Name = "btn_inquire";
            this.btn_inquire.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_inquire.NormalImage")));
            this.btn_inquire.Size = new System.Drawing.Size(57, 22);
            this.btn_inquire.TabIndex = 5;
            this.btn_inquire.Click += new System.EventHandler(this.btn_inquire_Click);
            // 
            // btn_Event_points
            // 
            this.btn_Event_points.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Event_points.BackgroundImage")));
            this.btn_Event_points.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Event_points.Caption = "事件点";
            this.btn_Event_points.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Event_points.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_Event_points.DownImage")));
            this.btn_Event_points.Location = new System.Drawing.Point(8, 122);
            this.btn_Event_points.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_Event_points.MoveImage")));
            this.btn_Event_points.Name = "btn_Event_points";
            this.btn_Event_points.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Event_points.NormalImage")));
            this.btn_Event_points.Size = new System.Drawing.Size(57, 22);
            this.btn_Event_points.TabIndex = 5;
            this.btn_Event_points.Click += new System.EventHandler(this.btn_Event_points_Click);
            // 
            // btn_SaveMap
            // 
            this.btn_SaveMap.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_SaveMap.BackgroundImage")));
            this.btn_SaveMap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_SaveMap.Caption = "保存地图";
            this.btn_SaveMap.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_SaveMap.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_SaveMap.DownImage")));
            this.btn_SaveMap.Location = new System.Drawing.Point(67, 122);
            this.btn_SaveMap.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_SaveMap.MoveImage")));
            this.btn_SaveMap.Name = "btn_SaveMap";
            this.btn_SaveMap.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_SaveMap.NormalImage")));
            this.btn_SaveMap.Size = new System.Drawing.Size(57, 22);
            this.btn_SaveMap.TabIndex = 5;
            this.btn_SaveMap.Click += new System.EventHandler(this.btn_SaveMap_Click);
            // 
            // btnImportLocus
            // 
            this.btnImportLocus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnImportLocus.BackgroundImage")));
            this.btnImportLocus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnImportLocus.Caption = "导入";
            this.btnImportLocus.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnImportLocus.DownImage = ((System.Drawing.Image)(resources.GetObject("btnImportLocus.DownImage")));
            this.btnImportLocus.Location = new System.Drawing.Point(126, 122);
            this.btnImportLocus.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnImportLocus.MoveImage")));
            this.btnImportLocus.Name = "btnImportLocus";
            this.btnImportLocus.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnImportLocus.NormalImage")));
            this.btnImportLocus.Size = new System.Drawing.Size(57, 22);
            this.btnImportLocus.TabIndex = 5;
            this.btnImportLocus.Click += new System.EventHandler(this.btnImportLocus_Click);
            // 
            // btnOutLocus
            // 
            this.btnOutLocus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOutLocus.BackgroundImage")));
            this.btnOutLocus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOutLocus.Caption = "导出";
            this.btnOutLocus.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOutLocus.DownImage = ((System.Drawing.Image)(resources.GetObject("btnOutLocus.DownImage")));
            this.btnOutLocus.Location = new System.Drawing.Point(185, 122);
            this.btnOutLocus.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnOutLocus.MoveImage")));
            this.btnOutLocus.Name = "btnOutLocus";
            this.btnOutLocus.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnOutLocus.NormalImage")));
            this.btnOutLocus.Size = new System.Drawing.Size(57, 22);
            this.btnOutLocus.TabIndex = 5;
            this.btnOutLocus.Click += new System.EventHandler(this.btnOutLocus_Click);
            // 
            // panel_LocusMain
            // 
            this.panel_LocusMain.Controls.Add(this.panel_vehicleNo);
            this.panel_LocusMain.Controls.Add(this.panel_Chart_ShowOrHidden);
            this.panel_LocusMain.Controls.Add(this.panel_LocusTable_Main_ShowOrHidden);
            this.panel_LocusMain.Controls.Add(this.pic_Full);
            this.panel_LocusMain.Controls.Add(this.panel_PlaybackControl);
            this.panel_LocusMain.Controls.Add(this.panel_Info);
            this.panel_LocusMain.Controls.Add(this.gMapControl1);
            this.panel_LocusMain.Controls.Add(this.panel_Chart);
            this.panel_LocusMain.Controls.Add(this.panel_LocusTable_Main);
            this.panel_LocusMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_LocusMain.Location = new System.Drawing.Point(0, 0);
            this.panel_LocusMain.Name = "panel_LocusMain";
            this.panel_LocusMain.Size = new System.Drawing.Size(742, 600);
            this.panel_LocusMain.TabIndex = 0;
            // 
            // panel_vehicleNo
            // 
            this.panel_vehicleNo.Controls.Add(this.label_vehicleNo);
            this.panel_vehicleNo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_vehicleNo.Location = new System.Drawing.Point(10, 10);
            this.panel_vehicleNo.Name = "panel_vehicleNo";
            this.panel_vehicleNo.Size = new System.Drawing.Size(110, 26);
            this.panel_vehicleNo.TabIndex = 0;
            // 
            // label_vehicleNo
            // 
            this.label_vehicleNo.BackColor = System.Drawing.Color.Transparent;
            this.label_vehicleNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_vehicleNo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.label_vehicleNo.Location = new System.Drawing.Point(0, 0);
            this.label_vehicleNo.Name = "label_vehicleNo";
            this.label_vehicleNo.Size = new System.Drawing.Size(110, 26);
            this.label_vehicleNo.TabIndex = 0;
            this.label_vehicleNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_Chart_ShowOrHidden
            // 
            this.panel_Chart_ShowOrHidden.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel_Chart_ShowOrHidden.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_Chart_ShowOrHidden.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_Chart_ShowOrHidden.Location = new System.Drawing.Point(341, 0);
            this.panel_Chart_ShowOrHidden.Name = "panel_Chart_ShowOrHidden";
            this.panel_Chart_ShowOrHidden.Size = new System.Drawing.Size(60, 13);
            this.panel_Chart_ShowOrHidden.TabIndex = 1;
            this.panel_Chart_ShowOrHidden.Click += new System.EventHandler(this.panel_Chart_ShowOrHidden_Click);
            this.panel_Chart_ShowOrHidden.MouseEnter += new System.EventHandler(this.panel_Chart_ShowOrHidden_MouseEnter);
            this.panel_Chart_ShowOrHidden.MouseLeave += new System.EventHandler(this.panel_Chart_ShowOrHidden_MouseLeave);
            // 
            // panel_LocusTable_Main_ShowOrHidden
            // 
            this.panel_LocusTable_Main_ShowOrHidden.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.panel_LocusTable_Main_ShowOrHidden.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_LocusTable_Main_ShowOrHidden.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_LocusTable_Main_ShowOrHidden.Location = new System.Drawing.Point(341, 587);
            this.panel_LocusTable_Main_ShowOrHidden.Name = "panel_LocusTable_Main_ShowOrHidden";
            this.panel_LocusTable_Main_ShowOrHidden.Size = new System.Drawing.Size(60, 13);
            this.panel_LocusTable_Main_ShowOrHidden.TabIndex = 2;
            this.panel_LocusTable_Main_ShowOrHidden.Click += new System.EventHandler(this.panel_LocusTable_Main_ShowOrHidden_Click);
            this.panel_LocusTable_Main_ShowOrHidden.MouseEnter += new System.EventHandler(this.panel_LocusTable_Main_ShowOrHidden_MouseEnter);
            this.panel_LocusTable_Main_ShowOrHidden.MouseLeave += new System.EventHandler(this.panel_LocusTable_Main_ShowOrHidden_MouseLeave);
            // 
            // pic_Full
            // 
            this.pic_Full.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_Full.BackColor = System.Drawing.Color.Transparent;
            this.pic_Full.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_Full.Location = new System.Drawing.Point(708, 571);
            this.pic_Full.Name = "pic_Full";
            this.pic_Full.Size = new System.Drawing.Size(24, 24);
            this.pic_Full.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_Full.TabIndex = 3;
            this.pic_Full.TabStop = false;
            this.pic_Full.Tag = "全屏";
            this.pic_Full.Click += new System.EventHandler(this.pic_Full_Click);
            // 
            // panel_PlaybackControl
            // 
            this.panel_PlaybackControl.Controls.Add(this.trackBar_Locus);
            this.panel_PlaybackControl.Controls.Add(this.panel_Plus);
            this.panel_PlaybackControl.Controls.Add(this.label_Speed);
            this.panel_PlaybackControl.Controls.Add(this.panel_Minus);
            this.panel_PlaybackControl.Controls.Add(this.panel_Stop);
            this.panel_PlaybackControl.Controls.Add(this.panel_Start);
            this.panel_PlaybackControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel_PlaybackControl.BackColor = System.Drawing.Color.White;
            this.panel_PlaybackControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_PlaybackControl.Location = new System.Drawing.Point(10, 424);
            this.panel_PlaybackControl.Name = "panel_PlaybackControl";
            this.panel_PlaybackControl.Size = new System.Drawing.Size(260, 56);
            this.panel_PlaybackControl.TabIndex = 4;
            this.panel_PlaybackControl.Visible = false;
            this.panel_PlaybackControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_PlaybackControl_MouseDown);
            this.panel_PlaybackControl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_PlaybackControl_MouseMove);
            this.panel_PlaybackControl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_PlaybackControl_MouseUp);
            // 
            // panel_Start
            // 
            this.panel_Start.BackColor = System.Drawing.Color.Transparent;
            this.panel_Start.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_Start.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_Start.Location = new System.Drawing.Point(24, 7);
            this.panel_Start.Name = "panel_Start";
            this.panel_Start.Size = new System.Drawing.Size(20, 20);
            this.panel_Start.TabIndex = 1;
            this.panel_Start.Click += new System.EventHandler(this.panel_Start_Click);
            this.panel_Start.MouseEnter += new System.EventHandler(this.panel_Start_MouseEnter);
            this.panel_Start.MouseLeave += new System.EventHandler(this.panel_Start_MouseLeave);
            // 
            // panel_Stop
            // 
            this.panel_Stop.BackColor = System.Drawing.Color.Transparent;
            this.panel_Stop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_Stop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_Stop.Location = new System.Drawing.Point(54, 7);
            this.panel_Stop.Name = "panel_Stop";
            this.panel_Stop.Size = new System.Drawing.Size(20, 20);
            this.panel_Stop.TabIndex = 1;
            this.panel_Stop.Click += new System.EventHandler(this.panel_Stop_Click);
            this.panel_Stop.MouseEnter += new System.EventHandler(this.panel_Stop_MouseEnter);
            this.panel_Stop.MouseLeave += new System.EventHandler(this.panel_Stop_MouseLeave);
            // 
            // panel_Minus
            // 
            this.panel_Minus.BackColor = System.Drawing.Color.Transparent;
            this.panel_Minus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_Minus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_Minus.Location = new System.Drawing.Point(85, 7);
            this.panel_Minus.Name = "panel_Minus";
            this.panel_Minus.Size = new System.Drawing.Size(20, 20);
            this.panel_Minus.TabIndex = 1;
            this.panel_Minus.Click += new System.EventHandler(this.panel_Minus_Click);
            this.panel_Minus.MouseEnter += new System.EventHandler(this.panel_Minus_MouseEnter);
            this.panel_Minus.MouseLeave += new System.EventHandler(this.panel_Minus_MouseLeave);
            // 
            // panel_Plus
            // 
            this.panel_Plus.BackColor = System.Drawing.Color.Transparent;
            this.panel_Plus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_Plus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_Plus.Location = new System.Drawing.Point(155, 7);
            this.panel_Plus.Name = "panel_Plus";
            this.panel_Plus.Size = new System.Drawing.Size(20, 20);
            this.panel_Plus.TabIndex = 1;
            this.panel_Plus.Click += new System.EventHandler(this.panel_Plus_Click);
            this.panel_Plus.MouseEnter += new System.EventHandler(this.panel_Plus_MouseEnter);
            this.panel_Plus.MouseLeave += new System.EventHandler(this.panel_Plus_MouseLeave);
            // 
            // label_Speed
            // 
            this.label_Speed.AutoSize = true;
            this.label_Speed.BackColor = System.Drawing.Color.Transparent;
            this.label_Speed.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Speed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(103)))), ((int)(((byte)(172)))));
            this.label_Speed.Location = new System.Drawing.Point(112, 8);
            this.label_Speed.Name = "label_Speed";
            this.label_Speed.Size = new System.Drawing.Size(26, 16);
            this.label_Speed.TabIndex = 2;
            this.label_Speed.Text = "1x";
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
            this.trackBar_Locus.Size = new System.Drawing.Size(226, 23);
            this.trackBar_Locus.SmallChange = ((uint)(1u));
            this.trackBar_Locus.TabIndex = 3;
            this.trackBar_Locus.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
            this.trackBar_Locus.Value = 0;
            this.trackBar_Locus.ValueChanged += new System.EventHandler(this.trackBar_Locus_ValueChanged);
            this.trackBar_Locus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackBar_Locus_MouseDown);
            this.trackBar_Locus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar_Locus_MouseUp);
            // 
            // panel_Info
            // 
            this.panel_Info.Controls.Add(this.label_ThisEventPoint);
            this.panel_Info.Controls.Add(this.label_LocusPointCount);
            this.panel_Info.Controls.Add(this.label_EventCount);
            this.panel_Info.Controls.Add(this.label_EventCount_True);
            this.panel_Info.Controls.Add(this.label_Speeds);
            this.panel_Info.Controls.Add(this.label_Direction);
            this.panel_Info.Controls.Add(this.label_Location);
            this.panel_Info.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel_Info.BackColor = System.Drawing.Color.White;
            this.panel_Info.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_Info.Location = new System.Drawing.Point(10, 480);
            this.panel_Info.Name = "panel_Info";
            this.panel_Info.Size = new System.Drawing.Size(520, 46);
            this.panel_Info.TabIndex = 5;
            this.panel_Info.Visible = false;
            // 
            // label_ThisEventPoint
            // 
            this.label_ThisEventPoint.BackColor = System.Drawing.Color.Transparent;
            this.label_ThisEventPoint.AutoSize = true;
            this.label_ThisEventPoint.Size = new System.Drawing.Size(110, 12);
            this.label_ThisEventPoint.Location = new System.Drawing.Point(8, 6);
            this.label_ThisEventPoint.Name = "label_ThisEventPoint";
            this.label_ThisEventPoint.TabIndex = 0;
            this.label_ThisEventPoint.Text = "当前在第0个轨迹点";
            // 
            // label_LocusPointCount
            // 
            this.label_LocusPointCount.BackColor = System.Drawing.Color.Transparent;
            this.label_LocusPointCount.AutoSize = true;
            this.label_LocusPointCount.Size = new System.Drawing.Size(110, 12);
            this.label_LocusPointCount.Location = new System.Drawing.Point(150, 6);
            this.label_LocusPointCount.Name = "label_LocusPointCount";
            this.label_LocusPointCount.TabIndex = 0;
            this.label_LocusPointCount.Text = "轨迹点总数：0";
            // 
            // label_EventCount
            // 
            this.label_EventCount.BackColor = System.Drawing.Color.Transparent;
            this.label_EventCount.AutoSize = true;
            this.label_EventCount.Size = new System.Drawing.Size(110, 12);
            this.label_EventCount.Location = new System.Drawing.Point(270, 6);
            this.label_EventCount.Name = "label_EventCount";
            this.label_EventCount.TabIndex = 0;
            this.label_EventCount.Text = "事件点总数：0";
            // 
            // label_EventCount_True
            // 
            this.label_EventCount_True.BackColor = System.Drawing.Color.Transparent;
            this.label_EventCount_True.AutoSize = true;
            this.label_EventCount_True.Size = new System.Drawing.Size(110, 12);
            this.label_EventCount_True.Location = new System.Drawing.Point(390, 6);
            this.label_EventCount_True.Name = "label_EventCount_True";
            this.label_EventCount_True.TabIndex = 0;
            this.label_EventCount_True.Text = "显示事件点：0";
            // 
            // label_Speeds
            // 
            this.label_Speeds.BackColor = System.Drawing.Color.Transparent;
            this.label_Speeds.AutoSize = true;
            this.label_Speeds.Size = new System.Drawing.Size(110, 12);
            this.label_Speeds.Location = new System.Drawing.Point(8, 26);
            this.label_Speeds.Name = "label_Speeds";
            this.label_Speeds.TabIndex = 0;
            this.label_Speeds.Text = "速度：--";
            // 
            // label_Direction
            // 
            this.label_Direction.BackColor = System.Drawing.Color.Transparent;
            this.label_Direction.AutoSize = true;
            this.label_Direction.Size = new System.Drawing.Size(110, 12);
            this.label_Direction.Location = new System.Drawing.Point(150, 26);
            this.label_Direction.Name = "label_Direction";
            this.label_Direction.TabIndex = 0;
            this.label_Direction.Text = "方向：--";
            // 
            // label_Location
            // 
            this.label_Location.BackColor = System.Drawing.Color.Transparent;
            this.label_Location.AutoEllipsis = true;
            this.label_Location.Size = new System.Drawing.Size(240, 16);
            this.label_Location.Location = new System.Drawing.Point(270, 26);
            this.label_Location.Name = "label_Location";
            this.label_Location.TabIndex = 0;
            this.label_Location.Text = "位置：--";
            // 
            // gMapControl1
            // 
            this.gMapControl1.Bearing = 0F;
            this.gMapControl1.CanDragMap = true;
            this.gMapControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gMapControl1.EmptyTileColor = System.Drawing.Color.Navy;
            this.gMapControl1.GrayScaleMode = false;
            this.gMapControl1.LevelsKeepInMemmory = 5;
            this.gMapControl1.Location = new System.Drawing.Point(0, 0);
            this.gMapControl1.MarkersEnabled = true;
            this.gMapControl1.MaxZoom = 18;
            this.gMapControl1.MinZoom = 1;
            this.gMapControl1.MouseWheelZoomType = GMap.NET.MouseWheelZoomType.MousePositionAndCenter;
            this.gMapControl1.Name = "gMapControl1";
            this.gMapControl1.NegativeMode = false;
            this.gMapControl1.PolygonsEnabled = true;
            this.gMapControl1.RetryLoadTile = 0;
            this.gMapControl1.RoutesEnabled = true;
            this.gMapControl1.ShowTileGridLines = false;
            this.gMapControl1.Size = new System.Drawing.Size(742, 600);
            this.gMapControl1.TabIndex = 6;
            this.gMapControl1.Zoom = 10D;
            this.gMapControl1.DoubleClick += new System.EventHandler(this.gMapControl1_DoubleClick);
            // 
            // panel_Chart
            // 
            this.panel_Chart.Controls.Add(this.chart1);
            this.panel_Chart.BackColor = System.Drawing.Color.White;
            this.panel_Chart.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Chart.Location = new System.Drawing.Point(0, 0);
            this.panel_Chart.Name = "panel_Chart";
            this.panel_Chart.Size = new System.Drawing.Size(742, 180);
            this.panel_Chart.TabIndex = 7;
            this.panel_Chart.Visible = false;
            // 
            // chart1
            // 
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(0, 0);
            this.chart1.Name = "chart1";
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Color = System.Drawing.Color.DodgerBlue;
            series1.Legend = "Legend1";
            series1.LegendText = "速度";
            series1.Name = "Series1";
            this.chart1.Series.Add(series1);
            series2.BorderWidth = 2;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Color = System.Drawing.Color.SlateBlue;
            series2.Legend = "Legend1";
            series2.LegendText = "油耗";
            series2.Name = "Series2";
            this.chart1.Series.Add(series2);
            series3.BorderWidth = 1;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Color = System.Drawing.Color.LightGray;
            series3.IsVisibleInLegend = false;
            series3.Name = "Series3";
            this.chart1.Series.Add(series3);
            series4.BorderWidth = 1;
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Color = System.Drawing.Color.Red;
            series4.IsVisibleInLegend = false;
            series4.Name = "Series4";
            this.chart1.Series.Add(series4);
            series5.BorderWidth = 1;
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.Color = System.Drawing.Color.LightGray;
            series5.IsVisibleInLegend = false;
            series5.Name = "Series5";
            this.chart1.Series.Add(series5);
            series6.BorderWidth = 1;
            series6.ChartArea = "ChartArea1";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series6.Color = System.Drawing.Color.LightGray;
            series6.IsVisibleInLegend = false;
            series6.Name = "Series6";
            this.chart1.Series.Add(series6);
            series7.BorderWidth = 1;
            series7.ChartArea = "ChartArea1";
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series7.Color = System.Drawing.Color.LightGray;
            series7.IsVisibleInLegend = false;
            series7.Name = "Series7";
            this.chart1.Series.Add(series7);
            series8.BorderWidth = 1;
            series8.ChartArea = "ChartArea1";
            series8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series8.Color = System.Drawing.Color.LightGray;
            series8.IsVisibleInLegend = false;
            series8.Name = "Series8";
            this.chart1.Series.Add(series8);
            series9.BorderWidth = 1;
            series9.ChartArea = "ChartArea1";
            series9.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series9.Color = System.Drawing.Color.LightGray;
            series9.IsVisibleInLegend = false;
            series9.Name = "Series9";
            this.chart1.Series.Add(series9);
            this.chart1.Size = new System.Drawing.Size(742, 180);
            this.chart1.TabIndex = 0;
            // 
            // panel_LocusTable_Main
            // 
            this.panel_LocusTable_Main.Controls.Add(this.GV_Locus_1);
            this.panel_LocusTable_Main.Controls.Add(this.GV_Locus_2);
            this.panel_LocusTable_Main.Controls.Add(this.GV_Locus_3);
            this.panel_LocusTable_Main.Controls.Add(this.GV_Locus_4);
            this.panel_LocusTable_Main.Controls.Add(this.panel_LocusTable_Title);
            this.panel_LocusTable_Main.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_LocusTable_Main.Location = new System.Drawing.Point(0, 420);
            this.panel_LocusTable_Main.Name = "panel_LocusTable_Main";
            this.panel_LocusTable_Main.Size = new System.Drawing.Size(742, 180);
            this.panel_LocusTable_Main.TabIndex = 8;
            this.panel_LocusTable_Main.Visible = false;
            // 
            // panel_LocusTable_Title
            // 
            this.panel_LocusTable_Title.Controls.Add(this.label2);
            this.panel_LocusTable_Title.Controls.Add(this.pictureBox1);
            this.panel_LocusTable_Title.Controls.Add(this.label4);
            this.panel_LocusTable_Title.Controls.Add(this.pictureBox2);
            this.panel_LocusTable_Title.Controls.Add(this.label6);
            this.panel_LocusTable_Title.Controls.Add(this.pictureBox3);
            this.panel_LocusTable_Title.Controls.Add(this.label8);
            this.panel_LocusTable_Title.Controls.Add(this.pictureBox4);
            this.panel_LocusTable_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(244)))), ((int)(((byte)(253)))));
            this.panel_LocusTable_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_LocusTable_Title.Location = new System.Drawing.Point(0, 0);
            this.panel_LocusTable_Title.Name = "panel_LocusTable_Title";
            this.panel_LocusTable_Title.Size = new System.Drawing.Size(742, 26);
            this.panel_LocusTable_Title.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(4, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(110, 24);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label2.Location = new System.Drawing.Point(12, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 16);
            this.label2.TabIndex = 2;
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Location = new System.Drawing.Point(118, 1);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(110, 24);
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label4.Location = new System.Drawing.Point(126, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 16);
            this.label4.TabIndex = 2;
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label4.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.Location = new System.Drawing.Point(232, 1);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(110, 24);
            this.pictureBox3.TabIndex = 1;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label6.Location = new System.Drawing.Point(240, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(94, 16);
            this.label6.TabIndex = 2;
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label6.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox4.Location = new System.Drawing.Point(346, 1);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(110, 24);
            this.pictureBox4.TabIndex = 1;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label8.Location = new System.Drawing.Point(354, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(94, 16);
            this.label8.TabIndex = 2;
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label8.Click += new System.EventHandler(this.pictureBox4_Click);
            // 
            // GV_Locus_1
            // 
            this.GV_Locus_1.AllowUserToAddRows = false;
            this.GV_Locus_1.AllowUserToDeleteRows = false;
            this.GV_Locus_1.AllowUserToResizeRows = false;
            this.GV_Locus_1.BackgroundColor = System.Drawing.Color.White;
            this.GV_Locus_1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GV_Locus_1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col1_cID,
            this.col1_time,
            this.col1_speed,
            this.col1_Direction,
            this.col1_EngineSpeed,
            this.col1_FuelConsumption,
            this.col1_Mileage,
            this.col1_LocusMileage,
            this.col1_EventName,
            this.col1_Location});
            this.GV_Locus_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GV_Locus_1.Location = new System.Drawing.Point(0, 26);
            this.GV_Locus_1.MultiSelect = false;
            this.GV_Locus_1.Name = "GV_Locus_1";
            this.GV_Locus_1.ReadOnly = true;
            this.GV_Locus_1.RowHeadersVisible = false;
            this.GV_Locus_1.RowTemplate.Height = 23;
            this.GV_Locus_1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GV_Locus_1.Size = new System.Drawing.Size(742, 154);
            this.GV_Locus_1.TabIndex = 1;
            this.GV_Locus_1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GV_Locus_CellMouseClick);
            this.GV_Locus_1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.GV_Locus_CellPainting);
            this.GV_Locus_1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GV_Locus_DataError);
            this.GV_Locus_1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GV_Locus_RowEnter);
            // 
            // col1_cID
            // 
            this.col1_cID.DataPropertyName = "cID";
            this.col1_cID.HeaderText = "序号";
            this.col1_cID.Name = "col1_cID";
            this.col1_cID.ReadOnly = true;
            this.col1_cID.Width = 50;
            // 
            // col1_time
            // 
            this.col1_time.DataPropertyName = "time";
            this.col1_time.HeaderText = "时间";
            this.col1_time.Name = "col1_time";
            this.col1_time.ReadOnly = true;
            this.col1_time.Width = 130;
            // 
            // col1_speed
            // 
            this.col1_speed.DataPropertyName = "speed";
            this.col1_speed.HeaderText = "速度";
            this.col1_speed.Name = "col1_speed";
            this.col1_speed.ReadOnly = true;
            this.col1_speed.Width = 60;
            // 
            // col1_Direction
            // 
            this.col1_Direction.DataPropertyName = "Direction";
            this.col1_Direction.HeaderText = "方向";
            this.col1_Direction.Name = "col1_Direction";
            this.col1_Direction.ReadOnly = true;
            this.col1_Direction.Width = 60;
            // 
            // col1_EngineSpeed
            // 
            this.col1_EngineSpeed.DataPropertyName = "EngineSpeed";
            this.col1_EngineSpeed.HeaderText = "转速";
            this.col1_EngineSpeed.Name = "col1_EngineSpeed";
            this.col1_EngineSpeed.ReadOnly = true;
            this.col1_EngineSpeed.Width = 60;
            // 
            // col1_FuelConsumption
            // 
            this.col1_FuelConsumption.DataPropertyName = "FuelConsumption";
            this.col1_FuelConsumption.HeaderText = "油耗";
            this.col1_FuelConsumption.Name = "col1_FuelConsumption";
            this.col1_FuelConsumption.ReadOnly = true;
            this.col1_FuelConsumption.Width = 60;
            // 
            // col1_Mileage
            // 
            this.col1_Mileage.DataPropertyName = "Mileage";
            this.col1_Mileage.HeaderText = "总里程";
            this.col1_Mileage.Name = "col1_Mileage";
            this.col1_Mileage.ReadOnly = true;
            this.col1_Mileage.Width = 70;
            // 
            // col1_LocusMileage
            // 
            this.col1_LocusMileage.DataPropertyName = "LocusMileage";
            this.col1_LocusMileage.HeaderText = "轨迹里程";
            this.col1_LocusMileage.Name = "col1_LocusMileage";
            this.col1_LocusMileage.ReadOnly = true;
            this.col1_LocusMileage.Width = 70;
            // 
            // col1_EventName
            // 
            this.col1_EventName.DataPropertyName = "EventName";
            this.col1_EventName.HeaderText = "事件";
            this.col1_EventName.Name = "col1_EventName";
            this.col1_EventName.ReadOnly = true;
            this.col1_EventName.Width = 120;
            // 
            // col1_Location
            // 
            this.col1_Location.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col1_Location.DataPropertyName = "Location";
            this.col1_Location.HeaderText = "位置";
            this.col1_Location.Name = "col1_Location";
            this.col1_Location.ReadOnly = true;
            // 
            // GV_Locus_2
            // 
            this.GV_Locus_2.AllowUserToAddRows = false;
            this.GV_Locus_2.AllowUserToDeleteRows = false;
            this.GV_Locus_2.AllowUserToResizeRows = false;
            this.GV_Locus_2.BackgroundColor = System.Drawing.Color.White;
            this.GV_Locus_2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GV_Locus_2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col2_cID,
            this.col2_time,
            this.col2_speed,
            this.col2_Direction,
            this.col2_EngineSpeed,
            this.col2_FuelConsumption,
            this.col2_Mileage,
            this.col2_LocusMileage,
            this.col2_EventName,
            this.col2_Location});
            this.GV_Locus_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GV_Locus_2.Location = new System.Drawing.Point(0, 26);
            this.GV_Locus_2.MultiSelect = false;
            this.GV_Locus_2.Name = "GV_Locus_2";
            this.GV_Locus_2.ReadOnly = true;
            this.GV_Locus_2.RowHeadersVisible = false;
            this.GV_Locus_2.RowTemplate.Height = 23;
            this.GV_Locus_2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GV_Locus_2.Size = new System.Drawing.Size(742, 154);
            this.GV_Locus_2.TabIndex = 2;
            this.GV_Locus_2.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GV_Locus_CellMouseClick);
            this.GV_Locus_2.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.GV_Locus_CellPainting);
            this.GV_Locus_2.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GV_Locus_DataError);
            this.GV_Locus_2.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GV_Locus_RowEnter);
            // 
            // col2_cID
            // 
            this.col2_cID.DataPropertyName = "cID";
            this.col2_cID.HeaderText = "序号";
            this.col2_cID.Name = "col2_cID";
            this.col2_cID.ReadOnly = true;
            this.col2_cID.Width = 50;
            // 
            // col2_time
            // 
            this.col2_time.DataPropertyName = "time";
            this.col2_time.HeaderText = "时间";
            this.col2_time.Name = "col2_time";
            this.col2_time.ReadOnly = true;
            this.col2_time.Width = 130;
            // 
            // col2_speed
            // 
            this.col2_speed.DataPropertyName = "speed";
            this.col2_speed.HeaderText = "速度";
            this.col2_speed.Name = "col2_speed";
            this.col2_speed.ReadOnly = true;
            this.col2_speed.Width = 60;
            // 
            // col2_Direction
            // 
            this.col2_Direction.DataPropertyName = "Direction";
            this.col2_Direction.HeaderText = "方向";
            this.col2_Direction.Name = "col2_Direction";
            this.col2_Direction.ReadOnly = true;
            this.col2_Direction.Width = 60;
            // 
            // col2_EngineSpeed
            // 
            this.col2_EngineSpeed.DataPropertyName = "EngineSpeed";
            this.col2_EngineSpeed.HeaderText = "转速";
            this.col2_EngineSpeed.Name = "col2_EngineSpeed";
            this.col2_EngineSpeed.ReadOnly = true;
            this.col2_EngineSpeed.Width = 60;
            // 
            // col2_FuelConsumption
            // 
            this.col2_FuelConsumption.DataPropertyName = "FuelConsumption";
            this.col2_FuelConsumption.HeaderText = "油耗";
            this.col2_FuelConsumption.Name = "col2_FuelConsumption";
            this.col2_FuelConsumption.ReadOnly = true;
            this.col2_FuelConsumption.Width = 60;
            // 
            // col2_Mileage
            // 
            this.col2_Mileage.DataPropertyName = "Mileage";
            this.col2_Mileage.HeaderText = "总里程";
            this.col2_Mileage.Name = "col2_Mileage";
            this.col2_Mileage.ReadOnly = true;
            this.col2_Mileage.Width = 70;
            // 
            // col2_LocusMileage
            // 
            this.col2_LocusMileage.DataPropertyName = "LocusMileage";
            this.col2_LocusMileage.HeaderText = "轨迹里程";
            this.col2_LocusMileage.Name = "col2_LocusMileage";
            this.col2_LocusMileage.ReadOnly = true;
            this.col2_LocusMileage.Width = 70;
            // 
            // col2_EventName
            // 
            this.col2_EventName.DataPropertyName = "EventName";
            this.col2_EventName.HeaderText = "事件";
            this.col2_EventName.Name = "col2_EventName";
            this.col2_EventName.ReadOnly = true;
            this.col2_EventName.Width = 120;
            // 
            // col2_Location
            // 
            this.col2_Location.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col2_Location.DataPropertyName = "Location";
            this.col2_Location.HeaderText = "位置";
            this.col2_Location.Name = "col2_Location";
            this.col2_Location.ReadOnly = true;
            // 
            // GV_Locus_3
            // 
            this.GV_Locus_3.AllowUserToAddRows = false;
            this.GV_Locus_3.AllowUserToDeleteRows = false;
            this.GV_Locus_3.AllowUserToResizeRows = false;
            this.GV_Locus_3.BackgroundColor = System.Drawing.Color.White;
            this.GV_Locus_3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GV_Locus_3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col3_cID,
            this.col3_time,
            this.col3_speed,
            this.col3_Direction,
            this.col3_EngineSpeed,
            this.col3_FuelConsumption,
            this.col3_Mileage,
            this.col3_LocusMileage,
            this.col3_EventName,
            this.col3_Location});
            this.GV_Locus_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GV_Locus_3.Location = new System.Drawing.Point(0, 26);
            this.GV_Locus_3.MultiSelect = false;
            this.GV_Locus_3.Name = "GV_Locus_3";
            this.GV_Locus_3.ReadOnly = true;
            this.GV_Locus_3.RowHeadersVisible = false;
            this.GV_Locus_3.RowTemplate.Height = 23;
            this.GV_Locus_3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GV_Locus_3.Size = new System.Drawing.Size(742, 154);
            this.GV_Locus_3.TabIndex = 3;
            this.GV_Locus_3.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GV_Locus_CellMouseClick);
            this.GV_Locus_3.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.GV_Locus_CellPainting);
            this.GV_Locus_3.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GV_Locus_DataError);
            this.GV_Locus_3.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GV_Locus_RowEnter);
            // 
            // col3_cID
            // 
            this.col3_cID.DataPropertyName = "cID";
            this.col3_cID.HeaderText = "序号";
            this.col3_cID.Name = "col3_cID";
            this.col3_cID.ReadOnly = true;
            this.col3_cID.Width = 50;
            // 
            // col3_time
            // 
            this.col3_time.DataPropertyName = "time";
            this.col3_time.HeaderText = "时间";
            this.col3_time.Name = "col3_time";
            this.col3_time.ReadOnly = true;
            this.col3_time.Width = 130;
            // 
            // col3_speed
            // 
            this.col3_speed.DataPropertyName = "speed";
            this.col3_speed.HeaderText = "速度";
            this.col3_speed.Name = "col3_speed";
            this.col3_speed.ReadOnly = true;
            this.col3_speed.Width = 60;
            // 
            // col3_Direction
            // 
            this.col3_Direction.DataPropertyName = "Direction";
            this.col3_Direction.HeaderText = "方向";
            this.col3_Direction.Name = "col3_Direction";
            this.col3_Direction.ReadOnly = true;
            this.col3_Direction.Width = 60;
            // 
            // col3_EngineSpeed
            // 
            this.col3_EngineSpeed.DataPropertyName = "EngineSpeed";
            this.col3_EngineSpeed.HeaderText = "转速";
            this.col3_EngineSpeed.Name = "col3_EngineSpeed";
            this.col3_EngineSpeed.ReadOnly = true;
            this.col3_EngineSpeed.Width = 60;
            // 
            // col3_FuelConsumption
            // 
            this.col3_FuelConsumption.DataPropertyName = "FuelConsumption";
            this.col3_FuelConsumption.HeaderText = "油耗";
            this.col3_FuelConsumption.Name = "col3_FuelConsumption";
            this.col3_FuelConsumption.ReadOnly = true;
            this.col3_FuelConsumption.Width = 60;
            // 
            // col3_Mileage
            // 
            this.col3_Mileage.DataPropertyName = "Mileage";
            this.col3_Mileage.HeaderText = "总里程";
            this.col3_Mileage.Name = "col3_Mileage";
            this.col3_Mileage.ReadOnly = true;
            this.col3_Mileage.Width = 70;
            // 
            // col3_LocusMileage
            // 
            this.col3_LocusMileage.DataPropertyName = "LocusMileage";
            this.col3_LocusMileage.HeaderText = "轨迹里程";
            this.col3_LocusMileage.Name = "col3_LocusMileage";
            this.col3_LocusMileage.ReadOnly = true;
            this.col3_LocusMileage.Width = 70;
            // 
            // col3_EventName
            // 
            this.col3_EventName.DataPropertyName = "EventName";
            this.col3_EventName.HeaderText = "事件";
            this.col3_EventName.Name = "col3_EventName";
            this.col3_EventName.ReadOnly = true;
            this.col3_EventName.Width = 120;
            // 
            // col3_Location
            // 
            this.col3_Location.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col3_Location.DataPropertyName = "Location";
            this.col3_Location.HeaderText = "位置";
            this.col3_Location.Name = "col3_Location";
            this.col3_Location.ReadOnly = true;
            // 
            // GV_Locus_4
            // 
            this.GV_Locus_4.AllowUserToAddRows = false;
            this.GV_Locus_4.AllowUserToDeleteRows = false;
            this.GV_Locus_4.AllowUserToResizeRows = false;
            this.GV_Locus_4.BackgroundColor = System.Drawing.Color.White;
            this.GV_Locus_4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GV_Locus_4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col4_cID,
            this.col4_time,
            this.col4_speed,
            this.col4_Direction,
            this.col4_EngineSpeed,
            this.col4_FuelConsumption,
            this.col4_Mileage,
            this.col4_LocusMileage,
            this.col4_EventName,
            this.col4_Location});
            this.GV_Locus_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GV_Locus_4.Location = new System.Drawing.Point(0, 26);
            this.GV_Locus_4.MultiSelect = false;
            this.GV_Locus_4.Name = "GV_Locus_4";
            this.GV_Locus_4.ReadOnly = true;
            this.GV_Locus_4.RowHeadersVisible = false;
            this.GV_Locus_4.RowTemplate.Height = 23;
            this.GV_Locus_4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GV_Locus_4.Size = new System.Drawing.Size(742, 154);
            this.GV_Locus_4.TabIndex = 4;
            this.GV_Locus_4.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GV_Locus_CellMouseClick);
            this.GV_Locus_4.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.GV_Locus_CellPainting);
            this.GV_Locus_4.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GV_Locus_DataError);
            this.GV_Locus_4.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GV_Locus_RowEnter);
            // 
            // col4_cID
            // 
            this.col4_cID.DataPropertyName = "cID";
            this.col4_cID.HeaderText = "序号";
            this.col4_cID.Name = "col4_cID";
            this.col4_cID.ReadOnly = true;
            this.col4_cID.Width = 50;
            // 
            // col4_time
            // 
            this.col4_time.DataPropertyName = "time";
            this.col4_time.HeaderText = "时间";
            this.col4_time.Name = "col4_time";
            this.col4_time.ReadOnly = true;
            this.col4_time.Width = 130;
            // 
            // col4_speed
            // 
            this.col4_speed.DataPropertyName = "speed";
            this.col4_speed.HeaderText = "速度";
            this.col4_speed.Name = "col4_speed";
            this.col4_speed.ReadOnly = true;
            this.col4_speed.Width = 60;
            // 
            // col4_Direction
            // 
            this.col4_Direction.DataPropertyName = "Direction";
            this.col4_Direction.HeaderText = "方向";
            this.col4_Direction.Name = "col4_Direction";
            this.col4_Direction.ReadOnly = true;
            this.col4_Direction.Width = 60;
            // 
            // col4_EngineSpeed
            // 
            this.col4_EngineSpeed.DataPropertyName = "EngineSpeed";
            this.col4_EngineSpeed.HeaderText = "转速";
            this.col4_EngineSpeed.Name = "col4_EngineSpeed";
            this.col4_EngineSpeed.ReadOnly = true;
            this.col4_EngineSpeed.Width = 60;
            // 
            // col4_FuelConsumption
            // 
            this.col4_FuelConsumption.DataPropertyName = "FuelConsumption";
            this.col4_FuelConsumption.HeaderText = "油耗";
            this.col4_FuelConsumption.Name = "col4_FuelConsumption";
            this.col4_FuelConsumption.ReadOnly = true;
            this.col4_FuelConsumption.Width = 60;
            // 
            // col4_Mileage
            // 
            this.col4_Mileage.DataPropertyName = "Mileage";
            this.col4_Mileage.HeaderText = "总里程";
            this.col4_Mileage.Name = "col4_Mileage";
            this.col4_Mileage.ReadOnly = true;
            this.col4_Mileage.Width = 70;
            // 
            // col4_LocusMileage
            // 
            this.col4_LocusMileage.DataPropertyName = "LocusMileage";
            this.col4_LocusMileage.HeaderText = "轨迹里程";
            this.col4_LocusMileage.Name = "col4_LocusMileage";
            this.col4_LocusMileage.ReadOnly = true;
            this.col4_LocusMileage.Width = 70;
            // 
            // col4_EventName
            // 
            this.col4_EventName.DataPropertyName = "EventName";
            this.col4_EventName.HeaderText = "事件";
            this.col4_EventName.Name = "col4_EventName";
            this.col4_EventName.ReadOnly = true;
            this.col4_EventName.Width = 120;
            // 
            // col4_Location
            // 
            this.col4_Location.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col4_Location.DataPropertyName = "Location";
            this.col4_Location.HeaderText = "位置";
            this.col4_Location.Name = "col4_Location";
            this.col4_Location.ReadOnly = true;
            // 
            // bgWorkerFindTrack
            // 
            this.bgWorkerFindTrack.WorkerReportsProgress = true;
            this.bgWorkerFindTrack.WorkerSupportsCancellation = true;
            this.bgWorkerFindTrack.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerFindTrack_DoWork);
            this.bgWorkerFindTrack.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerFindTrack_RunWorkerCompleted);
            // 
            // UCTrackPlay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerEx);
            this.Name = "UCTrackPlay";
            this.Size = new System.Drawing.Size(1000, 600);
            this.Load += new System.EventHandler(this.ctlLocus_Load);
            this.splitContainerEx.Panel1.ResumeLayout(false);
            this.splitContainerEx.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerEx)).EndInit();
            this.splitContainerEx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Full)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV_Locus_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV_Locus_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV_Locus_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV_Locus_4)).EndInit();
            this.panel_Left.ResumeLayout(false);
            this.panel_Locus_Operating.ResumeLayout(false);
            this.panel_Locus_Operating.PerformLayout();
            this.panel_LocusMain.ResumeLayout(false);
            this.panel_vehicleNo.ResumeLayout(false);
            this.panel_PlaybackControl.ResumeLayout(false);
            this.panel_PlaybackControl.PerformLayout();
            this.panel_Info.ResumeLayout(false);
            this.panel_Info.PerformLayout();
            this.panel_Chart.ResumeLayout(false);
            this.panel_LocusTable_Main.ResumeLayout(false);
            this.panel_LocusTable_Title.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MonitorClient.ComponentUI.SplitContainerEx splitContainerEx;
        private System.Windows.Forms.Panel panel_Left;
        private MonitorClient.ComponentUI.TreeViewEx treeViewVehicle;
        private System.Windows.Forms.ListBox listBox_Search;
        private System.Windows.Forms.Panel panel_Locus_Operating;
        private MonitorClient.ComponentUI.TextBoxEx text_LicensePlateNumber;
        private MonitorClient.ComponentUI.ImageButton imgBtnSearch;
        private MonitorClient.ComponentUI.ImageButton imgBtnRefresh;
        private MonitorClient.ComponentUI.ImageButton imgBtnClear;
        private System.Windows.Forms.Label label_StartTime;
        private MonitorClient.ComponentUI.DateTimePickerEx dateTimePicker_startTime;
        private System.Windows.Forms.Label label_EndTime;
        private MonitorClient.ComponentUI.DateTimePickerEx dateTimePicker_endTime;
        private System.Windows.Forms.ComboBox comboBox_Date;
        private MonitorClient.ComponentUI.ButtonEx btn_inquire;
        private MonitorClient.ComponentUI.ButtonEx btn_Event_points;
        private MonitorClient.ComponentUI.ButtonEx btn_SaveMap;
        private MonitorClient.ComponentUI.ButtonEx btnImportLocus;
        private MonitorClient.ComponentUI.ButtonEx btnOutLocus;
        private System.Windows.Forms.Panel panel_LocusMain;
        private System.Windows.Forms.Panel panel_vehicleNo;
        private System.Windows.Forms.Label label_vehicleNo;
        private System.Windows.Forms.Panel panel_Chart_ShowOrHidden;
        private System.Windows.Forms.Panel panel_LocusTable_Main_ShowOrHidden;
        private System.Windows.Forms.PictureBox pic_Full;
        private System.Windows.Forms.Panel panel_PlaybackControl;
        private System.Windows.Forms.Panel panel_Start;
        private System.Windows.Forms.Panel panel_Stop;
        private System.Windows.Forms.Panel panel_Minus;
        private System.Windows.Forms.Label label_Speed;
        private System.Windows.Forms.Panel panel_Plus;
        private MonitorClient.ComponentUI.TrackBarEx trackBar_Locus;
        private System.Windows.Forms.Panel panel_Info;
        private System.Windows.Forms.Label label_ThisEventPoint;
        private System.Windows.Forms.Label label_LocusPointCount;
        private System.Windows.Forms.Label label_EventCount;
        private System.Windows.Forms.Label label_EventCount_True;
        private System.Windows.Forms.Label label_Speeds;
        private System.Windows.Forms.Label label_Direction;
        private System.Windows.Forms.Label label_Location;
        private MonitorClient.ComponentUI.GMapControlEx gMapControl1;
        private System.Windows.Forms.Panel panel_Chart;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.Panel panel_LocusTable_Main;
        private System.Windows.Forms.Panel panel_LocusTable_Title;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridView GV_Locus_1;
        private System.Windows.Forms.DataGridView GV_Locus_2;
        private System.Windows.Forms.DataGridView GV_Locus_3;
        private System.Windows.Forms.DataGridView GV_Locus_4;
        private System.Windows.Forms.DataGridViewTextBoxColumn col1_cID;
        private System.Windows.Forms.DataGridViewTextBoxColumn col1_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn col1_speed;
        private System.Windows.Forms.DataGridViewTextBoxColumn col1_Direction;
        private System.Windows.Forms.DataGridViewTextBoxColumn col1_EngineSpeed;
        private System.Windows.Forms.DataGridViewTextBoxColumn col1_FuelConsumption;
        private System.Windows.Forms.DataGridViewTextBoxColumn col1_Mileage;
        private System.Windows.Forms.DataGridViewTextBoxColumn col1_LocusMileage;
        private System.Windows.Forms.DataGridViewTextBoxColumn col1_EventName;
        private System.Windows.Forms.DataGridViewTextBoxColumn col1_Location;
        private System.Windows.Forms.DataGridViewTextBoxColumn col2_cID;
        private System.Windows.Forms.DataGridViewTextBoxColumn col2_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn col2_speed;
        private System.Windows.Forms.DataGridViewTextBoxColumn col2_Direction;
        private System.Windows.Forms.DataGridViewTextBoxColumn col2_EngineSpeed;
        private System.Windows.Forms.DataGridViewTextBoxColumn col2_FuelConsumption;
        private System.Windows.Forms.DataGridViewTextBoxColumn col2_Mileage;
        private System.Windows.Forms.DataGridViewTextBoxColumn col2_LocusMileage;
        private System.Windows.Forms.DataGridViewTextBoxColumn col2_EventName;
        private System.Windows.Forms.DataGridViewTextBoxColumn col2_Location;
        private System.Windows.Forms.DataGridViewTextBoxColumn col3_cID;
        private System.Windows.Forms.DataGridViewTextBoxColumn col3_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn col3_speed;
        private System.Windows.Forms.DataGridViewTextBoxColumn col3_Direction;
        private System.Windows.Forms.DataGridViewTextBoxColumn col3_EngineSpeed;
        private System.Windows.Forms.DataGridViewTextBoxColumn col3_FuelConsumption;
        private System.Windows.Forms.DataGridViewTextBoxColumn col3_Mileage;
        private System.Windows.Forms.DataGridViewTextBoxColumn col3_LocusMileage;
        private System.Windows.Forms.DataGridViewTextBoxColumn col3_EventName;
        private System.Windows.Forms.DataGridViewTextBoxColumn col3_Location;
        private System.Windows.Forms.DataGridViewTextBoxColumn col4_cID;
        private System.Windows.Forms.DataGridViewTextBoxColumn col4_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn col4_speed;
        private System.Windows.Forms.DataGridViewTextBoxColumn col4_Direction;
        private System.Windows.Forms.DataGridViewTextBoxColumn col4_EngineSpeed;
        private System.Windows.Forms.DataGridViewTextBoxColumn col4_FuelConsumption;
        private System.Windows.Forms.DataGridViewTextBoxColumn col4_Mileage;
        private System.Windows.Forms.DataGridViewTextBoxColumn col4_LocusMileage;
        private System.Windows.Forms.DataGridViewTextBoxColumn col4_EventName;
        private System.Windows.Forms.DataGridViewTextBoxColumn col4_Location;
        private System.ComponentModel.BackgroundWorker bgWorkerFindTrack;
        private System.Windows.Forms.ToolTip toolTip1;

        /// <summary>
        /// 轨迹播放中的车辆标记与事件标记（按序号以反射取用）
        /// </summary>
        private GMap.NET.WindowsForms.Markers.GMarkerGoogle carMapMarker_1;
        private GMap.NET.WindowsForms.Markers.GMarkerGoogle carMapMarker_2;
        private GMap.NET.WindowsForms.Markers.GMarkerGoogle carMapMarker_3;
        private GMap.NET.WindowsForms.Markers.GMarkerGoogle carMapMarker_4;
        private GMap.NET.WindowsForms.Markers.GMarkerGoogle eventMapMarker_1;
        private GMap.NET.WindowsForms.Markers.GMarkerGoogle eventMapMarker_2;
        private GMap.NET.WindowsForms.Markers.GMarkerGoogle eventMapMarker_3;
        private GMap.NET.WindowsForms.Markers.GMarkerGoogle eventMapMarker_4;
        private bool playMoveFlag = false;
        private int playgpXpos = 0;
        private int playgpYpos = 0;
        private string thisVehicleNo = string.Empty;
        private int InquiryThisCarIndex = 0;
    }
}
