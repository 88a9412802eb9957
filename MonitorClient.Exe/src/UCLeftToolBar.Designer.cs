namespace MonitorClient.Exe
{
    partial class UCLeftToolBar
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbTrack;
        private System.Windows.Forms.PictureBox pbTrack;
        private System.Windows.Forms.PictureBox pbCapture;
        private System.Windows.Forms.Label lbCapture;
        private System.Windows.Forms.PictureBox pbRoleCall;
        private System.Windows.Forms.Label lbRoleCall;
        private System.Windows.Forms.PictureBox pbMessage;
        private System.Windows.Forms.Label lbMessage;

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
            this.lbTrack = new System.Windows.Forms.Label();
            this.pbTrack = new System.Windows.Forms.PictureBox();
            this.pbCapture = new System.Windows.Forms.PictureBox();
            this.lbCapture = new System.Windows.Forms.Label();
            this.pbRoleCall = new System.Windows.Forms.PictureBox();
            this.lbRoleCall = new System.Windows.Forms.Label();
            this.pbMessage = new System.Windows.Forms.PictureBox();
            this.lbMessage = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbTrack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCapture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRoleCall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMessage)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTrack
            // 
            this.lbTrack.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbTrack.AutoSize = true;
            this.lbTrack.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(128)))), ((int)(((byte)(201)))));
            this.lbTrack.Location = new System.Drawing.Point(11, 35);
            this.lbTrack.Name = "lbTrack";
            this.lbTrack.Size = new System.Drawing.Size(29, 12);
            this.lbTrack.TabIndex = 0;
            this.lbTrack.Text = "跟踪";
            // 
            // pbTrack
            // 
            this.pbTrack.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pbTrack.Location = new System.Drawing.Point(10, 3);
            this.pbTrack.Name = "pbTrack";
            this.pbTrack.Size = new System.Drawing.Size(30, 30);
            this.pbTrack.TabIndex = 1;
            this.pbTrack.TabStop = false;
            this.pbTrack.Click += new System.EventHandler(this.Picture_Click);
            this.pbTrack.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseDown);
            this.pbTrack.MouseEnter += new System.EventHandler(this.Picture_MouseEnter);
            this.pbTrack.MouseLeave += new System.EventHandler(this.Picture_MouseLeave);
            // 
            // pbCapture
            // 
            this.pbCapture.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pbCapture.Location = new System.Drawing.Point(54, 3);
            this.pbCapture.Name = "pbCapture";
            this.pbCapture.Size = new System.Drawing.Size(30, 30);
            this.pbCapture.TabIndex = 3;
            this.pbCapture.TabStop = false;
            this.pbCapture.Click += new System.EventHandler(this.Picture_Click);
            this.pbCapture.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseDown);
            this.pbCapture.MouseEnter += new System.EventHandler(this.Picture_MouseEnter);
            this.pbCapture.MouseLeave += new System.EventHandler(this.Picture_MouseLeave);
            // 
            // lbCapture
            // 
            this.lbCapture.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbCapture.AutoSize = true;
            this.lbCapture.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(128)))), ((int)(((byte)(201)))));
            this.lbCapture.Location = new System.Drawing.Point(55, 35);
            this.lbCapture.Name = "lbCapture";
            this.lbCapture.Size = new System.Drawing.Size(29, 12);
            this.lbCapture.TabIndex = 2;
            this.lbCapture.Text = "拍照";
            // 
            // pbRoleCall
            // 
            this.pbRoleCall.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pbRoleCall.Location = new System.Drawing.Point(98, 3);
            this.pbRoleCall.Name = "pbRoleCall";
            this.pbRoleCall.Size = new System.Drawing.Size(30, 30);
            this.pbRoleCall.TabIndex = 5;
            this.pbRoleCall.TabStop = false;
            this.pbRoleCall.Click += new System.EventHandler(this.Picture_Click);
            this.pbRoleCall.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseDown);
            this.pbRoleCall.MouseEnter += new System.EventHandler(this.Picture_MouseEnter);
            this.pbRoleCall.MouseLeave += new System.EventHandler(this.Picture_MouseLeave);
            // 
            // lbRoleCall
            // 
            this.lbRoleCall.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbRoleCall.AutoSize = true;
            this.lbRoleCall.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(128)))), ((int)(((byte)(201)))));
            this.lbRoleCall.Location = new System.Drawing.Point(99, 35);
            this.lbRoleCall.Name = "lbRoleCall";
            this.lbRoleCall.Size = new System.Drawing.Size(29, 12);
            this.lbRoleCall.TabIndex = 4;
            this.lbRoleCall.Text = "点名";
            // 
            // pbMessage
            // 
            this.pbMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pbMessage.Location = new System.Drawing.Point(142, 3);
            this.pbMessage.Name = "pbMessage";
            this.pbMessage.Size = new System.Drawing.Size(30, 30);
            this.pbMessage.TabIndex = 7;
            this.pbMessage.TabStop = false;
            this.pbMessage.Click += new System.EventHandler(this.Picture_Click);
            this.pbMessage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseDown);
            this.pbMessage.MouseEnter += new System.EventHandler(this.Picture_MouseEnter);
            this.pbMessage.MouseLeave += new System.EventHandler(this.Picture_MouseLeave);
            // 
            // lbMessage
            // 
            this.lbMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbMessage.AutoSize = true;
            this.lbMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(128)))), ((int)(((byte)(201)))));
            this.lbMessage.Location = new System.Drawing.Point(143, 35);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new System.Drawing.Size(29, 12);
            this.lbMessage.TabIndex = 6;
            this.lbMessage.Text = "消息";
            // 
            // UCLeftToolBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pbMessage);
            this.Controls.Add(this.lbMessage);
            this.Controls.Add(this.pbRoleCall);
            this.Controls.Add(this.lbRoleCall);
            this.Controls.Add(this.pbCapture);
            this.Controls.Add(this.lbCapture);
            this.Controls.Add(this.pbTrack);
            this.Controls.Add(this.lbTrack);
            this.Name = "UCLeftToolBar";
            this.Size = new System.Drawing.Size(294, 50);
            this.Load += new System.EventHandler(this.UCLeftToolBar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbTrack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCapture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRoleCall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMessage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
