using MonitorClient.ComponentUI;
using MonitorClient.Exe.Properties;
namespace MonitorClient.Exe
{
    partial class UCCaptureConfigManage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ComponentUI.PanelEx pnlTop;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ComboBox cmbDevice;
        private System.Windows.Forms.Label lblDevice;
        private System.Windows.Forms.ComboBox cmbStatus;
        private UCPageTurning ucPageTurning;
        private System.Windows.Forms.DataGridView gdvCaptureConfig;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CheckStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn VID;
        private System.Windows.Forms.DataGridViewTextBoxColumn AutoID;
        private System.Windows.Forms.DataGridViewTextBoxColumn vehicleNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn corpName;
        private System.Windows.Forms.DataGridViewTextBoxColumn teamName;
        private System.Windows.Forms.DataGridViewTextBoxColumn updateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn userName;
        private System.Windows.Forms.DataGridViewTextBoxColumn configStatus;
        private System.Windows.Forms.DataGridViewLinkColumn Read;
        private System.Windows.Forms.DataGridViewLinkColumn Set;
        private System.Windows.Forms.DataGridViewLinkColumn ReSet;
        private System.Windows.Forms.DataGridViewLinkColumn Delete;
        private System.ComponentModel.BackgroundWorker bgWorker;
        private MonitorClient.ComponentUI.ButtonEx btnSearch;
        private MonitorClient.ComponentUI.ButtonEx btnSettng;
        private MonitorClient.ComponentUI.ButtonEx btnDelete1;
        private MonitorClient.ComponentUI.SplitContainerEx splctnEx;
        private System.Windows.Forms.Panel panel_Search;
        private MonitorClient.ComponentUI.TextBox.UCAutoComplete ucAutoComplete;
        private MonitorClient.ComponentUI.ImageButton imgBtnRefresh;
        private MonitorClient.ComponentUI.ImageButton imgBtnClear;
        private MonitorClient.ComponentUI.ImageButton imgBtnSearch;
        private MonitorClient.ComponentUI.TriStateTreeView triStateTreeView;
        #region 组件设计器生成的代码

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCCaptureConfigManage));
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
            this.pnlTop = new ComponentUI.PanelEx();
            this.btnDelete1 = new MonitorClient.ComponentUI.ButtonEx();
            this.btnSettng = new MonitorClient.ComponentUI.ButtonEx();
            this.btnSearch = new MonitorClient.ComponentUI.ButtonEx();
            this.cmbDevice = new System.Windows.Forms.ComboBox();
            this.lblDevice = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.gdvCaptureConfig = new System.Windows.Forms.DataGridView();
            this.CheckStatus = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.VID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AutoID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vehicleNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.corpName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.teamName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.updateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.configStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Read = new System.Windows.Forms.DataGridViewLinkColumn();
            this.Set = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ReSet = new System.Windows.Forms.DataGridViewLinkColumn();
            this.Delete = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ucPageTurning = new MonitorClient.ComponentUI.UCPageTurning();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.splctnEx = new MonitorClient.ComponentUI.SplitContainerEx();
            this.triStateTreeView = new TriStateTreeView();
            this.panel_Search = new System.Windows.Forms.Panel();
            this.ucAutoComplete = new MonitorClient.ComponentUI.TextBox.UCAutoComplete();
            this.imgBtnRefresh = new MonitorClient.ComponentUI.ImageButton();
            this.imgBtnClear = new MonitorClient.ComponentUI.ImageButton();
            this.imgBtnSearch = new MonitorClient.ComponentUI.ImageButton();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvCaptureConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splctnEx)).BeginInit();
            this.splctnEx.Panel1.SuspendLayout();
            this.splctnEx.Panel2.SuspendLayout();
            this.splctnEx.SuspendLayout();
            this.panel_Search.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.pnlTop.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(153)))), ((int)(((byte)(204)))));
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Controls.Add(this.btnDelete1);
            this.pnlTop.Controls.Add(this.btnSettng);
            this.pnlTop.Controls.Add(this.btnSearch);
            this.pnlTop.Controls.Add(this.cmbDevice);
            this.pnlTop.Controls.Add(this.lblDevice);
            this.pnlTop.Controls.Add(this.cmbStatus);
            this.pnlTop.Controls.Add(this.lblStatus);
            this.pnlTop.Curvature = 1;
            this.pnlTop.Location = new System.Drawing.Point(0, 1);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(722, 70);
            this.pnlTop.TabIndex = 0;
            // 
            // btnDelete1
            // 
            this.btnDelete1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDelete1.BackgroundImage")));
            this.btnDelete1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete1.Caption = "批量清除";
            this.btnDelete1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDelete1.DownImage = ((System.Drawing.Image)(resources.GetObject("btnDelete1.DownImage")));
            this.btnDelete1.Location = new System.Drawing.Point(631, 24);
            this.btnDelete1.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnDelete1.MoveImage")));
            this.btnDelete1.Name = "btnDelete1";
            this.btnDelete1.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnDelete1.NormalImage")));
            this.btnDelete1.Size = new System.Drawing.Size(80, 25);
            this.btnDelete1.TabIndex = 10;
            this.btnDelete1.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSettng
            // 
            this.btnSettng.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSettng.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSettng.BackgroundImage")));
            this.btnSettng.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSettng.Caption = "批量设置";
            this.btnSettng.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSettng.DownImage = ((System.Drawing.Image)(resources.GetObject("btnSettng.DownImage")));
            this.btnSettng.Location = new System.Drawing.Point(546, 24);
            this.btnSettng.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnSettng.MoveImage")));
            this.btnSettng.Name = "btnSettng";
            this.btnSettng.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnSettng.NormalImage")));
            this.btnSettng.Size = new System.Drawing.Size(80, 25);
            this.btnSettng.TabIndex = 8;
            this.btnSettng.Click += new System.EventHandler(this.btnSettng_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.BackgroundImage")));
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearch.Caption = "查询";
            this.btnSearch.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSearch.DownImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.DownImage")));
            this.btnSearch.Location = new System.Drawing.Point(335, 24);
            this.btnSearch.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.MoveImage")));
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.NormalImage")));
            this.btnSearch.Size = new System.Drawing.Size(80, 25);
            this.btnSearch.TabIndex = 7;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cmbDevice
            // 
            this.cmbDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDevice.FormattingEnabled = true;
            this.cmbDevice.Items.AddRange(new object[] {
            "全部",
            "车载终端拍照",
            "3G视频拍照"});
            this.cmbDevice.Location = new System.Drawing.Point(237, 26);
            this.cmbDevice.Name = "cmbDevice";
            this.cmbDevice.Size = new System.Drawing.Size(82, 20);
            this.cmbDevice.TabIndex = 6;
            this.cmbDevice.SelectedIndexChanged += new System.EventHandler(this.cmbDevice_SelectedIndexChanged);
            // 
            // lblDevice
            // 
            this.lblDevice.AutoSize = true;
            this.lblDevice.Location = new System.Drawing.Point(166, 30);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Size = new System.Drawing.Size(65, 12);
            this.lblDevice.TabIndex = 5;
            this.lblDevice.Text = "拍照设备：";
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Items.AddRange(new object[] {
            "全部",
            "成功",
            "失败",
            "未设置"});
            this.cmbStatus.Location = new System.Drawing.Point(79, 26);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(61, 20);
            this.cmbStatus.TabIndex = 4;
            this.cmbStatus.SelectedIndexChanged += new System.EventHandler(this.cmbStatus_SelectedIndexChanged);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(8, 30);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(65, 12);
            this.lblStatus.TabIndex = 3;
            this.lblStatus.Text = "设置状态：";
            // 
            // gdvCaptureConfig
            // 
            this.gdvCaptureConfig.AllowUserToAddRows = false;
            this.gdvCaptureConfig.AllowUserToDeleteRows = false;
            this.gdvCaptureConfig.AllowUserToResizeColumns = false;
            this.gdvCaptureConfig.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.gdvCaptureConfig.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gdvCaptureConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gdvCaptureConfig.BackgroundColor = System.Drawing.Color.White;
            this.gdvCaptureConfig.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gdvCaptureConfig.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gdvCaptureConfig.ColumnHeadersHeight = 25;
            this.gdvCaptureConfig.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gdvCaptureConfig.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CheckStatus,
            this.VID,
            this.AutoID,
            this.vehicleNo,
            this.corpName,
            this.teamName,
            this.updateTime,
            this.userName,
            this.configStatus,
            this.Read,
            this.Set,
            this.ReSet,
            this.Delete});
            this.gdvCaptureConfig.EnableHeadersVisualStyles = false;
            this.gdvCaptureConfig.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(192)))), ((int)(((byte)(232)))));
            this.gdvCaptureConfig.Location = new System.Drawing.Point(10, 77);
            this.gdvCaptureConfig.Margin = new System.Windows.Forms.Padding(0);
            this.gdvCaptureConfig.Name = "gdvCaptureConfig";
            this.gdvCaptureConfig.ReadOnly = true;
            this.gdvCaptureConfig.RowHeadersVisible = false;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(172)))), ((int)(((byte)(138)))));
            this.gdvCaptureConfig.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gdvCaptureConfig.RowTemplate.Height = 29;
            this.gdvCaptureConfig.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdvCaptureConfig.Size = new System.Drawing.Size(703, 589);
            this.gdvCaptureConfig.TabIndex = 3;
            this.gdvCaptureConfig.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdvCaptureConfig_CellClick);
            this.gdvCaptureConfig.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gdvCaptureConfig_CellPainting);
            // 
            // CheckStatus
            // 
            this.CheckStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CheckStatus.HeaderText = "CheckStatus";
            this.CheckStatus.MinimumWidth = 30;
            this.CheckStatus.Name = "CheckStatus";
            this.CheckStatus.ReadOnly = true;
            this.CheckStatus.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CheckStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.CheckStatus.Width = 30;
            // 
            // VID
            // 
            this.VID.DataPropertyName = "VID";
            this.VID.HeaderText = "VID";
            this.VID.Name = "VID";
            this.VID.ReadOnly = true;
            this.VID.Visible = false;
            // 
            // AutoID
            // 
            this.AutoID.DataPropertyName = "AutoID";
            this.AutoID.HeaderText = "AutoID";
            this.AutoID.Name = "AutoID";
            this.AutoID.ReadOnly = true;
            this.AutoID.Visible = false;
            // 
            // vehicleNo
            // 
            this.vehicleNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.vehicleNo.DataPropertyName = "vehicleNo";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.vehicleNo.DefaultCellStyle = dataGridViewCellStyle4;
            this.vehicleNo.FillWeight = 80F;
            this.vehicleNo.HeaderText = "车牌号";
            this.vehicleNo.MinimumWidth = 80;
            this.vehicleNo.Name = "vehicleNo";
            this.vehicleNo.ReadOnly = true;
            this.vehicleNo.Width = 80;
            // 
            // corpName
            // 
            this.corpName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.corpName.DataPropertyName = "corpName";
            this.corpName.FillWeight = 200F;
            this.corpName.HeaderText = "所属企业";
            this.corpName.MinimumWidth = 150;
            this.corpName.Name = "corpName";
            this.corpName.ReadOnly = true;
            this.corpName.Width = 150;
            // 
            // teamName
            // 
            this.teamName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.teamName.DataPropertyName = "teamName";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.teamName.DefaultCellStyle = dataGridViewCellStyle5;
            this.teamName.FillWeight = 130F;
            this.teamName.HeaderText = "所属车队";
            this.teamName.MinimumWidth = 150;
            this.teamName.Name = "teamName";
            this.teamName.ReadOnly = true;
            this.teamName.Width = 150;
            // 
            // updateTime
            // 
            this.updateTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.updateTime.DataPropertyName = "updateTime";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.updateTime.DefaultCellStyle = dataGridViewCellStyle6;
            this.updateTime.HeaderText = "设置时间";
            this.updateTime.MinimumWidth = 150;
            this.updateTime.Name = "updateTime";
            this.updateTime.ReadOnly = true;
            this.updateTime.Width = 150;
            // 
            // userName
            // 
            this.userName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.userName.DataPropertyName = "userName";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.userName.DefaultCellStyle = dataGridViewCellStyle7;
            this.userName.FillWeight = 50F;
            this.userName.HeaderText = "设置人";
            this.userName.MinimumWidth = 100;
            this.userName.Name = "userName";
            this.userName.ReadOnly = true;
            // 
            // configStatus
            // 
            this.configStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.configStatus.DataPropertyName = "configStatus";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.configStatus.DefaultCellStyle = dataGridViewCellStyle8;
            this.configStatus.FillWeight = 80F;
            this.configStatus.HeaderText = "设置状态";
            this.configStatus.MinimumWidth = 80;
            this.configStatus.Name = "configStatus";
            this.configStatus.ReadOnly = true;
            this.configStatus.Width = 80;
            // 
            // Read
            // 
            this.Read.DataPropertyName = "Read";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Read.DefaultCellStyle = dataGridViewCellStyle9;
            this.Read.HeaderText = "查看";
            this.Read.MinimumWidth = 50;
            this.Read.Name = "Read";
            this.Read.ReadOnly = true;
            this.Read.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Read.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Read.Width = 50;
            // 
            // Set
            // 
            this.Set.DataPropertyName = "Set";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Set.DefaultCellStyle = dataGridViewCellStyle10;
            this.Set.HeaderText = "设置";
            this.Set.MinimumWidth = 50;
            this.Set.Name = "Set";
            this.Set.ReadOnly = true;
            this.Set.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Set.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Set.Width = 50;
            // 
            // ReSet
            // 
            this.ReSet.DataPropertyName = "ReSet";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ReSet.DefaultCellStyle = dataGridViewCellStyle11;
            this.ReSet.HeaderText = "重新发送";
            this.ReSet.MinimumWidth = 80;
            this.ReSet.Name = "ReSet";
            this.ReSet.ReadOnly = true;
            this.ReSet.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ReSet.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ReSet.Width = 80;
            // 
            // Delete
            // 
            this.Delete.DataPropertyName = "Delete";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Delete.DefaultCellStyle = dataGridViewCellStyle12;
            this.Delete.HeaderText = "清除";
            this.Delete.MinimumWidth = 50;
            this.Delete.Name = "Delete";
            this.Delete.ReadOnly = true;
            this.Delete.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Delete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Delete.Width = 50;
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
            this.ucPageTurning.TabIndex = 0;
            // 
            // bgWorker
            // 
            this.bgWorker.WorkerSupportsCancellation = true;
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
            // 
            // splctnEx
            // 
            this.splctnEx.Cursor = System.Windows.Forms.Cursors.Default;
            this.splctnEx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splctnEx.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splctnEx.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.splctnEx.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.splctnEx.Location = new System.Drawing.Point(0, 0);
            this.splctnEx.Name = "splctnEx";
            // 
            // splctnEx.Panel1
            // 
            this.splctnEx.Panel1.Controls.Add(this.triStateTreeView);
            this.splctnEx.Panel1.Controls.Add(this.panel_Search);
            // 
            // splctnEx.Panel2
            // 
            this.splctnEx.Panel2.Controls.Add(this.ucPageTurning);
            this.splctnEx.Panel2.Controls.Add(this.gdvCaptureConfig);
            this.splctnEx.Panel2.Controls.Add(this.pnlTop);
            this.splctnEx.Size = new System.Drawing.Size(1000, 700);
            this.splctnEx.SplitterDistance = 270;
            this.splctnEx.SplitterWidth = 8;
            this.splctnEx.TabIndex = 2;
            // 
            // triStateTreeView
            // 
            this.triStateTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.triStateTreeView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(236)))), ((int)(((byte)(246)))));
            this.triStateTreeView.ItemHeight = 18;
            this.triStateTreeView.Location = new System.Drawing.Point(0, 31);
            this.triStateTreeView.Name = "triStateTreeView";
            this.triStateTreeView.Size = new System.Drawing.Size(270, 669);
            this.triStateTreeView.TabIndex = 17;
            this.triStateTreeView.TriStateStyleProperty = TriStateTreeView.TriStateStyles.Standard;
            this.triStateTreeView.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.triStateTreeView_AfterCheck);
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
            this.panel_Search.TabIndex = 16;
            // 
            // ucAutoComplete
            // 
            this.ucAutoComplete.DataSource = null;
            this.ucAutoComplete.IsVideoTree = false;
            this.ucAutoComplete.ListBoxParent = this;
            this.ucAutoComplete.ListBoxVisable = false;
            this.ucAutoComplete.Location = new System.Drawing.Point(4, 3);
            this.ucAutoComplete.Name = "ucAutoComplete";
            this.ucAutoComplete.Size = new System.Drawing.Size(112, 25);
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
            this.imgBtnRefresh.Location = new System.Drawing.Point(150, 3);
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
            this.imgBtnClear.Location = new System.Drawing.Point(180, 3);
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
            this.imgBtnSearch.Location = new System.Drawing.Point(120, 3);
            this.imgBtnSearch.Name = "imgBtnSearch";
            this.imgBtnSearch.Size = new System.Drawing.Size(24, 24);
            this.imgBtnSearch.TabIndex = 47;
            this.imgBtnSearch.Click += new System.EventHandler(this.imgBtnSearch_Click);
            // 
            // UCCaptureConfigManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(236)))), ((int)(((byte)(246)))));
            this.Controls.Add(this.splctnEx);
            this.Name = "UCCaptureConfigManage";
            this.Size = new System.Drawing.Size(1000, 700);
            this.Load += new System.EventHandler(this.UCCaptureConfigManage_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvCaptureConfig)).EndInit();
            this.splctnEx.Panel1.ResumeLayout(false);
            this.splctnEx.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splctnEx)).EndInit();
            this.splctnEx.ResumeLayout(false);
            this.panel_Search.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
