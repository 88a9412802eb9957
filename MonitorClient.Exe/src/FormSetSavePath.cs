/*
 * 抓图与录像的存储路径设置（视频右键菜单“存储路径设置”）：显示 clsSysConfig.MeidaFileSavePath，
 * 浏览选择目录，确定时路径存在则写回 clsSysConfig 并由 CommonMethod.SetMeidaSavePath 保存，
 * 与系统设置 UCSystemConfig 的同一设置一致。
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MonitorClient.BLL;
using MonitorClient.ComponentUI;
using MonitorClient.Model;

namespace MonitorClient.Exe
{
    /// <summary>
    /// 存储路径设置
    /// </summary>
    public class FormSetSavePath : FormEx
    {
        private Label lblPath;
        private TextBoxEx txtPath;
        private ButtonEx btnBrowse;
        private ButtonEx btnOK;
        private ButtonEx btnCancel;

        public FormSetSavePath()
        {
            InitializeComponent();
            // The text box starts with the save path currently held in clsSysConfig.
            this.txtPath.Caption = clsSysConfig.MeidaFileSavePath;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog folderDialog = new FolderBrowserDialog())
            {
                if (folderDialog.ShowDialog() == DialogResult.OK)
                {
                    // If the dialog is cancelled, the text box keeps its previous path.
                    this.txtPath.Caption = folderDialog.SelectedPath;
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only an existing directory is accepted; any other text, including an empty box,
            // shows a warning and leaves the form open.
            if (!Directory.Exists(this.txtPath.Caption))
            {
                MessageBoxEx.Show("路径不存在.", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The in-memory setting is written before SetMeidaSavePath is called, so if saving
            // fails the form stays open with a warning while clsSysConfig already holds the new
            // path.
            clsSysConfig.MeidaFileSavePath = this.txtPath.Caption;
            if (CommonMethod.SetMeidaSavePath(clsSysConfig.MeidaFileSavePath))
            {
                // DialogResult OK tells a caller using ShowDialog that the path was saved.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBoxEx.Show("系统设置失败.", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// AcceptButton and CancelButton map Enter to the validating btnOK_Click and Escape to
        /// closing the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPath = new Label();
            this.txtPath = new TextBoxEx();
            this.btnBrowse = new ButtonEx();
            this.btnOK = new ButtonEx();
            this.btnCancel = new ButtonEx();
            this.pnlContainer.SuspendLayout();
            this.SuspendLayout();
            this.pnlContainer.Controls.Add(this.btnCancel);
            this.pnlContainer.Controls.Add(this.btnOK);
            this.pnlContainer.Controls.Add(this.btnBrowse);
            this.pnlContainer.Controls.Add(this.txtPath);
            this.pnlContainer.Controls.Add(this.lblPath);
            this.lblPath.AutoSize = true;
            this.lblPath.Location = new Point(14, 25);
            this.lblPath.Name = "lblPath";
            this.lblPath.Text = "保存路径：";
            this.txtPath.BackColor = Color.Transparent;
            this.txtPath.BorderColor = Color.FromArgb(166, 208, 226);
            this.txtPath.Caption = "";
            this.txtPath.Location = new Point(82, 20);
            this.txtPath.Name = "txtPath";
            this.txtPath.Radius = 3;
            this.txtPath.ShadowColor = Color.FromArgb(175, 212, 228);
            this.txtPath.Size = new Size(229, 23);
            this.txtPath.TabIndex = 0;
            this.btnBrowse.Caption = "浏览";
            this.btnBrowse.Location = new Point(314, 18);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new Size(49, 26);
            this.btnBrowse.TabIndex = 1;
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            this.btnOK.Caption = "确定";
            this.btnOK.Location = new Point(231, 66);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(60, 26);
            this.btnOK.TabIndex = 2;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Caption = "取消";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(303, 66);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(60, 26);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.CanResize = false;
            this.ClientSize = new Size(381, 140);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetSavePath";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "存储路径设置";
            this.pnlContainer.ResumeLayout(false);
            this.pnlContainer.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
