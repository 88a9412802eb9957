namespace MonitorClient.Exe
{
    partial class FormUserInfo
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label_UserID;
        private System.Windows.Forms.Label label_UserTypes;
        private System.Windows.Forms.Label label_UserName;
        private System.Windows.Forms.Label label_UserUnits;
        private System.Windows.Forms.Label label_FounderTime;
        private MonitorClient.ComponentUI.ButtonEx zjxLbutton1;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUserInfo));
            this.label_UserID = new System.Windows.Forms.Label();
            this.label_UserTypes = new System.Windows.Forms.Label();
            this.label_UserName = new System.Windows.Forms.Label();
            this.label_UserUnits = new System.Windows.Forms.Label();
            this.label_FounderTime = new System.Windows.Forms.Label();
            this.zjxLbutton1 = new MonitorClient.ComponentUI.ButtonEx();
            this.SuspendLayout();
            // 
            // pnlContainer
            // 
            this.pnlContainer.Location = new System.Drawing.Point(3, 30);
            this.pnlContainer.Size = new System.Drawing.Size(216, 195);
            // 
            // label_UserID
            // 
            this.label_UserID.AutoSize = true;
            this.label_UserID.BackColor = System.Drawing.Color.Transparent;
            this.label_UserID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(106)))), ((int)(((byte)(196)))));
            this.label_UserID.Location = new System.Drawing.Point(13, 45);
            this.label_UserID.Name = "label_UserID";
            this.label_UserID.Size = new System.Drawing.Size(65, 12);
            this.label_UserID.TabIndex = 0;
            this.label_UserID.Text = "用 户 名：";
            // 
            // label_UserTypes
            // 
            this.label_UserTypes.AutoSize = true;
            this.label_UserTypes.BackColor = System.Drawing.Color.Transparent;
            this.label_UserTypes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(106)))), ((int)(((byte)(196)))));
            this.label_UserTypes.Location = new System.Drawing.Point(13, 74);
            this.label_UserTypes.Name = "label_UserTypes";
            this.label_UserTypes.Size = new System.Drawing.Size(65, 12);
            this.label_UserTypes.TabIndex = 1;
            this.label_UserTypes.Text = "用户类型：";
            // 
            // label_UserName
            // 
            this.label_UserName.AutoSize = true;
            this.label_UserName.BackColor = System.Drawing.Color.Transparent;
            this.label_UserName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(106)))), ((int)(((byte)(196)))));
            this.label_UserName.Location = new System.Drawing.Point(13, 103);
            this.label_UserName.Name = "label_UserName";
            this.label_UserName.Size = new System.Drawing.Size(65, 12);
            this.label_UserName.TabIndex = 2;
            this.label_UserName.Text = "用户姓名：";
            // 
            // label_UserUnits
            // 
            this.label_UserUnits.AutoSize = true;
            this.label_UserUnits.BackColor = System.Drawing.Color.Transparent;
            this.label_UserUnits.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(106)))), ((int)(((byte)(196)))));
            this.label_UserUnits.Location = new System.Drawing.Point(13, 132);
            this.label_UserUnits.Name = "label_UserUnits";
            this.label_UserUnits.Size = new System.Drawing.Size(65, 12);
            this.label_UserUnits.TabIndex = 3;
            this.label_UserUnits.Text = "所属单位：";
            // 
            // label_FounderTime
            // 
            this.label_FounderTime.AutoSize = true;
            this.label_FounderTime.BackColor = System.Drawing.Color.Transparent;
            this.label_FounderTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(106)))), ((int)(((byte)(196)))));
            this.label_FounderTime.Location = new System.Drawing.Point(13, 161);
            this.label_FounderTime.Name = "label_FounderTime";
            this.label_FounderTime.Size = new System.Drawing.Size(65, 12);
            this.label_FounderTime.TabIndex = 7;
            this.label_FounderTime.Text = "有 效 期：";
            // 
            // zjxLbutton1
            // 
            this.zjxLbutton1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zjxLbutton1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("zjxLbutton1.BackgroundImage")));
            this.zjxLbutton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.zjxLbutton1.Caption = "关 闭";
            this.zjxLbutton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.zjxLbutton1.DownImage = ((System.Drawing.Image)(resources.GetObject("zjxLbutton1.DownImage")));
            this.zjxLbutton1.Location = new System.Drawing.Point(81, 198);
            this.zjxLbutton1.MoveImage = ((System.Drawing.Image)(resources.GetObject("zjxLbutton1.MoveImage")));
            this.zjxLbutton1.Name = "zjxLbutton1";
            this.zjxLbutton1.NormalImage = ((System.Drawing.Image)(resources.GetObject("zjxLbutton1.NormalImage")));
            this.zjxLbutton1.Size = new System.Drawing.Size(60, 26);
            this.zjxLbutton1.TabIndex = 12;
            this.zjxLbutton1.Click += new System.EventHandler(this.zjxLbutton1_Click);
            // 
            // FormUserInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(221, 229);
            this.Controls.Add(this.zjxLbutton1);
            this.Controls.Add(this.label_FounderTime);
            this.Controls.Add(this.label_UserUnits);
            this.Controls.Add(this.label_UserName);
            this.Controls.Add(this.label_UserTypes);
            this.Controls.Add(this.label_UserID);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUserInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用户详细信息";
            this.Load += new System.EventHandler(this.frmUserInfo_Load);
            this.Controls.SetChildIndex(this.pnlContainer, 0);
            this.Controls.SetChildIndex(this.label_UserID, 0);
            this.Controls.SetChildIndex(this.label_UserTypes, 0);
            this.Controls.SetChildIndex(this.label_UserName, 0);
            this.Controls.SetChildIndex(this.label_UserUnits, 0);
            this.Controls.SetChildIndex(this.label_FounderTime, 0);
            this.Controls.SetChildIndex(this.zjxLbutton1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
