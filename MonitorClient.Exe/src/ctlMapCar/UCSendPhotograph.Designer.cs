using MonitorClient.ComponentUI;

namespace MonitorClient.Exe.ctlMapCar
{
    partial class UCSendPhotograph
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCSendPhotograph));
            this.rb_HD = new System.Windows.Forms.RadioButton();
            this.rb_Clear = new System.Windows.Forms.RadioButton();
            this.rb_General = new System.Windows.Forms.RadioButton();
            this.chkAll2G = new System.Windows.Forms.CheckBox();
            this.pic_01 = new System.Windows.Forms.PictureBox();
            this.pic_02 = new System.Windows.Forms.PictureBox();
            this.pic_03 = new System.Windows.Forms.PictureBox();
            this.pic_04 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chkOverLoad = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCommend = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel_Car_Info_Hr = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnMore = new MonitorClient.ComponentUI.ButtonEx();
            this.label12 = new System.Windows.Forms.Label();
            this.toolTip_Message = new System.Windows.Forms.ToolTip(this.components);
            this.picSrollUp = new System.Windows.Forms.PictureBox();
            this.picSrollUpDown = new System.Windows.Forms.PictureBox();
            this.lbl3G = new System.Windows.Forms.Label();
            this.chkAll3G = new System.Windows.Forms.CheckBox();
            this.pnlCaptureBy3G = new System.Windows.Forms.Panel();
            this.tlpl3G = new System.Windows.Forms.TableLayoutPanel();
            this.btnSave = new MonitorClient.ComponentUI.ButtonEx();
            this.btnPhotograph = new MonitorClient.ComponentUI.ButtonEx();
            this.pnlCapture = new System.Windows.Forms.Panel();
            this.txtNumber = new System.Windows.Forms.TextBox();
            this.lblHuman = new System.Windows.Forms.Label();
            this.chkSmoking = new System.Windows.Forms.CheckBox();
            this.chkUnLockLifeBelt = new System.Windows.Forms.CheckBox();
            this.chkPhone = new System.Windows.Forms.CheckBox();
            this.lblDriverConduct = new System.Windows.Forms.Label();
            this.pnlCaptureBy2G = new System.Windows.Forms.Panel();
            this.tlpl2G = new System.Windows.Forms.TableLayoutPanel();
            this.flPnlContainer = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.pic_01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSrollUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSrollUpDown)).BeginInit();
            this.pnlCaptureBy3G.SuspendLayout();
            this.pnlCapture.SuspendLayout();
            this.pnlCaptureBy2G.SuspendLayout();
            this.flPnlContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // rb_HD
            // 
            this.rb_HD.AutoSize = true;
            this.rb_HD.Location = new System.Drawing.Point(69, 44);
            this.rb_HD.Name = "rb_HD";
            this.rb_HD.Size = new System.Drawing.Size(47, 16);
            this.rb_HD.TabIndex = 0;
            this.rb_HD.Text = "高清";
            this.rb_HD.UseVisualStyleBackColor = true;
            // 
            // rb_Clear
            // 
            this.rb_Clear.AutoSize = true;
            this.rb_Clear.Location = new System.Drawing.Point(133, 44);
            this.rb_Clear.Name = "rb_Clear";
            this.rb_Clear.Size = new System.Drawing.Size(47, 16);
            this.rb_Clear.TabIndex = 1;
            this.rb_Clear.Text = "清晰";
            this.rb_Clear.UseVisualStyleBackColor = true;
            // 
            // rb_General
            // 
            this.rb_General.AutoSize = true;
            this.rb_General.Checked = true;
            this.rb_General.Location = new System.Drawing.Point(197, 44);
            this.rb_General.Name = "rb_General";
            this.rb_General.Size = new System.Drawing.Size(47, 16);
            this.rb_General.TabIndex = 2;
            this.rb_General.TabStop = true;
            this.rb_General.Text = "一般";
            this.rb_General.UseVisualStyleBackColor = true;
            // 
            // chkAll2G
            // 
            this.chkAll2G.AutoSize = true;
            this.chkAll2G.Location = new System.Drawing.Point(56, 7);
            this.chkAll2G.Name = "chkAll2G";
            this.chkAll2G.Size = new System.Drawing.Size(48, 16);
            this.chkAll2G.TabIndex = 8;
            this.chkAll2G.Text = "全部";
            this.chkAll2G.UseVisualStyleBackColor = true;
            // 
            // pic_01
            // 
            this.pic_01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_01.Location = new System.Drawing.Point(273, 13);
            this.pic_01.Name = "pic_01";
            this.pic_01.Size = new System.Drawing.Size(100, 75);
            this.pic_01.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_01.TabIndex = 9;
            this.pic_01.TabStop = false;
            this.pic_01.Click += new System.EventHandler(this.pic_Click);
            // 
            // pic_02
            // 
            this.pic_02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_02.Location = new System.Drawing.Point(273, 94);
            this.pic_02.Name = "pic_02";
            this.pic_02.Size = new System.Drawing.Size(100, 75);
            this.pic_02.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_02.TabIndex = 10;
            this.pic_02.TabStop = false;
            this.pic_02.Click += new System.EventHandler(this.pic_Click);
            // 
            // pic_03
            // 
            this.pic_03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_03.Location = new System.Drawing.Point(273, 175);
            this.pic_03.Name = "pic_03";
            this.pic_03.Size = new System.Drawing.Size(100, 75);
            this.pic_03.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_03.TabIndex = 11;
            this.pic_03.TabStop = false;
            this.pic_03.Click += new System.EventHandler(this.pic_Click);
            // 
            // pic_04
            // 
            this.pic_04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_04.Location = new System.Drawing.Point(273, 256);
            this.pic_04.Name = "pic_04";
            this.pic_04.Size = new System.Drawing.Size(100, 75);
            this.pic_04.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_04.TabIndex = 12;
            this.pic_04.TabStop = false;
            this.pic_04.Click += new System.EventHandler(this.pic_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 13;
            this.label1.Text = "清晰度：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 14;
            this.label2.Text = "终端2G：";
            // 
            // chkOverLoad
            // 
            this.chkOverLoad.AutoSize = true;
            this.chkOverLoad.Location = new System.Drawing.Point(101, 329);
            this.chkOverLoad.Name = "chkOverLoad";
            this.chkOverLoad.Size = new System.Drawing.Size(48, 16);
            this.chkOverLoad.TabIndex = 17;
            this.chkOverLoad.Text = "超载";
            this.chkOverLoad.UseVisualStyleBackColor = true;
            this.chkOverLoad.CheckedChanged += new System.EventHandler(this.chkOverLoad_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 249);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 18;
            this.label4.Text = "添加备注：";
            // 
            // txtCommend
            // 
            this.txtCommend.Location = new System.Drawing.Point(73, 246);
            this.txtCommend.Multiline = true;
            this.txtCommend.Name = "txtCommend";
            this.txtCommend.Size = new System.Drawing.Size(180, 51);
            this.txtCommend.TabIndex = 19;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(250, 237);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            // 
            // panel_Car_Info_Hr
            // 
            this.panel_Car_Info_Hr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Car_Info_Hr.BackColor = System.Drawing.Color.Transparent;
            this.panel_Car_Info_Hr.Location = new System.Drawing.Point(0, 30);
            this.panel_Car_Info_Hr.Name = "panel_Car_Info_Hr";
            this.panel_Car_Info_Hr.Size = new System.Drawing.Size(408, 2);
            this.panel_Car_Info_Hr.TabIndex = 22;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.btnMore);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(408, 30);
            this.panel3.TabIndex = 21;
            // 
            // btnMore
            // 
            this.btnMore.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMore.BackgroundImage")));
            this.btnMore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMore.Caption = "更多照片";
            this.btnMore.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMore.DownImage = ((System.Drawing.Image)(resources.GetObject("btnMore.DownImage")));
            this.btnMore.Location = new System.Drawing.Point(279, 2);
            this.btnMore.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnMore.MoveImage")));
            this.btnMore.Name = "btnMore";
            this.btnMore.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnMore.NormalImage")));
            this.btnMore.Size = new System.Drawing.Size(60, 26);
            this.btnMore.TabIndex = 23;
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(20, 8);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(31, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "拍照";
            // 
            // toolTip_Message
            // 
            this.toolTip_Message.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip_Message.ToolTipTitle = "系统提示";
            // 
            // picSrollUp
            // 
            this.picSrollUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picSrollUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSrollUp.Location = new System.Drawing.Point(273, 3);
            this.picSrollUp.Name = "picSrollUp";
            this.picSrollUp.Size = new System.Drawing.Size(100, 10);
            this.picSrollUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSrollUp.TabIndex = 23;
            this.picSrollUp.TabStop = false;
            this.picSrollUp.Click += new System.EventHandler(this.picSrollUp_Click);
            // 
            // picSrollUpDown
            // 
            this.picSrollUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picSrollUpDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSrollUpDown.Location = new System.Drawing.Point(273, 331);
            this.picSrollUpDown.Name = "picSrollUpDown";
            this.picSrollUpDown.Size = new System.Drawing.Size(100, 10);
            this.picSrollUpDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSrollUpDown.TabIndex = 24;
            this.picSrollUpDown.TabStop = false;
            this.picSrollUpDown.Click += new System.EventHandler(this.picSrollDown_Click);
            // 
            // lbl3G
            // 
            this.lbl3G.AutoSize = true;
            this.lbl3G.Location = new System.Drawing.Point(3, 8);
            this.lbl3G.Name = "lbl3G";
            this.lbl3G.Size = new System.Drawing.Size(53, 12);
            this.lbl3G.TabIndex = 30;
            this.lbl3G.Text = "视频3G：";
            // 
            // chkAll3G
            // 
            this.chkAll3G.AutoSize = true;
            this.chkAll3G.Location = new System.Drawing.Point(56, 7);
            this.chkAll3G.Name = "chkAll3G";
            this.chkAll3G.Size = new System.Drawing.Size(48, 16);
            this.chkAll3G.TabIndex = 29;
            this.chkAll3G.Text = "全部";
            this.chkAll3G.UseVisualStyleBackColor = true;
            // 
            // pnlCaptureBy3G
            // 
            this.pnlCaptureBy3G.Controls.Add(this.chkAll3G);
            this.pnlCaptureBy3G.Controls.Add(this.tlpl3G);
            this.pnlCaptureBy3G.Controls.Add(this.lbl3G);
            this.pnlCaptureBy3G.Location = new System.Drawing.Point(3, 42);
            this.pnlCaptureBy3G.Name = "pnlCaptureBy3G";
            this.pnlCaptureBy3G.Size = new System.Drawing.Size(383, 60);
            this.pnlCaptureBy3G.TabIndex = 31;
            this.pnlCaptureBy3G.Visible = false;
            // 
            // tlpl3G
            // 
            this.tlpl3G.ColumnCount = 4;
            this.tlpl3G.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpl3G.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpl3G.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpl3G.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpl3G.Location = new System.Drawing.Point(104, 1);
            this.tlpl3G.Name = "tlpl3G";
            this.tlpl3G.RowCount = 2;
            this.tlpl3G.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpl3G.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpl3G.Size = new System.Drawing.Size(279, 59);
            this.tlpl3G.TabIndex = 38;
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.Caption = "保存";
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSave.DownImage = ((System.Drawing.Image)(resources.GetObject("btnSave.DownImage")));
            this.btnSave.Location = new System.Drawing.Point(216, 323);
            this.btnSave.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnSave.MoveImage")));
            this.btnSave.Name = "btnSave";
            this.btnSave.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnSave.NormalImage")));
            this.btnSave.Size = new System.Drawing.Size(44, 26);
            this.btnSave.TabIndex = 20;
            this.btnSave.Click += new System.EventHandler(this.zjxLbutton1_Click);
            // 
            // btnPhotograph
            // 
            this.btnPhotograph.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPhotograph.BackgroundImage")));
            this.btnPhotograph.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPhotograph.Caption = "拍照";
            this.btnPhotograph.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPhotograph.DownImage = ((System.Drawing.Image)(resources.GetObject("btnPhotograph.DownImage")));
            this.btnPhotograph.Location = new System.Drawing.Point(279, 41);
            this.btnPhotograph.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnPhotograph.MoveImage")));
            this.btnPhotograph.Name = "btnPhotograph";
            this.btnPhotograph.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnPhotograph.NormalImage")));
            this.btnPhotograph.Size = new System.Drawing.Size(60, 26);
            this.btnPhotograph.TabIndex = 7;
            this.btnPhotograph.Click += new System.EventHandler(this.btn_Photograph_Click);
            // 
            // pnlCapture
            // 
            this.pnlCapture.Controls.Add(this.txtNumber);
            this.pnlCapture.Controls.Add(this.lblHuman);
            this.pnlCapture.Controls.Add(this.chkSmoking);
            this.pnlCapture.Controls.Add(this.chkUnLockLifeBelt);
            this.pnlCapture.Controls.Add(this.chkPhone);
            this.pnlCapture.Controls.Add(this.lblDriverConduct);
            this.pnlCapture.Controls.Add(this.pictureBox1);
            this.pnlCapture.Controls.Add(this.pic_01);
            this.pnlCapture.Controls.Add(this.picSrollUpDown);
            this.pnlCapture.Controls.Add(this.pic_02);
            this.pnlCapture.Controls.Add(this.picSrollUp);
            this.pnlCapture.Controls.Add(this.pic_03);
            this.pnlCapture.Controls.Add(this.pic_04);
            this.pnlCapture.Controls.Add(this.btnSave);
            this.pnlCapture.Controls.Add(this.chkOverLoad);
            this.pnlCapture.Controls.Add(this.txtCommend);
            this.pnlCapture.Controls.Add(this.label4);
            this.pnlCapture.Location = new System.Drawing.Point(3, 108);
            this.pnlCapture.Name = "pnlCapture";
            this.pnlCapture.Size = new System.Drawing.Size(380, 414);
            this.pnlCapture.TabIndex = 32;
            // 
            // txtNumber
            // 
            this.txtNumber.Enabled = false;
            this.txtNumber.Location = new System.Drawing.Point(150, 327);
            this.txtNumber.MaxLength = 3;
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(25, 21);
            this.txtNumber.TabIndex = 58;
            this.txtNumber.Text = "0";
            this.txtNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber_KeyPress);
            // 
            // lblHuman
            // 
            this.lblHuman.AutoSize = true;
            this.lblHuman.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHuman.Location = new System.Drawing.Point(180, 331);
            this.lblHuman.Name = "lblHuman";
            this.lblHuman.Size = new System.Drawing.Size(29, 12);
            this.lblHuman.TabIndex = 57;
            this.lblHuman.Text = "(人)";
            // 
            // chkSmoking
            // 
            this.chkSmoking.AutoSize = true;
            this.chkSmoking.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkSmoking.Location = new System.Drawing.Point(191, 305);
            this.chkSmoking.Name = "chkSmoking";
            this.chkSmoking.Size = new System.Drawing.Size(48, 16);
            this.chkSmoking.TabIndex = 56;
            this.chkSmoking.Text = "吸烟";
            this.chkSmoking.UseVisualStyleBackColor = true;
            // 
            // chkUnLockLifeBelt
            // 
            this.chkUnLockLifeBelt.AutoSize = true;
            this.chkUnLockLifeBelt.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkUnLockLifeBelt.Location = new System.Drawing.Point(7, 329);
            this.chkUnLockLifeBelt.Name = "chkUnLockLifeBelt";
            this.chkUnLockLifeBelt.Size = new System.Drawing.Size(84, 16);
            this.chkUnLockLifeBelt.TabIndex = 55;
            this.chkUnLockLifeBelt.Text = "未系安全带";
            this.chkUnLockLifeBelt.UseVisualStyleBackColor = true;
            // 
            // chkPhone
            // 
            this.chkPhone.AutoSize = true;
            this.chkPhone.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkPhone.Location = new System.Drawing.Point(102, 307);
            this.chkPhone.Name = "chkPhone";
            this.chkPhone.Size = new System.Drawing.Size(72, 16);
            this.chkPhone.TabIndex = 54;
            this.chkPhone.Text = "接打电话";
            this.chkPhone.UseVisualStyleBackColor = true;
            // 
            // lblDriverConduct
            // 
            this.lblDriverConduct.AutoSize = true;
            this.lblDriverConduct.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDriverConduct.Location = new System.Drawing.Point(5, 306);
            this.lblDriverConduct.Name = "lblDriverConduct";
            this.lblDriverConduct.Size = new System.Drawing.Size(95, 12);
            this.lblDriverConduct.TabIndex = 53;
            this.lblDriverConduct.Text = "驾驶员违规行为:";
            // 
            // pnlCaptureBy2G
            // 
            this.pnlCaptureBy2G.Controls.Add(this.chkAll2G);
            this.pnlCaptureBy2G.Controls.Add(this.tlpl2G);
            this.pnlCaptureBy2G.Controls.Add(this.label2);
            this.pnlCaptureBy2G.Location = new System.Drawing.Point(3, 3);
            this.pnlCaptureBy2G.Name = "pnlCaptureBy2G";
            this.pnlCaptureBy2G.Size = new System.Drawing.Size(383, 33);
            this.pnlCaptureBy2G.TabIndex = 32;
            this.pnlCaptureBy2G.Visible = false;
            // 
            // tlpl2G
            // 
            this.tlpl2G.ColumnCount = 4;
            this.tlpl2G.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpl2G.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpl2G.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpl2G.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpl2G.Location = new System.Drawing.Point(104, 0);
            this.tlpl2G.Name = "tlpl2G";
            this.tlpl2G.RowCount = 1;
            this.tlpl2G.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpl2G.Size = new System.Drawing.Size(279, 30);
            this.tlpl2G.TabIndex = 37;
            // 
            // flPnlContainer
            // 
            this.flPnlContainer.Controls.Add(this.pnlCaptureBy2G);
            this.flPnlContainer.Controls.Add(this.pnlCaptureBy3G);
            this.flPnlContainer.Controls.Add(this.pnlCapture);
            this.flPnlContainer.Location = new System.Drawing.Point(3, 70);
            this.flPnlContainer.Name = "flPnlContainer";
            this.flPnlContainer.Size = new System.Drawing.Size(394, 522);
            this.flPnlContainer.TabIndex = 33;
            // 
            // UCSendPhotograph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.flPnlContainer);
            this.Controls.Add(this.panel_Car_Info_Hr);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnPhotograph);
            this.Controls.Add(this.rb_General);
            this.Controls.Add(this.rb_Clear);
            this.Controls.Add(this.rb_HD);
            this.Name = "UCSendPhotograph";
            this.Size = new System.Drawing.Size(408, 595);
            this.Load += new System.EventHandler(this.ctlSendPhotograph_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pic_01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSrollUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSrollUpDown)).EndInit();
            this.pnlCaptureBy3G.ResumeLayout(false);
            this.pnlCaptureBy3G.PerformLayout();
            this.pnlCapture.ResumeLayout(false);
            this.pnlCapture.PerformLayout();
            this.pnlCaptureBy2G.ResumeLayout(false);
            this.pnlCaptureBy2G.PerformLayout();
            this.flPnlContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.RadioButton rb_HD;
        private System.Windows.Forms.RadioButton rb_Clear;
        private System.Windows.Forms.RadioButton rb_General;
        private ButtonEx btnPhotograph;
        private System.Windows.Forms.CheckBox chkAll2G;
        private System.Windows.Forms.PictureBox pic_01;
        private System.Windows.Forms.PictureBox pic_02;
        private System.Windows.Forms.PictureBox pic_03;
        private System.Windows.Forms.PictureBox pic_04;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkOverLoad;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtCommend;
        private ButtonEx btnSave;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel_Car_Info_Hr;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ToolTip toolTip_Message;
        private ButtonEx btnMore;
        private System.Windows.Forms.PictureBox picSrollUp;
        private System.Windows.Forms.PictureBox picSrollUpDown;
        private System.Windows.Forms.Label lbl3G;
        private System.Windows.Forms.CheckBox chkAll3G;
        private System.Windows.Forms.Panel pnlCaptureBy3G;
        private System.Windows.Forms.Panel pnlCapture;
        private System.Windows.Forms.Panel pnlCaptureBy2G;
        private System.Windows.Forms.TableLayoutPanel tlpl2G;
        private System.Windows.Forms.TableLayoutPanel tlpl3G;
        private System.Windows.Forms.FlowLayoutPanel flPnlContainer;
        private System.Windows.Forms.CheckBox chkSmoking;
        private System.Windows.Forms.CheckBox chkUnLockLifeBelt;
        private System.Windows.Forms.CheckBox chkPhone;
        private System.Windows.Forms.Label lblDriverConduct;
        private System.Windows.Forms.TextBox txtNumber;
        private System.Windows.Forms.Label lblHuman;
    }
}
