namespace MonitorClient.Exe
{
    partial class UCCaptureImageManager2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCCaptureImageManager2));
            this.fbDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.splitContainerEx1 = new MonitorClient.ComponentUI.SplitContainerEx();
            this.tvTreeBus = new MonitorClient.ComponentUI.TreeViewEx();
            this.panel_Search = new System.Windows.Forms.Panel();
            this.ucAutoComplete = new MonitorClient.ComponentUI.TextBox.UCAutoComplete();
            this.imgBtnRefresh = new MonitorClient.ComponentUI.ImageButton();
            this.imgBtnClear = new MonitorClient.ComponentUI.ImageButton();
            this.imgBtnSearch = new MonitorClient.ComponentUI.ImageButton();
            this.tabControlEx = new MonitorClient.ComponentUI.TabControlEx();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ucImageOverview = new MonitorClient.Exe.CaptureImageCtrl.UCImageOverview();
            this.ucImageInspection = new MonitorClient.Exe.CaptureImageCtrl.UCImageInspection();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerEx1)).BeginInit();
            this.splitContainerEx1.Panel1.SuspendLayout();
            this.splitContainerEx1.Panel2.SuspendLayout();
            this.splitContainerEx1.SuspendLayout();
            this.panel_Search.SuspendLayout();
            this.tabControlEx.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerEx1
            // 
            this.splitContainerEx1.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitContainerEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerEx1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerEx1.GradientColor1 = System.Drawing.Color.FromArgb(206, 238, 255);
            this.splitContainerEx1.GradientColor2 = System.Drawing.Color.FromArgb(223, 246, 255);
            this.splitContainerEx1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerEx1.Name = "splitContainerEx1";
            // 
            // splitContainerEx1.Panel1
            // 
            this.splitContainerEx1.Panel1.Controls.Add(this.tvTreeBus);
            this.splitContainerEx1.Panel1.Controls.Add(this.panel_Search);
            // 
            // splitContainerEx1.Panel2
            // 
            this.splitContainerEx1.Panel2.Controls.Add(this.tabControlEx);
            this.splitContainerEx1.Size = new System.Drawing.Size(1024, 774);
            this.splitContainerEx1.SplitterDistance = 270;
            this.splitContainerEx1.SplitterWidth = 8;
            this.splitContainerEx1.TabIndex = 27;
            // 
            // tvTreeBus
            // 
            this.tvTreeBus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvTreeBus.BackColor = System.Drawing.Color.FromArgb(219, 236, 246);
            this.tvTreeBus.CheckBoxes = true;
            this.tvTreeBus.IgnoreAutoCheck = false;
            this.tvTreeBus.ItemHeight = 18;
            this.tvTreeBus.Location = new System.Drawing.Point(0, 33);
            this.tvTreeBus.Name = "tvTreeBus";
            this.tvTreeBus.Size = new System.Drawing.Size(270, 741);
            this.tvTreeBus.TabIndex = 1;
            this.tvTreeBus.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvTreeBus_AfterCheck);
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
            this.imgBtnSearch.Location = new System.Drawing.Point(154, 3);
            this.imgBtnSearch.Name = "imgBtnSearch";
            this.imgBtnSearch.Size = new System.Drawing.Size(24, 24);
            this.imgBtnSearch.TabIndex = 47;
            this.imgBtnSearch.Click += new System.EventHandler(this.imgBtnSearch_Click);
            // 
            // tabControlEx
            // 
            this.tabControlEx.ArrowColor = System.Drawing.Color.FromArgb(0, 79, 125);
            this.tabControlEx.BaseColor = System.Drawing.Color.FromArgb(207, 233, 250);
            this.tabControlEx.BorderColor = System.Drawing.Color.FromArgb(133, 177, 201);
            this.tabControlEx.Controls.Add(this.tabPage1);
            this.tabControlEx.Controls.Add(this.tabPage2);
            this.tabControlEx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlEx.ItemSize = new System.Drawing.Size(90, 30);
            this.tabControlEx.Location = new System.Drawing.Point(0, 0);
            this.tabControlEx.Name = "tabControlEx";
            this.tabControlEx.SelectedIndex = 0;
            this.tabControlEx.Size = new System.Drawing.Size(746, 774);
            this.tabControlEx.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlEx.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.ucImageOverview);
            this.tabPage1.Location = new System.Drawing.Point(4, 34);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(738, 736);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "照片总览";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ucImageInspection);
            this.tabPage2.Location = new System.Drawing.Point(4, 34);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(738, 736);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "照片巡检";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ucImageOverview
            // 
            this.ucImageOverview.BackColor = System.Drawing.Color.FromArgb(219, 236, 246);
            this.ucImageOverview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucImageOverview.Location = new System.Drawing.Point(0, 0);
            this.ucImageOverview.Name = "ucImageOverview";
            this.ucImageOverview.SelectBus = ((System.Collections.Generic.List<string>)(resources.GetObject("ucImageOverview.SelectBus")));
            this.ucImageOverview.Size = new System.Drawing.Size(738, 736);
            this.ucImageOverview.TabIndex = 0;
            // 
            // ucImageInspection
            // 
            this.ucImageInspection.BackColor = System.Drawing.Color.FromArgb(219, 236, 246);
            this.ucImageInspection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucImageInspection.Location = new System.Drawing.Point(0, 0);
            this.ucImageInspection.Name = "ucImageInspection";
            this.ucImageInspection.SelectBusObject = ((System.Collections.Generic.List<MonitorClient.Model.clsTreeVehicleNodeEntity>)(resources.GetObject("ucImageInspection.SelectBusObject")));
            this.ucImageInspection.Size = new System.Drawing.Size(738, 736);
            this.ucImageInspection.TabIndex = 0;
            // 
            // UCCaptureImageManager2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(219, 236, 246);
            this.Controls.Add(this.splitContainerEx1);
            this.Name = "UCCaptureImageManager2";
            this.Size = new System.Drawing.Size(1024, 774);
            this.Load += new System.EventHandler(this.UCCaptureImageManager_Load);
            this.splitContainerEx1.Panel1.ResumeLayout(false);
            this.splitContainerEx1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerEx1)).EndInit();
            this.splitContainerEx1.ResumeLayout(false);
            this.panel_Search.ResumeLayout(false);
            this.tabControlEx.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FolderBrowserDialog fbDialog;
        private MonitorClient.ComponentUI.SplitContainerEx splitContainerEx1;
        private MonitorClient.ComponentUI.TreeViewEx tvTreeBus;
        private System.Windows.Forms.Panel panel_Search;
        private MonitorClient.ComponentUI.TextBox.UCAutoComplete ucAutoComplete;
        private MonitorClient.ComponentUI.ImageButton imgBtnRefresh;
        private MonitorClient.ComponentUI.ImageButton imgBtnClear;
        private MonitorClient.ComponentUI.ImageButton imgBtnSearch;
        private MonitorClient.ComponentUI.TabControlEx tabControlEx;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private MonitorClient.Exe.CaptureImageCtrl.UCImageInspection ucImageInspection;
        private MonitorClient.Exe.CaptureImageCtrl.UCImageOverview ucImageOverview;
    }
}
