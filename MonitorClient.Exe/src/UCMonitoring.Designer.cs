namespace MonitorClient.Exe
{
    partial class UCMonitoring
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

        #region MyRegion
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCMonitoring));
            this.contextMenuStrip_Tree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tscmItemVehicleInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.tscmItemMessage = new System.Windows.Forms.ToolStripMenuItem();
            this.tscmItemCapture = new System.Windows.Forms.ToolStripMenuItem();
            this.tscmItemVideo = new System.Windows.Forms.ToolStripMenuItem();
            this.tscmItemTrack = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip_Main = new System.Windows.Forms.ToolTip(this.components);
            this.pic_clear_Tree = new System.Windows.Forms.PictureBox();
            this.pic_refresh_Tree = new System.Windows.Forms.PictureBox();
            this.pic_Search_Tree = new System.Windows.Forms.PictureBox();
            this.panel_carList_Close = new System.Windows.Forms.Panel();
            this.btn_Alarm_Filter = new System.Windows.Forms.Panel();
            this.btn_MonCar_Filter = new System.Windows.Forms.Panel();
            this.panel_btn_CustomColumn = new System.Windows.Forms.Panel();
            this.panel_btn_ToExcel = new System.Windows.Forms.Panel();
            this.btn_MonCar_Empty = new System.Windows.Forms.Panel();
            this.panel_btn_SetMsg_Filter = new System.Windows.Forms.Panel();
            this.listBox_Search = new System.Windows.Forms.ListBox();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip_Message = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStripRight = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuShowNumber = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuShowSpeed = new System.Windows.Forms.ToolStripMenuItem();
            this.timerShowCircle = new System.Windows.Forms.Timer(this.components);
            this.splitContainerEx = new MonitorClient.ComponentUI.SplitContainerEx();
            this.panel_Left = new System.Windows.Forms.Panel();
            this.panel_Mass_Tree = new System.Windows.Forms.Panel();
            this.btnMassClose = new MonitorClient.ComponentUI.ButtonEx();
            this.cb_TerminalReadBroadcast = new System.Windows.Forms.CheckBox();
            this.cb_AllCar = new System.Windows.Forms.CheckBox();
            this.btnMessage = new MonitorClient.ComponentUI.ButtonEx();
            this.cb_Msg = new System.Windows.Forms.ComboBox();
            this.text_Msg = new System.Windows.Forms.TextBox();
            this.cb_AdvertisingScreen = new System.Windows.Forms.CheckBox();
            this.cb_TerminalDisplay = new System.Windows.Forms.CheckBox();
            this.cb_Urgent = new System.Windows.Forms.CheckBox();
            this.panel_GroupShot_Tree = new System.Windows.Forms.Panel();
            this.label_phMessage = new System.Windows.Forms.Label();
            this.btnGroupShotClose = new MonitorClient.ComponentUI.ButtonEx();
            this.cb_AllChannel = new System.Windows.Forms.CheckBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.rb_10 = new System.Windows.Forms.RadioButton();
            this.rb_5 = new System.Windows.Forms.RadioButton();
            this.rb_1 = new System.Windows.Forms.RadioButton();
            this.btnPhotographs = new MonitorClient.ComponentUI.ButtonEx();
            this.cb_Channel4 = new System.Windows.Forms.CheckBox();
            this.cb_Channel3 = new System.Windows.Forms.CheckBox();
            this.cb_Channel2 = new System.Windows.Forms.CheckBox();
            this.cb_Channel1 = new System.Windows.Forms.CheckBox();
            this.rb_General = new System.Windows.Forms.RadioButton();
            this.rb_Clear = new System.Windows.Forms.RadioButton();
            this.rb_HD = new System.Windows.Forms.RadioButton();
            this.ucLeftToolBar = new MonitorClient.Exe.UCLeftToolBar();
            this.panel_Track_Tree = new System.Windows.Forms.Panel();
            this.label_ee_Message = new System.Windows.Forms.Label();
            this.text_Time = new MonitorClient.ComponentUI.TextBoxEx();
            this.label11 = new System.Windows.Forms.Label();
            this.btnTrackClose = new MonitorClient.ComponentUI.ButtonEx();
            this.btnTrack = new MonitorClient.ComponentUI.ButtonEx();
            this.text_ValidTime = new MonitorClient.ComponentUI.TextBoxEx();
            this.label20 = new System.Windows.Forms.Label();
            this.text_Interval = new MonitorClient.ComponentUI.TextBoxEx();
            this.label22 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.panel_Search = new System.Windows.Forms.Panel();
            this.text_Search = new MonitorClient.ComponentUI.TextBoxEx();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel_TreeMain = new System.Windows.Forms.Panel();
            this.treeView_Main = new MonitorClient.ComponentUI.TreeViewEx();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.pnlMonMain = new System.Windows.Forms.Panel();
            this.panel_carList = new System.Windows.Forms.Panel();
            this.panel_carListContent = new System.Windows.Forms.Panel();
            this.panel_carList_Top = new System.Windows.Forms.Panel();
            this.panel_VerticalHr_Down = new System.Windows.Forms.Panel();
            this.panel_Alarm_Filter = new System.Windows.Forms.Panel();
            this.cb_Alarm_Type = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cb_Alarm_Level = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBox_Alarm_FilterFields = new System.Windows.Forms.ComboBox();
            this.text_Alarm_Keyword = new MonitorClient.ComponentUI.TextBoxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel_MonCar_Filter = new System.Windows.Forms.Panel();
            this.cb_MonCar_Filter = new System.Windows.Forms.ComboBox();
            this.comboBox_MonCar_FilterFields = new System.Windows.Forms.ComboBox();
            this.text_MonCar_Keyword = new MonitorClient.ComponentUI.TextBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pnl_SetMsgList_Filter = new System.Windows.Forms.Panel();
            this.cmb_SetStatus = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmb_SetManner = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmb_SetMsgList_FilterFields = new System.Windows.Forms.ComboBox();
            this.txt_SetVehicleNo = new MonitorClient.ComponentUI.TextBoxEx();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.picLegendInfo = new System.Windows.Forms.PictureBox();
            this.pnlLegend = new MonitorClient.ComponentUI.PanelEx();
            this.picLegend = new System.Windows.Forms.PictureBox();
            this.lblLegend = new System.Windows.Forms.Label();
            this.pnlTopMonitorStatus = new MonitorClient.ComponentUI.PanelEx();
            this.lblIllegalLocation = new System.Windows.Forms.Label();
            this.label_MonCar_Locate_Count = new System.Windows.Forms.Label();
            this.label_MonCar_AlarmSituation_Count = new System.Windows.Forms.Label();
            this.label_Moncar_Speed5_Count = new System.Windows.Forms.Label();
            this.label_MonCar_OvFalse_Count = new System.Windows.Forms.Label();
            this.label_MonCar_Ov_Count = new System.Windows.Forms.Label();
            this.label_MonCar_Count = new System.Windows.Forms.Label();
            this.ucSingleBusManage = new MonitorClient.Exe.UCSingleBusManage();
            this.pictureBox_EagleEye = new System.Windows.Forms.PictureBox();
            this.panel_EagleEye_bg = new System.Windows.Forms.Panel();
            this.gMapControl2 = new GMap.NET.WindowsForms.GMapControl();
            this.gMapMain = new MonitorClient.ComponentUI.GMapControlEx(this.components);
            this.ucMapControlBar = new MonitorClient.Exe.UCMapControlBar();
            this.contextMenuStrip_Tree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_clear_Tree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_refresh_Tree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Search_Tree)).BeginInit();
            this.contextMenuStripRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerEx)).BeginInit();
            this.splitContainerEx.Panel1.SuspendLayout();
            this.splitContainerEx.Panel2.SuspendLayout();
            this.splitContainerEx.SuspendLayout();
            this.panel_Left.SuspendLayout();
            this.panel_Mass_Tree.SuspendLayout();
            this.panel_GroupShot_Tree.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel_Track_Tree.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel_Search.SuspendLayout();
            this.panel_TreeMain.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.pnlMonMain.SuspendLayout();
            this.panel_carList.SuspendLayout();
            this.panel_carList_Top.SuspendLayout();
            this.panel_Alarm_Filter.SuspendLayout();
            this.panel_MonCar_Filter.SuspendLayout();
            this.pnl_SetMsgList_Filter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLegendInfo)).BeginInit();
            this.pnlLegend.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLegend)).BeginInit();
            this.pnlTopMonitorStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_EagleEye)).BeginInit();
            this.panel_EagleEye_bg.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip_Tree
            // 
            this.contextMenuStrip_Tree.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip_Tree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tscmItemVehicleInfo,
            this.tscmItemMessage,
            this.tscmItemCapture,
            this.tscmItemVideo,
            this.tscmItemTrack});
            this.contextMenuStrip_Tree.Name = "contextMenuStrip_Tree";
            this.contextMenuStrip_Tree.Size = new System.Drawing.Size(125, 114);
            // 
            // tscmItemVehicleInfo
            // 
            this.tscmItemVehicleInfo.Name = "tscmItemVehicleInfo";
            this.tscmItemVehicleInfo.Size = new System.Drawing.Size(124, 22);
            this.tscmItemVehicleInfo.Text = "车辆详情";
            this.tscmItemVehicleInfo.Click += new System.EventHandler(this.tscmMenuItem_Click);
            // 
            // tscmItemMessage
            // 
            this.tscmItemMessage.Name = "tscmItemMessage";
            this.tscmItemMessage.Size = new System.Drawing.Size(124, 22);
            this.tscmItemMessage.Text = "调度信息";
            this.tscmItemMessage.Click += new System.EventHandler(this.tscmMenuItem_Click);
            // 
            // tscmItemCapture
            // 
            this.tscmItemCapture.Name = "tscmItemCapture";
            this.tscmItemCapture.Size = new System.Drawing.Size(124, 22);
            this.tscmItemCapture.Text = "单车拍照";
            this.tscmItemCapture.Click += new System.EventHandler(this.tscmMenuItem_Click);
            // 
            // tscmItemVideo
            // 
            this.tscmItemVideo.Name = "tscmItemVideo";
            this.tscmItemVideo.Size = new System.Drawing.Size(124, 22);
            this.tscmItemVideo.Text = "视频监控";
            this.tscmItemVideo.Click += new System.EventHandler(this.tscmMenuItem_Click);
            // 
            // tscmItemTrack
            // 
            this.tscmItemTrack.Name = "tscmItemTrack";
            this.tscmItemTrack.Size = new System.Drawing.Size(124, 22);
            this.tscmItemTrack.Text = "轨迹回放";
            this.tscmItemTrack.Click += new System.EventHandler(this.tscmMenuItem_Click);
            // 
            // pic_clear_Tree
            // 
            this.pic_clear_Tree.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_clear_Tree.BackColor = System.Drawing.Color.Transparent;
            this.pic_clear_Tree.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_clear_Tree.Location = new System.Drawing.Point(195, 4);
            this.pic_clear_Tree.Name = "pic_clear_Tree";
            this.pic_clear_Tree.Size = new System.Drawing.Size(24, 24);
            this.pic_clear_Tree.TabIndex = 64;
            this.pic_clear_Tree.TabStop = false;
            this.toolTip_Main.SetToolTip(this.pic_clear_Tree, "清空已选车辆列表");
            this.pic_clear_Tree.Click += new System.EventHandler(this.btn_MonCar_Empty_Click);
            // 
            // pic_refresh_Tree
            // 
            this.pic_refresh_Tree.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_refresh_Tree.BackColor = System.Drawing.Color.Transparent;
            this.pic_refresh_Tree.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_refresh_Tree.Location = new System.Drawing.Point(162, 4);
            this.pic_refresh_Tree.Name = "pic_refresh_Tree";
            this.pic_refresh_Tree.Size = new System.Drawing.Size(24, 24);
            this.pic_refresh_Tree.TabIndex = 64;
            this.pic_refresh_Tree.TabStop = false;
            this.toolTip_Main.SetToolTip(this.pic_refresh_Tree, "刷新车辆列表");
            this.pic_refresh_Tree.Click += new System.EventHandler(this.pic_refresh_Tree_Click);
            // 
            // pic_Search_Tree
            // 
            this.pic_Search_Tree.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_Search_Tree.BackColor = System.Drawing.Color.Transparent;
            this.pic_Search_Tree.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_Search_Tree.Location = new System.Drawing.Point(127, 3);
            this.pic_Search_Tree.Name = "pic_Search_Tree";
            this.pic_Search_Tree.Size = new System.Drawing.Size(24, 24);
            this.pic_Search_Tree.TabIndex = 64;
            this.pic_Search_Tree.TabStop = false;
            this.toolTip_Main.SetToolTip(this.pic_Search_Tree, "查找");
            this.pic_Search_Tree.Click += new System.EventHandler(this.pic_Search_Tree_Click);
            // 
            // panel_carList_Close
            // 
            this.panel_carList_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_carList_Close.BackColor = System.Drawing.Color.Transparent;
            this.panel_carList_Close.Location = new System.Drawing.Point(1402, 9);
            this.panel_carList_Close.Name = "panel_carList_Close";
            this.panel_carList_Close.Size = new System.Drawing.Size(17, 17);
            this.panel_carList_Close.TabIndex = 3;
            this.toolTip_Main.SetToolTip(this.panel_carList_Close, "关闭");
            this.panel_carList_Close.Click += new System.EventHandler(this.panel_carList_Close_Click);
            this.panel_carList_Close.MouseEnter += new System.EventHandler(this.panel_carList_Close_MouseEnter);
            this.panel_carList_Close.MouseLeave += new System.EventHandler(this.panel_carList_Close_MouseLeave);
            // 
            // btn_Alarm_Filter
            // 
            this.btn_Alarm_Filter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Alarm_Filter.Location = new System.Drawing.Point(665, 4);
            this.btn_Alarm_Filter.Name = "btn_Alarm_Filter";
            this.btn_Alarm_Filter.Size = new System.Drawing.Size(24, 24);
            this.btn_Alarm_Filter.TabIndex = 22;
            this.toolTip_Main.SetToolTip(this.btn_Alarm_Filter, "筛选");
            this.btn_Alarm_Filter.Click += new System.EventHandler(this.btn_Alarm_Filter_Click);
            // 
            // btn_MonCar_Filter
            // 
            this.btn_MonCar_Filter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_MonCar_Filter.Location = new System.Drawing.Point(407, 4);
            this.btn_MonCar_Filter.Name = "btn_MonCar_Filter";
            this.btn_MonCar_Filter.Size = new System.Drawing.Size(24, 24);
            this.btn_MonCar_Filter.TabIndex = 22;
            this.toolTip_Main.SetToolTip(this.btn_MonCar_Filter, "筛选");
            this.btn_MonCar_Filter.Click += new System.EventHandler(this.btn_MonCar_Filter_Click);
            // 
            // panel_btn_CustomColumn
            // 
            this.panel_btn_CustomColumn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_btn_CustomColumn.Location = new System.Drawing.Point(528, 4);
            this.panel_btn_CustomColumn.Name = "panel_btn_CustomColumn";
            this.panel_btn_CustomColumn.Size = new System.Drawing.Size(24, 24);
            this.panel_btn_CustomColumn.TabIndex = 21;
            this.toolTip_Main.SetToolTip(this.panel_btn_CustomColumn, "自定义显示列");
            this.panel_btn_CustomColumn.Click += new System.EventHandler(this.panel_btn_CustomColumn_Click);
            // 
            // panel_btn_ToExcel
            // 
            this.panel_btn_ToExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_btn_ToExcel.Location = new System.Drawing.Point(488, 4);
            this.panel_btn_ToExcel.Name = "panel_btn_ToExcel";
            this.panel_btn_ToExcel.Size = new System.Drawing.Size(24, 24);
            this.panel_btn_ToExcel.TabIndex = 21;
            this.toolTip_Main.SetToolTip(this.panel_btn_ToExcel, "导出当前列表至Excel");
            this.panel_btn_ToExcel.Click += new System.EventHandler(this.panel_btn_ToExcel_Click);
            // 
            // btn_MonCar_Empty
            // 
            this.btn_MonCar_Empty.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_MonCar_Empty.Location = new System.Drawing.Point(447, 4);
            this.btn_MonCar_Empty.Name = "btn_MonCar_Empty";
            this.btn_MonCar_Empty.Size = new System.Drawing.Size(24, 24);
            this.btn_MonCar_Empty.TabIndex = 21;
            this.toolTip_Main.SetToolTip(this.btn_MonCar_Empty, "清空已选车辆列表");
            this.btn_MonCar_Empty.Click += new System.EventHandler(this.btn_MonCar_Empty_Click);
            // 
            // panel_btn_SetMsg_Filter
            // 
            this.panel_btn_SetMsg_Filter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_btn_SetMsg_Filter.Location = new System.Drawing.Point(571, 3);
            this.panel_btn_SetMsg_Filter.Name = "panel_btn_SetMsg_Filter";
            this.panel_btn_SetMsg_Filter.Size = new System.Drawing.Size(24, 24);
            this.panel_btn_SetMsg_Filter.TabIndex = 22;
            this.toolTip_Main.SetToolTip(this.panel_btn_SetMsg_Filter, "筛选");
            this.panel_btn_SetMsg_Filter.Click += new System.EventHandler(this.panel_btn_SetMsg_Filter_Click);
            // 
            // listBox_Search
            // 
            this.listBox_Search.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBox_Search.FormattingEnabled = true;
            this.listBox_Search.ItemHeight = 12;
            this.listBox_Search.Location = new System.Drawing.Point(5, 26);
            this.listBox_Search.Name = "listBox_Search";
            this.listBox_Search.Size = new System.Drawing.Size(182, 16);
            this.listBox_Search.TabIndex = 10;
            this.listBox_Search.Visible = false;
            this.listBox_Search.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBox_Search_DrawItem);
            this.listBox_Search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBox_Search_KeyDown);
            this.listBox_Search.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listBox_Search_MouseMove);
            this.listBox_Search.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listBox_Search_MouseUp);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(172, 22);
            this.toolStripMenuItem2.Text = "运管";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(172, 22);
            this.toolStripMenuItem3.Text = "停运";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(172, 22);
            this.toolStripMenuItem4.Text = "挂失";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(172, 22);
            this.toolStripMenuItem5.Text = "迁出（过户）";
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(172, 22);
            this.toolStripMenuItem6.Text = "迁出（转籍）";
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(172, 22);
            this.toolStripMenuItem7.Text = "报废";
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(172, 22);
            this.toolStripMenuItem8.Text = "歇业";
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(172, 22);
            this.toolStripMenuItem9.Text = "注销";
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(172, 22);
            this.toolStripMenuItem10.Text = "其它";
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(172, 22);
            this.toolStripMenuItem11.Text = "维修";
            // 
            // toolTip_Message
            // 
            this.toolTip_Message.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip_Message.ToolTipTitle = "系统提示";
            // 
            // contextMenuStripRight
            // 
            this.contextMenuStripRight.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripRight.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuShowNumber,
            this.toolStripMenuShowSpeed});
            this.contextMenuStripRight.Name = "contextMenuStripRight";
            this.contextMenuStripRight.Size = new System.Drawing.Size(137, 48);
            // 
            // toolStripMenuShowNumber
            // 
            this.toolStripMenuShowNumber.Checked = true;
            this.toolStripMenuShowNumber.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuShowNumber.Name = "toolStripMenuShowNumber";
            this.toolStripMenuShowNumber.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuShowNumber.Text = "显示车牌号";
            this.toolStripMenuShowNumber.Click += new System.EventHandler(this.toolStripMenuItem_Click);
            // 
            // toolStripMenuShowSpeed
            // 
            this.toolStripMenuShowSpeed.Checked = true;
            this.toolStripMenuShowSpeed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuShowSpeed.Name = "toolStripMenuShowSpeed";
            this.toolStripMenuShowSpeed.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuShowSpeed.Text = "显示速度";
            this.toolStripMenuShowSpeed.Click += new System.EventHandler(this.toolStripMenuItem_Click);
            // 
            // timerShowCircle
            // 
            this.timerShowCircle.Interval = 500;
            this.timerShowCircle.Tick += new System.EventHandler(this.timerShowCircle_Tick);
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
            this.splitContainerEx.Panel1.Controls.Add(this.panel_Left);
            // 
            // splitContainerEx.Panel2
            // 
            this.splitContainerEx.Panel2.Controls.Add(this.pnlRight);
            this.splitContainerEx.Size = new System.Drawing.Size(1707, 665);
            this.splitContainerEx.SplitterDistance = 270;
            this.splitContainerEx.SplitterWidth = 8;
            this.splitContainerEx.TabIndex = 72;
            // 
            // panel_Left
            // 
            this.panel_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.panel_Left.Controls.Add(this.panel_Mass_Tree);
            this.panel_Left.Controls.Add(this.panel_GroupShot_Tree);
            this.panel_Left.Controls.Add(this.ucLeftToolBar);
            this.panel_Left.Controls.Add(this.panel_Track_Tree);
            this.panel_Left.Controls.Add(this.panel3);
            this.panel_Left.Controls.Add(this.panel_Search);
            this.panel_Left.Controls.Add(this.panel7);
            this.panel_Left.Controls.Add(this.panel_TreeMain);
            this.panel_Left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Left.Location = new System.Drawing.Point(0, 0);
            this.panel_Left.Name = "panel_Left";
            this.panel_Left.Size = new System.Drawing.Size(270, 665);
            this.panel_Left.TabIndex = 14;
            // 
            // panel_Mass_Tree
            // 
            this.panel_Mass_Tree.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Mass_Tree.Controls.Add(this.btnMassClose);
            this.panel_Mass_Tree.Controls.Add(this.cb_TerminalReadBroadcast);
            this.panel_Mass_Tree.Controls.Add(this.cb_AllCar);
            this.panel_Mass_Tree.Controls.Add(this.btnMessage);
            this.panel_Mass_Tree.Controls.Add(this.cb_Msg);
            this.panel_Mass_Tree.Controls.Add(this.text_Msg);
            this.panel_Mass_Tree.Controls.Add(this.cb_AdvertisingScreen);
            this.panel_Mass_Tree.Controls.Add(this.cb_TerminalDisplay);
            this.panel_Mass_Tree.Controls.Add(this.cb_Urgent);
            this.panel_Mass_Tree.Location = new System.Drawing.Point(0, 388);
            this.panel_Mass_Tree.Name = "panel_Mass_Tree";
            this.panel_Mass_Tree.Size = new System.Drawing.Size(270, 200);
            this.panel_Mass_Tree.TabIndex = 14;
            this.panel_Mass_Tree.Visible = false;
            // 
            // btnMassClose
            // 
            this.btnMassClose.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnMassClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMassClose.BackgroundImage")));
            this.btnMassClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMassClose.Caption = "关闭";
            this.btnMassClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMassClose.DownImage = ((System.Drawing.Image)(resources.GetObject("btnMassClose.DownImage")));
            this.btnMassClose.Location = new System.Drawing.Point(115, 170);
            this.btnMassClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnMassClose.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnMassClose.MoveImage")));
            this.btnMassClose.Name = "btnMassClose";
            this.btnMassClose.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnMassClose.NormalImage")));
            this.btnMassClose.Size = new System.Drawing.Size(60, 26);
            this.btnMassClose.TabIndex = 9;
            this.btnMassClose.Click += new System.EventHandler(this.btn_Mass_Close_Click);
            // 
            // cb_TerminalReadBroadcast
            // 
            this.cb_TerminalReadBroadcast.AutoSize = true;
            this.cb_TerminalReadBroadcast.BackColor = System.Drawing.Color.Transparent;
            this.cb_TerminalReadBroadcast.Checked = true;
            this.cb_TerminalReadBroadcast.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_TerminalReadBroadcast.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.cb_TerminalReadBroadcast.Location = new System.Drawing.Point(27, 32);
            this.cb_TerminalReadBroadcast.Name = "cb_TerminalReadBroadcast";
            this.cb_TerminalReadBroadcast.Size = new System.Drawing.Size(96, 16);
            this.cb_TerminalReadBroadcast.TabIndex = 2;
            this.cb_TerminalReadBroadcast.Text = "终端语音播报";
            this.cb_TerminalReadBroadcast.UseVisualStyleBackColor = false;
            // 
            // cb_AllCar
            // 
            this.cb_AllCar.AutoSize = true;
            this.cb_AllCar.BackColor = System.Drawing.Color.Transparent;
            this.cb_AllCar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.cb_AllCar.Location = new System.Drawing.Point(20, 148);
            this.cb_AllCar.Name = "cb_AllCar";
            this.cb_AllCar.Size = new System.Drawing.Size(72, 16);
            this.cb_AllCar.TabIndex = 8;
            this.cb_AllCar.Text = "全部车辆";
            this.cb_AllCar.UseVisualStyleBackColor = false;
            // 
            // btnMessage
            // 
            this.btnMessage.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnMessage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMessage.BackgroundImage")));
            this.btnMessage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMessage.Caption = "发送";
            this.btnMessage.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMessage.DownImage = ((System.Drawing.Image)(resources.GetObject("btnMessage.DownImage")));
            this.btnMessage.Location = new System.Drawing.Point(49, 170);
            this.btnMessage.Margin = new System.Windows.Forms.Padding(4);
            this.btnMessage.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnMessage.MoveImage")));
            this.btnMessage.Name = "btnMessage";
            this.btnMessage.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnMessage.NormalImage")));
            this.btnMessage.Size = new System.Drawing.Size(60, 26);
            this.btnMessage.TabIndex = 6;
            this.btnMessage.Click += new System.EventHandler(this.btn_Message_Click);
            // 
            // cb_Msg
            // 
            this.cb_Msg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Msg.FormattingEnabled = true;
            this.cb_Msg.Items.AddRange(new object[] {
            "请选择",
            "请停车",
            "请减速"});
            this.cb_Msg.Location = new System.Drawing.Point(21, 60);
            this.cb_Msg.Name = "cb_Msg";
            this.cb_Msg.Size = new System.Drawing.Size(166, 20);
            this.cb_Msg.TabIndex = 5;
            this.cb_Msg.SelectedIndexChanged += new System.EventHandler(this.cb_Msg_SelectedIndexChanged);
            // 
            // text_Msg
            // 
            this.text_Msg.Location = new System.Drawing.Point(20, 86);
            this.text_Msg.Multiline = true;
            this.text_Msg.Name = "text_Msg";
            this.text_Msg.Size = new System.Drawing.Size(167, 57);
            this.text_Msg.TabIndex = 4;
            // 
            // cb_AdvertisingScreen
            // 
            this.cb_AdvertisingScreen.AutoSize = true;
            this.cb_AdvertisingScreen.BackColor = System.Drawing.Color.Transparent;
            this.cb_AdvertisingScreen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.cb_AdvertisingScreen.Location = new System.Drawing.Point(107, 31);
            this.cb_AdvertisingScreen.Name = "cb_AdvertisingScreen";
            this.cb_AdvertisingScreen.Size = new System.Drawing.Size(84, 16);
            this.cb_AdvertisingScreen.TabIndex = 3;
            this.cb_AdvertisingScreen.Text = "广告屏显示";
            this.cb_AdvertisingScreen.UseVisualStyleBackColor = false;
            this.cb_AdvertisingScreen.Visible = false;
            // 
            // cb_TerminalDisplay
            // 
            this.cb_TerminalDisplay.AutoSize = true;
            this.cb_TerminalDisplay.BackColor = System.Drawing.Color.Transparent;
            this.cb_TerminalDisplay.Checked = true;
            this.cb_TerminalDisplay.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_TerminalDisplay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.cb_TerminalDisplay.Location = new System.Drawing.Point(27, 10);
            this.cb_TerminalDisplay.Name = "cb_TerminalDisplay";
            this.cb_TerminalDisplay.Size = new System.Drawing.Size(96, 16);
            this.cb_TerminalDisplay.TabIndex = 1;
            this.cb_TerminalDisplay.Text = "终端屏幕显示";
            this.cb_TerminalDisplay.UseVisualStyleBackColor = false;
            // 
            // cb_Urgent
            // 
            this.cb_Urgent.AutoSize = true;
            this.cb_Urgent.BackColor = System.Drawing.Color.Transparent;
            this.cb_Urgent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.cb_Urgent.Location = new System.Drawing.Point(27, 10);
            this.cb_Urgent.Name = "cb_Urgent";
            this.cb_Urgent.Size = new System.Drawing.Size(48, 16);
            this.cb_Urgent.TabIndex = 0;
            this.cb_Urgent.Text = "紧急";
            this.cb_Urgent.UseVisualStyleBackColor = false;
            this.cb_Urgent.Visible = false;
            // 
            // panel_GroupShot_Tree
            // 
            this.panel_GroupShot_Tree.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_GroupShot_Tree.Controls.Add(this.label_phMessage);
            this.panel_GroupShot_Tree.Controls.Add(this.btnGroupShotClose);
            this.panel_GroupShot_Tree.Controls.Add(this.cb_AllChannel);
            this.panel_GroupShot_Tree.Controls.Add(this.panel6);
            this.panel_GroupShot_Tree.Controls.Add(this.btnPhotographs);
            this.panel_GroupShot_Tree.Controls.Add(this.cb_Channel4);
            this.panel_GroupShot_Tree.Controls.Add(this.cb_Channel3);
            this.panel_GroupShot_Tree.Controls.Add(this.cb_Channel2);
            this.panel_GroupShot_Tree.Controls.Add(this.cb_Channel1);
            this.panel_GroupShot_Tree.Controls.Add(this.rb_General);
            this.panel_GroupShot_Tree.Controls.Add(this.rb_Clear);
            this.panel_GroupShot_Tree.Controls.Add(this.rb_HD);
            this.panel_GroupShot_Tree.Location = new System.Drawing.Point(0, 339);
            this.panel_GroupShot_Tree.Name = "panel_GroupShot_Tree";
            this.panel_GroupShot_Tree.Size = new System.Drawing.Size(270, 200);
            this.panel_GroupShot_Tree.TabIndex = 14;
            this.panel_GroupShot_Tree.Visible = false;
            // 
            // label_phMessage
            // 
            this.label_phMessage.AutoSize = true;
            this.label_phMessage.Location = new System.Drawing.Point(18, 103);
            this.label_phMessage.Name = "label_phMessage";
            this.label_phMessage.Size = new System.Drawing.Size(0, 12);
            this.label_phMessage.TabIndex = 66;
            // 
            // btnGroupShotClose
            // 
            this.btnGroupShotClose.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnGroupShotClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGroupShotClose.BackgroundImage")));
            this.btnGroupShotClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGroupShotClose.Caption = "关闭";
            this.btnGroupShotClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGroupShotClose.DownImage = ((System.Drawing.Image)(resources.GetObject("btnGroupShotClose.DownImage")));
            this.btnGroupShotClose.Location = new System.Drawing.Point(115, 170);
            this.btnGroupShotClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnGroupShotClose.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnGroupShotClose.MoveImage")));
            this.btnGroupShotClose.Name = "btnGroupShotClose";
            this.btnGroupShotClose.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnGroupShotClose.NormalImage")));
            this.btnGroupShotClose.Size = new System.Drawing.Size(60, 26);
            this.btnGroupShotClose.TabIndex = 65;
            this.btnGroupShotClose.Click += new System.EventHandler(this.btn_GroupShot_Close_Click);
            // 
            // cb_AllChannel
            // 
            this.cb_AllChannel.AutoSize = true;
            this.cb_AllChannel.BackColor = System.Drawing.Color.Transparent;
            this.cb_AllChannel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.cb_AllChannel.Location = new System.Drawing.Point(8, 57);
            this.cb_AllChannel.Name = "cb_AllChannel";
            this.cb_AllChannel.Size = new System.Drawing.Size(48, 16);
            this.cb_AllChannel.TabIndex = 64;
            this.cb_AllChannel.Text = "全选";
            this.cb_AllChannel.UseVisualStyleBackColor = false;
            this.cb_AllChannel.CheckedChanged += new System.EventHandler(this.cb_AllChannel_CheckedChanged);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Transparent;
            this.panel6.Controls.Add(this.rb_10);
            this.panel6.Controls.Add(this.rb_5);
            this.panel6.Controls.Add(this.rb_1);
            this.panel6.Location = new System.Drawing.Point(182, 136);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(179, 30);
            this.panel6.TabIndex = 17;
            // 
            // rb_10
            // 
            this.rb_10.AutoSize = true;
            this.rb_10.BackColor = System.Drawing.Color.Transparent;
            this.rb_10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.rb_10.Location = new System.Drawing.Point(119, 7);
            this.rb_10.Name = "rb_10";
            this.rb_10.Size = new System.Drawing.Size(47, 16);
            this.rb_10.TabIndex = 14;
            this.rb_10.TabStop = true;
            this.rb_10.Text = "10张";
            this.rb_10.UseVisualStyleBackColor = false;
            this.rb_10.Visible = false;
            // 
            // rb_5
            // 
            this.rb_5.AutoSize = true;
            this.rb_5.BackColor = System.Drawing.Color.Transparent;
            this.rb_5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.rb_5.Location = new System.Drawing.Point(66, 7);
            this.rb_5.Name = "rb_5";
            this.rb_5.Size = new System.Drawing.Size(41, 16);
            this.rb_5.TabIndex = 13;
            this.rb_5.TabStop = true;
            this.rb_5.Text = "5张";
            this.rb_5.UseVisualStyleBackColor = false;
            this.rb_5.Visible = false;
            // 
            // rb_1
            // 
            this.rb_1.AutoSize = true;
            this.rb_1.BackColor = System.Drawing.Color.Transparent;
            this.rb_1.Checked = true;
            this.rb_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.rb_1.Location = new System.Drawing.Point(13, 7);
            this.rb_1.Name = "rb_1";
            this.rb_1.Size = new System.Drawing.Size(41, 16);
            this.rb_1.TabIndex = 12;
            this.rb_1.TabStop = true;
            this.rb_1.Text = "1张";
            this.rb_1.UseVisualStyleBackColor = false;
            this.rb_1.Visible = false;
            // 
            // btnPhotographs
            // 
            this.btnPhotographs.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnPhotographs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPhotographs.BackgroundImage")));
            this.btnPhotographs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPhotographs.Caption = "拍照";
            this.btnPhotographs.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPhotographs.DownImage = ((System.Drawing.Image)(resources.GetObject("btnPhotographs.DownImage")));
            this.btnPhotographs.Location = new System.Drawing.Point(49, 170);
            this.btnPhotographs.Margin = new System.Windows.Forms.Padding(4);
            this.btnPhotographs.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnPhotographs.MoveImage")));
            this.btnPhotographs.Name = "btnPhotographs";
            this.btnPhotographs.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnPhotographs.NormalImage")));
            this.btnPhotographs.Size = new System.Drawing.Size(60, 26);
            this.btnPhotographs.TabIndex = 16;
            this.btnPhotographs.Click += new System.EventHandler(this.btn_Photographs_Click);
            // 
            // cb_Channel4
            // 
            this.cb_Channel4.AutoSize = true;
            this.cb_Channel4.BackColor = System.Drawing.Color.Transparent;
            this.cb_Channel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.cb_Channel4.Location = new System.Drawing.Point(152, 75);
            this.cb_Channel4.Name = "cb_Channel4";
            this.cb_Channel4.Size = new System.Drawing.Size(42, 16);
            this.cb_Channel4.TabIndex = 15;
            this.cb_Channel4.Text = "4路";
            this.cb_Channel4.UseVisualStyleBackColor = false;
            this.cb_Channel4.CheckedChanged += new System.EventHandler(this.cb_Channel_CheckedChanged);
            // 
            // cb_Channel3
            // 
            this.cb_Channel3.AutoSize = true;
            this.cb_Channel3.BackColor = System.Drawing.Color.Transparent;
            this.cb_Channel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.cb_Channel3.Location = new System.Drawing.Point(104, 75);
            this.cb_Channel3.Name = "cb_Channel3";
            this.cb_Channel3.Size = new System.Drawing.Size(42, 16);
            this.cb_Channel3.TabIndex = 14;
            this.cb_Channel3.Text = "3路";
            this.cb_Channel3.UseVisualStyleBackColor = false;
            this.cb_Channel3.CheckedChanged += new System.EventHandler(this.cb_Channel_CheckedChanged);
            // 
            // cb_Channel2
            // 
            this.cb_Channel2.AutoSize = true;
            this.cb_Channel2.BackColor = System.Drawing.Color.Transparent;
            this.cb_Channel2.Checked = true;
            this.cb_Channel2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_Channel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.cb_Channel2.Location = new System.Drawing.Point(56, 75);
            this.cb_Channel2.Name = "cb_Channel2";
            this.cb_Channel2.Size = new System.Drawing.Size(42, 16);
            this.cb_Channel2.TabIndex = 13;
            this.cb_Channel2.Text = "2路";
            this.cb_Channel2.UseVisualStyleBackColor = false;
            this.cb_Channel2.CheckedChanged += new System.EventHandler(this.cb_Channel_CheckedChanged);
            // 
            // cb_Channel1
            // 
            this.cb_Channel1.AutoSize = true;
            this.cb_Channel1.BackColor = System.Drawing.Color.Transparent;
            this.cb_Channel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.cb_Channel1.Location = new System.Drawing.Point(8, 75);
            this.cb_Channel1.Name = "cb_Channel1";
            this.cb_Channel1.Size = new System.Drawing.Size(42, 16);
            this.cb_Channel1.TabIndex = 12;
            this.cb_Channel1.Text = "1路";
            this.cb_Channel1.UseVisualStyleBackColor = false;
            this.cb_Channel1.CheckedChanged += new System.EventHandler(this.cb_Channel_CheckedChanged);
            // 
            // rb_General
            // 
            this.rb_General.AutoSize = true;
            this.rb_General.BackColor = System.Drawing.Color.Transparent;
            this.rb_General.Checked = true;
            this.rb_General.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.rb_General.Location = new System.Drawing.Point(114, 29);
            this.rb_General.Name = "rb_General";
            this.rb_General.Size = new System.Drawing.Size(47, 16);
            this.rb_General.TabIndex = 11;
            this.rb_General.TabStop = true;
            this.rb_General.Text = "一般";
            this.rb_General.UseVisualStyleBackColor = false;
            // 
            // rb_Clear
            // 
            this.rb_Clear.AutoSize = true;
            this.rb_Clear.BackColor = System.Drawing.Color.Transparent;
            this.rb_Clear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.rb_Clear.Location = new System.Drawing.Point(61, 29);
            this.rb_Clear.Name = "rb_Clear";
            this.rb_Clear.Size = new System.Drawing.Size(47, 16);
            this.rb_Clear.TabIndex = 10;
            this.rb_Clear.TabStop = true;
            this.rb_Clear.Text = "清晰";
            this.rb_Clear.UseVisualStyleBackColor = false;
            // 
            // rb_HD
            // 
            this.rb_HD.AutoSize = true;
            this.rb_HD.BackColor = System.Drawing.Color.Transparent;
            this.rb_HD.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.rb_HD.Location = new System.Drawing.Point(8, 29);
            this.rb_HD.Name = "rb_HD";
            this.rb_HD.Size = new System.Drawing.Size(47, 16);
            this.rb_HD.TabIndex = 9;
            this.rb_HD.Text = "高清";
            this.rb_HD.UseVisualStyleBackColor = false;
            // 
            // ucLeftToolBar
            // 
            this.ucLeftToolBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucLeftToolBar.AutoSize = true;
            this.ucLeftToolBar.BackColor = System.Drawing.Color.Transparent;
            this.ucLeftToolBar.Location = new System.Drawing.Point(3, 611);
            this.ucLeftToolBar.Margin = new System.Windows.Forms.Padding(4);
            this.ucLeftToolBar.Name = "ucLeftToolBar";
            this.ucLeftToolBar.Size = new System.Drawing.Size(267, 50);
            this.ucLeftToolBar.TabIndex = 75;
            this.ucLeftToolBar.ImageButtonClick += new System.EventHandler(this.ucLeftToolBar_ImageButtonClick);
            // 
            // panel_Track_Tree
            // 
            this.panel_Track_Tree.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Track_Tree.BackColor = System.Drawing.Color.Transparent;
            this.panel_Track_Tree.Controls.Add(this.label_ee_Message);
            this.panel_Track_Tree.Controls.Add(this.text_Time);
            this.panel_Track_Tree.Controls.Add(this.label11);
            this.panel_Track_Tree.Controls.Add(this.btnTrackClose);
            this.panel_Track_Tree.Controls.Add(this.btnTrack);
            this.panel_Track_Tree.Controls.Add(this.text_ValidTime);
            this.panel_Track_Tree.Controls.Add(this.label20);
            this.panel_Track_Tree.Controls.Add(this.text_Interval);
            this.panel_Track_Tree.Controls.Add(this.label22);
            this.panel_Track_Tree.Location = new System.Drawing.Point(0, 409);
            this.panel_Track_Tree.Name = "panel_Track_Tree";
            this.panel_Track_Tree.Size = new System.Drawing.Size(270, 200);
            this.panel_Track_Tree.TabIndex = 14;
            this.panel_Track_Tree.Visible = false;
            // 
            // label_ee_Message
            // 
            this.label_ee_Message.AutoSize = true;
            this.label_ee_Message.Location = new System.Drawing.Point(25, 121);
            this.label_ee_Message.Name = "label_ee_Message";
            this.label_ee_Message.Size = new System.Drawing.Size(0, 12);
            this.label_ee_Message.TabIndex = 21;
            // 
            // text_Time
            // 
            this.text_Time.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.text_Time.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.text_Time.BackColor = System.Drawing.Color.Transparent;
            this.text_Time.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.text_Time.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(208)))), ((int)(((byte)(226)))));
            this.text_Time.Caption = "30";
            this.text_Time.ForeImage = null;
            this.text_Time.Location = new System.Drawing.Point(145, 92);
            this.text_Time.Margin = new System.Windows.Forms.Padding(4);
            this.text_Time.MaxLengh = 32767;
            this.text_Time.Multiline = false;
            this.text_Time.Name = "text_Time";
            this.text_Time.Radius = 3;
            this.text_Time.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(212)))), ((int)(((byte)(228)))));
            this.text_Time.Size = new System.Drawing.Size(28, 23);
            this.text_Time.TabIndex = 20;
            this.text_Time.UseSystemPasswordChar = false;
            this.text_Time.WaterMark = null;
            this.text_Time.WaterMarkColor = System.Drawing.Color.Silver;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(104)))), ((int)(((byte)(195)))));
            this.label11.Location = new System.Drawing.Point(13, 98);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(137, 12);
            this.label11.TabIndex = 19;
            this.label11.Text = "上报次数（2－60 次）：";
            // 
            // btnTrackClose
            // 
            this.btnTrackClose.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnTrackClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTrackClose.BackgroundImage")));
            this.btnTrackClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTrackClose.Caption = "关闭";
            this.btnTrackClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnTrackClose.DownImage = ((System.Drawing.Image)(resources.GetObject("btnTrackClose.DownImage")));
            this.btnTrackClose.Location = new System.Drawing.Point(115, 170);
            this.btnTrackClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnTrackClose.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnTrackClose.MoveImage")));
            this.btnTrackClose.Name = "btnTrackClose";
            this.btnTrackClose.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnTrackClose.NormalImage")));
            this.btnTrackClose.Size = new System.Drawing.Size(60, 26);
            this.btnTrackClose.TabIndex = 18;
            this.btnTrackClose.Click += new System.EventHandler(this.btn_Track_Close_Click);
            // 
            // btnTrack
            // 
            this.btnTrack.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnTrack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTrack.BackgroundImage")));
            this.btnTrack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTrack.Caption = "跟踪";
            this.btnTrack.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnTrack.DownImage = ((System.Drawing.Image)(resources.GetObject("btnTrack.DownImage")));
            this.btnTrack.Location = new System.Drawing.Point(49, 170);
            this.btnTrack.Margin = new System.Windows.Forms.Padding(4);
            this.btnTrack.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnTrack.MoveImage")));
            this.btnTrack.Name = "btnTrack";
            this.btnTrack.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnTrack.NormalImage")));
            this.btnTrack.Size = new System.Drawing.Size(60, 26);
            this.btnTrack.TabIndex = 17;
            this.btnTrack.Click += new System.EventHandler(this.btn_Track_Click);
            // 
            // text_ValidTime
            // 
            this.text_ValidTime.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.text_ValidTime.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.text_ValidTime.BackColor = System.Drawing.Color.Transparent;
            this.text_ValidTime.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.text_ValidTime.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(208)))), ((int)(((byte)(226)))));
            this.text_ValidTime.Caption = "30";
            this.text_ValidTime.ForeImage = null;
            this.text_ValidTime.Location = new System.Drawing.Point(146, 68);
            this.text_ValidTime.Margin = new System.Windows.Forms.Padding(4);
            this.text_ValidTime.MaxLengh = 32767;
            this.text_ValidTime.Multiline = false;
            this.text_ValidTime.Name = "text_ValidTime";
            this.text_ValidTime.Radius = 3;
            this.text_ValidTime.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(212)))), ((int)(((byte)(228)))));
            this.text_ValidTime.Size = new System.Drawing.Size(28, 23);
            this.text_ValidTime.TabIndex = 14;
            this.text_ValidTime.UseSystemPasswordChar = false;
            this.text_ValidTime.WaterMark = null;
            this.text_ValidTime.WaterMarkColor = System.Drawing.Color.Silver;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(104)))), ((int)(((byte)(195)))));
            this.label20.Location = new System.Drawing.Point(14, 74);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(137, 12);
            this.label20.TabIndex = 13;
            this.label20.Text = "刷新间隔（2－60 秒）：";
            // 
            // text_Interval
            // 
            this.text_Interval.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.text_Interval.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.text_Interval.BackColor = System.Drawing.Color.Transparent;
            this.text_Interval.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.text_Interval.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(208)))), ((int)(((byte)(226)))));
            this.text_Interval.Caption = "30";
            this.text_Interval.ForeImage = null;
            this.text_Interval.Location = new System.Drawing.Point(146, 42);
            this.text_Interval.Margin = new System.Windows.Forms.Padding(4);
            this.text_Interval.MaxLengh = 32767;
            this.text_Interval.Multiline = false;
            this.text_Interval.Name = "text_Interval";
            this.text_Interval.Radius = 3;
            this.text_Interval.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(212)))), ((int)(((byte)(228)))));
            this.text_Interval.Size = new System.Drawing.Size(28, 23);
            this.text_Interval.TabIndex = 10;
            this.text_Interval.UseSystemPasswordChar = false;
            this.text_Interval.WaterMark = null;
            this.text_Interval.WaterMarkColor = System.Drawing.Color.Silver;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(104)))), ((int)(((byte)(195)))));
            this.label22.Location = new System.Drawing.Point(14, 48);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(137, 12);
            this.label22.TabIndex = 9;
            this.label22.Text = "上传间隔（2－60 秒）：";
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.radioButton8);
            this.panel3.Controls.Add(this.radioButton5);
            this.panel3.Controls.Add(this.radioButton6);
            this.panel3.Controls.Add(this.radioButton7);
            this.panel3.Location = new System.Drawing.Point(0, 31);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(270, 37);
            this.panel3.TabIndex = 23;
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.BackColor = System.Drawing.Color.Transparent;
            this.radioButton8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(104)))), ((int)(((byte)(195)))));
            this.radioButton8.Location = new System.Drawing.Point(179, 10);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(59, 16);
            this.radioButton8.TabIndex = 74;
            this.radioButton8.Text = "未定位";
            this.radioButton8.UseVisualStyleBackColor = false;
            this.radioButton8.CheckedChanged += new System.EventHandler(this.radioButton8_CheckedChanged);
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.BackColor = System.Drawing.Color.Transparent;
            this.radioButton5.Checked = true;
            this.radioButton5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(104)))), ((int)(((byte)(195)))));
            this.radioButton5.Location = new System.Drawing.Point(8, 10);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(47, 16);
            this.radioButton5.TabIndex = 71;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "全部";
            this.radioButton5.UseVisualStyleBackColor = false;
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.BackColor = System.Drawing.Color.Transparent;
            this.radioButton6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(104)))), ((int)(((byte)(195)))));
            this.radioButton6.Location = new System.Drawing.Point(65, 10);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(47, 16);
            this.radioButton6.TabIndex = 72;
            this.radioButton6.Text = "在线";
            this.radioButton6.UseVisualStyleBackColor = false;
            this.radioButton6.CheckedChanged += new System.EventHandler(this.radioButton6_CheckedChanged);
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.BackColor = System.Drawing.Color.Transparent;
            this.radioButton7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(104)))), ((int)(((byte)(195)))));
            this.radioButton7.Location = new System.Drawing.Point(122, 10);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(47, 16);
            this.radioButton7.TabIndex = 73;
            this.radioButton7.Text = "行驶";
            this.radioButton7.UseVisualStyleBackColor = false;
            this.radioButton7.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // panel_Search
            // 
            this.panel_Search.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Search.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.panel_Search.Controls.Add(this.pic_clear_Tree);
            this.panel_Search.Controls.Add(this.pic_refresh_Tree);
            this.panel_Search.Controls.Add(this.pic_Search_Tree);
            this.panel_Search.Controls.Add(this.text_Search);
            this.panel_Search.Location = new System.Drawing.Point(0, 0);
            this.panel_Search.Name = "panel_Search";
            this.panel_Search.Size = new System.Drawing.Size(270, 31);
            this.panel_Search.TabIndex = 14;
            // 
            // text_Search
            // 
            this.text_Search.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.text_Search.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.text_Search.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.text_Search.BackColor = System.Drawing.Color.Transparent;
            this.text_Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.text_Search.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(208)))), ((int)(((byte)(226)))));
            this.text_Search.Caption = "车牌号、组织名称、手机号";
            this.text_Search.ForeImage = null;
            this.text_Search.Location = new System.Drawing.Point(4, 5);
            this.text_Search.Margin = new System.Windows.Forms.Padding(4);
            this.text_Search.MaxLengh = 32767;
            this.text_Search.Multiline = false;
            this.text_Search.Name = "text_Search";
            this.text_Search.Radius = 3;
            this.text_Search.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(212)))), ((int)(((byte)(228)))));
            this.text_Search.Size = new System.Drawing.Size(115, 23);
            this.text_Search.TabIndex = 8;
            this.text_Search.UseSystemPasswordChar = false;
            this.text_Search.WaterMark = "车牌号、组织名称、手机号";
            this.text_Search.WaterMarkColor = System.Drawing.Color.Silver;
            this.text_Search.UserControlValueChanged += new MonitorClient.ComponentUI.TextBoxEx.TextBoxChangedHandle(this.text_Search_UserControlValueChanged);
            this.text_Search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_Search_KeyDown);
            // 
            // panel7
            // 
            this.panel7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(168)))), ((int)(((byte)(205)))));
            this.panel7.Location = new System.Drawing.Point(270, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1, 665);
            this.panel7.TabIndex = 16;
            // 
            // panel_TreeMain
            // 
            this.panel_TreeMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_TreeMain.Controls.Add(this.treeView_Main);
            this.panel_TreeMain.Location = new System.Drawing.Point(0, 67);
            this.panel_TreeMain.Name = "panel_TreeMain";
            this.panel_TreeMain.Size = new System.Drawing.Size(270, 542);
            this.panel_TreeMain.TabIndex = 1;
            // 
            // treeView_Main
            // 
            this.treeView_Main.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(236)))), ((int)(((byte)(246)))));
            this.treeView_Main.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView_Main.CheckBoxes = true;
            this.treeView_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView_Main.IgnoreAutoCheck = true;
            this.treeView_Main.ItemHeight = 20;
            this.treeView_Main.Location = new System.Drawing.Point(0, 0);
            this.treeView_Main.Name = "treeView_Main";
            this.treeView_Main.ShowNodeToolTips = true;
            this.treeView_Main.Size = new System.Drawing.Size(270, 542);
            this.treeView_Main.TabIndex = 0;
            this.treeView_Main.OnCustomDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeView_Main_OnCustomDoubleClick);
            this.treeView_Main.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView_Main_AfterCheck);
            this.treeView_Main.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeView_Main_MouseDown);
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.pnlMonMain);
            this.pnlRight.Controls.Add(this.ucMapControlBar);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRight.Location = new System.Drawing.Point(0, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(1429, 665);
            this.pnlRight.TabIndex = 72;
            // 
            // pnlMonMain
            // 
            this.pnlMonMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMonMain.BackColor = System.Drawing.Color.Transparent;
            this.pnlMonMain.Controls.Add(this.panel_carList);
            this.pnlMonMain.Controls.Add(this.picLegendInfo);
            this.pnlMonMain.Controls.Add(this.pnlLegend);
            this.pnlMonMain.Controls.Add(this.pnlTopMonitorStatus);
            this.pnlMonMain.Controls.Add(this.ucSingleBusManage);
            this.pnlMonMain.Controls.Add(this.pictureBox_EagleEye);
            this.pnlMonMain.Controls.Add(this.panel_EagleEye_bg);
            this.pnlMonMain.Controls.Add(this.gMapMain);
            this.pnlMonMain.Location = new System.Drawing.Point(0, 30);
            this.pnlMonMain.Name = "pnlMonMain";
            this.pnlMonMain.Size = new System.Drawing.Size(1429, 635);
            this.pnlMonMain.TabIndex = 6;
            this.pnlMonMain.ClientSizeChanged += new System.EventHandler(this.panel_MonMain_ClientSizeChanged);
            // 
            // panel_carList
            // 
            this.panel_carList.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_carList.Controls.Add(this.panel_carListContent);
            this.panel_carList.Controls.Add(this.panel_carList_Top);
            this.panel_carList.Location = new System.Drawing.Point(1, 398);
            this.panel_carList.Name = "panel_carList";
            this.panel_carList.Size = new System.Drawing.Size(1429, 237);
            this.panel_carList.TabIndex = 5;
            this.panel_carList.Visible = false;
            this.panel_carList.Enter += new System.EventHandler(this.panel_CarList_Enter);
            // 
            // panel_carListContent
            // 
            this.panel_carListContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_carListContent.Location = new System.Drawing.Point(0, 34);
            this.panel_carListContent.Name = "panel_carListContent";
            this.panel_carListContent.Size = new System.Drawing.Size(1429, 203);
            this.panel_carListContent.TabIndex = 0;
            // 
            // panel_carList_Top
            // 
            this.panel_carList_Top.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_carList_Top.Controls.Add(this.panel_VerticalHr_Down);
            this.panel_carList_Top.Controls.Add(this.panel_carList_Close);
            this.panel_carList_Top.Controls.Add(this.panel_Alarm_Filter);
            this.panel_carList_Top.Controls.Add(this.panel_MonCar_Filter);
            this.panel_carList_Top.Controls.Add(this.pnl_SetMsgList_Filter);
            this.panel_carList_Top.Location = new System.Drawing.Point(0, 0);
            this.panel_carList_Top.Name = "panel_carList_Top";
            this.panel_carList_Top.Size = new System.Drawing.Size(1429, 34);
            this.panel_carList_Top.TabIndex = 6;
            // 
            // panel_VerticalHr_Down
            // 
            this.panel_VerticalHr_Down.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_VerticalHr_Down.Cursor = System.Windows.Forms.Cursors.SizeNS;
            this.panel_VerticalHr_Down.Location = new System.Drawing.Point(0, 0);
            this.panel_VerticalHr_Down.Name = "panel_VerticalHr_Down";
            this.panel_VerticalHr_Down.Size = new System.Drawing.Size(1429, 2);
            this.panel_VerticalHr_Down.TabIndex = 64;
            this.panel_VerticalHr_Down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_VerticalHr_Down_MouseDown);
            this.panel_VerticalHr_Down.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_VerticalHr_Down_MouseUp);
            // 
            // panel_Alarm_Filter
            // 
            this.panel_Alarm_Filter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Alarm_Filter.BackColor = System.Drawing.Color.Transparent;
            this.panel_Alarm_Filter.Controls.Add(this.cb_Alarm_Type);
            this.panel_Alarm_Filter.Controls.Add(this.label10);
            this.panel_Alarm_Filter.Controls.Add(this.cb_Alarm_Level);
            this.panel_Alarm_Filter.Controls.Add(this.label9);
            this.panel_Alarm_Filter.Controls.Add(this.btn_Alarm_Filter);
            this.panel_Alarm_Filter.Controls.Add(this.comboBox_Alarm_FilterFields);
            this.panel_Alarm_Filter.Controls.Add(this.text_Alarm_Keyword);
            this.panel_Alarm_Filter.Controls.Add(this.label3);
            this.panel_Alarm_Filter.Controls.Add(this.label4);
            this.panel_Alarm_Filter.Location = new System.Drawing.Point(0, 2);
            this.panel_Alarm_Filter.Name = "panel_Alarm_Filter";
            this.panel_Alarm_Filter.Size = new System.Drawing.Size(1392, 32);
            this.panel_Alarm_Filter.TabIndex = 23;
            // 
            // cb_Alarm_Type
            // 
            this.cb_Alarm_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Alarm_Type.FormattingEnabled = true;
            this.cb_Alarm_Type.Location = new System.Drawing.Point(224, 7);
            this.cb_Alarm_Type.Name = "cb_Alarm_Type";
            this.cb_Alarm_Type.Size = new System.Drawing.Size(122, 20);
            this.cb_Alarm_Type.TabIndex = 26;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(157, 12);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 25;
            this.label10.Text = "告警类型：";
            // 
            // cb_Alarm_Level
            // 
            this.cb_Alarm_Level.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Alarm_Level.FormattingEnabled = true;
            this.cb_Alarm_Level.Items.AddRange(new object[] {
            "全部",
            "严重告警",
            "中度告警",
            "一般告警"});
            this.cb_Alarm_Level.Location = new System.Drawing.Point(69, 7);
            this.cb_Alarm_Level.Name = "cb_Alarm_Level";
            this.cb_Alarm_Level.Size = new System.Drawing.Size(81, 20);
            this.cb_Alarm_Level.TabIndex = 24;
            this.cb_Alarm_Level.SelectedIndexChanged += new System.EventHandler(this.cb_Alarm_Level_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 23;
            this.label9.Text = "告警级别：";
            // 
            // comboBox_Alarm_FilterFields
            // 
            this.comboBox_Alarm_FilterFields.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Alarm_FilterFields.FormattingEnabled = true;
            this.comboBox_Alarm_FilterFields.Items.AddRange(new object[] {
            "车牌号码",
            "告警描述",
            "开始位置"});
            this.comboBox_Alarm_FilterFields.Location = new System.Drawing.Point(420, 7);
            this.comboBox_Alarm_FilterFields.Name = "comboBox_Alarm_FilterFields";
            this.comboBox_Alarm_FilterFields.Size = new System.Drawing.Size(75, 20);
            this.comboBox_Alarm_FilterFields.TabIndex = 11;
            // 
            // text_Alarm_Keyword
            // 
            this.text_Alarm_Keyword.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.text_Alarm_Keyword.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.text_Alarm_Keyword.BackColor = System.Drawing.Color.Transparent;
            this.text_Alarm_Keyword.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.text_Alarm_Keyword.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(208)))), ((int)(((byte)(226)))));
            this.text_Alarm_Keyword.Caption = "";
            this.text_Alarm_Keyword.ForeImage = null;
            this.text_Alarm_Keyword.Location = new System.Drawing.Point(557, 5);
            this.text_Alarm_Keyword.Margin = new System.Windows.Forms.Padding(4);
            this.text_Alarm_Keyword.MaxLengh = 32767;
            this.text_Alarm_Keyword.Multiline = false;
            this.text_Alarm_Keyword.Name = "text_Alarm_Keyword";
            this.text_Alarm_Keyword.Radius = 3;
            this.text_Alarm_Keyword.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(212)))), ((int)(((byte)(228)))));
            this.text_Alarm_Keyword.Size = new System.Drawing.Size(99, 23);
            this.text_Alarm_Keyword.TabIndex = 19;
            this.text_Alarm_Keyword.UseSystemPasswordChar = false;
            this.text_Alarm_Keyword.WaterMark = null;
            this.text_Alarm_Keyword.WaterMarkColor = System.Drawing.Color.Silver;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(357, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 10;
            this.label3.Text = "筛选字段：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(509, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "关键字：";
            // 
            // panel_MonCar_Filter
            // 
            this.panel_MonCar_Filter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_MonCar_Filter.BackColor = System.Drawing.Color.Transparent;
            this.panel_MonCar_Filter.Controls.Add(this.cb_MonCar_Filter);
            this.panel_MonCar_Filter.Controls.Add(this.btn_MonCar_Filter);
            this.panel_MonCar_Filter.Controls.Add(this.panel_btn_CustomColumn);
            this.panel_MonCar_Filter.Controls.Add(this.panel_btn_ToExcel);
            this.panel_MonCar_Filter.Controls.Add(this.btn_MonCar_Empty);
            this.panel_MonCar_Filter.Controls.Add(this.comboBox_MonCar_FilterFields);
            this.panel_MonCar_Filter.Controls.Add(this.text_MonCar_Keyword);
            this.panel_MonCar_Filter.Controls.Add(this.label1);
            this.panel_MonCar_Filter.Controls.Add(this.label2);
            this.panel_MonCar_Filter.Location = new System.Drawing.Point(0, 2);
            this.panel_MonCar_Filter.Name = "panel_MonCar_Filter";
            this.panel_MonCar_Filter.Size = new System.Drawing.Size(1392, 32);
            this.panel_MonCar_Filter.TabIndex = 7;
            // 
            // cb_MonCar_Filter
            // 
            this.cb_MonCar_Filter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_MonCar_Filter.FormattingEnabled = true;
            this.cb_MonCar_Filter.Items.AddRange(new object[] {
            "全部",
            "在线",
            "离线",
            "未定位",
            "停止",
            "行驶",
            "告警"});
            this.cb_MonCar_Filter.Location = new System.Drawing.Point(13, 6);
            this.cb_MonCar_Filter.Name = "cb_MonCar_Filter";
            this.cb_MonCar_Filter.Size = new System.Drawing.Size(75, 20);
            this.cb_MonCar_Filter.TabIndex = 23;
            this.cb_MonCar_Filter.SelectedIndexChanged += new System.EventHandler(this.cb_MonCar_Filter_SelectedIndexChanged);
            // 
            // comboBox_MonCar_FilterFields
            // 
            this.comboBox_MonCar_FilterFields.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MonCar_FilterFields.FormattingEnabled = true;
            this.comboBox_MonCar_FilterFields.Items.AddRange(new object[] {
            "车牌号码",
            "所属车队",
            "所属企业",
            "车速大于",
            "告警状态",
            "位置描述"});
            this.comboBox_MonCar_FilterFields.Location = new System.Drawing.Point(161, 7);
            this.comboBox_MonCar_FilterFields.Name = "comboBox_MonCar_FilterFields";
            this.comboBox_MonCar_FilterFields.Size = new System.Drawing.Size(75, 20);
            this.comboBox_MonCar_FilterFields.TabIndex = 11;
            // 
            // text_MonCar_Keyword
            // 
            this.text_MonCar_Keyword.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.text_MonCar_Keyword.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.text_MonCar_Keyword.BackColor = System.Drawing.Color.Transparent;
            this.text_MonCar_Keyword.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.text_MonCar_Keyword.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(208)))), ((int)(((byte)(226)))));
            this.text_MonCar_Keyword.Caption = "";
            this.text_MonCar_Keyword.ForeImage = null;
            this.text_MonCar_Keyword.Location = new System.Drawing.Point(298, 5);
            this.text_MonCar_Keyword.Margin = new System.Windows.Forms.Padding(4);
            this.text_MonCar_Keyword.MaxLengh = 32767;
            this.text_MonCar_Keyword.Multiline = false;
            this.text_MonCar_Keyword.Name = "text_MonCar_Keyword";
            this.text_MonCar_Keyword.Radius = 3;
            this.text_MonCar_Keyword.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(212)))), ((int)(((byte)(228)))));
            this.text_MonCar_Keyword.Size = new System.Drawing.Size(99, 23);
            this.text_MonCar_Keyword.TabIndex = 19;
            this.text_MonCar_Keyword.UseSystemPasswordChar = false;
            this.text_MonCar_Keyword.WaterMark = null;
            this.text_MonCar_Keyword.WaterMarkColor = System.Drawing.Color.Silver;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(98, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "筛选字段：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(250, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 12;
            this.label2.Text = "关键字：";
            // 
            // pnl_SetMsgList_Filter
            // 
            this.pnl_SetMsgList_Filter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_SetMsgList_Filter.BackColor = System.Drawing.Color.Transparent;
            this.pnl_SetMsgList_Filter.Controls.Add(this.cmb_SetStatus);
            this.pnl_SetMsgList_Filter.Controls.Add(this.label8);
            this.pnl_SetMsgList_Filter.Controls.Add(this.cmb_SetManner);
            this.pnl_SetMsgList_Filter.Controls.Add(this.label7);
            this.pnl_SetMsgList_Filter.Controls.Add(this.panel_btn_SetMsg_Filter);
            this.pnl_SetMsgList_Filter.Controls.Add(this.cmb_SetMsgList_FilterFields);
            this.pnl_SetMsgList_Filter.Controls.Add(this.txt_SetVehicleNo);
            this.pnl_SetMsgList_Filter.Controls.Add(this.label5);
            this.pnl_SetMsgList_Filter.Controls.Add(this.label6);
            this.pnl_SetMsgList_Filter.Location = new System.Drawing.Point(0, 2);
            this.pnl_SetMsgList_Filter.Name = "pnl_SetMsgList_Filter";
            this.pnl_SetMsgList_Filter.Size = new System.Drawing.Size(1392, 32);
            this.pnl_SetMsgList_Filter.TabIndex = 24;
            // 
            // cmb_SetStatus
            // 
            this.cmb_SetStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_SetStatus.FormattingEnabled = true;
            this.cmb_SetStatus.Items.AddRange(new object[] {
            "全部状态",
            "发送成功",
            "发送失败"});
            this.cmb_SetStatus.Location = new System.Drawing.Point(308, 6);
            this.cmb_SetStatus.Name = "cmb_SetStatus";
            this.cmb_SetStatus.Size = new System.Drawing.Size(75, 20);
            this.cmb_SetStatus.TabIndex = 28;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(249, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 31;
            this.label8.Text = "发送状态：";
            // 
            // cmb_SetManner
            // 
            this.cmb_SetManner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_SetManner.FormattingEnabled = true;
            this.cmb_SetManner.Items.AddRange(new object[] {
            "全部",
            "群发",
            "单发"});
            this.cmb_SetManner.Location = new System.Drawing.Point(188, 7);
            this.cmb_SetManner.Name = "cmb_SetManner";
            this.cmb_SetManner.Size = new System.Drawing.Size(48, 20);
            this.cmb_SetManner.TabIndex = 27;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(129, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 30;
            this.label7.Text = "发送方式：";
            // 
            // cmb_SetMsgList_FilterFields
            // 
            this.cmb_SetMsgList_FilterFields.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_SetMsgList_FilterFields.FormattingEnabled = true;
            this.cmb_SetMsgList_FilterFields.Items.AddRange(new object[] {
            "全部",
            "点名",
            "消息",
            "拍照",
            "跟踪"});
            this.cmb_SetMsgList_FilterFields.Location = new System.Drawing.Point(64, 6);
            this.cmb_SetMsgList_FilterFields.Name = "cmb_SetMsgList_FilterFields";
            this.cmb_SetMsgList_FilterFields.Size = new System.Drawing.Size(48, 20);
            this.cmb_SetMsgList_FilterFields.TabIndex = 11;
            // 
            // txt_SetVehicleNo
            // 
            this.txt_SetVehicleNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txt_SetVehicleNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txt_SetVehicleNo.BackColor = System.Drawing.Color.Transparent;
            this.txt_SetVehicleNo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txt_SetVehicleNo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(208)))), ((int)(((byte)(226)))));
            this.txt_SetVehicleNo.Caption = "";
            this.txt_SetVehicleNo.ForeImage = null;
            this.txt_SetVehicleNo.Location = new System.Drawing.Point(459, 4);
            this.txt_SetVehicleNo.Margin = new System.Windows.Forms.Padding(4);
            this.txt_SetVehicleNo.MaxLengh = 32767;
            this.txt_SetVehicleNo.Multiline = false;
            this.txt_SetVehicleNo.Name = "txt_SetVehicleNo";
            this.txt_SetVehicleNo.Radius = 3;
            this.txt_SetVehicleNo.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(212)))), ((int)(((byte)(228)))));
            this.txt_SetVehicleNo.Size = new System.Drawing.Size(99, 23);
            this.txt_SetVehicleNo.TabIndex = 19;
            this.txt_SetVehicleNo.UseSystemPasswordChar = false;
            this.txt_SetVehicleNo.WaterMark = null;
            this.txt_SetVehicleNo.WaterMarkColor = System.Drawing.Color.Silver;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "发送类型：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(400, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 12;
            this.label6.Text = "车牌号码：";
            // 
            // picLegendInfo
            // 
            this.picLegendInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picLegendInfo.Location = new System.Drawing.Point(7, 440);
            this.picLegendInfo.Name = "picLegendInfo";
            this.picLegendInfo.Size = new System.Drawing.Size(227, 126);
            this.picLegendInfo.TabIndex = 74;
            this.picLegendInfo.TabStop = false;
            this.picLegendInfo.Visible = false;
            // 
            // pnlLegend
            // 
            this.pnlLegend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlLegend.BackColor = System.Drawing.Color.White;
            this.pnlLegend.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.pnlLegend.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLegend.Controls.Add(this.picLegend);
            this.pnlLegend.Controls.Add(this.lblLegend);
            this.pnlLegend.Curvature = 1;
            this.pnlLegend.GradientMode = MonitorClient.ComponentUI.LinearGradientMode.Vertical;
            this.pnlLegend.Location = new System.Drawing.Point(7, 569);
            this.pnlLegend.Name = "pnlLegend";
            this.pnlLegend.Size = new System.Drawing.Size(59, 21);
            this.pnlLegend.TabIndex = 73;
            // 
            // picLegend
            // 
            this.picLegend.Location = new System.Drawing.Point(37, 2);
            this.picLegend.Name = "picLegend";
            this.picLegend.Size = new System.Drawing.Size(18, 17);
            this.picLegend.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLegend.TabIndex = 1;
            this.picLegend.TabStop = false;
            this.picLegend.Click += new System.EventHandler(this.picLegend_Click);
            // 
            // lblLegend
            // 
            this.lblLegend.AutoSize = true;
            this.lblLegend.Location = new System.Drawing.Point(4, 4);
            this.lblLegend.Name = "lblLegend";
            this.lblLegend.Size = new System.Drawing.Size(29, 12);
            this.lblLegend.TabIndex = 0;
            this.lblLegend.Text = "图例";
            // 
            // pnlTopMonitorStatus
            // 
            this.pnlTopMonitorStatus.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnlTopMonitorStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(236)))), ((int)(((byte)(243)))));
            this.pnlTopMonitorStatus.BackColor2 = System.Drawing.Color.White;
            this.pnlTopMonitorStatus.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(205)))), ((int)(((byte)(255)))));
            this.pnlTopMonitorStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTopMonitorStatus.Controls.Add(this.lblIllegalLocation);
            this.pnlTopMonitorStatus.Controls.Add(this.label_MonCar_Locate_Count);
            this.pnlTopMonitorStatus.Controls.Add(this.label_MonCar_AlarmSituation_Count);
            this.pnlTopMonitorStatus.Controls.Add(this.label_Moncar_Speed5_Count);
            this.pnlTopMonitorStatus.Controls.Add(this.label_MonCar_OvFalse_Count);
            this.pnlTopMonitorStatus.Controls.Add(this.label_MonCar_Ov_Count);
            this.pnlTopMonitorStatus.Controls.Add(this.label_MonCar_Count);
            this.pnlTopMonitorStatus.Curvature = 1;
            this.pnlTopMonitorStatus.GradientMode = MonitorClient.ComponentUI.LinearGradientMode.Vertical;
            this.pnlTopMonitorStatus.Location = new System.Drawing.Point(331, 0);
            this.pnlTopMonitorStatus.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTopMonitorStatus.Name = "pnlTopMonitorStatus";
            this.pnlTopMonitorStatus.Size = new System.Drawing.Size(502, 25);
            this.pnlTopMonitorStatus.TabIndex = 70;
            // 
            // lblIllegalLocation
            // 
            this.lblIllegalLocation.AutoSize = true;
            this.lblIllegalLocation.Location = new System.Drawing.Point(405, 6);
            this.lblIllegalLocation.Name = "lblIllegalLocation";
            this.lblIllegalLocation.Size = new System.Drawing.Size(83, 12);
            this.lblIllegalLocation.TabIndex = 6;
            this.lblIllegalLocation.Text = "经纬度异常：0";
            // 
            // label_MonCar_Locate_Count
            // 
            this.label_MonCar_Locate_Count.AutoSize = true;
            this.label_MonCar_Locate_Count.Location = new System.Drawing.Point(344, 6);
            this.label_MonCar_Locate_Count.Name = "label_MonCar_Locate_Count";
            this.label_MonCar_Locate_Count.Size = new System.Drawing.Size(47, 12);
            this.label_MonCar_Locate_Count.TabIndex = 5;
            this.label_MonCar_Locate_Count.Text = "定位：0";
            // 
            // label_MonCar_AlarmSituation_Count
            // 
            this.label_MonCar_AlarmSituation_Count.AutoSize = true;
            this.label_MonCar_AlarmSituation_Count.Location = new System.Drawing.Point(277, 6);
            this.label_MonCar_AlarmSituation_Count.Name = "label_MonCar_AlarmSituation_Count";
            this.label_MonCar_AlarmSituation_Count.Size = new System.Drawing.Size(47, 12);
            this.label_MonCar_AlarmSituation_Count.TabIndex = 4;
            this.label_MonCar_AlarmSituation_Count.Text = "告警：0";
            // 
            // label_Moncar_Speed5_Count
            // 
            this.label_Moncar_Speed5_Count.AutoSize = true;
            this.label_Moncar_Speed5_Count.Location = new System.Drawing.Point(210, 6);
            this.label_Moncar_Speed5_Count.Name = "label_Moncar_Speed5_Count";
            this.label_Moncar_Speed5_Count.Size = new System.Drawing.Size(47, 12);
            this.label_Moncar_Speed5_Count.TabIndex = 3;
            this.label_Moncar_Speed5_Count.Text = "行驶：0";
            // 
            // label_MonCar_OvFalse_Count
            // 
            this.label_MonCar_OvFalse_Count.AutoSize = true;
            this.label_MonCar_OvFalse_Count.Location = new System.Drawing.Point(143, 6);
            this.label_MonCar_OvFalse_Count.Name = "label_MonCar_OvFalse_Count";
            this.label_MonCar_OvFalse_Count.Size = new System.Drawing.Size(47, 12);
            this.label_MonCar_OvFalse_Count.TabIndex = 2;
            this.label_MonCar_OvFalse_Count.Text = "离线：0";
            // 
            // label_MonCar_Ov_Count
            // 
            this.label_MonCar_Ov_Count.AutoSize = true;
            this.label_MonCar_Ov_Count.Location = new System.Drawing.Point(76, 6);
            this.label_MonCar_Ov_Count.Name = "label_MonCar_Ov_Count";
            this.label_MonCar_Ov_Count.Size = new System.Drawing.Size(47, 12);
            this.label_MonCar_Ov_Count.TabIndex = 1;
            this.label_MonCar_Ov_Count.Text = "在线：0";
            // 
            // label_MonCar_Count
            // 
            this.label_MonCar_Count.AutoSize = true;
            this.label_MonCar_Count.Location = new System.Drawing.Point(9, 6);
            this.label_MonCar_Count.Name = "label_MonCar_Count";
            this.label_MonCar_Count.Size = new System.Drawing.Size(47, 12);
            this.label_MonCar_Count.TabIndex = 0;
            this.label_MonCar_Count.Text = "已选：0";
            // 
            // ucSingleBusManage
            // 
            this.ucSingleBusManage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucSingleBusManage.AutoSize = true;
            this.ucSingleBusManage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
            this.ucSingleBusManage.Commaddr = "";
            this.ucSingleBusManage.Location = new System.Drawing.Point(825, 0);
            this.ucSingleBusManage.Name = "ucSingleBusManage";
            this.ucSingleBusManage.Size = new System.Drawing.Size(285, 575);
            this.ucSingleBusManage.TabIndex = 71;
            this.ucSingleBusManage.VehicleNo = "京A00001";
            this.ucSingleBusManage.VID = null;
            this.ucSingleBusManage.VideoEnable = true;
            this.ucSingleBusManage.Visible = false;
            this.ucSingleBusManage.Enter += new System.EventHandler(this.ucSingleBusManage_Enter);
            // 
            // pictureBox_EagleEye
            // 
            this.pictureBox_EagleEye.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_EagleEye.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_EagleEye.Location = new System.Drawing.Point(1411, 617);
            this.pictureBox_EagleEye.Name = "pictureBox_EagleEye";
            this.pictureBox_EagleEye.Size = new System.Drawing.Size(18, 17);
            this.pictureBox_EagleEye.TabIndex = 60;
            this.pictureBox_EagleEye.TabStop = false;
            this.pictureBox_EagleEye.Click += new System.EventHandler(this.pictureBox_EagleEye_Click);
            // 
            // panel_EagleEye_bg
            // 
            this.panel_EagleEye_bg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_EagleEye_bg.Controls.Add(this.gMapControl2);
            this.panel_EagleEye_bg.Location = new System.Drawing.Point(1270, 477);
            this.panel_EagleEye_bg.Name = "panel_EagleEye_bg";
            this.panel_EagleEye_bg.Size = new System.Drawing.Size(158, 158);
            this.panel_EagleEye_bg.TabIndex = 59;
            // 
            // gMapControl2
            // 
            this.gMapControl2.Bearing = 0F;
            this.gMapControl2.CanDragMap = true;
            this.gMapControl2.EmptyTileColor = System.Drawing.Color.Navy;
            this.gMapControl2.GrayScaleMode = false;
            this.gMapControl2.LevelsKeepInMemmory = 5;
            this.gMapControl2.Location = new System.Drawing.Point(6, 6);
            this.gMapControl2.MarkersEnabled = true;
            this.gMapControl2.MaxZoom = 2;
            this.gMapControl2.MinZoom = 2;
            this.gMapControl2.MouseWheelZoomType = GMap.NET.MouseWheelZoomType.ViewCenter;
            this.gMapControl2.Name = "gMapControl2";
            this.gMapControl2.NegativeMode = false;
            this.gMapControl2.PolygonsEnabled = true;
            this.gMapControl2.RetryLoadTile = 0;
            this.gMapControl2.RoutesEnabled = true;
            this.gMapControl2.SelectedAreaFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.gMapControl2.ShowTileGridLines = false;
            this.gMapControl2.Size = new System.Drawing.Size(148, 148);
            this.gMapControl2.TabIndex = 60;
            this.gMapControl2.Zoom = 0D;
            this.gMapControl2.DoubleClick += new System.EventHandler(this.gMapControl2_DoubleClick);
            this.gMapControl2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gMapControl2_MouseUp);
            // 
            // gMapMain
            // 
            this.gMapMain.Bearing = 0F;
            this.gMapMain.CanDragMap = true;
            this.gMapMain.DefaultPosition = ((GMap.NET.PointLatLng)(resources.GetObject("gMapMain.DefaultPosition")));
            this.gMapMain.DefaultZoom = 0D;
            this.gMapMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gMapMain.EmptyTileColor = System.Drawing.Color.Navy;
            this.gMapMain.GrayScaleMode = false;
            this.gMapMain.LevelsKeepInMemmory = 5;
            this.gMapMain.Location = new System.Drawing.Point(0, 0);
            this.gMapMain.MarkersEnabled = true;
            this.gMapMain.MaxZoom = 2;
            this.gMapMain.MinZoom = 2;
            this.gMapMain.MouseWheelZoomType = GMap.NET.MouseWheelZoomType.ViewCenter;
            this.gMapMain.Name = "gMapMain";
            this.gMapMain.NegativeMode = false;
            this.gMapMain.PolygonsEnabled = true;
            this.gMapMain.RetryLoadTile = 0;
            this.gMapMain.RoutesEnabled = true;
            this.gMapMain.SelectedAreaFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.gMapMain.ShowTileGridLines = false;
            this.gMapMain.Size = new System.Drawing.Size(1429, 635);
            this.gMapMain.TabIndex = 43;
            this.gMapMain.Zoom = 0D;
            this.gMapMain.OnMapZoomChanged += new GMap.NET.MapZoomChanged(this.gMapMain_OnMapZoomChanged);
            this.gMapMain.Load += new System.EventHandler(this.gMapMain_Load);
            this.gMapMain.DoubleClick += new System.EventHandler(this.gMapControl1_DoubleClick);
            this.gMapMain.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gMapMain_MouseClick);
            this.gMapMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gMapMain_MouseDown);
            this.gMapMain.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gMapMain_MouseMove);
            this.gMapMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gMapControl1_MouseUp);
            // 
            // ucMapControlBar
            // 
            this.ucMapControlBar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ucMapControlBar.BackgroundImage")));
            this.ucMapControlBar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ucMapControlBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucMapControlBar.GMapObject = this.gMapMain;
            this.ucMapControlBar.Location = new System.Drawing.Point(0, 0);
            this.ucMapControlBar.Margin = new System.Windows.Forms.Padding(4);
            this.ucMapControlBar.Name = "ucMapControlBar";
            this.ucMapControlBar.Size = new System.Drawing.Size(1429, 30);
            this.ucMapControlBar.TabIndex = 71;
            this.ucMapControlBar.OnFeatureClick += new System.EventHandler(this.ucMapControlBar_OnFeatureClick);
            this.ucMapControlBar.OnDistanceClick += new System.EventHandler(this.ucMapControlBar_OnDistanceClick);
            this.ucMapControlBar.OnAreaClick += new System.EventHandler(this.ucMapControlBar_OnAreaClick);
            this.ucMapControlBar.OnZoomIn += new System.EventHandler(this.ucMapControlBar_OnZoomIn);
            this.ucMapControlBar.OnZoomOut += new System.EventHandler(this.ucMapControlBar_OnZoomOut);
            this.ucMapControlBar.OnElectronicsRailClick += new System.EventHandler(this.ucMapControlBar_OnElectronicsRailClick);
            // 
            // UCMonitoring
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.listBox_Search);
            this.Controls.Add(this.splitContainerEx);
            this.Name = "UCMonitoring";
            this.Size = new System.Drawing.Size(1707, 665);
            this.Load += new System.EventHandler(this.ctlMonitoring_Load);
            this.contextMenuStrip_Tree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_clear_Tree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_refresh_Tree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Search_Tree)).EndInit();
            this.contextMenuStripRight.ResumeLayout(false);
            this.splitContainerEx.Panel1.ResumeLayout(false);
            this.splitContainerEx.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerEx)).EndInit();
            this.splitContainerEx.ResumeLayout(false);
            this.panel_Left.ResumeLayout(false);
            this.panel_Left.PerformLayout();
            this.panel_Mass_Tree.ResumeLayout(false);
            this.panel_Mass_Tree.PerformLayout();
            this.panel_GroupShot_Tree.ResumeLayout(false);
            this.panel_GroupShot_Tree.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel_Track_Tree.ResumeLayout(false);
            this.panel_Track_Tree.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel_Search.ResumeLayout(false);
            this.panel_TreeMain.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.pnlMonMain.ResumeLayout(false);
            this.pnlMonMain.PerformLayout();
            this.panel_carList.ResumeLayout(false);
            this.panel_carList_Top.ResumeLayout(false);
            this.panel_Alarm_Filter.ResumeLayout(false);
            this.panel_Alarm_Filter.PerformLayout();
            this.panel_MonCar_Filter.ResumeLayout(false);
            this.panel_MonCar_Filter.PerformLayout();
            this.pnl_SetMsgList_Filter.ResumeLayout(false);
            this.pnl_SetMsgList_Filter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLegendInfo)).EndInit();
            this.pnlLegend.ResumeLayout(false);
            this.pnlLegend.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLegend)).EndInit();
            this.pnlTopMonitorStatus.ResumeLayout(false);
            this.pnlTopMonitorStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_EagleEye)).EndInit();
            this.panel_EagleEye_bg.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
