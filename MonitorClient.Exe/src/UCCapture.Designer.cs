namespace MonitorClient.Exe
{
    partial class UCCapture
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCCapture));
            this.label_phMessage = new System.Windows.Forms.Label();
            this.btnGroupShotClose = new MonitorClient.ComponentUI.ButtonEx();
            this.cb_AllChannel = new System.Windows.Forms.CheckBox();
            this.btnPhotographs = new MonitorClient.ComponentUI.ButtonEx();
            this.cb_Channel4 = new System.Windows.Forms.CheckBox();
            this.cb_Channel3 = new System.Windows.Forms.CheckBox();
            this.cb_Channel2 = new System.Windows.Forms.CheckBox();
            this.cb_Channel1 = new System.Windows.Forms.CheckBox();
            this.rb_General = new System.Windows.Forms.RadioButton();
            this.rb_Clear = new System.Windows.Forms.RadioButton();
            this.rb_HD = new System.Windows.Forms.RadioButton();
            this.toolTip_Message = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // label_phMessage
            // 
            this.label_phMessage.AutoSize = true;
            this.label_phMessage.Location = new System.Drawing.Point(17, 90);
            this.label_phMessage.Name = "label_phMessage";
            this.label_phMessage.Size = new System.Drawing.Size(0, 12);
            this.label_phMessage.TabIndex = 78;
            // 
            // btnGroupShotClose
            // 
            this.btnGroupShotClose.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnGroupShotClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGroupShotClose.BackgroundImage")));
            this.btnGroupShotClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGroupShotClose.Caption = "关闭";
            this.btnGroupShotClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGroupShotClose.DownImage = ((System.Drawing.Image)(resources.GetObject("btnGroupShotClose.DownImage")));
            this.btnGroupShotClose.Location = new System.Drawing.Point(133, 157);
            this.btnGroupShotClose.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnGroupShotClose.MoveImage")));
            this.btnGroupShotClose.Name = "btnGroupShotClose";
            this.btnGroupShotClose.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnGroupShotClose.NormalImage")));
            this.btnGroupShotClose.Size = new System.Drawing.Size(60, 26);
            this.btnGroupShotClose.TabIndex = 77;
            this.btnGroupShotClose.Click += new System.EventHandler(this.btnGroupShotClose_Click);
            // 
            // cb_AllChannel
            // 
            this.cb_AllChannel.AutoSize = true;
            this.cb_AllChannel.BackColor = System.Drawing.Color.Transparent;
            this.cb_AllChannel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.cb_AllChannel.Location = new System.Drawing.Point(7, 40);
            this.cb_AllChannel.Name = "cb_AllChannel";
            this.cb_AllChannel.Size = new System.Drawing.Size(48, 16);
            this.cb_AllChannel.TabIndex = 76;
            this.cb_AllChannel.Text = "全选";
            this.cb_AllChannel.UseVisualStyleBackColor = false;
            this.cb_AllChannel.CheckedChanged += new System.EventHandler(this.cb_AllChannel_CheckedChanged);
            // 
            // btnPhotographs
            // 
            this.btnPhotographs.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnPhotographs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPhotographs.BackgroundImage")));
            this.btnPhotographs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPhotographs.Caption = "拍照";
            this.btnPhotographs.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPhotographs.DownImage = ((System.Drawing.Image)(resources.GetObject("btnPhotographs.DownImage")));
            this.btnPhotographs.Location = new System.Drawing.Point(48, 157);
            this.btnPhotographs.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnPhotographs.MoveImage")));
            this.btnPhotographs.Name = "btnPhotographs";
            this.btnPhotographs.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnPhotographs.NormalImage")));
            this.btnPhotographs.Size = new System.Drawing.Size(60, 26);
            this.btnPhotographs.TabIndex = 74;
            this.btnPhotographs.Click += new System.EventHandler(this.btnPhotographs_Click);
            // 
            // cb_Channel4
            // 
            this.cb_Channel4.AutoSize = true;
            this.cb_Channel4.BackColor = System.Drawing.Color.Transparent;
            this.cb_Channel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.cb_Channel4.Location = new System.Drawing.Point(151, 62);
            this.cb_Channel4.Name = "cb_Channel4";
            this.cb_Channel4.Size = new System.Drawing.Size(42, 16);
            this.cb_Channel4.TabIndex = 73;
            this.cb_Channel4.Text = "4路";
            this.cb_Channel4.UseVisualStyleBackColor = false;
            this.cb_Channel4.CheckedChanged += new System.EventHandler(this.cb_Channel_CheckedChanged);
            // 
            // cb_Channel3
            // 
            this.cb_Channel3.AutoSize = true;
            this.cb_Channel3.BackColor = System.Drawing.Color.Transparent;
            this.cb_Channel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.cb_Channel3.Location = new System.Drawing.Point(103, 62);
            this.cb_Channel3.Name = "cb_Channel3";
            this.cb_Channel3.Size = new System.Drawing.Size(42, 16);
            this.cb_Channel3.TabIndex = 72;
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
            this.cb_Channel2.Location = new System.Drawing.Point(55, 62);
            this.cb_Channel2.Name = "cb_Channel2";
            this.cb_Channel2.Size = new System.Drawing.Size(42, 16);
            this.cb_Channel2.TabIndex = 71;
            this.cb_Channel2.Text = "2路";
            this.cb_Channel2.UseVisualStyleBackColor = false;
            this.cb_Channel2.CheckedChanged += new System.EventHandler(this.cb_Channel_CheckedChanged);
            // 
            // cb_Channel1
            // 
            this.cb_Channel1.AutoSize = true;
            this.cb_Channel1.BackColor = System.Drawing.Color.Transparent;
            this.cb_Channel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.cb_Channel1.Location = new System.Drawing.Point(7, 62);
            this.cb_Channel1.Name = "cb_Channel1";
            this.cb_Channel1.Size = new System.Drawing.Size(42, 16);
            this.cb_Channel1.TabIndex = 70;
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
            this.rb_General.Location = new System.Drawing.Point(113, 16);
            this.rb_General.Name = "rb_General";
            this.rb_General.Size = new System.Drawing.Size(47, 16);
            this.rb_General.TabIndex = 69;
            this.rb_General.TabStop = true;
            this.rb_General.Text = "一般";
            this.rb_General.UseVisualStyleBackColor = false;
            // 
            // rb_Clear
            // 
            this.rb_Clear.AutoSize = true;
            this.rb_Clear.BackColor = System.Drawing.Color.Transparent;
            this.rb_Clear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.rb_Clear.Location = new System.Drawing.Point(60, 16);
            this.rb_Clear.Name = "rb_Clear";
            this.rb_Clear.Size = new System.Drawing.Size(47, 16);
            this.rb_Clear.TabIndex = 68;
            this.rb_Clear.TabStop = true;
            this.rb_Clear.Text = "清晰";
            this.rb_Clear.UseVisualStyleBackColor = false;
            // 
            // rb_HD
            // 
            this.rb_HD.AutoSize = true;
            this.rb_HD.BackColor = System.Drawing.Color.Transparent;
            this.rb_HD.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.rb_HD.Location = new System.Drawing.Point(7, 16);
            this.rb_HD.Name = "rb_HD";
            this.rb_HD.Size = new System.Drawing.Size(47, 16);
            this.rb_HD.TabIndex = 67;
            this.rb_HD.Text = "高清";
            this.rb_HD.UseVisualStyleBackColor = false;
            // 
            // toolTip_Message
            // 
            this.toolTip_Message.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip_Message.ToolTipTitle = "系统提示";
            // 
            // UCCapture
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label_phMessage);
            this.Controls.Add(this.btnGroupShotClose);
            this.Controls.Add(this.cb_AllChannel);
            this.Controls.Add(this.btnPhotographs);
            this.Controls.Add(this.cb_Channel4);
            this.Controls.Add(this.cb_Channel3);
            this.Controls.Add(this.cb_Channel2);
            this.Controls.Add(this.cb_Channel1);
            this.Controls.Add(this.rb_General);
            this.Controls.Add(this.rb_Clear);
            this.Controls.Add(this.rb_HD);
            this.Name = "UCCapture";
            this.Size = new System.Drawing.Size(269, 200);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_phMessage;
        private MonitorClient.ComponentUI.ButtonEx btnGroupShotClose;
        private System.Windows.Forms.CheckBox cb_AllChannel;
        private MonitorClient.ComponentUI.ButtonEx btnPhotographs;
        private System.Windows.Forms.CheckBox cb_Channel4;
        private System.Windows.Forms.CheckBox cb_Channel3;
        private System.Windows.Forms.CheckBox cb_Channel2;
        private System.Windows.Forms.CheckBox cb_Channel1;
        private System.Windows.Forms.RadioButton rb_General;
        private System.Windows.Forms.RadioButton rb_Clear;
        private System.Windows.Forms.RadioButton rb_HD;
        private System.Windows.Forms.ToolTip toolTip_Message;

    }
}
