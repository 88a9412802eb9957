/*
 * Hosts a UCBusVideo control in a fixed-size dialog titled with the vehicle number. The
 * two-argument constructor creates the control, gives it the vehicle ID and number, and docks it
 * to fill pnlContainer. When the form is first shown, the view is logged over HTTP, then the video
 * is loaded and the control takes focus.
 */
namespace MonitorClient.Exe
{
    using MonitorClient.BLL;
    using MonitorClient.ComponentUI;
    using MonitorClient.Exe.ctlMapCar;
    using MonitorClient.Log;
    using MonitorClient.Model;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public class FormVideoView : FormEx
    {
        private UCBusVideo ctlBusVideo;
        private IContainer components;
        private operateLog log = new operateLog();

        /// <summary>
        /// Creates no video control; only the two-argument constructor sets ctlBusVideo, which the
        /// Shown handler uses.
        /// </summary>
        public FormVideoView()
        {
            this.InitializeComponent();
        }

        public FormVideoView(string strVID, string number)
        {
            this.InitializeComponent();
            this.Text = number;
            this.ctlBusVideo = new UCBusVideo();
            this.ctlBusVideo.VID = strVID;
            this.ctlBusVideo.VehicleNo = number;
            this.pnlContainer.Controls.Add(this.ctlBusVideo);
            this.ctlBusVideo.Dock = DockStyle.Fill;
        }

        private void FrmVideoView_Shown(object sender, EventArgs e)
        {
            this.log.WriteLogByHttp("查看巡检视频", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, "", base.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
            this.ctlBusVideo.LoadVideo();
            this.ctlBusVideo.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FormVideoView));
            base.SuspendLayout();
            this.pnlContainer.Size = new Size(0x17e, 0x224);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CanResize = false;
            this.ClientSize = new Size(0x180, 580);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Location = new Point(0, 0);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormVideoView";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = " 视频";
            base.Shown += new EventHandler(this.FrmVideoView_Shown);
            base.ResumeLayout(false);
        }
    }
}
