namespace MonitorClient.Exe
{
    partial class FormCyclingTrack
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.map_CyclingTrack_04 = new GMap.NET.WindowsForms.GMapControl();
            this.panel_CyclingTrack_04 = new System.Windows.Forms.Panel();
            this.label_CyclingTrack_Location_04 = new System.Windows.Forms.Label();
            this.label_CyclingTrack_FuelConsumption_04 = new System.Windows.Forms.Label();
            this.label_CyclingTrack_RotationSpeed_04 = new System.Windows.Forms.Label();
            this.label_CyclingTrack_VehicleSpeed_04 = new System.Windows.Forms.Label();
            this.label_CyclingTrack_Direction_04 = new System.Windows.Forms.Label();
            this.label_CyclingTrack_ReportingTime_04 = new System.Windows.Forms.Label();
            this.label_CyclingTrack_CN_04 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.map_CyclingTrack_03 = new GMap.NET.WindowsForms.GMapControl();
            this.panel_CyclingTrack_03 = new System.Windows.Forms.Panel();
            this.label_CyclingTrack_Location_03 = new System.Windows.Forms.Label();
            this.label_CyclingTrack_FuelConsumption_03 = new System.Windows.Forms.Label();
            this.label_CyclingTrack_RotationSpeed_03 = new System.Windows.Forms.Label();
            this.label_CyclingTrack_VehicleSpeed_03 = new System.Windows.Forms.Label();
            this.label_CyclingTrack_Direction_03 = new System.Windows.Forms.Label();
            this.label_CyclingTrack_ReportingTime_03 = new System.Windows.Forms.Label();
            this.label_CyclingTrack_CN_03 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.map_CyclingTrack_02 = new GMap.NET.WindowsForms.GMapControl();
            this.panel_CyclingTrack_02 = new System.Windows.Forms.Panel();
            this.label_CyclingTrack_Location_02 = new System.Windows.Forms.Label();
            this.label_CyclingTrack_FuelConsumption_02 = new System.Windows.Forms.Label();
            this.label_CyclingTrack_RotationSpeed_02 = new System.Windows.Forms.Label();
            this.label_CyclingTrack_VehicleSpeed_02 = new System.Windows.Forms.Label();
            this.label_CyclingTrack_Direction_02 = new System.Windows.Forms.Label();
            this.label_CyclingTrack_ReportingTime_02 = new System.Windows.Forms.Label();
            this.label_CyclingTrack_CN_02 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.map_CyclingTrack_01 = new GMap.NET.WindowsForms.GMapControl();
            this.panel_CyclingTrack_01 = new System.Windows.Forms.Panel();
            this.label_CyclingTrack_Location_01 = new System.Windows.Forms.Label();
            this.label_CyclingTrack_FuelConsumption_01 = new System.Windows.Forms.Label();
            this.label_CyclingTrack_RotationSpeed_01 = new System.Windows.Forms.Label();
            this.label_CyclingTrack_VehicleSpeed_01 = new System.Windows.Forms.Label();
            this.label_CyclingTrack_Direction_01 = new System.Windows.Forms.Label();
            this.label_CyclingTrack_ReportingTime_01 = new System.Windows.Forms.Label();
            this.label_CyclingTrack_CN_01 = new System.Windows.Forms.Label();
            this.panel_Main = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlContainer.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel_CyclingTrack_04.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel_CyclingTrack_03.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel_CyclingTrack_02.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_CyclingTrack_01.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContainer
            // 
            this.pnlContainer.Controls.Add(this.panel_Main);
            this.pnlContainer.Size = new System.Drawing.Size(947, 668);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.panel4, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(947, 668);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.map_CyclingTrack_04);
            this.panel4.Controls.Add(this.panel_CyclingTrack_04);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(474, 335);
            this.panel4.Margin = new System.Windows.Forms.Padding(1, 1, 2, 2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(471, 331);
            this.panel4.TabIndex = 3;
            // 
            // map_CyclingTrack_04
            // 
            this.map_CyclingTrack_04.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.map_CyclingTrack_04.Bearing = 0F;
            this.map_CyclingTrack_04.CanDragMap = true;
            this.map_CyclingTrack_04.EmptyTileColor = System.Drawing.Color.Navy;
            this.map_CyclingTrack_04.GrayScaleMode = false;
            this.map_CyclingTrack_04.LevelsKeepInMemmory = 5;
            this.map_CyclingTrack_04.Location = new System.Drawing.Point(0, 0);
            this.map_CyclingTrack_04.MarkersEnabled = true;
            this.map_CyclingTrack_04.MaxZoom = 2;
            this.map_CyclingTrack_04.MinZoom = 2;
            this.map_CyclingTrack_04.MouseWheelZoomType = GMap.NET.MouseWheelZoomType.ViewCenter;
            this.map_CyclingTrack_04.Name = "map_CyclingTrack_04";
            this.map_CyclingTrack_04.NegativeMode = false;
            this.map_CyclingTrack_04.PolygonsEnabled = true;
            this.map_CyclingTrack_04.RetryLoadTile = 0;
            this.map_CyclingTrack_04.RoutesEnabled = true;
            this.map_CyclingTrack_04.SelectedAreaFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.map_CyclingTrack_04.ShowTileGridLines = false;
            this.map_CyclingTrack_04.Size = new System.Drawing.Size(469, 198);
            this.map_CyclingTrack_04.TabIndex = 45;
            this.map_CyclingTrack_04.Zoom = 0;
            // 
            // panel_CyclingTrack_04
            // 
            this.panel_CyclingTrack_04.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_CyclingTrack_04.Controls.Add(this.label_CyclingTrack_Location_04);
            this.panel_CyclingTrack_04.Controls.Add(this.label_CyclingTrack_FuelConsumption_04);
            this.panel_CyclingTrack_04.Controls.Add(this.label_CyclingTrack_RotationSpeed_04);
            this.panel_CyclingTrack_04.Controls.Add(this.label_CyclingTrack_VehicleSpeed_04);
            this.panel_CyclingTrack_04.Controls.Add(this.label_CyclingTrack_Direction_04);
            this.panel_CyclingTrack_04.Controls.Add(this.label_CyclingTrack_ReportingTime_04);
            this.panel_CyclingTrack_04.Controls.Add(this.label_CyclingTrack_CN_04);
            this.panel_CyclingTrack_04.Location = new System.Drawing.Point(0, 200);
            this.panel_CyclingTrack_04.Margin = new System.Windows.Forms.Padding(0);
            this.panel_CyclingTrack_04.Name = "panel_CyclingTrack_04";
            this.panel_CyclingTrack_04.Size = new System.Drawing.Size(469, 129);
            this.panel_CyclingTrack_04.TabIndex = 1;
            // 
            // label_CyclingTrack_Location_04
            // 
            this.label_CyclingTrack_Location_04.AutoSize = true;
            this.label_CyclingTrack_Location_04.BackColor = System.Drawing.Color.Transparent;
            this.label_CyclingTrack_Location_04.Location = new System.Drawing.Point(14, 108);
            this.label_CyclingTrack_Location_04.Name = "label_CyclingTrack_Location_04";
            this.label_CyclingTrack_Location_04.Size = new System.Drawing.Size(29, 12);
            this.label_CyclingTrack_Location_04.TabIndex = 20;
            this.label_CyclingTrack_Location_04.Text = "位置";
            // 
            // label_CyclingTrack_FuelConsumption_04
            // 
            this.label_CyclingTrack_FuelConsumption_04.AutoSize = true;
            this.label_CyclingTrack_FuelConsumption_04.BackColor = System.Drawing.Color.Transparent;
            this.label_CyclingTrack_FuelConsumption_04.Location = new System.Drawing.Point(233, 77);
            this.label_CyclingTrack_FuelConsumption_04.Name = "label_CyclingTrack_FuelConsumption_04";
            this.label_CyclingTrack_FuelConsumption_04.Size = new System.Drawing.Size(65, 12);
            this.label_CyclingTrack_FuelConsumption_04.TabIndex = 19;
            this.label_CyclingTrack_FuelConsumption_04.Text = "瞬时油耗：";
            // 
            // label_CyclingTrack_RotationSpeed_04
            // 
            this.label_CyclingTrack_RotationSpeed_04.AutoSize = true;
            this.label_CyclingTrack_RotationSpeed_04.BackColor = System.Drawing.Color.Transparent;
            this.label_CyclingTrack_RotationSpeed_04.Location = new System.Drawing.Point(233, 46);
            this.label_CyclingTrack_RotationSpeed_04.Name = "label_CyclingTrack_RotationSpeed_04";
            this.label_CyclingTrack_RotationSpeed_04.Size = new System.Drawing.Size(41, 12);
            this.label_CyclingTrack_RotationSpeed_04.TabIndex = 18;
            this.label_CyclingTrack_RotationSpeed_04.Text = "转速：";
            // 
            // label_CyclingTrack_VehicleSpeed_04
            // 
            this.label_CyclingTrack_VehicleSpeed_04.AutoSize = true;
            this.label_CyclingTrack_VehicleSpeed_04.BackColor = System.Drawing.Color.Transparent;
            this.label_CyclingTrack_VehicleSpeed_04.Location = new System.Drawing.Point(233, 15);
            this.label_CyclingTrack_VehicleSpeed_04.Name = "label_CyclingTrack_VehicleSpeed_04";
            this.label_CyclingTrack_VehicleSpeed_04.Size = new System.Drawing.Size(41, 12);
            this.label_CyclingTrack_VehicleSpeed_04.TabIndex = 17;
            this.label_CyclingTrack_VehicleSpeed_04.Text = "车速：";
            // 
            // label_CyclingTrack_Direction_04
            // 
            this.label_CyclingTrack_Direction_04.AutoSize = true;
            this.label_CyclingTrack_Direction_04.BackColor = System.Drawing.Color.Transparent;
            this.label_CyclingTrack_Direction_04.Location = new System.Drawing.Point(14, 77);
            this.label_CyclingTrack_Direction_04.Name = "label_CyclingTrack_Direction_04";
            this.label_CyclingTrack_Direction_04.Size = new System.Drawing.Size(41, 12);
            this.label_CyclingTrack_Direction_04.TabIndex = 16;
            this.label_CyclingTrack_Direction_04.Text = "方向：";
            // 
            // label_CyclingTrack_ReportingTime_04
            // 
            this.label_CyclingTrack_ReportingTime_04.AutoSize = true;
            this.label_CyclingTrack_ReportingTime_04.BackColor = System.Drawing.Color.Transparent;
            this.label_CyclingTrack_ReportingTime_04.Location = new System.Drawing.Point(14, 46);
            this.label_CyclingTrack_ReportingTime_04.Name = "label_CyclingTrack_ReportingTime_04";
            this.label_CyclingTrack_ReportingTime_04.Size = new System.Drawing.Size(65, 12);
            this.label_CyclingTrack_ReportingTime_04.TabIndex = 15;
            this.label_CyclingTrack_ReportingTime_04.Text = "上报时间：";
            // 
            // label_CyclingTrack_CN_04
            // 
            this.label_CyclingTrack_CN_04.AutoSize = true;
            this.label_CyclingTrack_CN_04.BackColor = System.Drawing.Color.Transparent;
            this.label_CyclingTrack_CN_04.Location = new System.Drawing.Point(14, 15);
            this.label_CyclingTrack_CN_04.Name = "label_CyclingTrack_CN_04";
            this.label_CyclingTrack_CN_04.Size = new System.Drawing.Size(65, 12);
            this.label_CyclingTrack_CN_04.TabIndex = 14;
            this.label_CyclingTrack_CN_04.Text = "车牌号码：";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.map_CyclingTrack_03);
            this.panel3.Controls.Add(this.panel_CyclingTrack_03);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(2, 335);
            this.panel3.Margin = new System.Windows.Forms.Padding(2, 1, 1, 2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(470, 331);
            this.panel3.TabIndex = 2;
            // 
            // map_CyclingTrack_03
            // 
            this.map_CyclingTrack_03.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.map_CyclingTrack_03.Bearing = 0F;
            this.map_CyclingTrack_03.CanDragMap = true;
            this.map_CyclingTrack_03.EmptyTileColor = System.Drawing.Color.Navy;
            this.map_CyclingTrack_03.GrayScaleMode = false;
            this.map_CyclingTrack_03.LevelsKeepInMemmory = 5;
            this.map_CyclingTrack_03.Location = new System.Drawing.Point(0, 0);
            this.map_CyclingTrack_03.MarkersEnabled = true;
            this.map_CyclingTrack_03.MaxZoom = 2;
            this.map_CyclingTrack_03.MinZoom = 2;
            this.map_CyclingTrack_03.MouseWheelZoomType = GMap.NET.MouseWheelZoomType.ViewCenter;
            this.map_CyclingTrack_03.Name = "map_CyclingTrack_03";
            this.map_CyclingTrack_03.NegativeMode = false;
            this.map_CyclingTrack_03.PolygonsEnabled = true;
            this.map_CyclingTrack_03.RetryLoadTile = 0;
            this.map_CyclingTrack_03.RoutesEnabled = true;
            this.map_CyclingTrack_03.SelectedAreaFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.map_CyclingTrack_03.ShowTileGridLines = false;
            this.map_CyclingTrack_03.Size = new System.Drawing.Size(468, 198);
            this.map_CyclingTrack_03.TabIndex = 45;
            this.map_CyclingTrack_03.Zoom = 0;
            // 
            // panel_CyclingTrack_03
            // 
            this.panel_CyclingTrack_03.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_CyclingTrack_03.Controls.Add(this.label_CyclingTrack_Location_03);
            this.panel_CyclingTrack_03.Controls.Add(this.label_CyclingTrack_FuelConsumption_03);
            this.panel_CyclingTrack_03.Controls.Add(this.label_CyclingTrack_RotationSpeed_03);
            this.panel_CyclingTrack_03.Controls.Add(this.label_CyclingTrack_VehicleSpeed_03);
            this.panel_CyclingTrack_03.Controls.Add(this.label_CyclingTrack_Direction_03);
            this.panel_CyclingTrack_03.Controls.Add(this.label_CyclingTrack_ReportingTime_03);
            this.panel_CyclingTrack_03.Controls.Add(this.label_CyclingTrack_CN_03);
            this.panel_CyclingTrack_03.Location = new System.Drawing.Point(0, 200);
            this.panel_CyclingTrack_03.Margin = new System.Windows.Forms.Padding(0);
            this.panel_CyclingTrack_03.Name = "panel_CyclingTrack_03";
            this.panel_CyclingTrack_03.Size = new System.Drawing.Size(468, 129);
            this.panel_CyclingTrack_03.TabIndex = 1;
            // 
            // label_CyclingTrack_Location_03
            // 
            this.label_CyclingTrack_Location_03.AutoSize = true;
            this.label_CyclingTrack_Location_03.BackColor = System.Drawing.Color.Transparent;
            this.label_CyclingTrack_Location_03.Location = new System.Drawing.Point(14, 108);
            this.label_CyclingTrack_Location_03.Name = "label_CyclingTrack_Location_03";
            this.label_CyclingTrack_Location_03.Size = new System.Drawing.Size(29, 12);
            this.label_CyclingTrack_Location_03.TabIndex = 20;
            this.label_CyclingTrack_Location_03.Text = "位置";
            // 
            // label_CyclingTrack_FuelConsumption_03
            // 
            this.label_CyclingTrack_FuelConsumption_03.AutoSize = true;
            this.label_CyclingTrack_FuelConsumption_03.BackColor = System.Drawing.Color.Transparent;
            this.label_CyclingTrack_FuelConsumption_03.Location = new System.Drawing.Point(233, 77);
            this.label_CyclingTrack_FuelConsumption_03.Name = "label_CyclingTrack_FuelConsumption_03";
            this.label_CyclingTrack_FuelConsumption_03.Size = new System.Drawing.Size(65, 12);
            this.label_CyclingTrack_FuelConsumption_03.TabIndex = 19;
            this.label_CyclingTrack_FuelConsumption_03.Text = "瞬时油耗：";
            // 
            // label_CyclingTrack_RotationSpeed_03
            // 
            this.label_CyclingTrack_RotationSpeed_03.AutoSize = true;
            this.label_CyclingTrack_RotationSpeed_03.BackColor = System.Drawing.Color.Transparent;
            this.label_CyclingTrack_RotationSpeed_03.Location = new System.Drawing.Point(233, 46);
            this.label_CyclingTrack_RotationSpeed_03.Name = "label_CyclingTrack_RotationSpeed_03";
            this.label_CyclingTrack_RotationSpeed_03.Size = new System.Drawing.Size(41, 12);
            this.label_CyclingTrack_RotationSpeed_03.TabIndex = 18;
            this.label_CyclingTrack_RotationSpeed_03.Text = "转速：";
            // 
            // label_CyclingTrack_VehicleSpeed_03
            // 
            this.label_CyclingTrack_VehicleSpeed_03.AutoSize = true;
            this.label_CyclingTrack_VehicleSpeed_03.BackColor = System.Drawing.Color.Transparent;
            this.label_CyclingTrack_VehicleSpeed_03.Location = new System.Drawing.Point(233, 15);
            this.label_CyclingTrack_VehicleSpeed_03.Name = "label_CyclingTrack_VehicleSpeed_03";
            this.label_CyclingTrack_VehicleSpeed_03.Size = new System.Drawing.Size(41, 12);
            this.label_CyclingTrack_VehicleSpeed_03.TabIndex = 17;
            this.label_CyclingTrack_VehicleSpeed_03.Text = "车速：";
            // 
            // label_CyclingTrack_Direction_03
            // 
            this.label_CyclingTrack_Direction_03.AutoSize = true;
            this.label_CyclingTrack_Direction_03.BackColor = System.Drawing.Color.Transparent;
            this.label_CyclingTrack_Direction_03.Location = new System.Drawing.Point(14, 77);
            this.label_CyclingTrack_Direction_03.Name = "label_CyclingTrack_Direction_03";
            this.label_CyclingTrack_Direction_03.Size = new System.Drawing.Size(41, 12);
            this.label_CyclingTrack_Direction_03.TabIndex = 16;
            this.label_CyclingTrack_Direction_03.Text = "方向：";
            // 
            // label_CyclingTrack_ReportingTime_03
            // 
            this.label_CyclingTrack_ReportingTime_03.AutoSize = true;
            this.label_CyclingTrack_ReportingTime_03.BackColor = System.Drawing.Color.Transparent;
            this.label_CyclingTrack_ReportingTime_03.Location = new System.Drawing.Point(14, 46);
            this.label_CyclingTrack_ReportingTime_03.Name = "label_CyclingTrack_ReportingTime_03";
            this.label_CyclingTrack_ReportingTime_03.Size = new System.Drawing.Size(65, 12);
            this.label_CyclingTrack_ReportingTime_03.TabIndex = 15;
            this.label_CyclingTrack_ReportingTime_03.Text = "上报时间：";
            // 
            // label_CyclingTrack_CN_03
            // 
            this.label_CyclingTrack_CN_03.AutoSize = true;
            this.label_CyclingTrack_CN_03.BackColor = System.Drawing.Color.Transparent;
            this.label_CyclingTrack_CN_03.Location = new System.Drawing.Point(14, 15);
            this.label_CyclingTrack_CN_03.Name = "label_CyclingTrack_CN_03";
            this.label_CyclingTrack_CN_03.Size = new System.Drawing.Size(65, 12);
            this.label_CyclingTrack_CN_03.TabIndex = 14;
            this.label_CyclingTrack_CN_03.Text = "车牌号码：";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.map_CyclingTrack_02);
            this.panel2.Controls.Add(this.panel_CyclingTrack_02);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(474, 2);
            this.panel2.Margin = new System.Windows.Forms.Padding(1, 2, 2, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(471, 331);
            this.panel2.TabIndex = 1;
            // 
            // map_CyclingTrack_02
            // 
            this.map_CyclingTrack_02.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.map_CyclingTrack_02.Bearing = 0F;
            this.map_CyclingTrack_02.CanDragMap = true;
            this.map_CyclingTrack_02.EmptyTileColor = System.Drawing.Color.Navy;
            this.map_CyclingTrack_02.GrayScaleMode = false;
            this.map_CyclingTrack_02.LevelsKeepInMemmory = 5;
            this.map_CyclingTrack_02.Location = new System.Drawing.Point(0, 0);
            this.map_CyclingTrack_02.MarkersEnabled = true;
            this.map_CyclingTrack_02.MaxZoom = 2;
            this.map_CyclingTrack_02.MinZoom = 2;
            this.map_CyclingTrack_02.MouseWheelZoomType = GMap.NET.MouseWheelZoomType.ViewCenter;
            this.map_CyclingTrack_02.Name = "map_CyclingTrack_02";
            this.map_CyclingTrack_02.NegativeMode = false;
            this.map_CyclingTrack_02.PolygonsEnabled = true;
            this.map_CyclingTrack_02.RetryLoadTile = 0;
            this.map_CyclingTrack_02.RoutesEnabled = true;
            this.map_CyclingTrack_02.SelectedAreaFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.map_CyclingTrack_02.ShowTileGridLines = false;
            this.map_CyclingTrack_02.Size = new System.Drawing.Size(469, 198);
            this.map_CyclingTrack_02.TabIndex = 45;
            this.map_CyclingTrack_02.Zoom = 0;
            // 
            // panel_CyclingTrack_02
            // 
            this.panel_CyclingTrack_02.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_CyclingTrack_02.Controls.Add(this.label_CyclingTrack_Location_02);
            this.panel_CyclingTrack_02.Controls.Add(this.label_CyclingTrack_FuelConsumption_02);
            this.panel_CyclingTrack_02.Controls.Add(this.label_CyclingTrack_RotationSpeed_02);
            this.panel_CyclingTrack_02.Controls.Add(this.label_CyclingTrack_VehicleSpeed_02);
            this.panel_CyclingTrack_02.Controls.Add(this.label_CyclingTrack_Direction_02);
            this.panel_CyclingTrack_02.Controls.Add(this.label_CyclingTrack_ReportingTime_02);
            this.panel_CyclingTrack_02.Controls.Add(this.label_CyclingTrack_CN_02);
            this.panel_CyclingTrack_02.Location = new System.Drawing.Point(0, 200);
            this.panel_CyclingTrack_02.Margin = new System.Windows.Forms.Padding(0);
            this.panel_CyclingTrack_02.Name = "panel_CyclingTrack_02";
            this.panel_CyclingTrack_02.Size = new System.Drawing.Size(469, 129);
            this.panel_CyclingTrack_02.TabIndex = 1;
            // 
            // label_CyclingTrack_Location_02
            // 
            this.label_CyclingTrack_Location_02.AutoSize = true;
            this.label_CyclingTrack_Location_02.BackColor = System.Drawing.Color.Transparent;
            this.label_CyclingTrack_Location_02.Location = new System.Drawing.Point(14, 106);
            this.label_CyclingTrack_Location_02.Name = "label_CyclingTrack_Location_02";
            this.label_CyclingTrack_Location_02.Size = new System.Drawing.Size(29, 12);
            this.label_CyclingTrack_Location_02.TabIndex = 13;
            this.label_CyclingTrack_Location_02.Text = "位置";
            // 
            // label_CyclingTrack_FuelConsumption_02
            // 
            this.label_CyclingTrack_FuelConsumption_02.AutoSize = true;
            this.label_CyclingTrack_FuelConsumption_02.BackColor = System.Drawing.Color.Transparent;
            this.label_CyclingTrack_FuelConsumption_02.Location = new System.Drawing.Point(233, 75);
            this.label_CyclingTrack_FuelConsumption_02.Name = "label_CyclingTrack_FuelConsumption_02";
            this.label_CyclingTrack_FuelConsumption_02.Size = new System.Drawing.Size(65, 12);
            this.label_CyclingTrack_FuelConsumption_02.TabIndex = 12;
            this.label_CyclingTrack_FuelConsumption_02.Text = "瞬时油耗：";
            // 
            // label_CyclingTrack_RotationSpeed_02
            // 
            this.label_CyclingTrack_RotationSpeed_02.AutoSize = true;
            this.label_CyclingTrack_RotationSpeed_02.BackColor = System.Drawing.Color.Transparent;
            this.label_CyclingTrack_RotationSpeed_02.Location = new System.Drawing.Point(233, 44);
            this.label_CyclingTrack_RotationSpeed_02.Name = "label_CyclingTrack_RotationSpeed_02";
            this.label_CyclingTrack_RotationSpeed_02.Size = new System.Drawing.Size(41, 12);
            this.label_CyclingTrack_RotationSpeed_02.TabIndex = 11;
            this.label_CyclingTrack_RotationSpeed_02.Text = "转速：";
            // 
            // label_CyclingTrack_VehicleSpeed_02
            // 
            this.label_CyclingTrack_VehicleSpeed_02.AutoSize = true;
            this.label_CyclingTrack_VehicleSpeed_02.BackColor = System.Drawing.Color.Transparent;
            this.label_CyclingTrack_VehicleSpeed_02.Location = new System.Drawing.Point(233, 13);
            this.label_CyclingTrack_VehicleSpeed_02.Name = "label_CyclingTrack_VehicleSpeed_02";
            this.label_CyclingTrack_VehicleSpeed_02.Size = new System.Drawing.Size(41, 12);
            this.label_CyclingTrack_VehicleSpeed_02.TabIndex = 10;
            this.label_CyclingTrack_VehicleSpeed_02.Text = "车速：";
            // 
            // label_CyclingTrack_Direction_02
            // 
            this.label_CyclingTrack_Direction_02.AutoSize = true;
            this.label_CyclingTrack_Direction_02.BackColor = System.Drawing.Color.Transparent;
            this.label_CyclingTrack_Direction_02.Location = new System.Drawing.Point(14, 75);
            this.label_CyclingTrack_Direction_02.Name = "label_CyclingTrack_Direction_02";
            this.label_CyclingTrack_Direction_02.Size = new System.Drawing.Size(41, 12);
            this.label_CyclingTrack_Direction_02.TabIndex = 9;
            this.label_CyclingTrack_Direction_02.Text = "方向：";
            // 
            // label_CyclingTrack_ReportingTime_02
            // 
            this.label_CyclingTrack_ReportingTime_02.AutoSize = true;
            this.label_CyclingTrack_ReportingTime_02.BackColor = System.Drawing.Color.Transparent;
            this.label_CyclingTrack_ReportingTime_02.Location = new System.Drawing.Point(14, 44);
            this.label_CyclingTrack_ReportingTime_02.Name = "label_CyclingTrack_ReportingTime_02";
            this.label_CyclingTrack_ReportingTime_02.Size = new System.Drawing.Size(65, 12);
            this.label_CyclingTrack_ReportingTime_02.TabIndex = 8;
            this.label_CyclingTrack_ReportingTime_02.Text = "上报时间：";
            // 
            // label_CyclingTrack_CN_02
            // 
            this.label_CyclingTrack_CN_02.AutoSize = true;
            this.label_CyclingTrack_CN_02.BackColor = System.Drawing.Color.Transparent;
            this.label_CyclingTrack_CN_02.Location = new System.Drawing.Point(14, 13);
            this.label_CyclingTrack_CN_02.Name = "label_CyclingTrack_CN_02";
            this.label_CyclingTrack_CN_02.Size = new System.Drawing.Size(65, 12);
            this.label_CyclingTrack_CN_02.TabIndex = 7;
            this.label_CyclingTrack_CN_02.Text = "车牌号码：";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.map_CyclingTrack_01);
            this.panel1.Controls.Add(this.panel_CyclingTrack_01);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Margin = new System.Windows.Forms.Padding(2, 2, 1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(470, 331);
            this.panel1.TabIndex = 0;
            // 
            // map_CyclingTrack_01
            // 
            this.map_CyclingTrack_01.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.map_CyclingTrack_01.Bearing = 0F;
            this.map_CyclingTrack_01.CanDragMap = true;
            this.map_CyclingTrack_01.EmptyTileColor = System.Drawing.Color.Navy;
            this.map_CyclingTrack_01.GrayScaleMode = false;
            this.map_CyclingTrack_01.LevelsKeepInMemmory = 5;
            this.map_CyclingTrack_01.Location = new System.Drawing.Point(0, 0);
            this.map_CyclingTrack_01.MarkersEnabled = true;
            this.map_CyclingTrack_01.MaxZoom = 2;
            this.map_CyclingTrack_01.MinZoom = 2;
            this.map_CyclingTrack_01.MouseWheelZoomType = GMap.NET.MouseWheelZoomType.ViewCenter;
            this.map_CyclingTrack_01.Name = "map_CyclingTrack_01";
            this.map_CyclingTrack_01.NegativeMode = false;
            this.map_CyclingTrack_01.PolygonsEnabled = true;
            this.map_CyclingTrack_01.RetryLoadTile = 0;
            this.map_CyclingTrack_01.RoutesEnabled = true;
            this.map_CyclingTrack_01.SelectedAreaFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.map_CyclingTrack_01.ShowTileGridLines = false;
            this.map_CyclingTrack_01.Size = new System.Drawing.Size(468, 198);
            this.map_CyclingTrack_01.TabIndex = 44;
            this.map_CyclingTrack_01.Zoom = 0;
            // 
            // panel_CyclingTrack_01
            // 
            this.panel_CyclingTrack_01.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_CyclingTrack_01.Controls.Add(this.label_CyclingTrack_Location_01);
            this.panel_CyclingTrack_01.Controls.Add(this.label_CyclingTrack_FuelConsumption_01);
            this.panel_CyclingTrack_01.Controls.Add(this.label_CyclingTrack_RotationSpeed_01);
            this.panel_CyclingTrack_01.Controls.Add(this.label_CyclingTrack_VehicleSpeed_01);
            this.panel_CyclingTrack_01.Controls.Add(this.label_CyclingTrack_Direction_01);
            this.panel_CyclingTrack_01.Controls.Add(this.label_CyclingTrack_ReportingTime_01);
            this.panel_CyclingTrack_01.Controls.Add(this.label_CyclingTrack_CN_01);
            this.panel_CyclingTrack_01.Location = new System.Drawing.Point(0, 200);
            this.panel_CyclingTrack_01.Margin = new System.Windows.Forms.Padding(0);
            this.panel_CyclingTrack_01.Name = "panel_CyclingTrack_01";
            this.panel_CyclingTrack_01.Size = new System.Drawing.Size(468, 129);
            this.panel_CyclingTrack_01.TabIndex = 0;
            // 
            // label_CyclingTrack_Location_01
            // 
            this.label_CyclingTrack_Location_01.AutoSize = true;
            this.label_CyclingTrack_Location_01.BackColor = System.Drawing.Color.Transparent;
            this.label_CyclingTrack_Location_01.Location = new System.Drawing.Point(14, 106);
            this.label_CyclingTrack_Location_01.Name = "label_CyclingTrack_Location_01";
            this.label_CyclingTrack_Location_01.Size = new System.Drawing.Size(29, 12);
            this.label_CyclingTrack_Location_01.TabIndex = 6;
            this.label_CyclingTrack_Location_01.Text = "位置";
            // 
            // label_CyclingTrack_FuelConsumption_01
            // 
            this.label_CyclingTrack_FuelConsumption_01.AutoSize = true;
            this.label_CyclingTrack_FuelConsumption_01.BackColor = System.Drawing.Color.Transparent;
            this.label_CyclingTrack_FuelConsumption_01.Location = new System.Drawing.Point(233, 75);
            this.label_CyclingTrack_FuelConsumption_01.Name = "label_CyclingTrack_FuelConsumption_01";
            this.label_CyclingTrack_FuelConsumption_01.Size = new System.Drawing.Size(65, 12);
            this.label_CyclingTrack_FuelConsumption_01.TabIndex = 5;
            this.label_CyclingTrack_FuelConsumption_01.Text = "瞬时油耗：";
            // 
            // label_CyclingTrack_RotationSpeed_01
            // 
            this.label_CyclingTrack_RotationSpeed_01.AutoSize = true;
            this.label_CyclingTrack_RotationSpeed_01.BackColor = System.Drawing.Color.Transparent;
            this.label_CyclingTrack_RotationSpeed_01.Location = new System.Drawing.Point(233, 44);
            this.label_CyclingTrack_RotationSpeed_01.Name = "label_CyclingTrack_RotationSpeed_01";
            this.label_CyclingTrack_RotationSpeed_01.Size = new System.Drawing.Size(41, 12);
            this.label_CyclingTrack_RotationSpeed_01.TabIndex = 4;
            this.label_CyclingTrack_RotationSpeed_01.Text = "转速：";
            // 
            // label_CyclingTrack_VehicleSpeed_01
            // 
            this.label_CyclingTrack_VehicleSpeed_01.AutoSize = true;
            this.label_CyclingTrack_VehicleSpeed_01.BackColor = System.Drawing.Color.Transparent;
            this.label_CyclingTrack_VehicleSpeed_01.Location = new System.Drawing.Point(233, 13);
            this.label_CyclingTrack_VehicleSpeed_01.Name = "label_CyclingTrack_VehicleSpeed_01";
            this.label_CyclingTrack_VehicleSpeed_01.Size = new System.Drawing.Size(41, 12);
            this.label_CyclingTrack_VehicleSpeed_01.TabIndex = 3;
            this.label_CyclingTrack_VehicleSpeed_01.Text = "车速：";
            // 
            // label_CyclingTrack_Direction_01
            // 
            this.label_CyclingTrack_Direction_01.AutoSize = true;
            this.label_CyclingTrack_Direction_01.BackColor = System.Drawing.Color.Transparent;
            this.label_CyclingTrack_Direction_01.Location = new System.Drawing.Point(14, 75);
            this.label_CyclingTrack_Direction_01.Name = "label_CyclingTrack_Direction_01";
            this.label_CyclingTrack_Direction_01.Size = new System.Drawing.Size(41, 12);
            this.label_CyclingTrack_Direction_01.TabIndex = 2;
            this.label_CyclingTrack_Direction_01.Text = "方向：";
            // 
            // label_CyclingTrack_ReportingTime_01
            // 
            this.label_CyclingTrack_ReportingTime_01.AutoSize = true;
            this.label_CyclingTrack_ReportingTime_01.BackColor = System.Drawing.Color.Transparent;
            this.label_CyclingTrack_ReportingTime_01.Location = new System.Drawing.Point(14, 44);
            this.label_CyclingTrack_ReportingTime_01.Name = "label_CyclingTrack_ReportingTime_01";
            this.label_CyclingTrack_ReportingTime_01.Size = new System.Drawing.Size(65, 12);
            this.label_CyclingTrack_ReportingTime_01.TabIndex = 1;
            this.label_CyclingTrack_ReportingTime_01.Text = "上报时间：";
            // 
            // label_CyclingTrack_CN_01
            // 
            this.label_CyclingTrack_CN_01.AutoSize = true;
            this.label_CyclingTrack_CN_01.BackColor = System.Drawing.Color.Transparent;
            this.label_CyclingTrack_CN_01.Location = new System.Drawing.Point(14, 13);
            this.label_CyclingTrack_CN_01.Name = "label_CyclingTrack_CN_01";
            this.label_CyclingTrack_CN_01.Size = new System.Drawing.Size(65, 12);
            this.label_CyclingTrack_CN_01.TabIndex = 0;
            this.label_CyclingTrack_CN_01.Text = "车牌号码：";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tableLayoutPanel1);
            this.panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Main.Location = new System.Drawing.Point(0, 0);
            this.panel_Main.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.Size = new System.Drawing.Size(947, 668);
            this.panel_Main.TabIndex = 1;
            // 
            // FormCyclingTrack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(950, 700);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "FormCyclingTrack";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "单车跟踪";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCyclingTrack_FormClosing);
            this.Load += new System.EventHandler(this.frmCyclingTrack_Load);
            this.pnlContainer.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel_CyclingTrack_04.ResumeLayout(false);
            this.panel_CyclingTrack_04.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel_CyclingTrack_03.ResumeLayout(false);
            this.panel_CyclingTrack_03.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel_CyclingTrack_02.ResumeLayout(false);
            this.panel_CyclingTrack_02.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel_CyclingTrack_01.ResumeLayout(false);
            this.panel_CyclingTrack_01.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MonitorClient.Log.operateLog log = new MonitorClient.Log.operateLog();
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel_CyclingTrack_01;
        private System.Windows.Forms.Panel panel_CyclingTrack_04;
        private System.Windows.Forms.Panel panel_CyclingTrack_03;
        private System.Windows.Forms.Panel panel_CyclingTrack_02;
        private System.Windows.Forms.Panel panel_Main;
        private System.Windows.Forms.ToolTip toolTip1;
        private GMap.NET.WindowsForms.GMapControl map_CyclingTrack_01;
        private GMap.NET.WindowsForms.GMapControl map_CyclingTrack_02;
        private GMap.NET.WindowsForms.GMapControl map_CyclingTrack_04;
        private GMap.NET.WindowsForms.GMapControl map_CyclingTrack_03;
        private System.Windows.Forms.Label label_CyclingTrack_CN_01;
        private System.Windows.Forms.Label label_CyclingTrack_ReportingTime_01;
        private System.Windows.Forms.Label label_CyclingTrack_Direction_01;
        private System.Windows.Forms.Label label_CyclingTrack_VehicleSpeed_01;
        private System.Windows.Forms.Label label_CyclingTrack_RotationSpeed_01;
        private System.Windows.Forms.Label label_CyclingTrack_FuelConsumption_01;
        private System.Windows.Forms.Label label_CyclingTrack_Location_01;
        private System.Windows.Forms.Label label_CyclingTrack_Location_02;
        private System.Windows.Forms.Label label_CyclingTrack_FuelConsumption_02;
        private System.Windows.Forms.Label label_CyclingTrack_RotationSpeed_02;
        private System.Windows.Forms.Label label_CyclingTrack_VehicleSpeed_02;
        private System.Windows.Forms.Label label_CyclingTrack_Direction_02;
        private System.Windows.Forms.Label label_CyclingTrack_ReportingTime_02;
        private System.Windows.Forms.Label label_CyclingTrack_CN_02;
        private System.Windows.Forms.Label label_CyclingTrack_Location_04;
        private System.Windows.Forms.Label label_CyclingTrack_FuelConsumption_04;
        private System.Windows.Forms.Label label_CyclingTrack_RotationSpeed_04;
        private System.Windows.Forms.Label label_CyclingTrack_VehicleSpeed_04;
        private System.Windows.Forms.Label label_CyclingTrack_Direction_04;
        private System.Windows.Forms.Label label_CyclingTrack_ReportingTime_04;
        private System.Windows.Forms.Label label_CyclingTrack_CN_04;
        private System.Windows.Forms.Label label_CyclingTrack_Location_03;
        private System.Windows.Forms.Label label_CyclingTrack_FuelConsumption_03;
        private System.Windows.Forms.Label label_CyclingTrack_RotationSpeed_03;
        private System.Windows.Forms.Label label_CyclingTrack_VehicleSpeed_03;
        private System.Windows.Forms.Label label_CyclingTrack_Direction_03;
        private System.Windows.Forms.Label label_CyclingTrack_ReportingTime_03;
        private System.Windows.Forms.Label label_CyclingTrack_CN_03;
        MonitorClient.BLL.clsBitmapRegion clsBit = new MonitorClient.BLL.clsBitmapRegion();
        private System.Data.DataRowCollection Row;
        GMap.NET.WindowsForms.GMapOverlay Overlay_CyclingTrack_01 = new GMap.NET.WindowsForms.GMapOverlay("Car_CyclingTrack_01");
        GMap.NET.WindowsForms.GMapOverlay Overlay_CyclingTrack_02 = new GMap.NET.WindowsForms.GMapOverlay("Car_CyclingTrack_02");
        GMap.NET.WindowsForms.GMapOverlay Overlay_CyclingTrack_03 = new GMap.NET.WindowsForms.GMapOverlay("Car_CyclingTrack_03");
        GMap.NET.WindowsForms.GMapOverlay Overlay_CyclingTrack_04 = new GMap.NET.WindowsForms.GMapOverlay("Car_CyclingTrack_04");        
        GMap.NET.WindowsForms.GMapMarker Marker_CyclingTrack_01;
        GMap.NET.WindowsForms.GMapMarker Marker_CyclingTrack_02;
        GMap.NET.WindowsForms.GMapMarker Marker_CyclingTrack_03;
        GMap.NET.WindowsForms.GMapMarker Marker_CyclingTrack_04;        
        System.Collections.Generic.List<GMap.NET.PointLatLng> PointLatLngList_01 = new System.Collections.Generic.List<GMap.NET.PointLatLng>();
        System.Collections.Generic.List<GMap.NET.PointLatLng> PointLatLngList_02 = new System.Collections.Generic.List<GMap.NET.PointLatLng>();
        System.Collections.Generic.List<GMap.NET.PointLatLng> PointLatLngList_03 = new System.Collections.Generic.List<GMap.NET.PointLatLng>();
        System.Collections.Generic.List<GMap.NET.PointLatLng> PointLatLngList_04 = new System.Collections.Generic.List<GMap.NET.PointLatLng>();       
        GMap.NET.WindowsForms.GMapOverlay Ranging_CyclingTrack_01 = new GMap.NET.WindowsForms.GMapOverlay("Ranging_CyclingTrack_01");
        GMap.NET.WindowsForms.GMapOverlay Ranging_CyclingTrack_02 = new GMap.NET.WindowsForms.GMapOverlay("Ranging_CyclingTrack_02");
        GMap.NET.WindowsForms.GMapOverlay Ranging_CyclingTrack_03 = new GMap.NET.WindowsForms.GMapOverlay("Ranging_CyclingTrack_03");
        GMap.NET.WindowsForms.GMapOverlay Ranging_CyclingTrack_04 = new GMap.NET.WindowsForms.GMapOverlay("Ranging_CyclingTrack_04");       
    }
}
