using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace MonitorClient.Exe
{
    public partial class FormMultimediaImages
    {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMultimediaImages));
            this.pbCaptureImage = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblEntName = new System.Windows.Forms.Label();
            this.lblSource = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.gbDetail = new System.Windows.Forms.GroupBox();
            this.lblDevice = new System.Windows.Forms.Label();
            this.lblChnnal = new System.Windows.Forms.Label();
            this.lblNumber = new System.Windows.Forms.Label();
            this.lblCapturMode = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.lblHuman = new System.Windows.Forms.Label();
            this.chkOverLoad = new System.Windows.Forms.CheckBox();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.btn_Save = new MonitorClient.ComponentUI.ButtonEx();
            this.btnNext = new MonitorClient.ComponentUI.ButtonEx();
            this.btnPro = new MonitorClient.ComponentUI.ButtonEx();
            this.txtNumber = new System.Windows.Forms.TextBox();
            this.lblDriverConduct = new System.Windows.Forms.Label();
            this.chkPhone = new System.Windows.Forms.CheckBox();
            this.chkUnLockLifeBelt = new System.Windows.Forms.CheckBox();
            this.chkSmoking = new System.Windows.Forms.CheckBox();
            this.lblLineName = new System.Windows.Forms.Label();
            this.pnlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCaptureImage)).BeginInit();
            this.gbDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContainer
            // 
            this.pnlContainer.Controls.Add(this.chkSmoking);
            this.pnlContainer.Controls.Add(this.chkUnLockLifeBelt);
            this.pnlContainer.Controls.Add(this.chkPhone);
            this.pnlContainer.Controls.Add(this.lblDriverConduct);
            this.pnlContainer.Controls.Add(this.txtNumber);
            this.pnlContainer.Controls.Add(this.btnPro);
            this.pnlContainer.Controls.Add(this.btnNext);
            this.pnlContainer.Controls.Add(this.lblHuman);
            this.pnlContainer.Controls.Add(this.btn_Save);
            this.pnlContainer.Controls.Add(this.chkOverLoad);
            this.pnlContainer.Controls.Add(this.txtDescription);
            this.pnlContainer.Controls.Add(this.pbCaptureImage);
            this.pnlContainer.Size = new System.Drawing.Size(617, 344);
            // 
            // pbCaptureImage
            // 
            this.pbCaptureImage.Location = new System.Drawing.Point(5, 5);
            this.pbCaptureImage.Name = "pbCaptureImage";
            this.pbCaptureImage.Size = new System.Drawing.Size(320, 258);
            this.pbCaptureImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbCaptureImage.TabIndex = 5;
            this.pbCaptureImage.TabStop = false;
            // 
            // lblEntName
            // 
            this.lblEntName.AutoSize = true;
            this.lblEntName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblEntName.Location = new System.Drawing.Point(6, 38);
            this.lblEntName.Name = "lblEntName";
            this.lblEntName.Size = new System.Drawing.Size(53, 12);
            this.lblEntName.TabIndex = 42;
            this.lblEntName.Text = "车队名：";
            // 
            // lblSource
            // 
            this.lblSource.AutoSize = true;
            this.lblSource.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSource.Location = new System.Drawing.Point(6, 96);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(137, 12);
            this.lblSource.TabIndex = 42;
            this.lblSource.Text = "多媒体来源：本地服务器";
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTime.Location = new System.Drawing.Point(6, 178);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(89, 12);
            this.lblTime.TabIndex = 42;
            this.lblTime.Text = "平台获取时间：";
            // 
            // gbDetail
            // 
            this.gbDetail.BackColor = System.Drawing.Color.Transparent;
            this.gbDetail.Controls.Add(this.lblLineName);
            this.gbDetail.Controls.Add(this.lblDevice);
            this.gbDetail.Controls.Add(this.lblChnnal);
            this.gbDetail.Controls.Add(this.lblNumber);
            this.gbDetail.Controls.Add(this.lblCapturMode);
            this.gbDetail.Controls.Add(this.lblType);
            this.gbDetail.Controls.Add(this.lblEntName);
            this.gbDetail.Controls.Add(this.lblTime);
            this.gbDetail.Controls.Add(this.lblSource);
            this.gbDetail.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbDetail.Location = new System.Drawing.Point(334, 36);
            this.gbDetail.Name = "gbDetail";
            this.gbDetail.Size = new System.Drawing.Size(274, 195);
            this.gbDetail.TabIndex = 43;
            this.gbDetail.TabStop = false;
            this.gbDetail.Text = "照片详情";
            // 
            // lblDevice
            // 
            this.lblDevice.AutoSize = true;
            this.lblDevice.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDevice.Location = new System.Drawing.Point(6, 117);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Size = new System.Drawing.Size(65, 12);
            this.lblDevice.TabIndex = 48;
            this.lblDevice.Text = "拍照设备：";
            // 
            // lblChnnal
            // 
            this.lblChnnal.AutoSize = true;
            this.lblChnnal.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblChnnal.Location = new System.Drawing.Point(6, 157);
            this.lblChnnal.Name = "lblChnnal";
            this.lblChnnal.Size = new System.Drawing.Size(65, 12);
            this.lblChnnal.TabIndex = 47;
            this.lblChnnal.Text = "照片通道：";
            // 
            // lblNumber
            // 
            this.lblNumber.AutoSize = true;
            this.lblNumber.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblNumber.Location = new System.Drawing.Point(6, 18);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(53, 12);
            this.lblNumber.TabIndex = 46;
            this.lblNumber.Text = "车牌号：";
            // 
            // lblCapturMode
            // 
            this.lblCapturMode.AutoSize = true;
            this.lblCapturMode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCapturMode.Location = new System.Drawing.Point(6, 137);
            this.lblCapturMode.Name = "lblCapturMode";
            this.lblCapturMode.Size = new System.Drawing.Size(65, 12);
            this.lblCapturMode.TabIndex = 44;
            this.lblCapturMode.Text = "触发方式：";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblType.Location = new System.Drawing.Point(6, 76);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(101, 12);
            this.lblType.TabIndex = 45;
            this.lblType.Text = "多媒体类型：图片";
            // 
            // lblHuman
            // 
            this.lblHuman.AutoSize = true;
            this.lblHuman.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHuman.Location = new System.Drawing.Point(440, 321);
            this.lblHuman.Name = "lblHuman";
            this.lblHuman.Size = new System.Drawing.Size(29, 12);
            this.lblHuman.TabIndex = 44;
            this.lblHuman.Text = "(人)";
            // 
            // chkOverLoad
            // 
            this.chkOverLoad.AutoSize = true;
            this.chkOverLoad.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkOverLoad.Location = new System.Drawing.Point(339, 318);
            this.chkOverLoad.Name = "chkOverLoad";
            this.chkOverLoad.Size = new System.Drawing.Size(48, 16);
            this.chkOverLoad.TabIndex = 1;
            this.chkOverLoad.Text = "超员";
            this.chkOverLoad.UseVisualStyleBackColor = true;
            this.chkOverLoad.CheckedChanged += new System.EventHandler(this.chkOverLoad_CheckedChanged);
            // 
            // txtDescription
            // 
            this.txtDescription.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDescription.Location = new System.Drawing.Point(333, 207);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(274, 52);
            this.txtDescription.TabIndex = 0;
            // 
            // btn_Save
            // 
            this.btn_Save.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Save.BackgroundImage")));
            this.btn_Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Save.Caption = "保 存";
            this.btn_Save.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Save.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_Save.DownImage")));
            this.btn_Save.Location = new System.Drawing.Point(547, 313);
            this.btn_Save.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_Save.MoveImage")));
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Save.NormalImage")));
            this.btn_Save.Size = new System.Drawing.Size(60, 26);
            this.btn_Save.TabIndex = 45;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btnNext
            // 
            this.btnNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNext.BackgroundImage")));
            this.btnNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNext.Caption = "下一张";
            this.btnNext.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnNext.DownImage = ((System.Drawing.Image)(resources.GetObject("btnNext.DownImage")));
            this.btnNext.Location = new System.Drawing.Point(180, 269);
            this.btnNext.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnNext.MoveImage")));
            this.btnNext.Name = "btnNext";
            this.btnNext.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnNext.NormalImage")));
            this.btnNext.Size = new System.Drawing.Size(85, 26);
            this.btnNext.TabIndex = 46;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPro
            // 
            this.btnPro.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPro.BackgroundImage")));
            this.btnPro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPro.Caption = "上一张";
            this.btnPro.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPro.DownImage = ((System.Drawing.Image)(resources.GetObject("btnPro.DownImage")));
            this.btnPro.Location = new System.Drawing.Point(83, 269);
            this.btnPro.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnPro.MoveImage")));
            this.btnPro.Name = "btnPro";
            this.btnPro.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnPro.NormalImage")));
            this.btnPro.Size = new System.Drawing.Size(85, 26);
            this.btnPro.TabIndex = 47;
            this.btnPro.Click += new System.EventHandler(this.btnPro_Click);
            // 
            // txtNumber
            // 
            this.txtNumber.Enabled = false;
            this.txtNumber.Location = new System.Drawing.Point(398, 315);
            this.txtNumber.MaxLength = 3;
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(36, 21);
            this.txtNumber.TabIndex = 48;
            this.txtNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber_KeyPress);
            // 
            // lblDriverConduct
            // 
            this.lblDriverConduct.AutoSize = true;
            this.lblDriverConduct.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDriverConduct.Location = new System.Drawing.Point(339, 272);
            this.lblDriverConduct.Name = "lblDriverConduct";
            this.lblDriverConduct.Size = new System.Drawing.Size(95, 12);
            this.lblDriverConduct.TabIndex = 49;
            this.lblDriverConduct.Text = "驾驶员违规行为:";
            // 
            // chkPhone
            // 
            this.chkPhone.AutoSize = true;
            this.chkPhone.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkPhone.Location = new System.Drawing.Point(339, 292);
            this.chkPhone.Name = "chkPhone";
            this.chkPhone.Size = new System.Drawing.Size(72, 16);
            this.chkPhone.TabIndex = 50;
            this.chkPhone.Text = "接打电话";
            this.chkPhone.UseVisualStyleBackColor = true;
            // 
            // chkUnLockLifeBelt
            // 
            this.chkUnLockLifeBelt.AutoSize = true;
            this.chkUnLockLifeBelt.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkUnLockLifeBelt.Location = new System.Drawing.Point(481, 292);
            this.chkUnLockLifeBelt.Name = "chkUnLockLifeBelt";
            this.chkUnLockLifeBelt.Size = new System.Drawing.Size(84, 16);
            this.chkUnLockLifeBelt.TabIndex = 51;
            this.chkUnLockLifeBelt.Text = "未系安全带";
            this.chkUnLockLifeBelt.UseVisualStyleBackColor = true;
            // 
            // chkSmoking
            // 
            this.chkSmoking.AutoSize = true;
            this.chkSmoking.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkSmoking.Location = new System.Drawing.Point(422, 292);
            this.chkSmoking.Name = "chkSmoking";
            this.chkSmoking.Size = new System.Drawing.Size(48, 16);
            this.chkSmoking.TabIndex = 52;
            this.chkSmoking.Text = "吸烟";
            this.chkSmoking.UseVisualStyleBackColor = true;
            // 
            // lblLineName
            // 
            this.lblLineName.AutoSize = true;
            this.lblLineName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLineName.Location = new System.Drawing.Point(7, 57);
            this.lblLineName.Name = "lblLineName";
            this.lblLineName.Size = new System.Drawing.Size(53, 12);
            this.lblLineName.TabIndex = 49;
            this.lblLineName.Text = "线路名：";
            // 
            // FormMultimediaImages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(620, 378);
            this.Controls.Add(this.gbDetail);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "FormMultimediaImages";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmMultimediaImages_Load);
            this.Controls.SetChildIndex(this.pnlContainer, 0);
            this.Controls.SetChildIndex(this.gbDetail, 0);
            this.pnlContainer.ResumeLayout(false);
            this.pnlContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCaptureImage)).EndInit();
            this.gbDetail.ResumeLayout(false);
            this.gbDetail.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public int thisImageIndex;
        private System.Windows.Forms.PictureBox pbCaptureImage;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblEntName;
        private System.Windows.Forms.Label lblSource;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.GroupBox gbDetail;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.CheckBox chkOverLoad;
        private MonitorClient.ComponentUI.ButtonEx btn_Save;
        private System.Windows.Forms.Label lblHuman;
        private MonitorClient.ComponentUI.ButtonEx btnPro;
        private MonitorClient.ComponentUI.ButtonEx btnNext;
        private System.Windows.Forms.Label lblChnnal;
        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.Label lblCapturMode;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblDevice;
        private System.Windows.Forms.TextBox txtNumber;
        private System.Windows.Forms.Label lblDriverConduct;
        private System.Windows.Forms.CheckBox chkSmoking;
        private System.Windows.Forms.CheckBox chkUnLockLifeBelt;
        private System.Windows.Forms.CheckBox chkPhone;
        private System.Windows.Forms.Label lblLineName;
    }
}
