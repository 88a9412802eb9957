namespace MonitorClient.Exe.VideoCtrl
{
    partial class UCVideoPatrol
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCVideoPatrol));
            this.pnlVideoContainer = new System.Windows.Forms.Panel();
            this.bgCloseWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlButtom = new System.Windows.Forms.Panel();
            this.buttonEx_Pause = new MonitorClient.ComponentUI.ButtonEx();
            this.buttonEx_Start = new MonitorClient.ComponentUI.ButtonEx();
            this.comboBox_IsInspection = new System.Windows.Forms.ComboBox();
            this.comboBox_TotalTime = new System.Windows.Forms.ComboBox();
            this.comboBox_InspectionTime = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox_Way = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlButtom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlVideoContainer
            // 
            this.pnlVideoContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlVideoContainer.Location = new System.Drawing.Point(0, 62);
            this.pnlVideoContainer.Name = "pnlVideoContainer";
            this.pnlVideoContainer.Size = new System.Drawing.Size(990, 628);
            this.pnlVideoContainer.TabIndex = 1;
            this.pnlVideoContainer.Resize += new System.EventHandler(this.pnlVideoContainer_Resize);
            // 
            // bgCloseWorker
            // 
            this.bgCloseWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgCloseWorker_DoWork);
            this.bgCloseWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgCloseWorker_RunWorkerCompleted);
            // 
            // pnlButtom
            // 
            this.pnlButtom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.pnlButtom.Controls.Add(this.buttonEx_Pause);
            this.pnlButtom.Controls.Add(this.buttonEx_Start);
            this.pnlButtom.Controls.Add(this.comboBox_IsInspection);
            this.pnlButtom.Controls.Add(this.comboBox_TotalTime);
            this.pnlButtom.Controls.Add(this.comboBox_InspectionTime);
            this.pnlButtom.Controls.Add(this.label4);
            this.pnlButtom.Controls.Add(this.comboBox_Way);
            this.pnlButtom.Controls.Add(this.label2);
            this.pnlButtom.Controls.Add(this.label3);
            this.pnlButtom.Controls.Add(this.label1);
            this.pnlButtom.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlButtom.Location = new System.Drawing.Point(0, 0);
            this.pnlButtom.Name = "pnlButtom";
            this.pnlButtom.Size = new System.Drawing.Size(990, 62);
            this.pnlButtom.TabIndex = 0;
            // 
            // buttonEx_Pause
            // 
            this.buttonEx_Pause.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonEx_Pause.BackgroundImage")));
            this.buttonEx_Pause.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonEx_Pause.Caption = "暂停巡检";
            this.buttonEx_Pause.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonEx_Pause.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonEx_Pause.DownImage")));
            this.buttonEx_Pause.Enabled = false;
            this.buttonEx_Pause.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonEx_Pause.Location = new System.Drawing.Point(365, 33);
            this.buttonEx_Pause.Margin = new System.Windows.Forms.Padding(4);
            this.buttonEx_Pause.MoveImage = ((System.Drawing.Image)(resources.GetObject("buttonEx_Pause.MoveImage")));
            this.buttonEx_Pause.Name = "buttonEx_Pause";
            this.buttonEx_Pause.NormalImage = ((System.Drawing.Image)(resources.GetObject("buttonEx_Pause.NormalImage")));
            this.buttonEx_Pause.Size = new System.Drawing.Size(97, 26);
            this.buttonEx_Pause.TabIndex = 13;
            this.buttonEx_Pause.Click += new System.EventHandler(this.buttonEx_Pause_Click);
            // 
            // buttonEx_Start
            // 
            this.buttonEx_Start.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonEx_Start.BackgroundImage")));
            this.buttonEx_Start.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonEx_Start.Caption = "开始巡检";
            this.buttonEx_Start.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonEx_Start.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonEx_Start.DownImage")));
            this.buttonEx_Start.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonEx_Start.Location = new System.Drawing.Point(365, 4);
            this.buttonEx_Start.Margin = new System.Windows.Forms.Padding(4);
            this.buttonEx_Start.MoveImage = ((System.Drawing.Image)(resources.GetObject("buttonEx_Start.MoveImage")));
            this.buttonEx_Start.Name = "buttonEx_Start";
            this.buttonEx_Start.NormalImage = ((System.Drawing.Image)(resources.GetObject("buttonEx_Start.NormalImage")));
            this.buttonEx_Start.Size = new System.Drawing.Size(97, 26);
            this.buttonEx_Start.TabIndex = 14;
            this.buttonEx_Start.Click += new System.EventHandler(this.buttonEx_Start_Click);
            // 
            // comboBox_IsInspection
            // 
            this.comboBox_IsInspection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_IsInspection.FormattingEnabled = true;
            this.comboBox_IsInspection.Items.AddRange(new object[] {
            "否",
            "是"});
            this.comboBox_IsInspection.Location = new System.Drawing.Point(260, 7);
            this.comboBox_IsInspection.Margin = new System.Windows.Forms.Padding(2);
            this.comboBox_IsInspection.Name = "comboBox_IsInspection";
            this.comboBox_IsInspection.Size = new System.Drawing.Size(60, 20);
            this.comboBox_IsInspection.TabIndex = 10;
            this.comboBox_IsInspection.SelectedIndexChanged += new System.EventHandler(this.comboBox_IsInspection_SelectedIndexChanged);
            // 
            // comboBox_TotalTime
            // 
            this.comboBox_TotalTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TotalTime.FormattingEnabled = true;
            this.comboBox_TotalTime.Items.AddRange(new object[] {
            "10分钟",
            "20分钟",
            "30分钟",
            "40分钟",
            "50分钟",
            "60分钟"});
            this.comboBox_TotalTime.Location = new System.Drawing.Point(260, 34);
            this.comboBox_TotalTime.Margin = new System.Windows.Forms.Padding(2);
            this.comboBox_TotalTime.Name = "comboBox_TotalTime";
            this.comboBox_TotalTime.Size = new System.Drawing.Size(60, 20);
            this.comboBox_TotalTime.TabIndex = 11;
            this.comboBox_TotalTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_TotalTime_SelectedIndexChanged);
            // 
            // comboBox_InspectionTime
            // 
            this.comboBox_InspectionTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_InspectionTime.FormattingEnabled = true;
            this.comboBox_InspectionTime.Items.AddRange(new object[] {
            "10秒",
            "20秒",
            "30秒",
            "60秒",
            "120秒",
            "180秒"});
            this.comboBox_InspectionTime.Location = new System.Drawing.Point(103, 34);
            this.comboBox_InspectionTime.Margin = new System.Windows.Forms.Padding(2);
            this.comboBox_InspectionTime.Name = "comboBox_InspectionTime";
            this.comboBox_InspectionTime.Size = new System.Drawing.Size(60, 20);
            this.comboBox_InspectionTime.TabIndex = 11;
            this.comboBox_InspectionTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_InspectionTime_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(189, 38);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "总巡检时间";
            // 
            // comboBox_Way
            // 
            this.comboBox_Way.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Way.FormattingEnabled = true;
            this.comboBox_Way.Items.AddRange(new object[] {
            "1画面",
            "4画面"});
            this.comboBox_Way.Location = new System.Drawing.Point(103, 7);
            this.comboBox_Way.Margin = new System.Windows.Forms.Padding(2);
            this.comboBox_Way.Name = "comboBox_Way";
            this.comboBox_Way.Size = new System.Drawing.Size(60, 20);
            this.comboBox_Way.TabIndex = 12;
            this.comboBox_Way.SelectedIndexChanged += new System.EventHandler(this.comboBox_Way_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(20, 38);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "视频巡检时间";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(176, 11);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "是否循环巡检";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(32, 11);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "视频画面墙";
            // 
            // UCVideoPatrol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(236)))), ((int)(((byte)(246)))));
            this.Controls.Add(this.pnlVideoContainer);
            this.Controls.Add(this.pnlButtom);
            this.DoubleBuffered = true;
            this.Name = "UCVideoPatrol";
            this.Size = new System.Drawing.Size(990, 690);
            this.Load += new System.EventHandler(this.UCVideoMonitor_Load);
            this.pnlButtom.ResumeLayout(false);
            this.pnlButtom.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlVideoContainer;
        private System.ComponentModel.BackgroundWorker bgCloseWorker;
        private System.Windows.Forms.Panel pnlButtom;
        private MonitorClient.ComponentUI.ButtonEx buttonEx_Pause;
        private MonitorClient.ComponentUI.ButtonEx buttonEx_Start;
        private System.Windows.Forms.ComboBox comboBox_IsInspection;
        private System.Windows.Forms.ComboBox comboBox_InspectionTime;
        private System.Windows.Forms.ComboBox comboBox_Way;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_TotalTime;
        private System.Windows.Forms.Label label4;

        /// <summary>
        /// 开始巡检
        /// </summary>
        public event System.EventHandler StartButtonClick;
        /// <summary>
        /// 暂停巡检
        /// </summary>
        public event System.EventHandler PauseButtonClick;
        /// <summary>
        /// 画面切换
        /// </summary>
        public event System.EventHandler comboBoxWaySelectedIndexChanged;
        /// <summary>
        /// 视频巡检时间
        /// </summary>
        public event System.EventHandler comboBoxInspectionTimeSelectedIndexChanged;
        /// <summary>
        /// 循环巡检
        /// </summary>
        public event System.EventHandler comboBoxCycleSelectedIndexChanged;
        /// <summary>
        /// 总巡检时间 
        /// </summary>
        public event System.EventHandler comboBoxTatolTimeSelectedIndexChanged;
        /// <summary>
        /// 查询视频状态
        /// </summary>
        public event System.EventHandler OnVideoPatrolGetVideoConnectStatus;
    }
}
