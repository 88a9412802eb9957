namespace MonitorClient.Exe
{
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class FormMain : System.Windows.Forms.Form
    {
        private const int WS_CLIPCHILDREN = 0x2000000;
        private const int WS_MINIMIZEBOX = 0x20000;
        private const int WS_MAXIMIZEBOX = 0x10000;
        private const int WS_SYSMENU = 0x00080000;
        private const int CS_DBLCLKS = 0x0008;

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel panel_Main;
        private System.Windows.Forms.ToolTip toolTip_Main;
        private System.Windows.Forms.NotifyIcon notifyIcon_Main;
        private System.Windows.Forms.Panel pnlMenu;
        private System.Windows.Forms.PictureBox Menu_pic_UserInfo;
        private System.Windows.Forms.PictureBox Menu_Pic_Feedback;
        private System.Windows.Forms.PictureBox Menu_Pic_Help;
        private System.Windows.Forms.PictureBox Menu_Pic_Canceled;
        private System.Windows.Forms.PictureBox Menu_Pic_About;
        private System.Windows.Forms.Panel panel_btnDown;
        private System.Windows.Forms.Panel panel_btnMinimize;
        private System.Windows.Forms.Panel panel_btnCloseWin;
        private UCStatusBar ucStatusBar;
        private UCMenuBar ucMenuBarTop;
        private System.Windows.Forms.PictureBox picLogo;
        #region IDisposable Support
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormMain));
            this.pnlTop = new System.Windows.Forms.Panel();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.panel_btnDown = new System.Windows.Forms.Panel();
            this.panel_btnMinimize = new System.Windows.Forms.Panel();
            this.panel_btnCloseWin = new System.Windows.Forms.Panel();
            this.ucMenuBarTop = new MonitorClient.Exe.UCMenuBar();
            this.panel_Main = new System.Windows.Forms.Panel();
            this.pnlMenu = new System.Windows.Forms.Panel();
            this.Menu_Pic_About = new System.Windows.Forms.PictureBox();
            this.Menu_Pic_Canceled = new System.Windows.Forms.PictureBox();
            this.Menu_Pic_Help = new System.Windows.Forms.PictureBox();
            this.Menu_Pic_Feedback = new System.Windows.Forms.PictureBox();
            this.Menu_pic_UserInfo = new System.Windows.Forms.PictureBox();
            this.toolTip_Main = new System.Windows.Forms.ToolTip(this.components);
            this.notifyIcon_Main = new System.Windows.Forms.NotifyIcon(this.components);
            this.ucStatusBar = new MonitorClient.Exe.UCStatusBar();

            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.pnlMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Menu_Pic_About)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Menu_Pic_Canceled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Menu_Pic_Help)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Menu_Pic_Feedback)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Menu_pic_UserInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.picLogo);
            this.pnlTop.Controls.Add(this.panel_btnDown);
            this.pnlTop.Controls.Add(this.panel_btnMinimize);
            this.pnlTop.Controls.Add(this.panel_btnCloseWin);
            this.pnlTop.Controls.Add(this.ucMenuBarTop);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1386, 72);
            this.pnlTop.TabIndex = 17;
            this.pnlTop.Click += new System.EventHandler(this.pnlTop_Click);

            // 
            // picLogo
            // 
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.Location = new System.Drawing.Point(15, 9);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(313, 54);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLogo.TabIndex = 6;
            this.picLogo.TabStop = false;
            // 
            // panel_btnDown
            // 
            this.panel_btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_btnDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_btnDown.Location = new System.Drawing.Point(1261, 0);
            this.panel_btnDown.Name = "panel_btnDown";
            this.panel_btnDown.Size = new System.Drawing.Size(32, 19);
            this.panel_btnDown.TabIndex = 4;
            this.toolTip_Main.SetToolTip(this.panel_btnDown, "菜单");
            this.panel_btnDown.Click += new System.EventHandler(this.panel_btnDown_Click);
            this.panel_btnDown.MouseEnter += new System.EventHandler(this.panel_btnDown_MouseEnter);
            this.panel_btnDown.MouseLeave += new System.EventHandler(this.panel_btnDown_MouseLeave);
            // 
            // panel_btnMinimize
            // 
            this.panel_btnMinimize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_btnMinimize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_btnMinimize.Location = new System.Drawing.Point(1293, 0);
            this.panel_btnMinimize.Name = "panel_btnMinimize";
            this.panel_btnMinimize.Size = new System.Drawing.Size(32, 19);
            this.panel_btnMinimize.TabIndex = 3;
            this.toolTip_Main.SetToolTip(this.panel_btnMinimize, "最小化");
            this.panel_btnMinimize.Click += new System.EventHandler(this.panel_btnMinimize_Click);
            this.panel_btnMinimize.MouseEnter += new System.EventHandler(this.panel_btnMinimize_MouseEnter);
            this.panel_btnMinimize.MouseLeave += new System.EventHandler(this.panel_btnMinimize_MouseLeave);
            // 
            // panel_btnCloseWin
            // 
            this.panel_btnCloseWin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_btnCloseWin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_btnCloseWin.Location = new System.Drawing.Point(1324, 0);
            this.panel_btnCloseWin.Name = "panel_btnCloseWin";
            this.panel_btnCloseWin.Size = new System.Drawing.Size(43, 19);
            this.panel_btnCloseWin.TabIndex = 4;
            this.toolTip_Main.SetToolTip(this.panel_btnCloseWin, "关闭退出客户端");
            this.panel_btnCloseWin.Click += new System.EventHandler(this.panel_btnCloseWin_Click);
            this.panel_btnCloseWin.MouseEnter += new System.EventHandler(this.panel_btnCloseWin_MouseEnter);
            this.panel_btnCloseWin.MouseLeave += new System.EventHandler(this.panel_btnCloseWin_MouseLeave);
            // 
            // ucMenuBarTop
            // 
            this.ucMenuBarTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ucMenuBarTop.BackColor = System.Drawing.Color.Transparent;
            this.ucMenuBarTop.Location = new System.Drawing.Point(738, 3);
            this.ucMenuBarTop.Margin = new System.Windows.Forms.Padding(4);
            this.ucMenuBarTop.Name = "ucMenuBarTop";
            this.ucMenuBarTop.Size = new System.Drawing.Size(421, 66);
            this.ucMenuBarTop.TabIndex = 5;
            this.ucMenuBarTop.MonitorClick += new System.EventHandler(ucMenuBarTop_MonitorClick);
            this.ucMenuBarTop.CaptureViewClick += new System.EventHandler(ucMenuBarTop_CaptureViewClick);
            this.ucMenuBarTop.TrackClick += new System.EventHandler(ucMenuBarTop_TrackClick);
            this.ucMenuBarTop.CaptureConfigClick += new System.EventHandler(ucMenuBarTop_CaptureConfigClick);
            this.ucMenuBarTop.VideoManageClick += new System.EventHandler(ucMenuBarTop_VideoManageClick);
            this.ucMenuBarTop.VideoPlayBackClick += new System.EventHandler(ucMenuBarTop_VideoPlayBackClick);
            this.ucMenuBarTop.VideoPatrolClick += new System.EventHandler(ucMenuBarTop_VideoPatrolClick);
            this.ucMenuBarTop.HistoryAlarmClick += new System.EventHandler(ucMenuBarTop_HistoryAlarmClick);
            this.ucMenuBarTop.OperateStatisticClick += new System.EventHandler(ucMenuBarTop_OperateStatisticClick);
            this.ucMenuBarTop.SysConfigClick += new System.EventHandler(this.ucMenuBarTop_SysConfigClick);
            // 
            // panel_Main
            // 
            this.panel_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Main.Location = new System.Drawing.Point(1, 70);
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.Size = new System.Drawing.Size(1384, 629);
            this.panel_Main.TabIndex = 22;
            this.panel_Main.Paint += new PaintEventHandler(this.panel_Main_Paint);
            // 
            // pnlMenu
            // 
            this.pnlMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMenu.BackColor = System.Drawing.Color.Transparent;
            this.pnlMenu.Controls.Add(this.Menu_Pic_About);
            this.pnlMenu.Controls.Add(this.Menu_Pic_Canceled);
            this.pnlMenu.Controls.Add(this.Menu_Pic_Help);
            this.pnlMenu.Controls.Add(this.Menu_Pic_Feedback);
            this.pnlMenu.Controls.Add(this.Menu_pic_UserInfo);
            this.pnlMenu.Location = new System.Drawing.Point(1193, 23);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(100, 116);
            this.pnlMenu.TabIndex = 9;
            this.pnlMenu.Visible = false;
            this.pnlMenu.Leave += new System.EventHandler(this.panel_Menu_Leave);
            // 
            // Menu_Pic_About
            // 
            this.Menu_Pic_About.Location = new System.Drawing.Point(0, 93);
            this.Menu_Pic_About.Name = "Menu_Pic_About";
            this.Menu_Pic_About.Size = new System.Drawing.Size(100, 23);
            this.Menu_Pic_About.TabIndex = 1;
            this.Menu_Pic_About.TabStop = false;
            this.toolTip_Main.SetToolTip(this.Menu_Pic_About, "关于");
            this.Menu_Pic_About.Click += new System.EventHandler(this.Menu_Pic_About_Click);
            this.Menu_Pic_About.MouseEnter += new System.EventHandler(this.Menu_Pic_About_MouseEnter);
            this.Menu_Pic_About.MouseLeave += new System.EventHandler(this.Menu_Pic_About_MouseLeave);
            // 
            // Menu_Pic_Canceled
            // 
            this.Menu_Pic_Canceled.Location = new System.Drawing.Point(0, 70);
            this.Menu_Pic_Canceled.Name = "Menu_Pic_Canceled";
            this.Menu_Pic_Canceled.Size = new System.Drawing.Size(100, 23);
            this.Menu_Pic_Canceled.TabIndex = 1;
            this.Menu_Pic_Canceled.TabStop = false;
            this.toolTip_Main.SetToolTip(this.Menu_Pic_Canceled, "注销当前登录");
            this.Menu_Pic_Canceled.Click += new System.EventHandler(this.Menu_Pic_Canceled_Click);
            this.Menu_Pic_Canceled.MouseEnter += new System.EventHandler(this.Menu_Pic_Canceled_MouseEnter);
            this.Menu_Pic_Canceled.MouseLeave += new System.EventHandler(this.Menu_Pic_Canceled_MouseLeave);
            // 
            // Menu_Pic_Help
            // 
            this.Menu_Pic_Help.Location = new System.Drawing.Point(0, 47);
            this.Menu_Pic_Help.Name = "Menu_Pic_Help";
            this.Menu_Pic_Help.Size = new System.Drawing.Size(100, 23);
            this.Menu_Pic_Help.TabIndex = 1;
            this.Menu_Pic_Help.TabStop = false;
            this.toolTip_Main.SetToolTip(this.Menu_Pic_Help, "在线帮助");
            this.Menu_Pic_Help.Click += new System.EventHandler(this.Menu_Pic_Help_Click);
            this.Menu_Pic_Help.MouseEnter += new System.EventHandler(this.Menu_Pic_Help_MouseEnter);
            this.Menu_Pic_Help.MouseLeave += new System.EventHandler(this.Menu_Pic_Help_MouseLeave);
            // 
            // Menu_Pic_Feedback
            // 
            this.Menu_Pic_Feedback.Location = new System.Drawing.Point(0, 24);
            this.Menu_Pic_Feedback.Name = "Menu_Pic_Feedback";
            this.Menu_Pic_Feedback.Size = new System.Drawing.Size(100, 23);
            this.Menu_Pic_Feedback.TabIndex = 1;
            this.Menu_Pic_Feedback.TabStop = false;
            this.toolTip_Main.SetToolTip(this.Menu_Pic_Feedback, "反馈信息");
            this.Menu_Pic_Feedback.Click += new System.EventHandler(this.Menu_Pic_Feedback_Click);
            this.Menu_Pic_Feedback.MouseEnter += new System.EventHandler(this.Menu_Pic_Feedback_MouseEnter);
            this.Menu_Pic_Feedback.MouseLeave += new System.EventHandler(this.Menu_Pic_Feedback_MouseLeave);
            // 
            // Menu_pic_UserInfo
            // 
            this.Menu_pic_UserInfo.Location = new System.Drawing.Point(0, 0);
            this.Menu_pic_UserInfo.Name = "Menu_pic_UserInfo";
            this.Menu_pic_UserInfo.Size = new System.Drawing.Size(100, 24);
            this.Menu_pic_UserInfo.TabIndex = 0;
            this.Menu_pic_UserInfo.TabStop = false;
            this.toolTip_Main.SetToolTip(this.Menu_pic_UserInfo, "显示当前用户详细信息");
            this.Menu_pic_UserInfo.Click += new System.EventHandler(this.Menu_pic_UserInfo_Click);
            this.Menu_pic_UserInfo.MouseEnter += new System.EventHandler(this.Menu_pic_UserInfo_MouseEnter);
            this.Menu_pic_UserInfo.MouseLeave += new System.EventHandler(this.Menu_pic_UserInfo_MouseLeave);
            // 
            // notifyIcon_Main
            // 
            this.notifyIcon_Main.Text = "实时服务通讯状态";
            this.notifyIcon_Main.Visible = true;
            // 
            // ucStatusBar
            // 
            this.ucStatusBar.AlarmCount = 0;
            this.ucStatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucStatusBar.BackColor = System.Drawing.Color.FromArgb(9, 116, 201);
            this.ucStatusBar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucStatusBar.InstantWarning = "";
            this.ucStatusBar.Location = new System.Drawing.Point(0, 699);
            this.ucStatusBar.Margin = new System.Windows.Forms.Padding(4);
            this.ucStatusBar.MonCarCount = 0;
            this.ucStatusBar.Name = "ucStatusBar";
            this.ucStatusBar.OnLineCount = 0;
            this.ucStatusBar.OnLineRate = 0;
            this.ucStatusBar.ShowStatus = true;
            this.ucStatusBar.Size = new System.Drawing.Size(1386, 35);
            this.ucStatusBar.SocketStatus = true;
            this.ucStatusBar.TabIndex = 23;
            this.ucStatusBar.ShowOperateList += ucStatusBar_ShowOperateList;
            this.ucStatusBar.ShowAlarmList += ucStatusBar_ShowAlarmList;
            this.ucStatusBar.ShowMonitorVehicle += ucStatusBar_ShowMonitorVehicle;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1386, 735);
            this.Controls.Add(this.ucStatusBar);
            this.Controls.Add(this.pnlMenu);
            this.Controls.Add(this.panel_Main);
            this.Controls.Add(this.pnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客车公共服务平台";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Resize += new System.EventHandler(this.FormMain_Resize);
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.pnlMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Menu_Pic_About)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Menu_Pic_Canceled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Menu_Pic_Help)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Menu_Pic_Feedback)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Menu_pic_UserInfo)).EndInit();
            this.ResumeLayout(false);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams param = base.CreateParams;
                param.Style = FormMain.WS_CLIPCHILDREN|FormMain.WS_MINIMIZEBOX|FormMain.WS_SYSMENU;
                param.ClassStyle = FormMain.CS_DBLCLKS;
                return param;
            }
        }
    }
}
