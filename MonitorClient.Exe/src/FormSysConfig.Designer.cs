using System;
using System.Windows.Forms;

namespace MonitorClient.Exe
{
    public partial class FormSysConfig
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
            this.ucSystemConfig = new MonitorClient.Exe.UCSystemConfig();
            this.pnlContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContainer
            // 
            this.pnlContainer.Controls.Add(this.ucSystemConfig);
            this.pnlContainer.Size = new System.Drawing.Size(482, 292);
            // 
            // ucSystemConfig
            // 
            this.ucSystemConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(236)))), ((int)(((byte)(246)))));
            this.ucSystemConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSystemConfig.Location = new System.Drawing.Point(0, 0);
            this.ucSystemConfig.Name = "ucSystemConfig";
            this.ucSystemConfig.Size = new System.Drawing.Size(482, 292);
            this.ucSystemConfig.TabIndex = 0;
            // 
            // FormSysConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 323);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSysConfig";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "系统设置功能";
            this.Shown += new System.EventHandler(this.FormSysConfig_Shown);
            this.pnlContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private UCSystemConfig ucSystemConfig;
    }
}
