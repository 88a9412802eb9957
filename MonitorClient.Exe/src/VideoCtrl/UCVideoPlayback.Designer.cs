using MonitorClient.BLL;
using MonitorClient.Model;
using MonitorClient.Skin;

namespace MonitorClient.Exe.VideoCtrl
{
    partial class UCVideoPlayback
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCVideoPlayback));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bgWorkPlay = new System.ComponentModel.BackgroundWorker();
            this.bgWorkSearch = new System.ComponentModel.BackgroundWorker();
            this.splitContainerEx = new MonitorClient.ComponentUI.SplitContainerEx();
            this.tvTreeBus = new MonitorClient.ComponentUI.TreeViewEx();
            this.panel_Search = new System.Windows.Forms.Panel();
            this.ucAutoComplete = new MonitorClient.ComponentUI.TextBox.UCAutoComplete();
            this.imgBtnRefresh = new MonitorClient.ComponentUI.ImageButton();
            this.imgBtnClear = new MonitorClient.ComponentUI.ImageButton();
            this.imgBtnSearch = new MonitorClient.ComponentUI.ImageButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.trackBarPlay = new MonitorClient.ComponentUI.TrackBarEx();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCapture = new MonitorClient.ComponentUI.ButtonEx();
            this.btnRecord = new MonitorClient.ComponentUI.ButtonEx();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlPlayContrl = new MonitorClient.ComponentUI.PanelEx();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.imgBtnPlayPause = new MonitorClient.ComponentUI.ImageButton();
            this.imgBtnStop = new MonitorClient.ComponentUI.ImageButton();
            this.lblCurrentTime = new System.Windows.Forms.Label();
            this.lblTimeTotal = new System.Windows.Forms.Label();
            this.ucVideoItem = new UCVideoItem();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblStartTime = new System.Windows.Forms.Label();
            this.dtimepkStart = new System.Windows.Forms.DateTimePicker();
            this.chkChannel1 = new System.Windows.Forms.CheckBox();
            this.chkChannel2 = new System.Windows.Forms.CheckBox();
            this.chkChannel3 = new System.Windows.Forms.CheckBox();
            this.chkChannel4 = new System.Windows.Forms.CheckBox();
            this.chkChannel5 = new System.Windows.Forms.CheckBox();
            this.chkChannel6 = new System.Windows.Forms.CheckBox();
            this.chkChannel7 = new System.Windows.Forms.CheckBox();
            this.chkChannel8 = new System.Windows.Forms.CheckBox();
            this.btnSearch = new MonitorClient.ComponentUI.ButtonEx();
            this.gdvVideo = new System.Windows.Forms.DataGridView();
            this.URL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vehicleNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.startTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.endTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.channel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Play = new System.Windows.Forms.DataGridViewLinkColumn();
            this.DownLoad = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ColIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ucPageTurning = new MonitorClient.ComponentUI.UCPageTurning();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerEx)).BeginInit();
            this.splitContainerEx.Panel1.SuspendLayout();
            this.splitContainerEx.Panel2.SuspendLayout();
            this.splitContainerEx.SuspendLayout();
            this.panel_Search.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.pnlPlayContrl.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvVideo)).BeginInit();
            this.SuspendLayout();
            // 
            // bgWorkPlay
            // 
            this.bgWorkPlay.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkPlay_DoWork);
            this.bgWorkPlay.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkPlay_RunWorkerCompleted);
            // 
            // splitContainerEx
            // 
            this.splitContainerEx.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitContainerEx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerEx.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerEx.GradientColor1 = System.Drawing.Color.FromArgb(206, 238, 255);
            this.splitContainerEx.GradientColor2 = System.Drawing.Color.FromArgb(223, 246, 255);
            this.splitContainerEx.Location = new System.Drawing.Point(0, 0);
            this.splitContainerEx.Name = "splitContainerEx";
            // 
            // splitContainerEx.Panel1
            // 
            this.splitContainerEx.Panel1.Controls.Add(this.tvTreeBus);
            this.splitContainerEx.Panel1.Controls.Add(this.panel_Search);
            // 
            // splitContainerEx.Panel2
            // 
            this.splitContainerEx.Panel2.Controls.Add(this.splitContainer1);
            this.splitContainerEx.Size = new System.Drawing.Size(1072, 690);
            this.splitContainerEx.SplitterDistance = 270;
            this.splitContainerEx.SplitterWidth = 8;
            this.splitContainerEx.TabIndex = 7;
            // 
            // tvTreeBus
            // 
            this.tvTreeBus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvTreeBus.BackColor = System.Drawing.Color.FromArgb(219, 236, 246);
            this.tvTreeBus.IgnoreAutoCheck = false;
            this.tvTreeBus.Location = new System.Drawing.Point(2, 30);
            this.tvTreeBus.Name = "tvTreeBus";
            this.tvTreeBus.Size = new System.Drawing.Size(268, 657);
            this.tvTreeBus.TabIndex = 18;
            this.tvTreeBus.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvTreeBus_AfterSelect);
            // 
            // panel_Search
            // 
            this.panel_Search.BackColor = System.Drawing.Color.FromArgb(210, 242, 253);
            this.panel_Search.Controls.Add(this.ucAutoComplete);
            this.panel_Search.Controls.Add(this.imgBtnRefresh);
            this.panel_Search.Controls.Add(this.imgBtnClear);
            this.panel_Search.Controls.Add(this.imgBtnSearch);
            this.panel_Search.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Search.Location = new System.Drawing.Point(0, 0);
            this.panel_Search.Name = "panel_Search";
            this.panel_Search.Size = new System.Drawing.Size(270, 30);
            this.panel_Search.TabIndex = 17;
            // 
            // ucAutoComplete
            // 
            this.ucAutoComplete.DataSource = null;
            this.ucAutoComplete.IsVideoTree = false;
            this.ucAutoComplete.ListBoxParent = this;
            this.ucAutoComplete.ListBoxVisable = false;
            this.ucAutoComplete.Location = new System.Drawing.Point(4, 3);
            this.ucAutoComplete.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ucAutoComplete.Name = "ucAutoComplete";
            this.ucAutoComplete.ResultWords = "请输入车牌号或组织名称";
            this.ucAutoComplete.Size = new System.Drawing.Size(144, 25);
            this.ucAutoComplete.TabIndex = 51;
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
            this.imgBtnRefresh.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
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
            this.imgBtnClear.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.imgBtnClear.Name = "imgBtnClear";
            this.imgBtnClear.Size = new System.Drawing.Size(24, 24);
            this.imgBtnClear.TabIndex = 48;
            this.imgBtnClear.Visible = false;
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
            this.imgBtnSearch.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.imgBtnSearch.Name = "imgBtnSearch";
            this.imgBtnSearch.Size = new System.Drawing.Size(24, 24);
            this.imgBtnSearch.TabIndex = 47;
            this.imgBtnSearch.Click += new System.EventHandler(this.imgBtnSearch_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.trackBarPlay);
            this.splitContainer1.Panel1.Controls.Add(this.tableLayoutPanel3);
            this.splitContainer1.Panel1.Controls.Add(this.tableLayoutPanel2);
            this.splitContainer1.Panel1.Controls.Add(this.ucVideoItem);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.pnlRight);
            this.splitContainer1.Size = new System.Drawing.Size(794, 690);
            this.splitContainer1.SplitterDistance = 489;
            this.splitContainer1.TabIndex = 9;
            // 
            // trackBarPlay
            // 
            this.trackBarPlay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBarPlay.BackColor = System.Drawing.Color.Transparent;
            this.trackBarPlay.BarInnerColor = System.Drawing.Color.GhostWhite;
            this.trackBarPlay.BarOuterColor = System.Drawing.SystemColors.AppWorkspace;
            this.trackBarPlay.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.trackBarPlay.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.trackBarPlay.ElapsedInnerColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.trackBarPlay.ElapsedOuterColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.trackBarPlay.Enabled = false;
            this.trackBarPlay.LargeChange = ((uint)(5u));
            this.trackBarPlay.Location = new System.Drawing.Point(9, 563);
            this.trackBarPlay.MouseEffects = false;
            this.trackBarPlay.MouseWheelBarPartitions = 1;
            this.trackBarPlay.Name = "trackBarPlay";
            this.trackBarPlay.Size = new System.Drawing.Size(477, 23);
            this.trackBarPlay.SmallChange = ((uint)(1u));
            this.trackBarPlay.TabIndex = 81;
            this.trackBarPlay.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
            this.trackBarPlay.ThumbSize = 1;
            this.trackBarPlay.Value = 0;
            this.trackBarPlay.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBarPlay_MouseUp);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.39485F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47.63948F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.75107F));
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 1, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(9, 640);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(474, 44);
            this.tableLayoutPanel3.TabIndex = 13;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel4.Controls.Add(this.btnCapture, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnRecord, 1, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(128, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(220, 38);
            this.tableLayoutPanel4.TabIndex = 9;
            // 
            // btnCapture
            // 
            this.btnCapture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCapture.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCapture.BackgroundImage")));
            this.btnCapture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCapture.Caption = "截图";
            this.btnCapture.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCapture.DownImage = ((System.Drawing.Image)(resources.GetObject("btnCapture.DownImage")));
            this.btnCapture.Location = new System.Drawing.Point(21, 4);
            this.btnCapture.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnCapture.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnCapture.MoveImage")));
            this.btnCapture.Name = "btnCapture";
            this.btnCapture.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnCapture.NormalImage")));
            this.btnCapture.Size = new System.Drawing.Size(85, 25);
            this.btnCapture.TabIndex = 5;
            this.btnCapture.Visible = false;
            this.btnCapture.Click += new System.EventHandler(this.btnCapture_Click);
            // 
            // btnRecord
            // 
            this.btnRecord.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRecord.BackgroundImage")));
            this.btnRecord.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRecord.Caption = "录像";
            this.btnRecord.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnRecord.DownImage = ((System.Drawing.Image)(resources.GetObject("btnRecord.DownImage")));
            this.btnRecord.Location = new System.Drawing.Point(114, 4);
            this.btnRecord.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnRecord.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnRecord.MoveImage")));
            this.btnRecord.Name = "btnRecord";
            this.btnRecord.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnRecord.NormalImage")));
            this.btnRecord.Size = new System.Drawing.Size(85, 25);
            this.btnRecord.TabIndex = 6;
            this.btnRecord.Visible = false;
            this.btnRecord.Click += new System.EventHandler(this.btnRecord_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.39485F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47.63948F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.75107F));
            this.tableLayoutPanel2.Controls.Add(this.pnlPlayContrl, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblCurrentTime, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblTimeTotal, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(9, 590);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(477, 44);
            this.tableLayoutPanel2.TabIndex = 12;
            // 
            // pnlPlayContrl
            // 
            this.pnlPlayContrl.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pnlPlayContrl.BackColor = System.Drawing.Color.White;
            this.pnlPlayContrl.BackColor2 = System.Drawing.Color.White;
            this.pnlPlayContrl.BorderColor = System.Drawing.Color.FromArgb(226, 243, 251);
            this.pnlPlayContrl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPlayContrl.BorderWidth = 2;
            this.pnlPlayContrl.Controls.Add(this.tableLayoutPanel1);
            this.pnlPlayContrl.Curvature = 10;
            this.pnlPlayContrl.Location = new System.Drawing.Point(148, 3);
            this.pnlPlayContrl.Name = "pnlPlayContrl";
            this.pnlPlayContrl.Size = new System.Drawing.Size(182, 38);
            this.pnlPlayContrl.TabIndex = 10;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.imgBtnPlayPause, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.imgBtnStop, 2, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(30, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(127, 36);
            this.tableLayoutPanel1.TabIndex = 9;
            // 
            // imgBtnPlayPause
            // 
            this.imgBtnPlayPause.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgBtnPlayPause.BackgroundImage")));
            this.imgBtnPlayPause.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgBtnPlayPause.ButtonStatus = MonitorClient.ComponentUI.ImageButton.Status.Normal;
            this.imgBtnPlayPause.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgBtnPlayPause.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnPlayPause.ImageDown = null;
            this.imgBtnPlayPause.ImageHover = null;
            this.imgBtnPlayPause.ImageNormal = null;
            this.imgBtnPlayPause.IngoreLeave = false;
            this.imgBtnPlayPause.Location = new System.Drawing.Point(4, 4);
            this.imgBtnPlayPause.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.imgBtnPlayPause.Name = "imgBtnPlayPause";
            this.imgBtnPlayPause.Size = new System.Drawing.Size(32, 28);
            this.imgBtnPlayPause.TabIndex = 0;
            this.imgBtnPlayPause.Click += new System.EventHandler(this.imgBtnPlay_Click);
            // 
            // imgBtnStop
            // 
            this.imgBtnStop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgBtnStop.BackgroundImage")));
            this.imgBtnStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgBtnStop.ButtonStatus = MonitorClient.ComponentUI.ImageButton.Status.Normal;
            this.imgBtnStop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgBtnStop.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnStop.ImageDown = null;
            this.imgBtnStop.ImageHover = null;
            this.imgBtnStop.ImageNormal = null;
            this.imgBtnStop.IngoreLeave = false;
            this.imgBtnStop.Location = new System.Drawing.Point(88, 4);
            this.imgBtnStop.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.imgBtnStop.Name = "imgBtnStop";
            this.imgBtnStop.Size = new System.Drawing.Size(32, 28);
            this.imgBtnStop.TabIndex = 2;
            this.imgBtnStop.Click += new System.EventHandler(this.imgBtnStop_Click);
            // 
            // lblCurrentTime
            // 
            this.lblCurrentTime.AutoSize = true;
            this.lblCurrentTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrentTime.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblCurrentTime.Location = new System.Drawing.Point(356, 0);
            this.lblCurrentTime.Name = "lblCurrentTime";
            this.lblCurrentTime.Size = new System.Drawing.Size(118, 44);
            this.lblCurrentTime.TabIndex = 3;
            this.lblCurrentTime.Text = "当前播放：00:00:00";
            this.lblCurrentTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTimeTotal
            // 
            this.lblTimeTotal.AutoSize = true;
            this.lblTimeTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTimeTotal.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblTimeTotal.Location = new System.Drawing.Point(3, 0);
            this.lblTimeTotal.Name = "lblTimeTotal";
            this.lblTimeTotal.Size = new System.Drawing.Size(120, 44);
            this.lblTimeTotal.TabIndex = 4;
            this.lblTimeTotal.Text = "总播放时长：00:00:00";
            this.lblTimeTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ucVideoItem
            // 
            this.ucVideoItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucVideoItem.BackColor = System.Drawing.Color.Transparent;
            this.ucVideoItem.Channel = 0;
            this.ucVideoItem.DvrNo = null;
            this.ucVideoItem.Location = new System.Drawing.Point(9, 15);
            this.ucVideoItem.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ucVideoItem.Name = "ucVideoItem";
            this.ucVideoItem.No = 0;
            this.ucVideoItem.NumVisable = false;
            this.ucVideoItem.RelationVideo = null;
            this.ucVideoItem.ShowCamaraButton = true;
            this.ucVideoItem.ShowCloseButton = true;
            this.ucVideoItem.ShowVideoButton = true;
            this.ucVideoItem.Size = new System.Drawing.Size(477, 547);
            this.ucVideoItem.TabIndex = 9;
            this.ucVideoItem.Title = "车牌号-摄像头";
            this.ucVideoItem.VehicleNo = null;
            this.ucVideoItem.VID = null;
            this.ucVideoItem.VideoStatus = UCVideoItem.Status.Open;
            this.ucVideoItem.VideoType = VideoType.None;
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.flowLayoutPanel1);
            this.pnlRight.Controls.Add(this.gdvVideo);
            this.pnlRight.Controls.Add(this.ucPageTurning);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRight.Location = new System.Drawing.Point(0, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(301, 690);
            this.pnlRight.TabIndex = 7;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.lblStartTime);
            this.flowLayoutPanel1.Controls.Add(this.dtimepkStart);
            this.flowLayoutPanel1.Controls.Add(this.chkChannel1);
            this.flowLayoutPanel1.Controls.Add(this.chkChannel2);
            this.flowLayoutPanel1.Controls.Add(this.chkChannel3);
            this.flowLayoutPanel1.Controls.Add(this.chkChannel4);
            this.flowLayoutPanel1.Controls.Add(this.chkChannel5);
            this.flowLayoutPanel1.Controls.Add(this.chkChannel6);
            this.flowLayoutPanel1.Controls.Add(this.chkChannel7);
            this.flowLayoutPanel1.Controls.Add(this.chkChannel8);
            this.flowLayoutPanel1.Controls.Add(this.btnSearch);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(301, 62);
            this.flowLayoutPanel1.TabIndex = 16;
            // 
            // lblStartTime
            // 
            this.lblStartTime.AutoSize = true;
            this.lblStartTime.Location = new System.Drawing.Point(8, 8);
            this.lblStartTime.Margin = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new System.Drawing.Size(29, 12);
            this.lblStartTime.TabIndex = 14;
            this.lblStartTime.Text = "时间";
            // 
            // dtimepkStart
            // 
            this.dtimepkStart.CustomFormat = "yyyy-MM-dd";
            this.dtimepkStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtimepkStart.Location = new System.Drawing.Point(48, 3);
            this.dtimepkStart.Name = "dtimepkStart";
            this.dtimepkStart.Size = new System.Drawing.Size(82, 21);
            this.dtimepkStart.TabIndex = 13;
            // 
            // chkChannel1
            // 
            this.chkChannel1.AutoSize = true;
            this.chkChannel1.Checked = true;
            this.chkChannel1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChannel1.Location = new System.Drawing.Point(138, 5);
            this.chkChannel1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.chkChannel1.Name = "chkChannel1";
            this.chkChannel1.Size = new System.Drawing.Size(42, 16);
            this.chkChannel1.TabIndex = 8;
            this.chkChannel1.Text = "1路";
            this.chkChannel1.UseVisualStyleBackColor = true;
            // 
            // chkChannel2
            // 
            this.chkChannel2.AutoSize = true;
            this.chkChannel2.Checked = true;
            this.chkChannel2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChannel2.Location = new System.Drawing.Point(190, 5);
            this.chkChannel2.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.chkChannel2.Name = "chkChannel2";
            this.chkChannel2.Size = new System.Drawing.Size(42, 16);
            this.chkChannel2.TabIndex = 9;
            this.chkChannel2.Text = "2路";
            this.chkChannel2.UseVisualStyleBackColor = true;
            // 
            // chkChannel3
            // 
            this.chkChannel3.AutoSize = true;
            this.chkChannel3.Checked = true;
            this.chkChannel3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChannel3.Location = new System.Drawing.Point(242, 5);
            this.chkChannel3.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.chkChannel3.Name = "chkChannel3";
            this.chkChannel3.Size = new System.Drawing.Size(42, 16);
            this.chkChannel3.TabIndex = 10;
            this.chkChannel3.Text = "3路";
            this.chkChannel3.UseVisualStyleBackColor = true;
            // 
            // chkChannel4
            // 
            this.chkChannel4.AutoSize = true;
            this.chkChannel4.Checked = true;
            this.chkChannel4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChannel4.Location = new System.Drawing.Point(5, 33);
            this.chkChannel4.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.chkChannel4.Name = "chkChannel4";
            this.chkChannel4.Size = new System.Drawing.Size(42, 16);
            this.chkChannel4.TabIndex = 11;
            this.chkChannel4.Text = "4路";
            this.chkChannel4.UseVisualStyleBackColor = true;
            // 
            // chkChannel5
            // 
            this.chkChannel5.AutoSize = true;
            this.chkChannel5.Location = new System.Drawing.Point(57, 33);
            this.chkChannel5.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.chkChannel5.Name = "chkChannel5";
            this.chkChannel5.Size = new System.Drawing.Size(42, 16);
            this.chkChannel5.TabIndex = 15;
            this.chkChannel5.Text = "5路";
            this.chkChannel5.UseVisualStyleBackColor = true;
            this.chkChannel5.Visible = false;
            // 
            // chkChannel6
            // 
            this.chkChannel6.AutoSize = true;
            this.chkChannel6.Location = new System.Drawing.Point(109, 33);
            this.chkChannel6.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.chkChannel6.Name = "chkChannel6";
            this.chkChannel6.Size = new System.Drawing.Size(42, 16);
            this.chkChannel6.TabIndex = 16;
            this.chkChannel6.Text = "6路";
            this.chkChannel6.UseVisualStyleBackColor = true;
            this.chkChannel6.Visible = false;
            // 
            // chkChannel7
            // 
            this.chkChannel7.AutoSize = true;
            this.chkChannel7.Location = new System.Drawing.Point(161, 33);
            this.chkChannel7.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.chkChannel7.Name = "chkChannel7";
            this.chkChannel7.Size = new System.Drawing.Size(42, 16);
            this.chkChannel7.TabIndex = 17;
            this.chkChannel7.Text = "7路";
            this.chkChannel7.UseVisualStyleBackColor = true;
            this.chkChannel7.Visible = false;
            // 
            // chkChannel8
            // 
            this.chkChannel8.AutoSize = true;
            this.chkChannel8.Location = new System.Drawing.Point(213, 33);
            this.chkChannel8.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.chkChannel8.Name = "chkChannel8";
            this.chkChannel8.Size = new System.Drawing.Size(42, 16);
            this.chkChannel8.TabIndex = 18;
            this.chkChannel8.Text = "8路";
            this.chkChannel8.UseVisualStyleBackColor = true;
            this.chkChannel8.Visible = false;
            // 
            // btnSearch
            // 
            this.btnSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.BackgroundImage")));
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearch.Caption = "查询";
            this.btnSearch.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSearch.DownImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.DownImage")));
            this.btnSearch.Location = new System.Drawing.Point(4, 58);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnSearch.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.MoveImage")));
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.NormalImage")));
            this.btnSearch.Size = new System.Drawing.Size(60, 26);
            this.btnSearch.TabIndex = 12;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // gdvVideo
            // 
            this.gdvVideo.AllowUserToAddRows = false;
            this.gdvVideo.AllowUserToDeleteRows = false;
            this.gdvVideo.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.gdvVideo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gdvVideo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gdvVideo.BackgroundColor = System.Drawing.Color.White;
            this.gdvVideo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gdvVideo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gdvVideo.ColumnHeadersHeight = 25;
            this.gdvVideo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gdvVideo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.URL,
            this.vehicleNo,
            this.startTime,
            this.endTime,
            this.lateTime,
            this.channel,
            this.Play,
            this.DownLoad,
            this.ColIndex});
            this.gdvVideo.EnableHeadersVisualStyles = false;
            this.gdvVideo.GridColor = System.Drawing.Color.FromArgb(163, 192, 232);
            this.gdvVideo.Location = new System.Drawing.Point(0, 65);
            this.gdvVideo.Margin = new System.Windows.Forms.Padding(0);
            this.gdvVideo.Name = "gdvVideo";
            this.gdvVideo.ReadOnly = true;
            this.gdvVideo.RowHeadersVisible = false;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(141, 172, 138);
            this.gdvVideo.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gdvVideo.RowTemplate.Height = 29;
            this.gdvVideo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdvVideo.Size = new System.Drawing.Size(301, 591);
            this.gdvVideo.TabIndex = 4;
            this.gdvVideo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdvVideo_CellClick);
            this.gdvVideo.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdvVideo_CellDoubleClick);
            // 
            // URL
            // 
            this.URL.DataPropertyName = "URL";
            this.URL.HeaderText = "URL";
            this.URL.Name = "URL";
            this.URL.ReadOnly = true;
            this.URL.Visible = false;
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
            // startTime
            // 
            this.startTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.startTime.DataPropertyName = "startTime";
            this.startTime.FillWeight = 200F;
            this.startTime.HeaderText = "开始时间";
            this.startTime.MinimumWidth = 80;
            this.startTime.Name = "startTime";
            this.startTime.ReadOnly = true;
            this.startTime.Width = 80;
            // 
            // endTime
            // 
            this.endTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.endTime.DataPropertyName = "endTime";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.endTime.DefaultCellStyle = dataGridViewCellStyle5;
            this.endTime.FillWeight = 130F;
            this.endTime.HeaderText = "结束时间";
            this.endTime.MinimumWidth = 80;
            this.endTime.Name = "endTime";
            this.endTime.ReadOnly = true;
            this.endTime.Width = 80;
            // 
            // lateTime
            // 
            this.lateTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.lateTime.DataPropertyName = "lateTime";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.lateTime.DefaultCellStyle = dataGridViewCellStyle6;
            this.lateTime.HeaderText = "持续时间";
            this.lateTime.MinimumWidth = 80;
            this.lateTime.Name = "lateTime";
            this.lateTime.ReadOnly = true;
            this.lateTime.Width = 80;
            // 
            // channel
            // 
            this.channel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.channel.DataPropertyName = "channel";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.channel.DefaultCellStyle = dataGridViewCellStyle7;
            this.channel.FillWeight = 50F;
            this.channel.HeaderText = "摄像头";
            this.channel.MinimumWidth = 50;
            this.channel.Name = "channel";
            this.channel.ReadOnly = true;
            this.channel.Width = 50;
            // 
            // Play
            // 
            this.Play.DataPropertyName = "Play";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Play.DefaultCellStyle = dataGridViewCellStyle8;
            this.Play.HeaderText = "播放";
            this.Play.MinimumWidth = 50;
            this.Play.Name = "Play";
            this.Play.ReadOnly = true;
            this.Play.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Play.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Play.Width = 50;
            // 
            // DownLoad
            // 
            this.DownLoad.DataPropertyName = "DownLoad";
            this.DownLoad.HeaderText = "下载";
            this.DownLoad.MinimumWidth = 50;
            this.DownLoad.Name = "DownLoad";
            this.DownLoad.ReadOnly = true;
            this.DownLoad.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DownLoad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.DownLoad.Width = 50;
            // 
            // ColIndex
            // 
            this.ColIndex.DataPropertyName = "ColIndex";
            this.ColIndex.HeaderText = "Index";
            this.ColIndex.Name = "ColIndex";
            this.ColIndex.ReadOnly = true;
            this.ColIndex.Visible = false;
            // 
            // ucPageTurning
            // 
            this.ucPageTurning.CurrentPage = 0;
            this.ucPageTurning.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPageTurning.Location = new System.Drawing.Point(0, 659);
            this.ucPageTurning.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ucPageTurning.Name = "ucPageTurning";
            this.ucPageTurning.PageCount = 0;
            this.ucPageTurning.PageInfo = "";
            this.ucPageTurning.ShowRowsNumber = true;
            this.ucPageTurning.Size = new System.Drawing.Size(301, 31);
            this.ucPageTurning.TabIndex = 15;
            this.ucPageTurning.OnRowsNumberChange += new System.EventHandler(this.ucPageTurning_OnRowsNumberChange);
            this.ucPageTurning.OnPageChange += new System.EventHandler(this.ucPageTurning_OnPageChange);
            this.ucPageTurning.OnRefresh += new System.EventHandler(this.ucPageTurning_OnRefresh);
            // 
            // UCVideoPlayback
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(207, 239, 254);
            this.Controls.Add(this.splitContainerEx);
            this.DoubleBuffered = true;
            this.Name = "UCVideoPlayback";
            this.Size = new System.Drawing.Size(1072, 690);
            this.Load += new System.EventHandler(this.UCVideoPlaybackManager_Load);
            this.splitContainerEx.Panel1.ResumeLayout(false);
            this.splitContainerEx.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerEx)).EndInit();
            this.splitContainerEx.ResumeLayout(false);
            this.panel_Search.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.pnlPlayContrl.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvVideo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.BackgroundWorker bgWorkPlay;
        private System.ComponentModel.BackgroundWorker bgWorkSearch;
        private MonitorClient.ComponentUI.SplitContainerEx splitContainerEx;
        private System.Windows.Forms.Panel panel_Search;
        private MonitorClient.ComponentUI.ImageButton imgBtnRefresh;
        private MonitorClient.ComponentUI.ImageButton imgBtnClear;
        private MonitorClient.ComponentUI.ImageButton imgBtnSearch;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private MonitorClient.ComponentUI.ButtonEx btnRecord;
        private MonitorClient.ComponentUI.ButtonEx btnCapture;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private MonitorClient.ComponentUI.PanelEx pnlPlayContrl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private MonitorClient.ComponentUI.ImageButton imgBtnPlayPause;
        private MonitorClient.ComponentUI.ImageButton imgBtnStop;
        private System.Windows.Forms.Label lblCurrentTime;
        private System.Windows.Forms.Label lblTimeTotal;
        private UCVideoItem ucVideoItem;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblStartTime;
        private System.Windows.Forms.DateTimePicker dtimepkStart;
        private System.Windows.Forms.CheckBox chkChannel1;
        private System.Windows.Forms.CheckBox chkChannel2;
        private System.Windows.Forms.CheckBox chkChannel3;
        private System.Windows.Forms.CheckBox chkChannel4;
        private MonitorClient.ComponentUI.ButtonEx btnSearch;
        private System.Windows.Forms.DataGridView gdvVideo;
        private MonitorClient.ComponentUI.UCPageTurning ucPageTurning;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private MonitorClient.ComponentUI.TreeViewEx tvTreeBus;
        private MonitorClient.ComponentUI.TextBox.UCAutoComplete ucAutoComplete;
        private System.Windows.Forms.DataGridViewTextBoxColumn URL;
        private System.Windows.Forms.DataGridViewTextBoxColumn vehicleNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn startTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn endTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn lateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn channel;
        private System.Windows.Forms.DataGridViewLinkColumn Play;
        private System.Windows.Forms.DataGridViewLinkColumn DownLoad;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColIndex;
        private MonitorClient.ComponentUI.TrackBarEx trackBarPlay;
        private System.Windows.Forms.CheckBox chkChannel5;
        private System.Windows.Forms.CheckBox chkChannel6;
        private System.Windows.Forms.CheckBox chkChannel7;
        private System.Windows.Forms.CheckBox chkChannel8;
    }
}
