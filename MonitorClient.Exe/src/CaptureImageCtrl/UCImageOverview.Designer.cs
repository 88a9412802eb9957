using System;
using System.Drawing;
using MonitorClient.Exe.CaptureImageCtrl;
using MonitorClient.ComponentUI;

namespace MonitorClient.Exe.CaptureImageCtrl
{
    public partial class UCImageOverview
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCImageOverview));
            this.pnlToolBar = new PanelEx();
            this.dtimepkEnd = new DateTimePickerEx();
            this.dtimepkStart = new DateTimePickerEx();
            this.cmbDevice = new System.Windows.Forms.ComboBox();
            this.lblDevice = new System.Windows.Forms.Label();
            this.cmbChannel = new System.Windows.Forms.ComboBox();
            this.lblChannel = new System.Windows.Forms.Label();
            this.btnSearch = new ButtonEx();
            this.lblEndTime = new System.Windows.Forms.Label();
            this.lblStartTime = new System.Windows.Forms.Label();
            this.cmbEventType = new System.Windows.Forms.ComboBox();
            this.lblTriggerMode = new System.Windows.Forms.Label();
            this.cmbOverLoad = new System.Windows.Forms.ComboBox();
            this.lblOerLoad = new System.Windows.Forms.Label();
            this.pnlCheckAll = new PanelEx();
            this.btnSelectAll = new ButtonEx();
            this.btnDelete = new ButtonEx();
            this.btnExport = new ButtonEx();
            this.fbDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.pnlExContainer = new PanelEx();
            this.ucPageTurning = new UCPageTurning();
            this.pnlToolBar.SuspendLayout();
            this.pnlCheckAll.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlToolBar
            // 
            this.pnlToolBar.BackColor = System.Drawing.Color.FromArgb(232, 249, 255);
            this.pnlToolBar.BorderColor = System.Drawing.Color.FromArgb(102, 153, 204);
            this.pnlToolBar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlToolBar.Controls.Add(this.dtimepkEnd);
            this.pnlToolBar.Controls.Add(this.dtimepkStart);
            this.pnlToolBar.Controls.Add(this.cmbDevice);
            this.pnlToolBar.Controls.Add(this.lblDevice);
            this.pnlToolBar.Controls.Add(this.cmbChannel);
            this.pnlToolBar.Controls.Add(this.lblChannel);
            this.pnlToolBar.Controls.Add(this.btnSearch);
            this.pnlToolBar.Controls.Add(this.lblEndTime);
            this.pnlToolBar.Controls.Add(this.lblStartTime);
            this.pnlToolBar.Controls.Add(this.cmbEventType);
            this.pnlToolBar.Controls.Add(this.lblTriggerMode);
            this.pnlToolBar.Controls.Add(this.cmbOverLoad);
            this.pnlToolBar.Controls.Add(this.lblOerLoad);
            this.pnlToolBar.Curvature = 1;
            this.pnlToolBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlToolBar.Location = new System.Drawing.Point(0, 0);
            this.pnlToolBar.Name = "pnlToolBar";
            this.pnlToolBar.Size = new System.Drawing.Size(730, 70);
            this.pnlToolBar.TabIndex = 0;
            // 
            // dtimepkEnd
            // 
            this.dtimepkEnd.Location = new System.Drawing.Point(399, 42);
            this.dtimepkEnd.Name = "dtimepkEnd";
            this.dtimepkEnd.ShowFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtimepkEnd.Size = new System.Drawing.Size(152, 21);
            this.dtimepkEnd.TabIndex = 18;
            this.dtimepkEnd.Value = new System.DateTime(2013, 12, 11, 16, 10, 9, 661);
            // 
            // dtimepkStart
            // 
            this.dtimepkStart.Location = new System.Drawing.Point(75, 41);
            this.dtimepkStart.Name = "dtimepkStart";
            this.dtimepkStart.ShowFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtimepkStart.Size = new System.Drawing.Size(152, 21);
            this.dtimepkStart.TabIndex = 17;
            this.dtimepkStart.Value = new System.DateTime(2013, 12, 11, 16, 10, 9, 661);
            // 
            // cmbDevice
            // 
            this.cmbDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDevice.FormattingEnabled = true;
            this.cmbDevice.Items.AddRange(new object[] {
            "全部",
            "2G拍照",
            "3G拍照"});
            this.cmbDevice.Location = new System.Drawing.Point(233, 8);
            this.cmbDevice.Name = "cmbDevice";
            this.cmbDevice.Size = new System.Drawing.Size(74, 20);
            this.cmbDevice.TabIndex = 14;
            this.cmbDevice.SelectedIndexChanged += new System.EventHandler(this.cmbDevice_SelectedIndexChanged);
            // 
            // lblDevice
            // 
            this.lblDevice.AutoSize = true;
            this.lblDevice.Location = new System.Drawing.Point(173, 12);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Size = new System.Drawing.Size(53, 12);
            this.lblDevice.TabIndex = 13;
            this.lblDevice.Text = "拍照设备";
            // 
            // cmbChannel
            // 
            this.cmbChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChannel.FormattingEnabled = true;
            this.cmbChannel.Items.AddRange(new object[] {
            "全部",
            "1路",
            "2路",
            "3路",
            "4路"});
            this.cmbChannel.Location = new System.Drawing.Point(580, 8);
            this.cmbChannel.Name = "cmbChannel";
            this.cmbChannel.Size = new System.Drawing.Size(73, 20);
            this.cmbChannel.TabIndex = 12;
            this.cmbChannel.SelectedIndexChanged += new System.EventHandler(this.cmbChannel_SelectedIndexChanged);
            // 
            // lblChannel
            // 
            this.lblChannel.AutoSize = true;
            this.lblChannel.Location = new System.Drawing.Point(520, 12);
            this.lblChannel.Name = "lblChannel";
            this.lblChannel.Size = new System.Drawing.Size(53, 12);
            this.lblChannel.TabIndex = 11;
            this.lblChannel.Text = "照片通道";
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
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
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblEndTime
            // 
            this.lblEndTime.AutoSize = true;
            this.lblEndTime.Location = new System.Drawing.Point(338, 45);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new System.Drawing.Size(53, 12);
            this.lblEndTime.TabIndex = 7;
            this.lblEndTime.Text = "结束时间";
            // 
            // lblStartTime
            // 
            this.lblStartTime.AutoSize = true;
            this.lblStartTime.Location = new System.Drawing.Point(16, 45);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new System.Drawing.Size(53, 12);
            this.lblStartTime.TabIndex = 6;
            this.lblStartTime.Text = "开始时间";
            // 
            // cmbEventType
            // 
            this.cmbEventType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEventType.FormattingEnabled = true;
            this.cmbEventType.Items.AddRange(new object[] {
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
            this.cmbEventType.Location = new System.Drawing.Point(397, 8);
            this.cmbEventType.Name = "cmbEventType";
            this.cmbEventType.Size = new System.Drawing.Size(102, 20);
            this.cmbEventType.TabIndex = 3;
            this.cmbEventType.SelectedIndexChanged += new System.EventHandler(this.cmbEventType_SelectedIndexChanged);
            // 
            // lblTriggerMode
            // 
            this.lblTriggerMode.AutoSize = true;
            this.lblTriggerMode.Location = new System.Drawing.Point(337, 12);
            this.lblTriggerMode.Name = "lblTriggerMode";
            this.lblTriggerMode.Size = new System.Drawing.Size(53, 12);
            this.lblTriggerMode.TabIndex = 2;
            this.lblTriggerMode.Text = "触发方式";
            // 
            // cmbOverLoad
            // 
            this.cmbOverLoad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOverLoad.FormattingEnabled = true;
            this.cmbOverLoad.Items.AddRange(new object[] {
            "请选择",
            "是",
            "否"});
            this.cmbOverLoad.Location = new System.Drawing.Point(76, 8);
            this.cmbOverLoad.Name = "cmbOverLoad";
            this.cmbOverLoad.Size = new System.Drawing.Size(74, 20);
            this.cmbOverLoad.TabIndex = 1;
            this.cmbOverLoad.SelectedIndexChanged += new System.EventHandler(this.cmbOverLoad_SelectedIndexChanged);
            // 
            // lblOerLoad
            // 
            this.lblOerLoad.AutoSize = true;
            this.lblOerLoad.Location = new System.Drawing.Point(16, 12);
            this.lblOerLoad.Name = "lblOerLoad";
            this.lblOerLoad.Size = new System.Drawing.Size(53, 12);
            this.lblOerLoad.TabIndex = 0;
            this.lblOerLoad.Text = "是否超载";
            // 
            // pnlCheckAll
            // 
            this.pnlCheckAll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCheckAll.BackColor = System.Drawing.Color.White;
            this.pnlCheckAll.BackColor2 = System.Drawing.Color.FromArgb(215, 214, 215);
            this.pnlCheckAll.Controls.Add(this.btnSelectAll);
            this.pnlCheckAll.Controls.Add(this.btnDelete);
            this.pnlCheckAll.Controls.Add(this.btnExport);
            this.pnlCheckAll.Curvature = 1;
            this.pnlCheckAll.GradientMode = MonitorClient.ComponentUI.LinearGradientMode.Vertical;
            this.pnlCheckAll.Location = new System.Drawing.Point(0, 80);
            this.pnlCheckAll.Name = "pnlCheckAll";
            this.pnlCheckAll.Size = new System.Drawing.Size(730, 27);
            this.pnlCheckAll.TabIndex = 1;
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
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAllOne_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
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
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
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
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // pnlExContainer
            // 
            this.pnlExContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlExContainer.BackColor = System.Drawing.Color.Transparent;
            this.pnlExContainer.Curvature = 1;
            this.pnlExContainer.Location = new System.Drawing.Point(0, 118);
            this.pnlExContainer.Name = "pnlExContainer";
            this.pnlExContainer.Size = new System.Drawing.Size(730, 552);
            this.pnlExContainer.TabIndex = 5;
            // 
            // ucPageTurning
            // 
            this.ucPageTurning.BackColor = System.Drawing.Color.FromArgb(232, 249, 255);
            this.ucPageTurning.CurrentPage = 0;
            this.ucPageTurning.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPageTurning.Location = new System.Drawing.Point(0, 672);
            this.ucPageTurning.Name = "ucPageTurning";
            this.ucPageTurning.PageCount = 0;
            this.ucPageTurning.PageInfo = "";
            this.ucPageTurning.ShowRowsNumber = false;
            this.ucPageTurning.Size = new System.Drawing.Size(730, 28);
            this.ucPageTurning.TabIndex = 4;
            this.ucPageTurning.OnRefresh += new System.EventHandler(this.ucPageTurning_OnRefresh);
            // 
            // UCImageOverview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(219, 236, 246);
            this.Controls.Add(this.pnlExContainer);
            this.Controls.Add(this.pnlToolBar);
            this.Controls.Add(this.ucPageTurning);
            this.Controls.Add(this.pnlCheckAll);
            this.Name = "UCImageOverview";
            this.Size = new System.Drawing.Size(730, 700);
            this.pnlToolBar.ResumeLayout(false);
            this.pnlToolBar.PerformLayout();
            this.pnlCheckAll.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;

        private PanelEx pnlToolBar;

        private PanelEx pnlCheckAll;

        private ButtonEx btnSelectAll;

        private ButtonEx btnDelete;

        private ButtonEx btnExport;

        private System.Windows.Forms.ComboBox cmbDevice;

        private System.Windows.Forms.Label lblDevice;

        private System.Windows.Forms.ComboBox cmbChannel;

        private System.Windows.Forms.Label lblChannel;

        private ButtonEx btnSearch;

        private System.Windows.Forms.Label lblEndTime;

        private System.Windows.Forms.Label lblStartTime;

        private System.Windows.Forms.ComboBox cmbEventType;

        private System.Windows.Forms.Label lblTriggerMode;

        private System.Windows.Forms.ComboBox cmbOverLoad;

        private System.Windows.Forms.Label lblOerLoad;

        private UCPageTurning ucPageTurning;

        private System.Windows.Forms.FolderBrowserDialog fbDialog;

        private DateTimePickerEx dtimepkEnd;

        private DateTimePickerEx dtimepkStart;

        private PanelEx pnlExContainer;


        // 每行照片数量
        private int ColumnCount = 0;

        // 当前图像大小
        private int uccpImageHeight = 0;

        // 当前图像大小
        private int uccpImageWidth = 0;

        /// <summary>
        /// 锁定全选
        /// </summary>
        private bool bSelectAllInTabOne = false;

        /// <summary>
        /// 判断是否重新加载组件
        /// </summary>
        public bool isLoad = false;

        /// <summary>
        /// 选中数量
        /// </summary>
        private int selectCount = 0;

        /// <summary>
        /// 查询事件
        /// </summary>
        private EventHandler cc;

        /// <summary>
        /// 查询事件
        /// </summary>
        public event EventHandler OnSearch
        {
            add { cc += value; }
            remove { cc -= value; }
        }

    }
}
