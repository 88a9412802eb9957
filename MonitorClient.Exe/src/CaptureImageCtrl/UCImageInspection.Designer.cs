using MonitorClient.ComponentUI;
namespace MonitorClient.Exe.CaptureImageCtrl
{
    partial class UCImageInspection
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCImageInspection));
            this.pnlCondition = new MonitorClient.ComponentUI.PanelEx();
            this.dtimepkEnd = new MonitorClient.ComponentUI.DateTimePickerEx();
            this.dtimepkStart = new MonitorClient.ComponentUI.DateTimePickerEx();
            this.cmbDeviceTwo = new System.Windows.Forms.ComboBox();
            this.lblDeviceTwo = new System.Windows.Forms.Label();
            this.cmbChannelTwo = new System.Windows.Forms.ComboBox();
            this.lblChannelTwo = new System.Windows.Forms.Label();
            this.btnSearch = new MonitorClient.ComponentUI.ButtonEx();
            this.lblEndTimeTwo = new System.Windows.Forms.Label();
            this.lblStartTimeTwo = new System.Windows.Forms.Label();
            this.cmbEventTypeTwo = new System.Windows.Forms.ComboBox();
            this.lblTriggerModeTwo = new System.Windows.Forms.Label();
            this.cmbOverLoadTwo = new System.Windows.Forms.ComboBox();
            this.lblOerLoadTwo = new System.Windows.Forms.Label();
            this.pnlCheckAllTwo = new MonitorClient.ComponentUI.PanelEx();
            this.btnSelectAll = new MonitorClient.ComponentUI.ButtonEx();
            this.btnDelete = new MonitorClient.ComponentUI.ButtonEx();
            this.btnExport = new MonitorClient.ComponentUI.ButtonEx();
            this.fbDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.pnlExContainer = new MonitorClient.ComponentUI.PanelEx();
            this.ucPageTurningTwo = new MonitorClient.ComponentUI.UCPageTurning();
            this.pnlCondition.SuspendLayout();
            this.pnlCheckAllTwo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCondition
            // 
            this.pnlCondition.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.pnlCondition.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(153)))), ((int)(((byte)(204)))));
            this.pnlCondition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCondition.Controls.Add(this.dtimepkEnd);
            this.pnlCondition.Controls.Add(this.dtimepkStart);
            this.pnlCondition.Controls.Add(this.cmbDeviceTwo);
            this.pnlCondition.Controls.Add(this.lblDeviceTwo);
            this.pnlCondition.Controls.Add(this.cmbChannelTwo);
            this.pnlCondition.Controls.Add(this.lblChannelTwo);
            this.pnlCondition.Controls.Add(this.btnSearch);
            this.pnlCondition.Controls.Add(this.lblEndTimeTwo);
            this.pnlCondition.Controls.Add(this.lblStartTimeTwo);
            this.pnlCondition.Controls.Add(this.cmbEventTypeTwo);
            this.pnlCondition.Controls.Add(this.lblTriggerModeTwo);
            this.pnlCondition.Controls.Add(this.cmbOverLoadTwo);
            this.pnlCondition.Controls.Add(this.lblOerLoadTwo);
            this.pnlCondition.Curvature = 1;
            this.pnlCondition.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCondition.Location = new System.Drawing.Point(0, 0);
            this.pnlCondition.Name = "pnlCondition";
            this.pnlCondition.Size = new System.Drawing.Size(730, 70);
            this.pnlCondition.TabIndex = 0;
            // 
            // dtimepkEnd
            // 
            this.dtimepkEnd.Location = new System.Drawing.Point(399, 42);
            this.dtimepkEnd.Name = "dtimepkEnd";
            this.dtimepkEnd.ShowFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtimepkEnd.Size = new System.Drawing.Size(152, 21);
            this.dtimepkEnd.TabIndex = 20;
            this.dtimepkEnd.Value = new System.DateTime(2013, 12, 11, 16, 10, 9, 661);
            // 
            // dtimepkStart
            // 
            this.dtimepkStart.Location = new System.Drawing.Point(75, 41);
            this.dtimepkStart.Name = "dtimepkStart";
            this.dtimepkStart.ShowFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtimepkStart.Size = new System.Drawing.Size(152, 21);
            this.dtimepkStart.TabIndex = 19;
            this.dtimepkStart.Value = new System.DateTime(2013, 12, 11, 16, 10, 9, 661);
            // 
            // cmbDeviceTwo
            // 
            this.cmbDeviceTwo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeviceTwo.FormattingEnabled = true;
            this.cmbDeviceTwo.Items.AddRange(new object[] {
            "2G拍照",
            "3G拍照"});
            this.cmbDeviceTwo.Location = new System.Drawing.Point(233, 8);
            this.cmbDeviceTwo.Name = "cmbDeviceTwo";
            this.cmbDeviceTwo.Size = new System.Drawing.Size(74, 20);
            this.cmbDeviceTwo.TabIndex = 16;
            this.cmbDeviceTwo.SelectedIndexChanged += new System.EventHandler(this.cmbDeviceTwo_SelectedIndexChanged);
            // 
            // lblDeviceTwo
            // 
            this.lblDeviceTwo.AutoSize = true;
            this.lblDeviceTwo.Location = new System.Drawing.Point(173, 12);
            this.lblDeviceTwo.Name = "lblDeviceTwo";
            this.lblDeviceTwo.Size = new System.Drawing.Size(53, 12);
            this.lblDeviceTwo.TabIndex = 15;
            this.lblDeviceTwo.Text = "拍照设备";
            // 
            // cmbChannelTwo
            // 
            this.cmbChannelTwo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChannelTwo.FormattingEnabled = true;
            this.cmbChannelTwo.Items.AddRange(new object[] {
            "全部",
            "1路",
            "2路",
            "3路",
            "4路"});
            this.cmbChannelTwo.Location = new System.Drawing.Point(580, 8);
            this.cmbChannelTwo.Name = "cmbChannelTwo";
            this.cmbChannelTwo.Size = new System.Drawing.Size(73, 20);
            this.cmbChannelTwo.TabIndex = 12;
            this.cmbChannelTwo.SelectedIndexChanged += new System.EventHandler(this.cmbChannelTwo_SelectedIndexChanged);
            // 
            // lblChannelTwo
            // 
            this.lblChannelTwo.AutoSize = true;
            this.lblChannelTwo.Location = new System.Drawing.Point(520, 12);
            this.lblChannelTwo.Name = "lblChannelTwo";
            this.lblChannelTwo.Size = new System.Drawing.Size(53, 12);
            this.lblChannelTwo.TabIndex = 11;
            this.lblChannelTwo.Text = "照片通道";
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.BackgroundImage")));
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearch.Caption = "查询";
            this.btnSearch.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSearch.DownImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.DownImage")));
            this.btnSearch.Location = new System.Drawing.Point(665, 8);
            this.btnSearch.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.MoveImage")));
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.NormalImage")));
            this.btnSearch.Size = new System.Drawing.Size(60, 20);
            this.btnSearch.TabIndex = 8;
            this.btnSearch.Click += new System.EventHandler(this.btnSearchTwo_Click);
            // 
            // lblEndTimeTwo
            // 
            this.lblEndTimeTwo.AutoSize = true;
            this.lblEndTimeTwo.Location = new System.Drawing.Point(338, 45);
            this.lblEndTimeTwo.Name = "lblEndTimeTwo";
            this.lblEndTimeTwo.Size = new System.Drawing.Size(53, 12);
            this.lblEndTimeTwo.TabIndex = 7;
            this.lblEndTimeTwo.Text = "结束时间";
            // 
            // lblStartTimeTwo
            // 
            this.lblStartTimeTwo.AutoSize = true;
            this.lblStartTimeTwo.Location = new System.Drawing.Point(16, 45);
            this.lblStartTimeTwo.Name = "lblStartTimeTwo";
            this.lblStartTimeTwo.Size = new System.Drawing.Size(53, 12);
            this.lblStartTimeTwo.TabIndex = 6;
            this.lblStartTimeTwo.Text = "开始时间";
            // 
            // cmbEventTypeTwo
            // 
            this.cmbEventTypeTwo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEventTypeTwo.FormattingEnabled = true;
            this.cmbEventTypeTwo.Items.AddRange(new object[] {
            "全部",
            "3G视频手动拍照",
            "3G视频自动拍照",
            "平台下发指令",
            "定时拍照",
            "定距拍照",
            "抢劫告警触发",
            "碰撞告警触发",
            "开门触发",
            "关门触发",
            "车门由开变关",
            "驾驶员登录触发"});
            this.cmbEventTypeTwo.Location = new System.Drawing.Point(397, 8);
            this.cmbEventTypeTwo.Name = "cmbEventTypeTwo";
            this.cmbEventTypeTwo.Size = new System.Drawing.Size(102, 20);
            this.cmbEventTypeTwo.TabIndex = 3;
            this.cmbEventTypeTwo.SelectedIndexChanged += new System.EventHandler(this.cmbEventTypeTwo_SelectedIndexChanged);
            // 
            // lblTriggerModeTwo
            // 
            this.lblTriggerModeTwo.AutoSize = true;
            this.lblTriggerModeTwo.Location = new System.Drawing.Point(337, 12);
            this.lblTriggerModeTwo.Name = "lblTriggerModeTwo";
            this.lblTriggerModeTwo.Size = new System.Drawing.Size(53, 12);
            this.lblTriggerModeTwo.TabIndex = 2;
            this.lblTriggerModeTwo.Text = "触发方式";
            // 
            // cmbOverLoadTwo
            // 
            this.cmbOverLoadTwo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOverLoadTwo.FormattingEnabled = true;
            this.cmbOverLoadTwo.Items.AddRange(new object[] {
            "请选择",
            "是",
            "否"});
            this.cmbOverLoadTwo.Location = new System.Drawing.Point(76, 8);
            this.cmbOverLoadTwo.Name = "cmbOverLoadTwo";
            this.cmbOverLoadTwo.Size = new System.Drawing.Size(74, 20);
            this.cmbOverLoadTwo.TabIndex = 1;
            this.cmbOverLoadTwo.SelectedIndexChanged += new System.EventHandler(this.cmbOverLoadTwo_SelectedIndexChanged);
            // 
            // lblOerLoadTwo
            // 
            this.lblOerLoadTwo.AutoSize = true;
            this.lblOerLoadTwo.Location = new System.Drawing.Point(16, 12);
            this.lblOerLoadTwo.Name = "lblOerLoadTwo";
            this.lblOerLoadTwo.Size = new System.Drawing.Size(53, 12);
            this.lblOerLoadTwo.TabIndex = 0;
            this.lblOerLoadTwo.Text = "是否超载";
            // 
            // pnlCheckAllTwo
            // 
            this.pnlCheckAllTwo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCheckAllTwo.BackColor = System.Drawing.Color.White;
            this.pnlCheckAllTwo.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(214)))), ((int)(((byte)(215)))));
            this.pnlCheckAllTwo.Controls.Add(this.btnSelectAll);
            this.pnlCheckAllTwo.Controls.Add(this.btnDelete);
            this.pnlCheckAllTwo.Controls.Add(this.btnExport);
            this.pnlCheckAllTwo.Curvature = 1;
            this.pnlCheckAllTwo.GradientMode = MonitorClient.ComponentUI.LinearGradientMode.Vertical;
            this.pnlCheckAllTwo.Location = new System.Drawing.Point(0, 80);
            this.pnlCheckAllTwo.Name = "pnlCheckAllTwo";
            this.pnlCheckAllTwo.Size = new System.Drawing.Size(730, 27);
            this.pnlCheckAllTwo.TabIndex = 1;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSelectAll.BackgroundImage")));
            this.btnSelectAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelectAll.Caption = "全选";
            this.btnSelectAll.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSelectAll.DownImage = ((System.Drawing.Image)(resources.GetObject("btnSelectAll.DownImage")));
            this.btnSelectAll.Location = new System.Drawing.Point(18, 4);
            this.btnSelectAll.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnSelectAll.MoveImage")));
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnSelectAll.NormalImage")));
            this.btnSelectAll.Size = new System.Drawing.Size(60, 20);
            this.btnSelectAll.TabIndex = 11;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAllTwo_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.BackgroundImage")));
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.Caption = "删除";
            this.btnDelete.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDelete.DownImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.DownImage")));
            this.btnDelete.Location = new System.Drawing.Point(586, 3);
            this.btnDelete.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.MoveImage")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.NormalImage")));
            this.btnDelete.Size = new System.Drawing.Size(60, 20);
            this.btnDelete.TabIndex = 9;
            this.btnDelete.Click += new System.EventHandler(this.btnDeleteTwo_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExport.BackgroundImage")));
            this.btnExport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExport.Caption = "导出";
            this.btnExport.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnExport.DownImage = ((System.Drawing.Image)(resources.GetObject("btnExport.DownImage")));
            this.btnExport.Location = new System.Drawing.Point(665, 3);
            this.btnExport.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnExport.MoveImage")));
            this.btnExport.Name = "btnExport";
            this.btnExport.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnExport.NormalImage")));
            this.btnExport.Size = new System.Drawing.Size(60, 20);
            this.btnExport.TabIndex = 10;
            this.btnExport.Click += new System.EventHandler(this.btnExportTwo_Click);
            // 
            // pnlExContainer
            // 
            this.pnlExContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlExContainer.BackColor = System.Drawing.Color.Transparent;
            this.pnlExContainer.Location = new System.Drawing.Point(0, 118);
            this.pnlExContainer.Name = "pnlExContainer";
            this.pnlExContainer.Size = new System.Drawing.Size(730, 552);
            this.pnlExContainer.TabIndex = 6;
            // 
            // ucPageTurningTwo
            // 
            this.ucPageTurningTwo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.ucPageTurningTwo.CurrentPage = 0;
            this.ucPageTurningTwo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPageTurningTwo.Location = new System.Drawing.Point(0, 672);
            this.ucPageTurningTwo.Name = "ucPageTurningTwo";
            this.ucPageTurningTwo.PageCount = 0;
            this.ucPageTurningTwo.PageInfo = "";
            this.ucPageTurningTwo.ShowRowsNumber = false;
            this.ucPageTurningTwo.Size = new System.Drawing.Size(730, 28);
            this.ucPageTurningTwo.TabIndex = 0;
            // 
            // UCImageInspection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(236)))), ((int)(((byte)(246)))));
            this.Controls.Add(this.pnlExContainer);
            this.Controls.Add(this.pnlCheckAllTwo);
            this.Controls.Add(this.ucPageTurningTwo);
            this.Controls.Add(this.pnlCondition);
            this.Name = "UCImageInspection";
            this.Size = new System.Drawing.Size(730, 700);
            this.pnlCondition.ResumeLayout(false);
            this.pnlCondition.PerformLayout();
            this.pnlCheckAllTwo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentUI.PanelEx pnlCondition;
        private System.Collections.Generic.List<UCCaptureImageItem> dicUCImage = new System.Collections.Generic.List<UCCaptureImageItem>();
        
        private BLL.clsPhoto imageBll = new BLL.clsPhoto();
        private System.Collections.Generic.List<Model.clsTreeVehicleNodeEntity> selectBus = new System.Collections.Generic.List<Model.clsTreeVehicleNodeEntity>();
        private System.Collections.Generic.List<UCCaptureViewItem> listCaptureView = new System.Collections.Generic.List<UCCaptureViewItem>();
        /// <summary>
        /// 是否超载
        /// </summary>
        private string overLoadTwo = string.Empty;
        /// <summary>
        /// 事件类型
        /// </summary>
        private string eventTypeTwo = string.Empty;
        /// <summary>
        /// 视频通道
        /// </summary>
        private System.Collections.Generic.List<string> listChannel = new System.Collections.Generic.List<string>();
        /// <summary>
        /// 拍照设备
        /// </summary>
        private string devTypeTwo = string.Empty;

        private MonitorClient.ComponentUI.PanelEx pnlCheckAllTwo;
        private MonitorClient.ComponentUI.ButtonEx btnSelectAll;
        private MonitorClient.ComponentUI.ButtonEx btnDelete;
        private MonitorClient.ComponentUI.ButtonEx btnExport;
        private System.Windows.Forms.ComboBox cmbDeviceTwo;
        private System.Windows.Forms.Label lblDeviceTwo;
        private System.Windows.Forms.ComboBox cmbChannelTwo;
        private System.Windows.Forms.Label lblChannelTwo;
        private MonitorClient.ComponentUI.ButtonEx btnSearch;
        private System.Windows.Forms.Label lblEndTimeTwo;
        private System.Windows.Forms.Label lblStartTimeTwo;
        private System.Windows.Forms.ComboBox cmbEventTypeTwo;
        private System.Windows.Forms.Label lblTriggerModeTwo;
        private System.Windows.Forms.ComboBox cmbOverLoadTwo;
        private System.Windows.Forms.Label lblOerLoadTwo;
        private UCPageTurning ucPageTurningTwo;
        private System.Windows.Forms.FolderBrowserDialog fbDialog;
        private MonitorClient.ComponentUI.PanelEx pnlExContainer;
        private MonitorClient.ComponentUI.DateTimePickerEx dtimepkEnd;
        private MonitorClient.ComponentUI.DateTimePickerEx dtimepkStart;
    }
}
