namespace MonitorClient.Exe.VideoCtrl
{
    partial class UCVideoManager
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer_Inspection = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker_UnconnectOpenVideo = new System.ComponentModel.BackgroundWorker();
            this.timer_Total = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker_TotalTime = new System.ComponentModel.BackgroundWorker();
            this.splitContainerEx = new MonitorClient.ComponentUI.SplitContainerEx();
            this.panelEx1 = new MonitorClient.ComponentUI.PanelEx();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButton_HD = new System.Windows.Forms.RadioButton();
            this.radioButton_SD = new System.Windows.Forms.RadioButton();
            this.panel_Search = new System.Windows.Forms.Panel();
            this.checkBox_FourWay = new System.Windows.Forms.CheckBox();
            this.checkBox_ThreeWay = new System.Windows.Forms.CheckBox();
            this.checkBox_TwoWay = new System.Windows.Forms.CheckBox();
            this.checkBox_OneWay = new System.Windows.Forms.CheckBox();
            this.radioButton_Warning = new System.Windows.Forms.RadioButton();
            this.radioButton_Travel = new System.Windows.Forms.RadioButton();
            this.radioButton_Online = new System.Windows.Forms.RadioButton();
            this.radioButton_All = new System.Windows.Forms.RadioButton();
            this.ucAutoComplete = new MonitorClient.ComponentUI.TextBox.UCAutoComplete();
            this.imgBtnRefresh = new MonitorClient.ComponentUI.ImageButton();
            this.imgBtnClear = new MonitorClient.ComponentUI.ImageButton();
            this.imgBtnSearch = new MonitorClient.ComponentUI.ImageButton();
            this.tvTreeBus = new MonitorClient.ComponentUI.TreeViewEx();
            this.ucVideoPatrol = new MonitorClient.Exe.VideoCtrl.UCVideoPatrol();
            this.ucVideoMonitor = new MonitorClient.Exe.VideoCtrl.UCVideoMonitor();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerEx)).BeginInit();
            this.splitContainerEx.Panel1.SuspendLayout();
            this.splitContainerEx.Panel2.SuspendLayout();
            this.splitContainerEx.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panel_Search.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer_Inspection
            // 
            this.timer_Inspection.Tick += new System.EventHandler(this.timer_Inspection_Tick);
            // 
            // backgroundWorker_UnconnectOpenVideo
            // 
            this.backgroundWorker_UnconnectOpenVideo.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_UnconnectOpenVideo_DoWork);
            // 
            // timer_Total
            // 
            this.timer_Total.Tick += new System.EventHandler(this.timer_Total_Tick);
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
            this.splitContainerEx.Panel1.Controls.Add(this.panelEx1);
            this.splitContainerEx.Panel1.Controls.Add(this.panel_Search);
            this.splitContainerEx.Panel1.Controls.Add(this.tvTreeBus);
            // 
            // splitContainerEx.Panel2
            // 
            this.splitContainerEx.Panel2.Controls.Add(this.ucVideoPatrol);
            this.splitContainerEx.Panel2.Controls.Add(this.ucVideoMonitor);
            this.splitContainerEx.Size = new System.Drawing.Size(991, 741);
            this.splitContainerEx.SplitterDistance = 270;
            this.splitContainerEx.SplitterWidth = 8;
            this.splitContainerEx.TabIndex = 1;
            // 
            // panelEx1
            // 
            this.panelEx1.BackColor = System.Drawing.Color.Transparent;
            this.panelEx1.BackColor2 = System.Drawing.Color.Transparent;
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.Controls.Add(this.radioButton_HD);
            this.panelEx1.Controls.Add(this.radioButton_SD);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 710);
            this.panelEx1.Margin = new System.Windows.Forms.Padding(2);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(270, 31);
            this.panelEx1.TabIndex = 20;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 10);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 18;
            this.label1.Text = "视频分辨率";
            // 
            // radioButton_HD
            // 
            this.radioButton_HD.AutoSize = true;
            this.radioButton_HD.Location = new System.Drawing.Point(133, 8);
            this.radioButton_HD.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton_HD.Name = "radioButton_HD";
            this.radioButton_HD.Size = new System.Drawing.Size(47, 16);
            this.radioButton_HD.TabIndex = 19;
            this.radioButton_HD.Text = "高清";
            this.radioButton_HD.UseVisualStyleBackColor = true;
            this.radioButton_HD.CheckedChanged += new System.EventHandler(this.radioButton_HD_CheckedChanged);
            // 
            // radioButton_SD
            // 
            this.radioButton_SD.AutoSize = true;
            this.radioButton_SD.Checked = true;
            this.radioButton_SD.Location = new System.Drawing.Point(85, 8);
            this.radioButton_SD.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton_SD.Name = "radioButton_SD";
            this.radioButton_SD.Size = new System.Drawing.Size(47, 16);
            this.radioButton_SD.TabIndex = 19;
            this.radioButton_SD.TabStop = true;
            this.radioButton_SD.Text = "标清";
            this.radioButton_SD.UseVisualStyleBackColor = true;
            this.radioButton_SD.CheckedChanged += new System.EventHandler(this.radioButton_SD_CheckedChanged);
            // 
            // panel_Search
            // 
            this.panel_Search.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.panel_Search.Controls.Add(this.checkBox_FourWay);
            this.panel_Search.Controls.Add(this.checkBox_ThreeWay);
            this.panel_Search.Controls.Add(this.checkBox_TwoWay);
            this.panel_Search.Controls.Add(this.checkBox_OneWay);
            this.panel_Search.Controls.Add(this.radioButton_Warning);
            this.panel_Search.Controls.Add(this.radioButton_Travel);
            this.panel_Search.Controls.Add(this.radioButton_Online);
            this.panel_Search.Controls.Add(this.radioButton_All);
            this.panel_Search.Controls.Add(this.ucAutoComplete);
            this.panel_Search.Controls.Add(this.imgBtnRefresh);
            this.panel_Search.Controls.Add(this.imgBtnClear);
            this.panel_Search.Controls.Add(this.imgBtnSearch);
            this.panel_Search.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Search.Location = new System.Drawing.Point(0, 0);
            this.panel_Search.Name = "panel_Search";
            this.panel_Search.Size = new System.Drawing.Size(270, 78);
            this.panel_Search.TabIndex = 17;
            // 
            // checkBox_FourWay
            // 
            this.checkBox_FourWay.AutoSize = true;
            this.checkBox_FourWay.Location = new System.Drawing.Point(148, 58);
            this.checkBox_FourWay.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_FourWay.Name = "checkBox_FourWay";
            this.checkBox_FourWay.Size = new System.Drawing.Size(42, 16);
            this.checkBox_FourWay.TabIndex = 52;
            this.checkBox_FourWay.Text = "4路";
            this.checkBox_FourWay.UseVisualStyleBackColor = true;
            this.checkBox_FourWay.CheckStateChanged += new System.EventHandler(this.checkBox_FourWay_CheckStateChanged);
            // 
            // checkBox_ThreeWay
            // 
            this.checkBox_ThreeWay.AutoSize = true;
            this.checkBox_ThreeWay.Location = new System.Drawing.Point(100, 58);
            this.checkBox_ThreeWay.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_ThreeWay.Name = "checkBox_ThreeWay";
            this.checkBox_ThreeWay.Size = new System.Drawing.Size(42, 16);
            this.checkBox_ThreeWay.TabIndex = 52;
            this.checkBox_ThreeWay.Text = "3路";
            this.checkBox_ThreeWay.UseVisualStyleBackColor = true;
            this.checkBox_ThreeWay.CheckStateChanged += new System.EventHandler(this.checkBox_ThreeWay_CheckStateChanged);
            // 
            // checkBox_TwoWay
            // 
            this.checkBox_TwoWay.AutoSize = true;
            this.checkBox_TwoWay.Location = new System.Drawing.Point(52, 58);
            this.checkBox_TwoWay.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_TwoWay.Name = "checkBox_TwoWay";
            this.checkBox_TwoWay.Size = new System.Drawing.Size(42, 16);
            this.checkBox_TwoWay.TabIndex = 52;
            this.checkBox_TwoWay.Text = "2路";
            this.checkBox_TwoWay.UseVisualStyleBackColor = true;
            this.checkBox_TwoWay.CheckStateChanged += new System.EventHandler(this.checkBox_TwoWay_CheckStateChanged);
            // 
            // checkBox_OneWay
            // 
            this.checkBox_OneWay.AutoSize = true;
            this.checkBox_OneWay.Location = new System.Drawing.Point(4, 58);
            this.checkBox_OneWay.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_OneWay.Name = "checkBox_OneWay";
            this.checkBox_OneWay.Size = new System.Drawing.Size(42, 16);
            this.checkBox_OneWay.TabIndex = 52;
            this.checkBox_OneWay.Text = "1路";
            this.checkBox_OneWay.UseVisualStyleBackColor = true;
            this.checkBox_OneWay.CheckStateChanged += new System.EventHandler(this.checkBox_OneWay_CheckStateChanged);
            // 
            // radioButton_Warning
            // 
            this.radioButton_Warning.AutoSize = true;
            this.radioButton_Warning.Location = new System.Drawing.Point(148, 34);
            this.radioButton_Warning.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton_Warning.Name = "radioButton_Warning";
            this.radioButton_Warning.Size = new System.Drawing.Size(47, 16);
            this.radioButton_Warning.TabIndex = 51;
            this.radioButton_Warning.Text = "告警";
            this.radioButton_Warning.UseVisualStyleBackColor = true;
            this.radioButton_Warning.CheckedChanged += new System.EventHandler(this.radioButton_Warning_CheckedChanged);
            // 
            // radioButton_Travel
            // 
            this.radioButton_Travel.AutoSize = true;
            this.radioButton_Travel.Location = new System.Drawing.Point(100, 34);
            this.radioButton_Travel.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton_Travel.Name = "radioButton_Travel";
            this.radioButton_Travel.Size = new System.Drawing.Size(47, 16);
            this.radioButton_Travel.TabIndex = 51;
            this.radioButton_Travel.Text = "行驶";
            this.radioButton_Travel.UseVisualStyleBackColor = true;
            this.radioButton_Travel.CheckedChanged += new System.EventHandler(this.radioButton_Travel_CheckedChanged);
            // 
            // radioButton_Online
            // 
            this.radioButton_Online.AutoSize = true;
            this.radioButton_Online.Location = new System.Drawing.Point(52, 34);
            this.radioButton_Online.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton_Online.Name = "radioButton_Online";
            this.radioButton_Online.Size = new System.Drawing.Size(47, 16);
            this.radioButton_Online.TabIndex = 51;
            this.radioButton_Online.Text = "在线";
            this.radioButton_Online.UseVisualStyleBackColor = true;
            this.radioButton_Online.CheckedChanged += new System.EventHandler(this.radioButton_Online_CheckedChanged);
            // 
            // radioButton_All
            // 
            this.radioButton_All.AutoSize = true;
            this.radioButton_All.Checked = true;
            this.radioButton_All.Location = new System.Drawing.Point(4, 34);
            this.radioButton_All.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton_All.Name = "radioButton_All";
            this.radioButton_All.Size = new System.Drawing.Size(47, 16);
            this.radioButton_All.TabIndex = 51;
            this.radioButton_All.TabStop = true;
            this.radioButton_All.Text = "所有";
            this.radioButton_All.UseVisualStyleBackColor = true;
            this.radioButton_All.CheckedChanged += new System.EventHandler(this.radioButton_All_CheckedChanged);
            // 
            // ucAutoComplete
            // 
            this.ucAutoComplete.DataSource = null;
            this.ucAutoComplete.IsVideoTree = false;
            this.ucAutoComplete.ListBoxParent = this;
            this.ucAutoComplete.ListBoxVisable = false;
            this.ucAutoComplete.Location = new System.Drawing.Point(4, 3);
            this.ucAutoComplete.Margin = new System.Windows.Forms.Padding(4);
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
            this.imgBtnRefresh.Margin = new System.Windows.Forms.Padding(4);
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
            this.imgBtnClear.Margin = new System.Windows.Forms.Padding(4);
            this.imgBtnClear.Name = "imgBtnClear";
            this.imgBtnClear.Size = new System.Drawing.Size(24, 24);
            this.imgBtnClear.TabIndex = 48;
            this.imgBtnClear.Visible = false;
            this.imgBtnClear.Click += new System.EventHandler(this.imgBtnRefresh_Click);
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
            this.imgBtnSearch.Margin = new System.Windows.Forms.Padding(4);
            this.imgBtnSearch.Name = "imgBtnSearch";
            this.imgBtnSearch.Size = new System.Drawing.Size(24, 24);
            this.imgBtnSearch.TabIndex = 47;
            this.imgBtnSearch.Click += new System.EventHandler(this.imgBtnSearch_Click);
            // 
            // tvTreeBus
            // 
            this.tvTreeBus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvTreeBus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(236)))), ((int)(((byte)(246)))));
            this.tvTreeBus.CheckBoxes = true;
            this.tvTreeBus.IgnoreAutoCheck = false;
            this.tvTreeBus.Location = new System.Drawing.Point(1, 78);
            this.tvTreeBus.Name = "tvTreeBus";
            this.tvTreeBus.Size = new System.Drawing.Size(266, 627);
            this.tvTreeBus.TabIndex = 16;
            this.tvTreeBus.OnCustomDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tvTreeVideo_OnCustomDoubleClick);
            this.tvTreeBus.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvTreeBus_AfterCheck);
            this.tvTreeBus.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvTreeBus_BeforeExpand);
            this.tvTreeBus.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvTreeVideo_AfterSelect);
            this.tvTreeBus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvTreeVideo_MouseDown);
            // 
            // ucVideoPatrol
            // 
            this.ucVideoPatrol.AutoSize = true;
            this.ucVideoPatrol.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(236)))), ((int)(((byte)(246)))));
            this.ucVideoPatrol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucVideoPatrol.Location = new System.Drawing.Point(0, 0);
            this.ucVideoPatrol.Margin = new System.Windows.Forms.Padding(4);
            this.ucVideoPatrol.Name = "ucVideoPatrol";
            this.ucVideoPatrol.Size = new System.Drawing.Size(713, 741);
            this.ucVideoPatrol.TabIndex = 1;
            this.ucVideoPatrol.StartButtonClick += new System.EventHandler(this.ucVideoPatrol_StartButtonClick);
            this.ucVideoPatrol.PauseButtonClick += new System.EventHandler(this.ucVideoPatrol_PauseButtonClick);
            this.ucVideoPatrol.comboBoxWaySelectedIndexChanged += new System.EventHandler(this.ucVideoPatrol_comboBoxWaySelectedIndexChanged);
            this.ucVideoPatrol.comboBoxInspectionTimeSelectedIndexChanged += new System.EventHandler(this.ucVideoPatrol_comboBoxInspectionTimeSelectedIndexChanged);
            this.ucVideoPatrol.comboBoxCycleSelectedIndexChanged += new System.EventHandler(this.ucVideoPatrol_comboBoxCycleSelectedIndexChanged);
            this.ucVideoPatrol.comboBoxTatolTimeSelectedIndexChanged += new System.EventHandler(this.ucVideoPatrol_comboBoxTatolTimeSelectedIndexChanged);
            // 
            // ucVideoMonitor
            // 
            this.ucVideoMonitor.AutoSize = true;
            this.ucVideoMonitor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(236)))), ((int)(((byte)(246)))));
            this.ucVideoMonitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucVideoMonitor.Location = new System.Drawing.Point(0, 0);
            this.ucVideoMonitor.Margin = new System.Windows.Forms.Padding(4);
            this.ucVideoMonitor.Name = "ucVideoMonitor";
            this.ucVideoMonitor.Size = new System.Drawing.Size(713, 741);
            this.ucVideoMonitor.TabIndex = 0;
            // 
            // UCVideoManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.splitContainerEx);
            this.DoubleBuffered = true;
            this.Name = "UCVideoManager";
            this.Size = new System.Drawing.Size(991, 741);
            this.Load += new System.EventHandler(this.UCVideoManager_Load);
            this.splitContainerEx.Panel1.ResumeLayout(false);
            this.splitContainerEx.Panel2.ResumeLayout(false);
            this.splitContainerEx.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerEx)).EndInit();
            this.splitContainerEx.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panel_Search.ResumeLayout(false);
            this.panel_Search.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private MonitorClient.ComponentUI.SplitContainerEx splitContainerEx;
        private System.Windows.Forms.Panel panel_Search;
        private MonitorClient.ComponentUI.TextBox.UCAutoComplete ucAutoComplete;
        private MonitorClient.ComponentUI.ImageButton imgBtnRefresh;
        private MonitorClient.ComponentUI.ImageButton imgBtnClear;
        private MonitorClient.ComponentUI.ImageButton imgBtnSearch;
        private MonitorClient.ComponentUI.TreeViewEx tvTreeBus;
        private System.Windows.Forms.CheckBox checkBox_FourWay;
        private System.Windows.Forms.CheckBox checkBox_ThreeWay;
        private System.Windows.Forms.CheckBox checkBox_TwoWay;
        private System.Windows.Forms.CheckBox checkBox_OneWay;
        private System.Windows.Forms.RadioButton radioButton_Warning;
        private System.Windows.Forms.RadioButton radioButton_Travel;
        private System.Windows.Forms.RadioButton radioButton_Online;
        private System.Windows.Forms.RadioButton radioButton_All;
        public UCVideoMonitor ucVideoMonitor;
        private System.Windows.Forms.Timer timer_Inspection;
        private System.Windows.Forms.RadioButton radioButton_HD;
        private System.Windows.Forms.RadioButton radioButton_SD;
        private System.Windows.Forms.Label label1;
        private MonitorClient.ComponentUI.PanelEx panelEx1;
        public UCVideoPatrol ucVideoPatrol;
        private System.ComponentModel.BackgroundWorker backgroundWorker_UnconnectOpenVideo;
        private System.Windows.Forms.Timer timer_Total;
        private System.ComponentModel.BackgroundWorker backgroundWorker_TotalTime;
    }
}
