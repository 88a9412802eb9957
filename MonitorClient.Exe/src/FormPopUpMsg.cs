/*
 * 右下角弹出的提示（抓图、录像、下载完成）：一个窗体实例，Instance(消息, 文件路径) 换上新内容后 Show()，
 * 点击路径打开所在目录，数秒后自动关闭。
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MonitorClient.Exe
{
    /// <summary>
    /// 弹出消息
    /// </summary>
    public class FormPopUpMsg : Form
    {
        /// <summary>
        /// One popup is shared by all callers; Instance builds a new form only when none exists yet
        /// or the old one was disposed, for example after the user closed it with the title-bar
        /// button.
        /// </summary>
        private static FormPopUpMsg instance;
        private Label lblMessage;
        private LinkLabel lnkPath;
        private Timer timerClose;

        private FormPopUpMsg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 取得弹出窗体并换上消息与路径
        /// </summary>
        public static FormPopUpMsg Instance(string message, string path)
        {
            if (instance == null || instance.IsDisposed)
            {
                instance = new FormPopUpMsg();
            }
            instance.lblMessage.Text = message;
            instance.lnkPath.Text = path;
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // Puts the popup in the bottom-right corner of the primary screen's working area, so
            // it sits just above the taskbar; this is recomputed on every call.
            instance.Location = new Point(area.Right - instance.Width, area.Bottom - instance.Height);
            // Stopping before starting resets the 5000 ms countdown, so a new message gets its
            // full five seconds instead of the time left over from the previous message.
            instance.timerClose.Stop();
            instance.timerClose.Start();
            return instance;
        }

        private void lnkPath_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // A folder path opens that folder; a file path opens the folder it is in, for
                // example D:\Capture\a.jpg opens D:\Capture.
                string folder = Directory.Exists(lnkPath.Text) ? lnkPath.Text : Path.GetDirectoryName(lnkPath.Text);
                Process.Start(folder);
            }
            catch
            {
            }
        }

        private void timerClose_Tick(object sender, EventArgs e)
        {
            timerClose.Stop();
            // Hiding instead of closing keeps the instance alive, so the next Instance call can
            // reuse it.
            this.Hide();
        }

        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.lnkPath = new LinkLabel();
            this.timerClose = new Timer();
            this.SuspendLayout();
            this.lblMessage.Font = new Font("宋体", 10.5F, FontStyle.Bold);
            this.lblMessage.Location = new Point(12, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(256, 20);
            this.lnkPath.Location = new Point(12, 40);
            this.lnkPath.Name = "lnkPath";
            this.lnkPath.Size = new Size(256, 48);
            this.lnkPath.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkPath_LinkClicked);
            this.timerClose.Interval = 5000;
            this.timerClose.Tick += new EventHandler(this.timerClose_Tick);
            this.BackColor = Color.FromArgb(229, 244, 253);
            this.ClientSize = new Size(280, 100);
            this.Controls.Add(this.lnkPath);
            this.Controls.Add(this.lblMessage);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "FormPopUpMsg";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "提示";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
