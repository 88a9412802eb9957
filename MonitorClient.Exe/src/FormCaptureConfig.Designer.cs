namespace MonitorClient.Exe
{
    partial class FormCaptureConfig
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCaptureConfig));
            this.tabCaptureConfig = new MonitorClient.ComponentUI.TabControlEx();
            this.tabPage2G = new System.Windows.Forms.TabPage();
            this.picDelete = new System.Windows.Forms.PictureBox();
            this.picAdd = new System.Windows.Forms.PictureBox();
            this.chkAlarm = new System.Windows.Forms.CheckBox();
            this.chkDoor = new System.Windows.Forms.CheckBox();
            this.pnlLineTree = new System.Windows.Forms.Panel();
            this.pnlLineTwo = new System.Windows.Forms.Panel();
            this.pnlItemContainer = new MonitorClient.ComponentUI.PanelEx();
            this.pnlLineOne = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.tabPage3G = new System.Windows.Forms.TabPage();
            this.chkAutoCapture = new System.Windows.Forms.CheckBox();
            this.lblMinute = new System.Windows.Forms.Label();
            this.txtMinutes = new System.Windows.Forms.TextBox();
            this.lblDistance = new System.Windows.Forms.Label();
            this.lblCaptureTime = new System.Windows.Forms.Label();
            this.lblEndTime = new System.Windows.Forms.Label();
            this.lblStartTime = new System.Windows.Forms.Label();
            this.dtimepkEnd = new System.Windows.Forms.DateTimePicker();
            this.dtimepkStart = new System.Windows.Forms.DateTimePicker();
            this.btnOK = new MonitorClient.ComponentUI.ButtonEx();
            this.btnCannel = new MonitorClient.ComponentUI.ButtonEx();
            this.pnlContainer.SuspendLayout();
            this.tabCaptureConfig.SuspendLayout();
            this.tabPage2G.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAdd)).BeginInit();
            this.tabPage3G.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContainer
            // 
            this.pnlContainer.BackColor = System.Drawing.Color.FromArgb(234, 247, 254);
            this.pnlContainer.Controls.Add(this.btnCannel);
            this.pnlContainer.Controls.Add(this.btnOK);
            this.pnlContainer.Controls.Add(this.tabCaptureConfig);
            this.pnlContainer.Location = new System.Drawing.Point(1, 29);
            this.pnlContainer.Size = new System.Drawing.Size(682, 372);
            // 
            // tabCaptureConfig
            // 
            this.tabCaptureConfig.ArrowColor = System.Drawing.Color.FromArgb(0, 79, 125);
            this.tabCaptureConfig.BaseColor = System.Drawing.Color.FromArgb(207, 233, 250);
            this.tabCaptureConfig.BorderColor = System.Drawing.Color.FromArgb(133, 177, 201);
            this.tabCaptureConfig.Controls.Add(this.tabPage2G);
            this.tabCaptureConfig.Controls.Add(this.tabPage3G);
            this.tabCaptureConfig.ItemSize = new System.Drawing.Size(120, 30);
            this.tabCaptureConfig.Location = new System.Drawing.Point(10, 10);
            this.tabCaptureConfig.Name = "tabCaptureConfig";
            this.tabCaptureConfig.SelectedIndex = 0;
            this.tabCaptureConfig.Size = new System.Drawing.Size(660, 313);
            this.tabCaptureConfig.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabCaptureConfig.TabIndex = 0;
            // 
            // tabPage2G
            // 
            this.tabPage2G.BackColor = System.Drawing.Color.Transparent;
            this.tabPage2G.Controls.Add(this.picDelete);
            this.tabPage2G.Controls.Add(this.picAdd);
            this.tabPage2G.Controls.Add(this.chkAlarm);
            this.tabPage2G.Controls.Add(this.chkDoor);
            this.tabPage2G.Controls.Add(this.pnlLineTree);
            this.tabPage2G.Controls.Add(this.pnlLineTwo);
            this.tabPage2G.Controls.Add(this.pnlItemContainer);
            this.tabPage2G.Controls.Add(this.pnlLineOne);
            this.tabPage2G.Controls.Add(this.lblTitle);
            this.tabPage2G.Location = new System.Drawing.Point(4, 34);
            this.tabPage2G.Name = "tabPage2G";
            this.tabPage2G.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2G.Size = new System.Drawing.Size(652, 275);
            this.tabPage2G.TabIndex = 0;
            this.tabPage2G.Text = "车载终端触发";
            // 
            // picDelete
            // 
            this.picDelete.Location = new System.Drawing.Point(612, 4);
            this.picDelete.Name = "picDelete";
            this.picDelete.Size = new System.Drawing.Size(25, 25);
            this.picDelete.TabIndex = 19;
            this.picDelete.TabStop = false;
            this.picDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // picAdd
            // 
            this.picAdd.Location = new System.Drawing.Point(573, 4);
            this.picAdd.Name = "picAdd";
            this.picAdd.Size = new System.Drawing.Size(25, 25);
            this.picAdd.TabIndex = 18;
            this.picAdd.TabStop = false;
            this.picAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // chkAlarm
            // 
            this.chkAlarm.AutoSize = true;
            this.chkAlarm.Location = new System.Drawing.Point(413, 248);
            this.chkAlarm.Name = "chkAlarm";
            this.chkAlarm.Size = new System.Drawing.Size(144, 16);
            this.chkAlarm.TabIndex = 17;
            this.chkAlarm.Text = "启用进出区域告警拍照";
            this.chkAlarm.UseVisualStyleBackColor = true;
            // 
            // chkDoor
            // 
            this.chkDoor.AutoSize = true;
            this.chkDoor.Location = new System.Drawing.Point(145, 248);
            this.chkDoor.Name = "chkDoor";
            this.chkDoor.Size = new System.Drawing.Size(108, 16);
            this.chkDoor.TabIndex = 16;
            this.chkDoor.Text = "启用开关门拍照";
            this.chkDoor.UseVisualStyleBackColor = true;
            // 
            // pnlLineTree
            // 
            this.pnlLineTree.BackColor = System.Drawing.Color.FromArgb(189, 211, 218);
            this.pnlLineTree.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlLineTree.Location = new System.Drawing.Point(8, 270);
            this.pnlLineTree.Name = "pnlLineTree";
            this.pnlLineTree.Size = new System.Drawing.Size(640, 1);
            this.pnlLineTree.TabIndex = 8;
            // 
            // pnlLineTwo
            // 
            this.pnlLineTwo.BackColor = System.Drawing.Color.FromArgb(189, 211, 218);
            this.pnlLineTwo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlLineTwo.Location = new System.Drawing.Point(8, 237);
            this.pnlLineTwo.Name = "pnlLineTwo";
            this.pnlLineTwo.Size = new System.Drawing.Size(640, 1);
            this.pnlLineTwo.TabIndex = 7;
            // 
            // pnlItemContainer
            // 
            this.pnlItemContainer.AutoScroll = true;
            this.pnlItemContainer.BackColor = System.Drawing.Color.Transparent;
            this.pnlItemContainer.BackColor2 = System.Drawing.Color.Transparent;
            this.pnlItemContainer.Location = new System.Drawing.Point(8, 35);
            this.pnlItemContainer.Name = "pnlItemContainer";
            this.pnlItemContainer.Size = new System.Drawing.Size(638, 200);
            this.pnlItemContainer.TabIndex = 7;
            // 
            // pnlLineOne
            // 
            this.pnlLineOne.BackColor = System.Drawing.Color.FromArgb(189, 211, 218);
            this.pnlLineOne.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlLineOne.Location = new System.Drawing.Point(6, 32);
            this.pnlLineOne.Name = "pnlLineOne";
            this.pnlLineOne.Size = new System.Drawing.Size(640, 1);
            this.pnlLineOne.TabIndex = 6;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.Location = new System.Drawing.Point(6, 7);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(181, 12);
            this.lblTitle.TabIndex = 5;
            this.lblTitle.Text = "定时定距拍照共可设置5个时段";
            // 
            // tabPage3G
            // 
            this.tabPage3G.BackColor = System.Drawing.Color.Transparent;
            this.tabPage3G.Controls.Add(this.chkAutoCapture);
            this.tabPage3G.Controls.Add(this.lblMinute);
            this.tabPage3G.Controls.Add(this.txtMinutes);
            this.tabPage3G.Controls.Add(this.lblDistance);
            this.tabPage3G.Controls.Add(this.lblCaptureTime);
            this.tabPage3G.Controls.Add(this.lblEndTime);
            this.tabPage3G.Controls.Add(this.lblStartTime);
            this.tabPage3G.Controls.Add(this.dtimepkEnd);
            this.tabPage3G.Controls.Add(this.dtimepkStart);
            this.tabPage3G.Location = new System.Drawing.Point(4, 34);
            this.tabPage3G.Name = "tabPage3G";
            this.tabPage3G.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3G.Size = new System.Drawing.Size(652, 275);
            this.tabPage3G.TabIndex = 1;
            this.tabPage3G.Text = "3G视频触发";
            // 
            // chkAutoCapture
            // 
            this.chkAutoCapture.AutoSize = true;
            this.chkAutoCapture.Location = new System.Drawing.Point(6, 16);
            this.chkAutoCapture.Name = "chkAutoCapture";
            this.chkAutoCapture.Size = new System.Drawing.Size(96, 16);
            this.chkAutoCapture.TabIndex = 38;
            this.chkAutoCapture.Text = "开启自动拍照";
            this.chkAutoCapture.UseVisualStyleBackColor = true;
            this.chkAutoCapture.CheckedChanged += new System.EventHandler(this.chkAutoCapture_CheckedChanged);
            // 
            // lblMinute
            // 
            this.lblMinute.AutoSize = true;
            this.lblMinute.Location = new System.Drawing.Point(476, 49);
            this.lblMinute.Name = "lblMinute";
            this.lblMinute.Size = new System.Drawing.Size(83, 12);
            this.lblMinute.TabIndex = 37;
            this.lblMinute.Text = "分钟 （5-60）";
            // 
            // txtMinutes
            // 
            this.txtMinutes.Enabled = false;
            this.txtMinutes.Location = new System.Drawing.Point(425, 45);
            this.txtMinutes.Name = "txtMinutes";
            this.txtMinutes.Size = new System.Drawing.Size(44, 21);
            this.txtMinutes.TabIndex = 36;
            this.txtMinutes.Text = "5";
            // 
            // lblDistance
            // 
            this.lblDistance.AutoSize = true;
            this.lblDistance.Location = new System.Drawing.Point(354, 50);
            this.lblDistance.Name = "lblDistance";
            this.lblDistance.Size = new System.Drawing.Size(41, 12);
            this.lblDistance.TabIndex = 35;
            this.lblDistance.Text = "间隔：";
            // 
            // lblCaptureTime
            // 
            this.lblCaptureTime.AutoSize = true;
            this.lblCaptureTime.Location = new System.Drawing.Point(5, 49);
            this.lblCaptureTime.Name = "lblCaptureTime";
            this.lblCaptureTime.Size = new System.Drawing.Size(65, 12);
            this.lblCaptureTime.TabIndex = 34;
            this.lblCaptureTime.Text = "拍照时间：";
            // 
            // lblEndTime
            // 
            this.lblEndTime.AutoSize = true;
            this.lblEndTime.Location = new System.Drawing.Point(210, 49);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new System.Drawing.Size(17, 12);
            this.lblEndTime.TabIndex = 33;
            this.lblEndTime.Text = "至";
            // 
            // lblStartTime
            // 
            this.lblStartTime.AutoSize = true;
            this.lblStartTime.Location = new System.Drawing.Point(74, 49);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new System.Drawing.Size(17, 12);
            this.lblStartTime.TabIndex = 32;
            this.lblStartTime.Text = "从";
            // 
            // dtimepkEnd
            // 
            this.dtimepkEnd.CustomFormat = "HH:mm:ss";
            this.dtimepkEnd.Enabled = false;
            this.dtimepkEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtimepkEnd.Location = new System.Drawing.Point(236, 45);
            this.dtimepkEnd.Name = "dtimepkEnd";
            this.dtimepkEnd.ShowUpDown = true;
            this.dtimepkEnd.Size = new System.Drawing.Size(97, 21);
            this.dtimepkEnd.TabIndex = 31;
            // 
            // dtimepkStart
            // 
            this.dtimepkStart.CustomFormat = "HH:mm:ss";
            this.dtimepkStart.Enabled = false;
            this.dtimepkStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtimepkStart.Location = new System.Drawing.Point(94, 45);
            this.dtimepkStart.Name = "dtimepkStart";
            this.dtimepkStart.ShowUpDown = true;
            this.dtimepkStart.Size = new System.Drawing.Size(111, 21);
            this.dtimepkStart.TabIndex = 30;
            // 
            // btnOK
            // 
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOK.Caption = "确定";
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.DownImage = ((System.Drawing.Image)(resources.GetObject("btnOK.DownImage")));
            this.btnOK.Location = new System.Drawing.Point(223, 335);
            this.btnOK.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnOK.MoveImage")));
            this.btnOK.Name = "btnOK";
            this.btnOK.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnOK.NormalImage")));
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 18;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCannel
            // 
            this.btnCannel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCannel.BackgroundImage")));
            this.btnCannel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCannel.Caption = "关闭";
            this.btnCannel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCannel.DownImage = ((System.Drawing.Image)(resources.GetObject("btnCannel.DownImage")));
            this.btnCannel.Location = new System.Drawing.Point(351, 335);
            this.btnCannel.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnCannel.MoveImage")));
            this.btnCannel.Name = "btnCannel";
            this.btnCannel.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnCannel.NormalImage")));
            this.btnCannel.Size = new System.Drawing.Size(80, 25);
            this.btnCannel.TabIndex = 19;
            this.btnCannel.Click += new System.EventHandler(this.btnCannel_Click);
            // 
            // FormCaptureConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(684, 402);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCaptureConfig";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "触发拍照设置";
            this.Load += new System.EventHandler(this.FormCaptureConfig_Load);
            this.pnlContainer.ResumeLayout(false);
            this.tabCaptureConfig.ResumeLayout(false);
            this.tabPage2G.ResumeLayout(false);
            this.tabPage2G.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAdd)).EndInit();
            this.tabPage3G.ResumeLayout(false);
            this.tabPage3G.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private MonitorClient.ComponentUI.TabControlEx tabCaptureConfig;
        private System.Windows.Forms.TabPage tabPage2G;
        private System.Windows.Forms.TabPage tabPage3G;
        private System.Windows.Forms.Label lblTitle;
        private MonitorClient.ComponentUI.PanelEx pnlItemContainer;
        private System.Windows.Forms.CheckBox chkAlarm;
        private System.Windows.Forms.CheckBox chkDoor;
        private System.Windows.Forms.CheckBox chkAutoCapture;
        private System.Windows.Forms.Label lblMinute;
        private System.Windows.Forms.TextBox txtMinutes;
        private System.Windows.Forms.Label lblDistance;
        private System.Windows.Forms.Label lblCaptureTime;
        private System.Windows.Forms.Label lblEndTime;
        private System.Windows.Forms.Label lblStartTime;
        private System.Windows.Forms.DateTimePicker dtimepkEnd;
        private System.Windows.Forms.DateTimePicker dtimepkStart;
        private System.Windows.Forms.Panel pnlLineTwo;
        private System.Windows.Forms.Panel pnlLineTree;
        private System.Windows.Forms.Panel pnlLineOne;
        private System.Windows.Forms.PictureBox picDelete;
        private System.Windows.Forms.PictureBox picAdd;
        private MonitorClient.ComponentUI.ButtonEx btnOK;
        private MonitorClient.ComponentUI.ButtonEx btnCannel;
    }
}
