namespace MonitorClient.Exe
{
    partial class UCSystemConfig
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCSystemConfig));
            this.opfiledgLogo = new System.Windows.Forms.OpenFileDialog();
            this.tabSystemConfig = new MonitorClient.ComponentUI.TabControlEx();
            this.tbPageLogo = new System.Windows.Forms.TabPage();
            this.lblInfo = new System.Windows.Forms.Label();
            this.txtLogoPath = new MonitorClient.ComponentUI.TextBoxEx();
            this.btnDefaultLogo = new MonitorClient.ComponentUI.ButtonEx();
            this.btnSaveLogo = new MonitorClient.ComponentUI.ButtonEx();
            this.btnFileOpen = new MonitorClient.ComponentUI.ButtonEx();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.lblUpdateLogo = new System.Windows.Forms.Label();
            this.lblCurrentLogo = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.tabMediaPathSave = new System.Windows.Forms.TabPage();
            this.btnDefaultPath = new MonitorClient.ComponentUI.ButtonEx();
            this.btnPathSave = new MonitorClient.ComponentUI.ButtonEx();
            this.txtCapturePicPath = new MonitorClient.ComponentUI.TextBoxEx();
            this.btnCapturePicPath = new MonitorClient.ComponentUI.ButtonEx();
            this.lblCapturePicPath = new System.Windows.Forms.Label();
            this.tabVehicleIcon = new System.Windows.Forms.TabPage();
            this.picMarkVehicle = new System.Windows.Forms.PictureBox();
            this.picMarkArrow = new System.Windows.Forms.PictureBox();
            this.rdMarkTypeOne = new System.Windows.Forms.RadioButton();
            this.rdMarkDefault = new System.Windows.Forms.RadioButton();
            this.btnDefaultMark = new MonitorClient.ComponentUI.ButtonEx();
            this.btnSaveMark = new MonitorClient.ComponentUI.ButtonEx();
            this.tabSystemConfig.SuspendLayout();
            this.tbPageLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.tabMediaPathSave.SuspendLayout();
            this.tabVehicleIcon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMarkVehicle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMarkArrow)).BeginInit();
            this.SuspendLayout();
            // 
            // tabSystemConfig
            // 
            this.tabSystemConfig.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.tabSystemConfig.BackColor = System.Drawing.Color.Transparent;
            this.tabSystemConfig.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(233)))), ((int)(((byte)(250)))));
            this.tabSystemConfig.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(177)))), ((int)(((byte)(201)))));
            this.tabSystemConfig.Controls.Add(this.tbPageLogo);
            this.tabSystemConfig.Controls.Add(this.tabMediaPathSave);
            this.tabSystemConfig.Controls.Add(this.tabVehicleIcon);
            this.tabSystemConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSystemConfig.Location = new System.Drawing.Point(0, 0);
            this.tabSystemConfig.Name = "tabSystemConfig";
            this.tabSystemConfig.SelectedIndex = 0;
            this.tabSystemConfig.Size = new System.Drawing.Size(800, 600);
            this.tabSystemConfig.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabSystemConfig.TabIndex = 0;
            // 
            // tbPageLogo
            // 
            this.tbPageLogo.BackColor = System.Drawing.Color.Transparent;
            this.tbPageLogo.Controls.Add(this.lblInfo);
            this.tbPageLogo.Controls.Add(this.txtLogoPath);
            this.tbPageLogo.Controls.Add(this.btnDefaultLogo);
            this.tbPageLogo.Controls.Add(this.btnSaveLogo);
            this.tbPageLogo.Controls.Add(this.btnFileOpen);
            this.tbPageLogo.Controls.Add(this.picLogo);
            this.tbPageLogo.Controls.Add(this.lblUpdateLogo);
            this.tbPageLogo.Controls.Add(this.lblCurrentLogo);
            this.tbPageLogo.Controls.Add(this.lblTitle);
            this.tbPageLogo.Location = new System.Drawing.Point(4, 26);
            this.tbPageLogo.Name = "tbPageLogo";
            this.tbPageLogo.Padding = new System.Windows.Forms.Padding(3);
            this.tbPageLogo.Size = new System.Drawing.Size(792, 570);
            this.tbPageLogo.TabIndex = 0;
            this.tbPageLogo.Text = "更换系统LOGO";
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInfo.ForeColor = System.Drawing.Color.Red;
            this.lblInfo.Location = new System.Drawing.Point(95, 19);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(174, 17);
            this.lblInfo.TabIndex = 12;
            this.lblInfo.Text = "Logo设置分辨率为313*54像素";
            // 
            // txtLogoPath
            // 
            this.txtLogoPath.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtLogoPath.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtLogoPath.BackColor = System.Drawing.Color.Transparent;
            this.txtLogoPath.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txtLogoPath.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(208)))), ((int)(((byte)(226)))));
            this.txtLogoPath.Caption = "";
            this.txtLogoPath.ForeImage = null;
            this.txtLogoPath.Location = new System.Drawing.Point(90, 125);
            this.txtLogoPath.MaxLengh = 32767;
            this.txtLogoPath.Multiline = false;
            this.txtLogoPath.Name = "txtLogoPath";
            this.txtLogoPath.Radius = 3;
            this.txtLogoPath.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(212)))), ((int)(((byte)(228)))));
            this.txtLogoPath.Size = new System.Drawing.Size(236, 23);
            this.txtLogoPath.TabIndex = 11;
            this.txtLogoPath.UseSystemPasswordChar = false;
            this.txtLogoPath.WaterMark = null;
            this.txtLogoPath.WaterMarkColor = System.Drawing.Color.Silver;
            // 
            // btnDefaultLogo
            // 
            this.btnDefaultLogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDefaultLogo.BackgroundImage")));
            this.btnDefaultLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDefaultLogo.Caption = "默认设置";
            this.btnDefaultLogo.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDefaultLogo.DownImage = ((System.Drawing.Image)(resources.GetObject("btnDefaultLogo.DownImage")));
            this.btnDefaultLogo.Location = new System.Drawing.Point(251, 182);
            this.btnDefaultLogo.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnDefaultLogo.MoveImage")));
            this.btnDefaultLogo.Name = "btnDefaultLogo";
            this.btnDefaultLogo.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnDefaultLogo.NormalImage")));
            this.btnDefaultLogo.Size = new System.Drawing.Size(75, 26);
            this.btnDefaultLogo.TabIndex = 10;
            this.btnDefaultLogo.Click += new System.EventHandler(this.btnDefaultLogo_Click);
            // 
            // btnSaveLogo
            // 
            this.btnSaveLogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSaveLogo.BackgroundImage")));
            this.btnSaveLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSaveLogo.Caption = "保存更改";
            this.btnSaveLogo.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSaveLogo.DownImage = ((System.Drawing.Image)(resources.GetObject("btnSaveLogo.DownImage")));
            this.btnSaveLogo.Location = new System.Drawing.Point(140, 182);
            this.btnSaveLogo.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnSaveLogo.MoveImage")));
            this.btnSaveLogo.Name = "btnSaveLogo";
            this.btnSaveLogo.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnSaveLogo.NormalImage")));
            this.btnSaveLogo.Size = new System.Drawing.Size(75, 26);
            this.btnSaveLogo.TabIndex = 9;
            this.btnSaveLogo.Click += new System.EventHandler(this.btnSaveLogo_Click);
            // 
            // btnFileOpen
            // 
            this.btnFileOpen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFileOpen.BackgroundImage")));
            this.btnFileOpen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFileOpen.Caption = "浏览...";
            this.btnFileOpen.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFileOpen.DownImage = ((System.Drawing.Image)(resources.GetObject("btnFileOpen.DownImage")));
            this.btnFileOpen.Location = new System.Drawing.Point(328, 123);
            this.btnFileOpen.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnFileOpen.MoveImage")));
            this.btnFileOpen.Name = "btnFileOpen";
            this.btnFileOpen.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnFileOpen.NormalImage")));
            this.btnFileOpen.Size = new System.Drawing.Size(75, 26);
            this.btnFileOpen.TabIndex = 8;
            this.btnFileOpen.Click += new System.EventHandler(this.btnFileOpen_Click);
            // 
            // picLogo
            // 
            this.picLogo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(116)))), ((int)(((byte)(201)))));
            this.picLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picLogo.Location = new System.Drawing.Point(90, 57);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(313, 54);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLogo.TabIndex = 7;
            this.picLogo.TabStop = false;
            // 
            // lblUpdateLogo
            // 
            this.lblUpdateLogo.AutoSize = true;
            this.lblUpdateLogo.Location = new System.Drawing.Point(20, 130);
            this.lblUpdateLogo.Name = "lblUpdateLogo";
            this.lblUpdateLogo.Size = new System.Drawing.Size(53, 12);
            this.lblUpdateLogo.TabIndex = 2;
            this.lblUpdateLogo.Text = "上传标识";
            // 
            // lblCurrentLogo
            // 
            this.lblCurrentLogo.AutoSize = true;
            this.lblCurrentLogo.Location = new System.Drawing.Point(20, 57);
            this.lblCurrentLogo.Name = "lblCurrentLogo";
            this.lblCurrentLogo.Size = new System.Drawing.Size(53, 12);
            this.lblCurrentLogo.TabIndex = 1;
            this.lblCurrentLogo.Text = "当前标识";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.Location = new System.Drawing.Point(20, 20);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(69, 14);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "LOGO设置";
            // 
            // tabMediaPathSave
            // 
            this.tabMediaPathSave.BackColor = System.Drawing.Color.Transparent;
            this.tabMediaPathSave.Controls.Add(this.btnDefaultPath);
            this.tabMediaPathSave.Controls.Add(this.btnPathSave);
            this.tabMediaPathSave.Controls.Add(this.txtCapturePicPath);
            this.tabMediaPathSave.Controls.Add(this.btnCapturePicPath);
            this.tabMediaPathSave.Controls.Add(this.lblCapturePicPath);
            this.tabMediaPathSave.Location = new System.Drawing.Point(4, 26);
            this.tabMediaPathSave.Name = "tabMediaPathSave";
            this.tabMediaPathSave.Padding = new System.Windows.Forms.Padding(3);
            this.tabMediaPathSave.Size = new System.Drawing.Size(792, 570);
            this.tabMediaPathSave.TabIndex = 1;
            this.tabMediaPathSave.Text = "多媒体存储路径";
            // 
            // btnDefaultPath
            // 
            this.btnDefaultPath.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDefaultPath.BackgroundImage")));
            this.btnDefaultPath.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDefaultPath.Caption = "默认设置";
            this.btnDefaultPath.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDefaultPath.DownImage = ((System.Drawing.Image)(resources.GetObject("btnDefaultPath.DownImage")));
            this.btnDefaultPath.Location = new System.Drawing.Point(251, 182);
            this.btnDefaultPath.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnDefaultPath.MoveImage")));
            this.btnDefaultPath.Name = "btnDefaultPath";
            this.btnDefaultPath.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnDefaultPath.NormalImage")));
            this.btnDefaultPath.Size = new System.Drawing.Size(75, 26);
            this.btnDefaultPath.TabIndex = 23;
            this.btnDefaultPath.Click += new System.EventHandler(this.btnDefaultPath_Click);
            // 
            // btnPathSave
            // 
            this.btnPathSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPathSave.BackgroundImage")));
            this.btnPathSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPathSave.Caption = "保存更改";
            this.btnPathSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPathSave.DownImage = ((System.Drawing.Image)(resources.GetObject("btnPathSave.DownImage")));
            this.btnPathSave.Location = new System.Drawing.Point(140, 182);
            this.btnPathSave.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnPathSave.MoveImage")));
            this.btnPathSave.Name = "btnPathSave";
            this.btnPathSave.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnPathSave.NormalImage")));
            this.btnPathSave.Size = new System.Drawing.Size(75, 26);
            this.btnPathSave.TabIndex = 22;
            this.btnPathSave.Click += new System.EventHandler(this.btnPathSave_Click);
            // 
            // txtCapturePicPath
            // 
            this.txtCapturePicPath.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCapturePicPath.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCapturePicPath.BackColor = System.Drawing.Color.Transparent;
            this.txtCapturePicPath.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txtCapturePicPath.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(208)))), ((int)(((byte)(226)))));
            this.txtCapturePicPath.Caption = "";
            this.txtCapturePicPath.ForeImage = null;
            this.txtCapturePicPath.Location = new System.Drawing.Point(90, 52);
            this.txtCapturePicPath.MaxLengh = 32767;
            this.txtCapturePicPath.Multiline = false;
            this.txtCapturePicPath.Name = "txtCapturePicPath";
            this.txtCapturePicPath.Radius = 3;
            this.txtCapturePicPath.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(212)))), ((int)(((byte)(228)))));
            this.txtCapturePicPath.Size = new System.Drawing.Size(236, 23);
            this.txtCapturePicPath.TabIndex = 17;
            this.txtCapturePicPath.UseSystemPasswordChar = false;
            this.txtCapturePicPath.WaterMark = null;
            this.txtCapturePicPath.WaterMarkColor = System.Drawing.Color.Silver;
            // 
            // btnCapturePicPath
            // 
            this.btnCapturePicPath.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCapturePicPath.BackgroundImage")));
            this.btnCapturePicPath.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCapturePicPath.Caption = "浏览...";
            this.btnCapturePicPath.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCapturePicPath.DownImage = ((System.Drawing.Image)(resources.GetObject("btnCapturePicPath.DownImage")));
            this.btnCapturePicPath.Location = new System.Drawing.Point(332, 50);
            this.btnCapturePicPath.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnCapturePicPath.MoveImage")));
            this.btnCapturePicPath.Name = "btnCapturePicPath";
            this.btnCapturePicPath.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnCapturePicPath.NormalImage")));
            this.btnCapturePicPath.Size = new System.Drawing.Size(75, 26);
            this.btnCapturePicPath.TabIndex = 16;
            this.btnCapturePicPath.Click += new System.EventHandler(this.btnCapturePicPath_Click);
            // 
            // lblCapturePicPath
            // 
            this.lblCapturePicPath.AutoSize = true;
            this.lblCapturePicPath.Location = new System.Drawing.Point(20, 57);
            this.lblCapturePicPath.Name = "lblCapturePicPath";
            this.lblCapturePicPath.Size = new System.Drawing.Size(65, 12);
            this.lblCapturePicPath.TabIndex = 5;
            this.lblCapturePicPath.Text = "保存路径：";
            // 
            // tabVehicleIcon
            // 
            this.tabVehicleIcon.BackColor = System.Drawing.Color.Transparent;
            this.tabVehicleIcon.Controls.Add(this.picMarkVehicle);
            this.tabVehicleIcon.Controls.Add(this.picMarkArrow);
            this.tabVehicleIcon.Controls.Add(this.rdMarkTypeOne);
            this.tabVehicleIcon.Controls.Add(this.rdMarkDefault);
            this.tabVehicleIcon.Controls.Add(this.btnDefaultMark);
            this.tabVehicleIcon.Controls.Add(this.btnSaveMark);
            this.tabVehicleIcon.Location = new System.Drawing.Point(4, 26);
            this.tabVehicleIcon.Name = "tabVehicleIcon";
            this.tabVehicleIcon.Padding = new System.Windows.Forms.Padding(3);
            this.tabVehicleIcon.Size = new System.Drawing.Size(792, 570);
            this.tabVehicleIcon.TabIndex = 2;
            this.tabVehicleIcon.Text = "车辆监控图标";
            // 
            // picMarkVehicle
            // 
            this.picMarkVehicle.BackColor = System.Drawing.Color.Transparent;
            this.picMarkVehicle.Location = new System.Drawing.Point(134, 98);
            this.picMarkVehicle.Name = "picMarkVehicle";
            this.picMarkVehicle.Size = new System.Drawing.Size(200, 50);
            this.picMarkVehicle.TabIndex = 29;
            this.picMarkVehicle.TabStop = false;
            // 
            // picMarkArrow
            // 
            this.picMarkArrow.BackColor = System.Drawing.Color.Transparent;
            this.picMarkArrow.Location = new System.Drawing.Point(134, 25);
            this.picMarkArrow.Name = "picMarkArrow";
            this.picMarkArrow.Size = new System.Drawing.Size(200, 50);
            this.picMarkArrow.TabIndex = 28;
            this.picMarkArrow.TabStop = false;
            // 
            // rdMarkTypeOne
            // 
            this.rdMarkTypeOne.AutoSize = true;
            this.rdMarkTypeOne.Location = new System.Drawing.Point(105, 98);
            this.rdMarkTypeOne.Name = "rdMarkTypeOne";
            this.rdMarkTypeOne.Size = new System.Drawing.Size(14, 13);
            this.rdMarkTypeOne.TabIndex = 27;
            this.rdMarkTypeOne.Tag = "Mark_Vehicle";
            this.rdMarkTypeOne.UseVisualStyleBackColor = true;
            this.rdMarkTypeOne.CheckedChanged += new System.EventHandler(this.rdMarkTypeOne_CheckedChanged);
            // 
            // rdMarkDefault
            // 
            this.rdMarkDefault.AutoSize = true;
            this.rdMarkDefault.Checked = true;
            this.rdMarkDefault.Location = new System.Drawing.Point(105, 45);
            this.rdMarkDefault.Name = "rdMarkDefault";
            this.rdMarkDefault.Size = new System.Drawing.Size(14, 13);
            this.rdMarkDefault.TabIndex = 26;
            this.rdMarkDefault.TabStop = true;
            this.rdMarkDefault.Tag = "Mark_Arrow";
            this.rdMarkDefault.UseVisualStyleBackColor = true;
            this.rdMarkDefault.CheckedChanged += new System.EventHandler(this.rdMarkTypeOne_CheckedChanged);
            // 
            // btnDefaultMark
            // 
            this.btnDefaultMark.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDefaultMark.BackgroundImage")));
            this.btnDefaultMark.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDefaultMark.Caption = "默认设置";
            this.btnDefaultMark.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDefaultMark.DownImage = ((System.Drawing.Image)(resources.GetObject("btnDefaultMark.DownImage")));
            this.btnDefaultMark.Location = new System.Drawing.Point(251, 182);
            this.btnDefaultMark.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnDefaultMark.MoveImage")));
            this.btnDefaultMark.Name = "btnDefaultMark";
            this.btnDefaultMark.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnDefaultMark.NormalImage")));
            this.btnDefaultMark.Size = new System.Drawing.Size(75, 26);
            this.btnDefaultMark.TabIndex = 25;
            this.btnDefaultMark.Click += new System.EventHandler(this.btnDefaultMark_Click);
            // 
            // btnSaveMark
            // 
            this.btnSaveMark.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSaveMark.BackgroundImage")));
            this.btnSaveMark.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSaveMark.Caption = "保存更改";
            this.btnSaveMark.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSaveMark.DownImage = ((System.Drawing.Image)(resources.GetObject("btnSaveMark.DownImage")));
            this.btnSaveMark.Location = new System.Drawing.Point(140, 182);
            this.btnSaveMark.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnSaveMark.MoveImage")));
            this.btnSaveMark.Name = "btnSaveMark";
            this.btnSaveMark.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnSaveMark.NormalImage")));
            this.btnSaveMark.Size = new System.Drawing.Size(75, 26);
            this.btnSaveMark.TabIndex = 24;
            this.btnSaveMark.Click += new System.EventHandler(this.btnSaveMark_Click);
            // 
            // UCSystemConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(236)))), ((int)(((byte)(246)))));
            this.Controls.Add(this.tabSystemConfig);
            this.Name = "UCSystemConfig";
            this.Size = new System.Drawing.Size(800, 600);
            this.tabSystemConfig.ResumeLayout(false);
            this.tbPageLogo.ResumeLayout(false);
            this.tbPageLogo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.tabMediaPathSave.ResumeLayout(false);
            this.tabMediaPathSave.PerformLayout();
            this.tabVehicleIcon.ResumeLayout(false);
            this.tabVehicleIcon.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMarkVehicle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMarkArrow)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog opfiledgLogo;
        private MonitorClient.ComponentUI.TabControlEx tabSystemConfig;
        private System.Windows.Forms.TabPage tbPageLogo;
        private System.Windows.Forms.TabPage tabMediaPathSave;
        private System.Windows.Forms.TabPage tabVehicleIcon;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblUpdateLogo;
        private System.Windows.Forms.Label lblCurrentLogo;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.Label lblCapturePicPath;
        private MonitorClient.ComponentUI.ButtonEx btnDefaultLogo;
        private MonitorClient.ComponentUI.ButtonEx btnSaveLogo;
        private MonitorClient.ComponentUI.ButtonEx btnFileOpen;
        private MonitorClient.ComponentUI.TextBoxEx txtLogoPath;
        private MonitorClient.ComponentUI.ButtonEx btnCapturePicPath;
        private MonitorClient.ComponentUI.ButtonEx btnDefaultPath;
        private MonitorClient.ComponentUI.ButtonEx btnPathSave;
        private MonitorClient.ComponentUI.TextBoxEx txtCapturePicPath;
        private MonitorClient.ComponentUI.ButtonEx btnDefaultMark;
        private MonitorClient.ComponentUI.ButtonEx btnSaveMark;
        private System.Windows.Forms.RadioButton rdMarkTypeOne;
        private System.Windows.Forms.RadioButton rdMarkDefault;
        private System.Windows.Forms.PictureBox picMarkVehicle;
        private System.Windows.Forms.PictureBox picMarkArrow;
        private System.Windows.Forms.Label lblInfo;
    }
}
