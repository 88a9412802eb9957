namespace TruckMonitor
{
    partial class UCAsyncValidateVehicle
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpBoxGrid = new MonitorClient.ComponentUI.PanelEx();
            this.ucPageTurning = new MonitorClient.ComponentUI.UCPageTurning();
            this.dgvNewVehicle = new System.Windows.Forms.DataGridView();
            this.NVRead = new System.Windows.Forms.DataGridViewLinkColumn();
            this.NVValidate = new System.Windows.Forms.DataGridViewLinkColumn();
            this.NVehicleNo = new MonitorClient.ComponentUI.ColorBlockColumn();
            this.NVStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NVPositionModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NVCompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NVOwnerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NVFirstSysutc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NVSysUtc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NVIsOnlineRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.space = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NVID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PlateColor2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVehicleInTransit = new System.Windows.Forms.DataGridView();
            this.VehicleRead = new System.Windows.Forms.DataGridViewLinkColumn();
            this.VehicleValidate = new System.Windows.Forms.DataGridViewLinkColumn();
            this.AuditStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VehicleNo = new MonitorClient.ComponentUI.ColorBlockColumn();
            this.VehicleStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PositionModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VehicleCompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OwnerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RoadTransport = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValidToTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstSysutc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SysUtc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsOnlineRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PlateColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpBoxSearch = new MonitorClient.ComponentUI.PanelEx();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.cmbDecision = new System.Windows.Forms.ComboBox();
            this.cmbTime = new System.Windows.Forms.ComboBox();
            this.lblOnline = new System.Windows.Forms.Label();
            this.txtOwner = new System.Windows.Forms.TextBox();
            this.lblOwner = new System.Windows.Forms.Label();
            this.cmbValidateStatus = new System.Windows.Forms.ComboBox();
            this.lblValidateStatus = new System.Windows.Forms.Label();
            this.txtVehicle = new System.Windows.Forms.TextBox();
            this.lblVehicleNo = new System.Windows.Forms.Label();
            this.lblVehicleStatus = new System.Windows.Forms.Label();
            this.cmbVehicleStatus = new System.Windows.Forms.ComboBox();
            this.grpBoxGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNewVehicle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVehicleInTransit)).BeginInit();
            this.grpBoxSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBoxGrid
            // 
            this.grpBoxGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpBoxGrid.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpBoxGrid.Controls.Add(this.ucPageTurning);
            this.grpBoxGrid.Controls.Add(this.dgvNewVehicle);
            this.grpBoxGrid.Controls.Add(this.dgvVehicleInTransit);
            this.grpBoxGrid.Location = new System.Drawing.Point(9, 75);
            this.grpBoxGrid.Name = "grpBoxGrid";
            this.grpBoxGrid.Size = new System.Drawing.Size(986, 238);
            this.grpBoxGrid.TabIndex = 3;
            // 
            // ucPageTurning
            // 
            this.ucPageTurning.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ucPageTurning.CurrentPage = 0;
            this.ucPageTurning.Location = new System.Drawing.Point(1, 204);
            this.ucPageTurning.Name = "ucPageTurning";
            this.ucPageTurning.PageCount = 0;
            this.ucPageTurning.PageInfo = "";
            this.ucPageTurning.ShowRowsNumber = true;
            this.ucPageTurning.Size = new System.Drawing.Size(980, 31);
            this.ucPageTurning.TabIndex = 1;
            this.ucPageTurning.OnRowsNumberChange += new System.EventHandler(this.ucPageTurning_OnRowsNumberChange);
            // 
            // dgvNewVehicle
            // 
            this.dgvNewVehicle.AllowUserToAddRows = false;
            this.dgvNewVehicle.AllowUserToDeleteRows = false;
            this.dgvNewVehicle.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.dgvNewVehicle.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvNewVehicle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvNewVehicle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvNewVehicle.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.dgvNewVehicle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvNewVehicle.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(75)))), ((int)(((byte)(78)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvNewVehicle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvNewVehicle.ColumnHeadersHeight = 34;
            this.dgvNewVehicle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NVRead,
            this.NVValidate,
            this.NVehicleNo,
            this.NVStatus,
            this.NVPositionModel,
            this.NVCompanyName,
            this.NVOwnerName,
            this.NVFirstSysutc,
            this.NVSysUtc,
            this.NVIsOnlineRate,
            this.space,
            this.Column2,
            this.Column3,
            this.Column4,
            this.NVID,
            this.PlateColor2});
            this.dgvNewVehicle.EnableHeadersVisualStyles = false;
            this.dgvNewVehicle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
            this.dgvNewVehicle.Location = new System.Drawing.Point(1, 0);
            this.dgvNewVehicle.MultiSelect = false;
            this.dgvNewVehicle.Name = "dgvNewVehicle";
            this.dgvNewVehicle.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvNewVehicle.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvNewVehicle.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(248)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(75)))), ((int)(((byte)(78)))));
            this.dgvNewVehicle.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvNewVehicle.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 9F);
            this.dgvNewVehicle.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(75)))), ((int)(((byte)(78)))));
            this.dgvNewVehicle.RowTemplate.Height = 40;
            this.dgvNewVehicle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNewVehicle.Size = new System.Drawing.Size(982, 198);
            this.dgvNewVehicle.TabIndex = 3;
            this.dgvNewVehicle.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVehicle_CellClick);
            this.dgvNewVehicle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
            // 
            // NVRead
            // 
            this.NVRead.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            this.NVRead.DataPropertyName = "VehicleRead";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NVRead.DefaultCellStyle = dataGridViewCellStyle5;
            this.NVRead.Frozen = true;
            this.NVRead.HeaderText = "查看";
            this.NVRead.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.NVRead.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            this.NVRead.Name = "NVRead";
            this.NVRead.ReadOnly = true;
            this.NVRead.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.NVRead.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            this.NVRead.Width = 42;
            // 
            // NVValidate
            // 
            this.NVValidate.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            this.NVValidate.DataPropertyName = "VehicleValidate";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NVValidate.DefaultCellStyle = dataGridViewCellStyle6;
            this.NVValidate.Frozen = true;
            this.NVValidate.HeaderText = "审核";
            this.NVValidate.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.NVValidate.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            this.NVValidate.Name = "NVValidate";
            this.NVValidate.ReadOnly = true;
            this.NVValidate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.NVValidate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.NVValidate.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            this.NVValidate.Width = 61;
            // 
            // NVehicleNo
            // 
            this.NVehicleNo.DataPropertyName = "VehicleNo";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NVehicleNo.DefaultCellStyle = dataGridViewCellStyle7;
            this.NVehicleNo.Frozen = true;
            this.NVehicleNo.HeaderText = "车牌号";
            this.NVehicleNo.Name = "NVehicleNo";
            this.NVehicleNo.ReadOnly = true;
            this.NVehicleNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.NVehicleNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.NVehicleNo.Width = 75;
            // 
            // NVStatus
            // 
            this.NVStatus.DataPropertyName = "VehicleStatus";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NVStatus.DefaultCellStyle = dataGridViewCellStyle8;
            this.NVStatus.HeaderText = "是否在线";
            this.NVStatus.Name = "NVStatus";
            this.NVStatus.ReadOnly = true;
            this.NVStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.NVStatus.Width = 89;
            // 
            // NVPositionModel
            // 
            this.NVPositionModel.DataPropertyName = "PositionModel";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NVPositionModel.DefaultCellStyle = dataGridViewCellStyle9;
            this.NVPositionModel.HeaderText = "终端硬件类型";
            this.NVPositionModel.Name = "NVPositionModel";
            this.NVPositionModel.ReadOnly = true;
            this.NVPositionModel.Width = 117;
            // 
            // NVCompanyName
            // 
            this.NVCompanyName.DataPropertyName = "VehicleCompanyName";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NVCompanyName.DefaultCellStyle = dataGridViewCellStyle10;
            this.NVCompanyName.HeaderText = "车主/业户";
            this.NVCompanyName.Name = "NVCompanyName";
            this.NVCompanyName.ReadOnly = true;
            this.NVCompanyName.Width = 95;
            // 
            // NVOwnerName
            // 
            this.NVOwnerName.DataPropertyName = "OwnerName";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NVOwnerName.DefaultCellStyle = dataGridViewCellStyle11;
            this.NVOwnerName.HeaderText = "联系人";
            this.NVOwnerName.Name = "NVOwnerName";
            this.NVOwnerName.ReadOnly = true;
            this.NVOwnerName.Width = 75;
            // 
            // NVFirstSysutc
            // 
            this.NVFirstSysutc.DataPropertyName = "FirstSysutc";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NVFirstSysutc.DefaultCellStyle = dataGridViewCellStyle12;
            this.NVFirstSysutc.HeaderText = "首次定位时间";
            this.NVFirstSysutc.Name = "NVFirstSysutc";
            this.NVFirstSysutc.ReadOnly = true;
            this.NVFirstSysutc.Width = 117;
            // 
            // NVSysUtc
            // 
            this.NVSysUtc.DataPropertyName = "SysUtc";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NVSysUtc.DefaultCellStyle = dataGridViewCellStyle13;
            this.NVSysUtc.HeaderText = "最后定位时间";
            this.NVSysUtc.Name = "NVSysUtc";
            this.NVSysUtc.ReadOnly = true;
            this.NVSysUtc.Width = 117;
            // 
            // NVIsOnlineRate
            // 
            this.NVIsOnlineRate.DataPropertyName = "IsOnlineRate";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.NVIsOnlineRate.DefaultCellStyle = dataGridViewCellStyle14;
            this.NVIsOnlineRate.HeaderText = "在线率";
            this.NVIsOnlineRate.Name = "NVIsOnlineRate";
            this.NVIsOnlineRate.ReadOnly = true;
            this.NVIsOnlineRate.Width = 75;
            // 
            // space
            // 
            this.space.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.space.HeaderText = "";
            this.space.Name = "space";
            this.space.ReadOnly = true;
            this.space.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "AuditStatus";
            this.Column2.HeaderText = "Column2";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Visible = false;
            this.Column2.Width = 76;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "RoadTransport";
            this.Column3.HeaderText = "Column3";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column3.Visible = false;
            this.Column3.Width = 76;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "ValidToTime";
            this.Column4.HeaderText = "Column4";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column4.Visible = false;
            this.Column4.Width = 76;
            // 
            // NVID
            // 
            this.NVID.DataPropertyName = "VID";
            this.NVID.HeaderText = "NVID";
            this.NVID.Name = "NVID";
            this.NVID.ReadOnly = true;
            this.NVID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NVID.Visible = false;
            this.NVID.Width = 50;
            // 
            // PlateColor2
            // 
            this.PlateColor2.DataPropertyName = "PlateColor";
            this.PlateColor2.HeaderText = "PlateColor";
            this.PlateColor2.Name = "PlateColor2";
            this.PlateColor2.ReadOnly = true;
            this.PlateColor2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PlateColor2.Visible = false;
            this.PlateColor2.Width = 85;
            // 
            // dgvVehicleInTransit
            // 
            this.dgvVehicleInTransit.AllowUserToAddRows = false;
            this.dgvVehicleInTransit.AllowUserToDeleteRows = false;
            this.dgvVehicleInTransit.AllowUserToResizeRows = false;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.dgvVehicleInTransit.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvVehicleInTransit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvVehicleInTransit.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvVehicleInTransit.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.dgvVehicleInTransit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvVehicleInTransit.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            dataGridViewCellStyle16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(75)))), ((int)(((byte)(78)))));
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvVehicleInTransit.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvVehicleInTransit.ColumnHeadersHeight = 34;
            this.dgvVehicleInTransit.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.VehicleRead,
            this.VehicleValidate,
            this.AuditStatus,
            this.VehicleNo,
            this.VehicleStatus,
            this.PositionModel,
            this.VehicleCompanyName,
            this.OwnerName,
            this.RoadTransport,
            this.ValidToTime,
            this.FirstSysutc,
            this.SysUtc,
            this.IsOnlineRate,
            this.PlateColor,
            this.VID,
            this.Column1});
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvVehicleInTransit.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvVehicleInTransit.EnableHeadersVisualStyles = false;
            this.dgvVehicleInTransit.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
            this.dgvVehicleInTransit.Location = new System.Drawing.Point(1, 0);
            this.dgvVehicleInTransit.MultiSelect = false;
            this.dgvVehicleInTransit.Name = "dgvVehicleInTransit";
            this.dgvVehicleInTransit.ReadOnly = true;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvVehicleInTransit.RowHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.dgvVehicleInTransit.RowHeadersVisible = false;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle19.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(248)))));
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(75)))), ((int)(((byte)(78)))));
            this.dgvVehicleInTransit.RowsDefaultCellStyle = dataGridViewCellStyle19;
            this.dgvVehicleInTransit.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 9F);
            this.dgvVehicleInTransit.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(75)))), ((int)(((byte)(78)))));
            this.dgvVehicleInTransit.RowTemplate.Height = 40;
            this.dgvVehicleInTransit.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVehicleInTransit.Size = new System.Drawing.Size(982, 198);
            this.dgvVehicleInTransit.TabIndex = 2;
            this.dgvVehicleInTransit.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVehicle_CellClick);
            this.dgvVehicleInTransit.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
            // 
            // VehicleRead
            // 
            this.VehicleRead.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            this.VehicleRead.DataPropertyName = "VehicleRead";
            this.VehicleRead.Frozen = true;
            this.VehicleRead.HeaderText = "查看";
            this.VehicleRead.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.VehicleRead.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            this.VehicleRead.Name = "VehicleRead";
            this.VehicleRead.ReadOnly = true;
            this.VehicleRead.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.VehicleRead.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            this.VehicleRead.Width = 42;
            // 
            // VehicleValidate
            // 
            this.VehicleValidate.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            this.VehicleValidate.DataPropertyName = "VehicleValidate";
            this.VehicleValidate.Frozen = true;
            this.VehicleValidate.HeaderText = "审核";
            this.VehicleValidate.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.VehicleValidate.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            this.VehicleValidate.Name = "VehicleValidate";
            this.VehicleValidate.ReadOnly = true;
            this.VehicleValidate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.VehicleValidate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.VehicleValidate.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            this.VehicleValidate.Width = 61;
            // 
            // AuditStatus
            // 
            this.AuditStatus.DataPropertyName = "AuditStatus";
            this.AuditStatus.Frozen = true;
            this.AuditStatus.HeaderText = "审核状态";
            this.AuditStatus.Name = "AuditStatus";
            this.AuditStatus.ReadOnly = true;
            this.AuditStatus.Width = 89;
            // 
            // VehicleNo
            // 
            this.VehicleNo.DataPropertyName = "VehicleNo";
            this.VehicleNo.Frozen = true;
            this.VehicleNo.HeaderText = "车牌号码";
            this.VehicleNo.Name = "VehicleNo";
            this.VehicleNo.ReadOnly = true;
            this.VehicleNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.VehicleNo.Width = 89;
            // 
            // VehicleStatus
            // 
            this.VehicleStatus.DataPropertyName = "VehicleStatus";
            this.VehicleStatus.HeaderText = "是否在线";
            this.VehicleStatus.Name = "VehicleStatus";
            this.VehicleStatus.ReadOnly = true;
            this.VehicleStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.VehicleStatus.Width = 89;
            // 
            // PositionModel
            // 
            this.PositionModel.DataPropertyName = "PositionModel";
            this.PositionModel.HeaderText = "终端硬件类型";
            this.PositionModel.Name = "PositionModel";
            this.PositionModel.ReadOnly = true;
            this.PositionModel.Width = 117;
            // 
            // VehicleCompanyName
            // 
            this.VehicleCompanyName.DataPropertyName = "VehicleCompanyName";
            this.VehicleCompanyName.HeaderText = "车主/业户";
            this.VehicleCompanyName.Name = "VehicleCompanyName";
            this.VehicleCompanyName.ReadOnly = true;
            this.VehicleCompanyName.Width = 95;
            // 
            // OwnerName
            // 
            this.OwnerName.DataPropertyName = "OwnerName";
            this.OwnerName.HeaderText = "联系人";
            this.OwnerName.Name = "OwnerName";
            this.OwnerName.ReadOnly = true;
            this.OwnerName.Width = 75;
            // 
            // RoadTransport
            // 
            this.RoadTransport.DataPropertyName = "RoadTransport";
            this.RoadTransport.HeaderText = "道路运输证号";
            this.RoadTransport.Name = "RoadTransport";
            this.RoadTransport.ReadOnly = true;
            this.RoadTransport.Width = 117;
            // 
            // ValidToTime
            // 
            this.ValidToTime.DataPropertyName = "ValidToTime";
            this.ValidToTime.HeaderText = "有效期至";
            this.ValidToTime.Name = "ValidToTime";
            this.ValidToTime.ReadOnly = true;
            this.ValidToTime.Width = 89;
            // 
            // FirstSysutc
            // 
            this.FirstSysutc.DataPropertyName = "FirstSysutc";
            this.FirstSysutc.HeaderText = "首次定位时间";
            this.FirstSysutc.Name = "FirstSysutc";
            this.FirstSysutc.ReadOnly = true;
            this.FirstSysutc.Width = 117;
            // 
            // SysUtc
            // 
            this.SysUtc.DataPropertyName = "SysUtc";
            this.SysUtc.HeaderText = "最后定位时间";
            this.SysUtc.Name = "SysUtc";
            this.SysUtc.ReadOnly = true;
            this.SysUtc.Width = 117;
            // 
            // IsOnlineRate
            // 
            this.IsOnlineRate.DataPropertyName = "IsOnlineRate";
            this.IsOnlineRate.HeaderText = "在线率";
            this.IsOnlineRate.Name = "IsOnlineRate";
            this.IsOnlineRate.ReadOnly = true;
            this.IsOnlineRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IsOnlineRate.Width = 75;
            // 
            // PlateColor
            // 
            this.PlateColor.DataPropertyName = "PlateColor";
            this.PlateColor.HeaderText = "PlateColor";
            this.PlateColor.Name = "PlateColor";
            this.PlateColor.ReadOnly = true;
            this.PlateColor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PlateColor.Visible = false;
            this.PlateColor.Width = 85;
            // 
            // VID
            // 
            this.VID.DataPropertyName = "VID";
            this.VID.HeaderText = "VID";
            this.VID.Name = "VID";
            this.VID.ReadOnly = true;
            this.VID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.VID.Visible = false;
            this.VID.Width = 39;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grpBoxSearch
            // 
            this.grpBoxSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpBoxSearch.BackColor = System.Drawing.Color.Transparent;
            this.grpBoxSearch.Controls.Add(this.btnSearch);
            this.grpBoxSearch.Controls.Add(this.txtValue);
            this.grpBoxSearch.Controls.Add(this.cmbDecision);
            this.grpBoxSearch.Controls.Add(this.cmbTime);
            this.grpBoxSearch.Controls.Add(this.lblOnline);
            this.grpBoxSearch.Controls.Add(this.txtOwner);
            this.grpBoxSearch.Controls.Add(this.lblOwner);
            this.grpBoxSearch.Controls.Add(this.cmbValidateStatus);
            this.grpBoxSearch.Controls.Add(this.lblValidateStatus);
            this.grpBoxSearch.Controls.Add(this.txtVehicle);
            this.grpBoxSearch.Controls.Add(this.lblVehicleNo);
            this.grpBoxSearch.Controls.Add(this.lblVehicleStatus);
            this.grpBoxSearch.Controls.Add(this.cmbVehicleStatus);
            this.grpBoxSearch.ForeColor = System.Drawing.Color.Black;
            this.grpBoxSearch.Location = new System.Drawing.Point(10, 0);
            this.grpBoxSearch.Margin = new System.Windows.Forms.Padding(0);
            this.grpBoxSearch.Name = "grpBoxSearch";
            this.grpBoxSearch.Size = new System.Drawing.Size(985, 72);
            this.grpBoxSearch.TabIndex = 2;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(122)))), ((int)(((byte)(209)))));
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(771, 33);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 10;
            this.btnSearch.Text = "搜索";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtValue
            // 
            this.txtValue.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(75)))), ((int)(((byte)(78)))));
            this.txtValue.Location = new System.Drawing.Point(517, 34);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(41, 21);
            this.txtValue.TabIndex = 9;
            this.txtValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValue_KeyPress);
            // 
            // cmbDecision
            // 
            this.cmbDecision.BackColor = System.Drawing.Color.White;
            this.cmbDecision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDecision.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbDecision.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(75)))), ((int)(((byte)(78)))));
            this.cmbDecision.FormattingEnabled = true;
            this.cmbDecision.Items.AddRange(new object[] {
            ">=",
            "<=",
            "="});
            this.cmbDecision.Location = new System.Drawing.Point(460, 34);
            this.cmbDecision.Name = "cmbDecision";
            this.cmbDecision.Size = new System.Drawing.Size(55, 20);
            this.cmbDecision.TabIndex = 8;
            // 
            // cmbTime
            // 
            this.cmbTime.BackColor = System.Drawing.Color.White;
            this.cmbTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTime.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(75)))), ((int)(((byte)(78)))));
            this.cmbTime.FormattingEnabled = true;
            this.cmbTime.Items.AddRange(new object[] {
            "三个月",
            "六个月",
            "一年"});
            this.cmbTime.Location = new System.Drawing.Point(391, 34);
            this.cmbTime.Name = "cmbTime";
            this.cmbTime.Size = new System.Drawing.Size(67, 20);
            this.cmbTime.TabIndex = 7;
            // 
            // lblOnline
            // 
            this.lblOnline.AutoSize = true;
            this.lblOnline.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOnline.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(75)))), ((int)(((byte)(78)))));
            this.lblOnline.Location = new System.Drawing.Point(339, 38);
            this.lblOnline.Name = "lblOnline";
            this.lblOnline.Size = new System.Drawing.Size(53, 12);
            this.lblOnline.TabIndex = 6;
            this.lblOnline.Text = "在线率：";
            // 
            // txtOwner
            // 
            this.txtOwner.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOwner.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(75)))), ((int)(((byte)(78)))));
            this.txtOwner.Location = new System.Drawing.Point(214, 34);
            this.txtOwner.Name = "txtOwner";
            this.txtOwner.Size = new System.Drawing.Size(100, 21);
            this.txtOwner.TabIndex = 5;
            this.txtOwner.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValue_KeyPress);
            // 
            // lblOwner
            // 
            this.lblOwner.AutoSize = true;
            this.lblOwner.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOwner.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(75)))), ((int)(((byte)(78)))));
            this.lblOwner.Location = new System.Drawing.Point(146, 38);
            this.lblOwner.Name = "lblOwner";
            this.lblOwner.Size = new System.Drawing.Size(71, 12);
            this.lblOwner.TabIndex = 4;
            this.lblOwner.Text = "车主/业户：";
            // 
            // cmbValidateStatus
            // 
            this.cmbValidateStatus.BackColor = System.Drawing.Color.White;
            this.cmbValidateStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbValidateStatus.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbValidateStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(75)))), ((int)(((byte)(78)))));
            this.cmbValidateStatus.FormattingEnabled = true;
            this.cmbValidateStatus.Items.AddRange(new object[] {
            "全部",
            "未审核",
            "已审核",
            "过期未审"});
            this.cmbValidateStatus.Location = new System.Drawing.Point(659, 34);
            this.cmbValidateStatus.Name = "cmbValidateStatus";
            this.cmbValidateStatus.Size = new System.Drawing.Size(71, 20);
            this.cmbValidateStatus.TabIndex = 3;
            // 
            // lblValidateStatus
            // 
            this.lblValidateStatus.AutoSize = true;
            this.lblValidateStatus.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblValidateStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(75)))), ((int)(((byte)(78)))));
            this.lblValidateStatus.Location = new System.Drawing.Point(599, 38);
            this.lblValidateStatus.Name = "lblValidateStatus";
            this.lblValidateStatus.Size = new System.Drawing.Size(65, 12);
            this.lblValidateStatus.TabIndex = 2;
            this.lblValidateStatus.Text = "审核状态：";
            // 
            // txtVehicle
            // 
            this.txtVehicle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtVehicle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(75)))), ((int)(((byte)(78)))));
            this.txtVehicle.Location = new System.Drawing.Point(57, 34);
            this.txtVehicle.Name = "txtVehicle";
            this.txtVehicle.Size = new System.Drawing.Size(64, 21);
            this.txtVehicle.TabIndex = 1;
            this.txtVehicle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValue_KeyPress);
            // 
            // lblVehicleNo
            // 
            this.lblVehicleNo.AutoSize = true;
            this.lblVehicleNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblVehicleNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(75)))), ((int)(((byte)(78)))));
            this.lblVehicleNo.Location = new System.Drawing.Point(7, 38);
            this.lblVehicleNo.Name = "lblVehicleNo";
            this.lblVehicleNo.Size = new System.Drawing.Size(53, 12);
            this.lblVehicleNo.TabIndex = 0;
            this.lblVehicleNo.Text = "车牌号：";
            // 
            // lblVehicleStatus
            // 
            this.lblVehicleStatus.AutoSize = true;
            this.lblVehicleStatus.Font = new System.Drawing.Font("宋体", 9F);
            this.lblVehicleStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(75)))), ((int)(((byte)(78)))));
            this.lblVehicleStatus.Location = new System.Drawing.Point(748, 5);
            this.lblVehicleStatus.Name = "lblVehicleStatus";
            this.lblVehicleStatus.Size = new System.Drawing.Size(65, 12);
            this.lblVehicleStatus.TabIndex = 11;
            this.lblVehicleStatus.Text = "是否在线：";
            this.lblVehicleStatus.Visible = false;
            // 
            // cmbVehicleStatus
            // 
            this.cmbVehicleStatus.BackColor = System.Drawing.Color.White;
            this.cmbVehicleStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVehicleStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(75)))), ((int)(((byte)(78)))));
            this.cmbVehicleStatus.FormattingEnabled = true;
            this.cmbVehicleStatus.Items.AddRange(new object[] {
            "全部",
            "在线",
            "离线"});
            this.cmbVehicleStatus.Location = new System.Drawing.Point(831, 3);
            this.cmbVehicleStatus.Name = "cmbVehicleStatus";
            this.cmbVehicleStatus.Size = new System.Drawing.Size(64, 20);
            this.cmbVehicleStatus.TabIndex = 12;
            this.cmbVehicleStatus.Visible = false;
            // 
            // UCAsyncValidateVehicle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.grpBoxGrid);
            this.Controls.Add(this.grpBoxSearch);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "UCAsyncValidateVehicle";
            this.Size = new System.Drawing.Size(998, 322);
            this.grpBoxGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvNewVehicle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVehicleInTransit)).EndInit();
            this.grpBoxSearch.ResumeLayout(false);
            this.grpBoxSearch.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private MonitorClient.ComponentUI.PanelEx grpBoxGrid;
        private MonitorClient.ComponentUI.PanelEx grpBoxSearch;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.TextBox txtValue;
        private System.Windows.Forms.ComboBox cmbDecision;
        private System.Windows.Forms.ComboBox cmbTime;
        private System.Windows.Forms.Label lblOnline;
        private System.Windows.Forms.TextBox txtOwner;
        private System.Windows.Forms.Label lblOwner;
        private System.Windows.Forms.ComboBox cmbValidateStatus;
        private System.Windows.Forms.Label lblValidateStatus;
        private System.Windows.Forms.TextBox txtVehicle;
        private System.Windows.Forms.Label lblVehicleNo;
        private System.Windows.Forms.Label lblVehicleStatus;
        private System.Windows.Forms.ComboBox cmbVehicleStatus;
        private System.Windows.Forms.DataGridView dgvVehicleInTransit;
        private System.Windows.Forms.DataGridView dgvNewVehicle;
        private MonitorClient.ComponentUI.UCPageTurning ucPageTurning;
        private System.Windows.Forms.DataGridViewLinkColumn NVRead;
        private System.Windows.Forms.DataGridViewLinkColumn NVValidate;
        private MonitorClient.ComponentUI.ColorBlockColumn NVehicleNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn NVStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn NVPositionModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn NVCompanyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn NVOwnerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn NVFirstSysutc;
        private System.Windows.Forms.DataGridViewTextBoxColumn NVSysUtc;
        private System.Windows.Forms.DataGridViewTextBoxColumn NVIsOnlineRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn space;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn NVID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PlateColor2;
        private System.Windows.Forms.DataGridViewLinkColumn VehicleRead;
        private System.Windows.Forms.DataGridViewLinkColumn VehicleValidate;
        private System.Windows.Forms.DataGridViewTextBoxColumn AuditStatus;
        private MonitorClient.ComponentUI.ColorBlockColumn VehicleNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn VehicleStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn PositionModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn VehicleCompanyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn OwnerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoadTransport;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValidToTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirstSysutc;
        private System.Windows.Forms.DataGridViewTextBoxColumn SysUtc;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsOnlineRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn PlateColor;
        private System.Windows.Forms.DataGridViewTextBoxColumn VID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
    }
}
