/*
 * A side panel for one vehicle. It has a header bar with the vehicle label, a collapse toggle and
 * a close button, plus five image buttons that switch among five child views stacked in
 * pnlContent: vehicle info, messages, photo capture, video and track. Each view handler first
 * calls ButtonStatusControl to select its own button and deselect the others, then brings its view
 * to the front and passes it VehicleNo, VID and Commaddr. Open docks the panel against the
 * parent's right edge and picks a view. Close hides the panel and shuts the info, capture and
 * track views.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MonitorClient.ComponentUI;
using MonitorClient.Exe.ctlMapCar;
using MonitorClient.Skin.Properties;

namespace MonitorClient.Exe
{
    public class UCSingleBusManage : UserControl
    {
        /// <summary>
        /// The panel's expanded width, which starts at the designer width. The constructor, Open
        /// and the expand branch of imgBtnHidden_Click all restore the panel to this width.
        /// </summary>
        private int INT_WIDTH = 380;

        /// <summary>INT_WIDTH scales with the font as the controls it holds do (Mono's default font is wider than the designed one).</summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
            // Only the width part of the scale factor is applied. For example, a factor of 1.25
            // turns 380 into 475.
            if ((specified & BoundsSpecified.Width) != 0)
                INT_WIDTH = (int)Math.Round(INT_WIDTH * factor.Width);
        }

        /// <summary>
        /// The vehicle number is stored only in the header label's text. The setter does nothing
        /// when the value is unchanged, so assigning the same number twice does not rebind
        /// anything.
        /// </summary>
        public string VehicleNo
        {
            get
            {
                return lblVehicleNo.Text;
            }
            set
            {
                if (lblVehicleNo.Text != value)
                {
                    lblVehicleNo.Text = value;
                    // A new vehicle number switches the panel to the info view by calling the same
                    // handler a click would, with imgBtnInfo as the sender. That view is bound
                    // with whatever Commaddr holds at that moment, so assign Commaddr before
                    // VehicleNo to show the new vehicle's record.
                    this.imgBtnInfo_Click(this.imgBtnInfo, new EventArgs());
                }
            }
        }

        private string vid = string.Empty;
        /// <summary>
        /// The value is copied into the capture view at once. The video and track views receive it
        /// only when their buttons are clicked.
        /// </summary>
        public string VID
        {
            get
            {
                return vid;
            }
            set
            {
                vid = value;
                ctlCapture.VID = value;
            }
        }

        private string commaddr = string.Empty;
        /// <summary>
        /// The value is copied into the capture view at once. The info view picks it up in
        /// imgBtnInfo_Click.
        /// </summary>
        public string Commaddr
        {
            get
            {
                return commaddr;
            }
            set
            {
                commaddr = value;
                ctlCapture.Commaddr = value;
            }
        }

        /// <summary>
        /// Disabling the video button swaps its normal image for the greyed variant. Resetting the
        /// status to Normal makes the button redraw with the new image.
        /// </summary>
        public bool VideoEnable
        {
            get
            {
                return this.imgBtnVideo.Enabled;
            }
            set
            {
                this.imgBtnVideo.Enabled = value;
                if (!value)
                    this.imgBtnVideo.ImageNormal = Resources.Car_Info_Oen_Videos_Default_False;
                else
                    this.imgBtnVideo.ImageNormal = Resources.Car_Info_Oen_Videos_Default;

                this.imgBtnVideo.ButtonStatus = ImageButton.Status.Normal;
            }
        }

        public UCSingleBusManage()
        {
            InitializeComponent();
            // The image sets are assigned here because the designer leaves them null. If any
            // resource load throws, the rest is skipped but the control is still constructed. Info
            // starts out Selected to match the view that is on top by default.
            try
            {
                imgBtnHidden.ImageNormal = Resources.Car_hidden_False_Default;
                imgBtnHidden.ImageDown = Resources.Car_hidden_False_Down;
                imgBtnHidden.ImageHover = Resources.Car_hidden_False_Enter;
                imgBtnHidden.ButtonStatus = ImageButton.Status.Normal;

                imgBtnClose.Visible = false;
                imgBtnClose.ImageNormal = Resources.Car_Close_Default;
                imgBtnClose.ImageDown = Resources.Car_Close_Enter;
                imgBtnClose.ImageHover = Resources.Car_Close_Enter;
                imgBtnClose.ButtonStatus = ImageButton.Status.Normal;

                imgBtnInfo.ImageNormal = Resources.Car_Info_Oen_Named_Default;
                imgBtnInfo.ImageDown = Resources.Car_Info_Oen_Named_Down;
                imgBtnInfo.ImageHover = Resources.Car_Info_Oen_Named_Enter;
                imgBtnInfo.ButtonStatus = ImageButton.Status.Selected;

                imgBtnMsg.ImageNormal = Resources.Car_Info_Oen_Message_Default;
                imgBtnMsg.ImageDown = Resources.Car_Info_Oen_Message_Down;
                imgBtnMsg.ImageHover = Resources.Car_Info_Oen_Message_Enter;
                imgBtnMsg.ButtonStatus = ImageButton.Status.Normal;

                imgBtnCapture.ImageNormal = Resources.Car_Info_Oen_photograph_Default;
                imgBtnCapture.ImageDown = Resources.Car_Info_Oen_photograph_Down;
                imgBtnCapture.ImageHover = Resources.Car_Info_Oen_photograph_Enter;
                imgBtnCapture.ButtonStatus = ImageButton.Status.Normal;

                imgBtnVideo.ImageNormal = Resources.Car_Info_Oen_Videos_Default;
                imgBtnVideo.ImageDown = Resources.Car_Info_Oen_Videos_Down;
                imgBtnVideo.ImageHover = Resources.Car_Info_Oen_Videos_Enter;
                imgBtnVideo.ButtonStatus = ImageButton.Status.Normal;

                imgBtnTrack.ImageNormal = Resources.Car_Info_Oen_Track_Default;
                imgBtnTrack.ImageDown = Resources.Car_Info_Oen_Track_Down;
                imgBtnTrack.ImageHover = Resources.Car_Info_Oen_Track_Enter;
                imgBtnTrack.ButtonStatus = ImageButton.Status.Normal;

                // This runs after InitializeComponent, so it uses INT_WIDTH as scaled during
                // layout.
                this.Width = INT_WIDTH;
            }
            catch { }
        }

        /// <summary>
        /// 隐藏和显示主窗体
        /// </summary>
        private void imgBtnHidden_Click(object sender, EventArgs e)
        {
            // A visible close button marks the collapsed state. Collapsing shrinks the panel to
            // the header strip, as wide as the close button's right edge (102 + 21 = 123).
            // Expanding restores the parent's full height and INT_WIDTH.
            imgBtnClose.Visible = !imgBtnClose.Visible;
            System.Windows.Forms.Control control = this.Parent;
            if (control != null)
            {
                // The parent's width is read before resizing so that the panel stays
                // right-aligned. For a parent 1000 wide, Left becomes 877 when collapsed and 620
                // at a width of 380.
                int left = control.Width;
                if (this.imgBtnClose.Visible)
                {
                    //显示
                    this.Height = this.pnlTopControlBar.Height;

                    //以右边角控件最大宽度作为视图宽度，目前右边角为关闭按钮。
                    this.Width = this.imgBtnClose.Left + this.imgBtnClose.Width;
                    imgBtnHidden.ImageNormal = Resources.Car_hidden_True_Default;
                    imgBtnHidden.ImageDown = Resources.Car_hidden_True_Down;
                    imgBtnHidden.ImageHover = Resources.Car_hidden_True_Enter;
                    imgBtnHidden.ButtonStatus = ImageButton.Status.Selected;
                }
                else
                {
                    //隐藏
                    this.Height = this.Parent.Height;

                    this.Width = INT_WIDTH;
                    imgBtnHidden.ImageNormal = Resources.Car_hidden_False_Default;
                    imgBtnHidden.ImageDown = Resources.Car_hidden_False_Down;
                    imgBtnHidden.ImageHover = Resources.Car_hidden_False_Enter;
                    imgBtnHidden.ButtonStatus = ImageButton.Status.Selected;
                }
                this.Left = left - this.Width;
            }
        }

        /// <summary>
        /// 关闭小窗口事件
        /// </summary>
        private void imgBtnClose_Click(object sender, EventArgs e)
        {
            // Close does its work only while the panel is visible, so calling it again is
            // harmless.
            this.Close();
            this.Hide();
        }

        /// <summary>
        /// 显示车辆档案
        /// </summary>
        private void imgBtnInfo_Click(object sender, EventArgs e)
        {
            // The button is forced to Selected because this handler is also called from the
            // VehicleNo setter and from Open, not only by a real click.
            if (imgBtnInfo.ButtonStatus != ImageButton.Status.Selected)
            {
                imgBtnInfo.ButtonStatus = ImageButton.Status.Selected;
            }
            this.ButtonStatusControl(sender);
            this.ctlCarDescription.BringToFront();
            // The info view is rebound only when the address differs from the one it last bound.
            // Otherwise it just calls RegisterEvent on the data it already holds.
            if (this.ctlCarDescription.Commaddr != this.Commaddr)
            {
                this.ctlCarDescription.Commaddr = this.Commaddr;
                this.ctlCarDescription.BindInfo();
            }
            else
                this.ctlCarDescription.RegisterEvent();
        }

        /// <summary>
        /// 消息
        /// </summary>
        private void imgBtnMsg_Click(object sender, EventArgs e)
        {
            this.ButtonStatusControl(sender);
            this.ctlSentMSG.BringToFront();
            // The message view's Name records which vehicle its history was loaded for. History is
            // reloaded only when the vehicle changes.
            if (this.ctlSentMSG.Name != VehicleNo)
            {
                this.ctlSentMSG.Name = VehicleNo;
                // 历史消息
                this.ctlSentMSG.LoadHisotryMsg(true);
            }
        }

        /// <summary>
        /// 发送拍照
        /// </summary>
        private void imgBtnCapture_Click(object sender, EventArgs e)
        {
            // Unlike the info and message views, the capture view is given its identifiers and
            // rebound on every click.
            this.ButtonStatusControl(sender);
                this.ctlCapture.BringToFront();
                this.ctlCapture.Name = VehicleNo;
                this.ctlCapture.VID = VID;
                this.ctlCapture.Commaddr = this.Commaddr;
                this.ctlCapture.Bind(true);
        }

        /// <summary>
        /// 视频
        /// </summary>
        private void imgBtnVideo_Click(object sender, EventArgs e)
        {
            // The video is loaded again on every click, even when the same vehicle is shown.
            this.ButtonStatusControl(sender);
                this.ctlBusVideo.BringToFront();
                this.ctlBusVideo.VID = VID;
                this.ctlBusVideo.VehicleNo = VehicleNo;
                this.ctlBusVideo.LoadVideo();
        }


        /// <summary>
        /// 按钮选中状态控制
        /// </summary>
        private void ButtonStatusControl(object sender)
        {
            // Only buttons inside pnlButtons are visited, so the hide and close buttons keep their
            // own state. If the sender is not one of these buttons, all five are reset to Normal.
            foreach (System.Windows.Forms.Control control in this.pnlButtons.Controls)
            {
                ImageButton btn = control as ImageButton;
                if (btn != null)
                {
                    if (control.Equals(sender))
                    {
                        if (btn.ButtonStatus != ImageButton.Status.Selected)
                        {
                            btn.ButtonStatus = ImageButton.Status.Selected;
                        }
                    }
                    else
                    {
                        if (btn.ButtonStatus != ImageButton.Status.Normal)
                        {
                            btn.ButtonStatus = ImageButton.Status.Normal;
                            // The video is stopped only when its button loses a non-Normal state,
                            // that is, when the user leaves the video view.
                            if (btn.Equals(this.imgBtnVideo))
                            {
                                this.ctlBusVideo.VideoClose();
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// 关闭管理面板
        /// </summary>
        public void Close()
        {

            // The message and video views are left as they are here. Callers stop the video
            // through VideoClose or VideoDispose.
            if (this.Visible)
            {
                this.Visible = false;
                ctlCarDescription.tClose();
                this.ctlCapture.Tclose();
                this.ucSimpleTrack.Close();
            }
        }

        /// <summary>
        /// Each value maps to one of the five view buttons and its click handler in Open.
        /// </summary>
        public enum USMType
        {
            VhicleInfo, Message, Capture, Video, Track
        }
        /// <summary>
        /// Layout happens only when the panel is hidden, but the view switch always runs. Calling
        /// Open on a visible panel therefore just changes the view. The Parent must be set, because
        /// its size is read here.
        /// </summary>
        public void Open(USMType type = USMType.VhicleInfo)
        {
            if (!this.Visible)
            {
                // Opening always starts expanded. A hidden close button is the same marker
                // imgBtnHidden_Click uses for the expanded state.
                this.imgBtnClose.Visible = false;
                var mControl = this.Parent;
                int left = mControl.Width;
                this.Height = this.Parent.Height;
                this.Width = INT_WIDTH;
                imgBtnHidden.ImageNormal = Resources.Car_hidden_False_Default;
                imgBtnHidden.ImageDown = Resources.Car_hidden_False_Down;
                imgBtnHidden.ImageHover = Resources.Car_hidden_False_Enter;
                imgBtnHidden.ButtonStatus = ImageButton.Status.Selected;
                this.Left = left - this.Width;
                this.Visible = true;
            }
            switch (type)
            {
                case USMType.VhicleInfo:
                    this.imgBtnInfo_Click(this.imgBtnInfo, new System.EventArgs());
                    break;
                case USMType.Message:
                    this.imgBtnMsg_Click(this.imgBtnMsg, new System.EventArgs());
                    break;
                case USMType.Capture:
                    this.imgBtnCapture_Click(this.imgBtnCapture, new System.EventArgs());
                    break;
                case USMType.Video:
                    this.imgBtnVideo_Click(this.imgBtnVideo, new System.EventArgs());
                    break;
                case USMType.Track:
                    this.imgBtnTrack_Click(this.imgBtnTrack, new System.EventArgs());
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// The video view is paused only while its button is selected, so it is not touched when
        /// another view is on top. Exceptions from the view are swallowed.
        /// </summary>
        public void VideoClose()
        {
            try
            {
                if (imgBtnVideo.ButtonStatus == ImageButton.Status.Selected)
                {
                    this.ctlBusVideo.VideoClose();
                }
            }
            catch { }
        }

        /// <summary>
        /// Resumes the video only when the video view is the selected one, the counterpart of
        /// VideoClose.
        /// </summary>
        public void VideoOpen()
        {
            try
            {
                if (imgBtnVideo.ButtonStatus == ImageButton.Status.Selected)
                {
                    this.ctlBusVideo.VideoOpen();
                }
            }
            catch { }
        }
        /// <summary>
        /// Unlike VideoClose and VideoOpen, this runs whether or not the video view is selected.
        /// </summary>
        public void VideoDispose()
        {
            try
            {
                if (ctlBusVideo != null)
                {
                    ctlBusVideo.VideoDispose();
                }
            }
            catch { }
        }
        /// <summary>
        /// 设置拍照方式是否是3G
        /// </summary>
        /// <param name="CaptureBy3G">是否是3G,True：是  等待手动设置 False：否  自动控制拍照方式</param>
        public void SetCaptureBy3G(bool CaptureBy3G)
        {
            // Forwards the flag unchanged to the capture view, which decides how the capture mode
            // is set.
            ctlCapture.CaptureBy3G = CaptureBy3G;
        }

        //卫星位置
        private void imgBtnTrack_Click(object sender, EventArgs e)
        {
            ButtonStatusControl(sender);
            // The track view is closed before the new vehicle is assigned, so it starts fresh for
            // each click.
            this.ucSimpleTrack.Close();
            this.ucSimpleTrack.BringToFront();
            this.ucSimpleTrack.VehicleNo = VehicleNo;
            this.ucSimpleTrack.VID = VID;
        }
        #region 组件设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. Child controls are released by
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCSingleBusManage));
            this.pnlSplitLine = new System.Windows.Forms.Panel();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.ctlCarDescription = new MonitorClient.Exe.ctlMapCar.UCCarInfo();
            this.ctlBusVideo = new MonitorClient.Exe.ctlMapCar.UCBusVideo();
            this.ctlCapture = new MonitorClient.Exe.ctlMapCar.UCSendPhotograph();
            this.ctlSentMSG = new MonitorClient.Exe.ctlMapCar.UCSendMessage();
            this.pnlTopControlBar = new MonitorClient.ComponentUI.PanelEx();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.imgBtnTrack = new MonitorClient.ComponentUI.ImageButton();
            this.imgBtnInfo = new MonitorClient.ComponentUI.ImageButton();
            this.imgBtnMsg = new MonitorClient.ComponentUI.ImageButton();
            this.imgBtnVideo = new MonitorClient.ComponentUI.ImageButton();
            this.imgBtnCapture = new MonitorClient.ComponentUI.ImageButton();
            this.imgBtnHidden = new MonitorClient.ComponentUI.ImageButton();
            this.imgBtnClose = new MonitorClient.ComponentUI.ImageButton();
            this.lblVehicleNo = new System.Windows.Forms.Label();
            this.ucSimpleTrack = new UCSimpleTrack();
            this.pnlContent.SuspendLayout();
            this.pnlTopControlBar.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSplitLine
            // 
            this.pnlSplitLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.pnlSplitLine.BackColor = System.Drawing.Color.White;
            this.pnlSplitLine.Location = new System.Drawing.Point(0, 38);
            this.pnlSplitLine.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSplitLine.Name = "pnlSplitLine";
            this.pnlSplitLine.Size = new System.Drawing.Size(380, 0);
            this.pnlSplitLine.TabIndex = 12;
            // 
            // pnlContent
            // 
            this.pnlContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlContent.BackColor = System.Drawing.Color.Transparent;
            this.pnlContent.Controls.Add(this.ctlCarDescription);
            this.pnlContent.Controls.Add(this.ctlBusVideo);
            this.pnlContent.Controls.Add(this.ctlCapture);
            this.pnlContent.Controls.Add(this.ctlSentMSG);
            this.pnlContent.Controls.Add(this.ucSimpleTrack);
            this.pnlContent.Location = new System.Drawing.Point(0, 39);
            this.pnlContent.Margin = new System.Windows.Forms.Padding(0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(380, 535);
            this.pnlContent.TabIndex = 1;
            // 
            // ctlCarDescription
            // 
            this.ctlCarDescription.Commaddr = null;
            this.ctlCarDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlCarDescription.Location = new System.Drawing.Point(0, 0);
            this.ctlCarDescription.Margin = new System.Windows.Forms.Padding(4);
            this.ctlCarDescription.Name = "ctlCarDescription";
            this.ctlCarDescription.Size = new System.Drawing.Size(380, 535);
            this.ctlCarDescription.TabIndex = 0;
            // 
            // ctlBusVideo
            // 
            this.ctlBusVideo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ctlBusVideo.BackgroundImage")));
            this.ctlBusVideo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctlBusVideo.DeviceID = "dns:20126";
            this.ctlBusVideo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlBusVideo.Location = new System.Drawing.Point(0, 0);
            this.ctlBusVideo.Margin = new System.Windows.Forms.Padding(4);
            this.ctlBusVideo.Name = "ctlBusVideo";
            this.ctlBusVideo.Size = new System.Drawing.Size(380, 535);
            this.ctlBusVideo.TabIndex = 3;
            this.ctlBusVideo.TransmitIP = "203.0.113.10";
            this.ctlBusVideo.VehicleNo = null;
            this.ctlBusVideo.VID = "";
            // 
            // ctlCapture
            // 
            this.ctlCapture.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ctlCapture.BackgroundImage")));
            this.ctlCapture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctlCapture.CaptureBy3G = false;
            this.ctlCapture.Commaddr = null;
            this.ctlCapture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlCapture.Location = new System.Drawing.Point(0, 0);
            this.ctlCapture.Margin = new System.Windows.Forms.Padding(4);
            this.ctlCapture.Name = "ctlCapture";
            this.ctlCapture.Size = new System.Drawing.Size(380, 535);
            this.ctlCapture.TabIndex = 2;
            this.ctlCapture.VID = null;
            // 
            // ctlSentMSG
            // 
            this.ctlSentMSG.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ctlSentMSG.BackgroundImage")));
            this.ctlSentMSG.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctlSentMSG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlSentMSG.Location = new System.Drawing.Point(0, 0);
            this.ctlSentMSG.Margin = new System.Windows.Forms.Padding(4);
            this.ctlSentMSG.Name = "ctlSentMSG";
            this.ctlSentMSG.Size = new System.Drawing.Size(380, 535);
            this.ctlSentMSG.TabIndex = 1;
            // 
            // pnlTopControlBar
            // 
            this.pnlTopControlBar.BackColor = System.Drawing.Color.White;
            this.pnlTopControlBar.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.pnlTopControlBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(198)))), ((int)(((byte)(207)))));
            this.pnlTopControlBar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTopControlBar.Controls.Add(this.pnlButtons);
            this.pnlTopControlBar.Controls.Add(this.imgBtnHidden);
            this.pnlTopControlBar.Controls.Add(this.imgBtnClose);
            this.pnlTopControlBar.Controls.Add(this.lblVehicleNo);
            this.pnlTopControlBar.Curvature = 1;
            this.pnlTopControlBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopControlBar.GradientMode = MonitorClient.ComponentUI.LinearGradientMode.Vertical;
            this.pnlTopControlBar.Location = new System.Drawing.Point(0, 0);
            this.pnlTopControlBar.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTopControlBar.Name = "pnlTopControlBar";
            this.pnlTopControlBar.Size = new System.Drawing.Size(380, 40);
            this.pnlTopControlBar.TabIndex = 3;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.imgBtnTrack);
            this.pnlButtons.Controls.Add(this.imgBtnInfo);
            this.pnlButtons.Controls.Add(this.imgBtnMsg);
            this.pnlButtons.Controls.Add(this.imgBtnVideo);
            this.pnlButtons.Controls.Add(this.imgBtnCapture);
            this.pnlButtons.Location = new System.Drawing.Point(125, 0);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(240, 40);
            this.pnlButtons.TabIndex = 9;
            // 
            // imgBtnTrack
            // 
            this.imgBtnTrack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgBtnTrack.BackgroundImage")));
            this.imgBtnTrack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgBtnTrack.ButtonStatus = MonitorClient.ComponentUI.ImageButton.Status.Normal;
            this.imgBtnTrack.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnTrack.ImageDown = null;
            this.imgBtnTrack.ImageHover = null;
            this.imgBtnTrack.ImageNormal = null;
            this.imgBtnTrack.IngoreLeave = true;
            this.imgBtnTrack.Location = new System.Drawing.Point(182, 0);
            this.imgBtnTrack.Margin = new System.Windows.Forms.Padding(4);
            this.imgBtnTrack.Name = "imgBtnTrack";
            this.imgBtnTrack.Size = new System.Drawing.Size(46, 39);
            this.imgBtnTrack.TabIndex = 9;
            this.imgBtnTrack.Click += new System.EventHandler(this.imgBtnTrack_Click);
            // 
            // imgBtnInfo
            // 
            this.imgBtnInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgBtnInfo.BackgroundImage")));
            this.imgBtnInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgBtnInfo.ButtonStatus = MonitorClient.ComponentUI.ImageButton.Status.Normal;
            this.imgBtnInfo.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnInfo.ImageDown = null;
            this.imgBtnInfo.ImageHover = null;
            this.imgBtnInfo.ImageNormal = null;
            this.imgBtnInfo.IngoreLeave = true;
            this.imgBtnInfo.Location = new System.Drawing.Point(2, 0);
            this.imgBtnInfo.Margin = new System.Windows.Forms.Padding(4);
            this.imgBtnInfo.Name = "imgBtnInfo";
            this.imgBtnInfo.Size = new System.Drawing.Size(46, 39);
            this.imgBtnInfo.TabIndex = 5;
            this.imgBtnInfo.Click += new System.EventHandler(this.imgBtnInfo_Click);
            // 
            // imgBtnMsg
            // 
            this.imgBtnMsg.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgBtnMsg.BackgroundImage")));
            this.imgBtnMsg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgBtnMsg.ButtonStatus = MonitorClient.ComponentUI.ImageButton.Status.Normal;
            this.imgBtnMsg.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnMsg.ImageDown = null;
            this.imgBtnMsg.ImageHover = null;
            this.imgBtnMsg.ImageNormal = null;
            this.imgBtnMsg.IngoreLeave = true;
            this.imgBtnMsg.Location = new System.Drawing.Point(47, 0);
            this.imgBtnMsg.Margin = new System.Windows.Forms.Padding(4);
            this.imgBtnMsg.Name = "imgBtnMsg";
            this.imgBtnMsg.Size = new System.Drawing.Size(46, 39);
            this.imgBtnMsg.TabIndex = 6;
            this.imgBtnMsg.Click += new System.EventHandler(this.imgBtnMsg_Click);
            // 
            // imgBtnVideo
            // 
            this.imgBtnVideo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgBtnVideo.BackgroundImage")));
            this.imgBtnVideo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgBtnVideo.ButtonStatus = MonitorClient.ComponentUI.ImageButton.Status.Normal;
            this.imgBtnVideo.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnVideo.ImageDown = null;
            this.imgBtnVideo.ImageHover = null;
            this.imgBtnVideo.ImageNormal = null;
            this.imgBtnVideo.IngoreLeave = true;
            this.imgBtnVideo.Location = new System.Drawing.Point(137, 0);
            this.imgBtnVideo.Margin = new System.Windows.Forms.Padding(4);
            this.imgBtnVideo.Name = "imgBtnVideo";
            this.imgBtnVideo.Size = new System.Drawing.Size(46, 39);
            this.imgBtnVideo.TabIndex = 8;
            this.imgBtnVideo.Click += new System.EventHandler(this.imgBtnVideo_Click);
            // 
            // imgBtnCapture
            // 
            this.imgBtnCapture.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgBtnCapture.BackgroundImage")));
            this.imgBtnCapture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgBtnCapture.ButtonStatus = MonitorClient.ComponentUI.ImageButton.Status.Normal;
            this.imgBtnCapture.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnCapture.ImageDown = null;
            this.imgBtnCapture.ImageHover = null;
            this.imgBtnCapture.ImageNormal = null;
            this.imgBtnCapture.IngoreLeave = true;
            this.imgBtnCapture.Location = new System.Drawing.Point(92, 0);
            this.imgBtnCapture.Margin = new System.Windows.Forms.Padding(4);
            this.imgBtnCapture.Name = "imgBtnCapture";
            this.imgBtnCapture.Size = new System.Drawing.Size(46, 39);
            this.imgBtnCapture.TabIndex = 7;
            this.imgBtnCapture.Click += new System.EventHandler(this.imgBtnCapture_Click);
            // 
            // imgBtnHidden
            // 
            this.imgBtnHidden.BackColor = System.Drawing.Color.Transparent;
            this.imgBtnHidden.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgBtnHidden.BackgroundImage")));
            this.imgBtnHidden.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgBtnHidden.ButtonStatus = MonitorClient.ComponentUI.ImageButton.Status.Normal;
            this.imgBtnHidden.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnHidden.ImageDown = null;
            this.imgBtnHidden.ImageHover = null;
            this.imgBtnHidden.ImageNormal = null;
            this.imgBtnHidden.IngoreLeave = false;
            this.imgBtnHidden.Location = new System.Drawing.Point(1, 1);
            this.imgBtnHidden.Margin = new System.Windows.Forms.Padding(4);
            this.imgBtnHidden.Name = "imgBtnHidden";
            this.imgBtnHidden.Size = new System.Drawing.Size(20, 38);
            this.imgBtnHidden.TabIndex = 3;
            this.imgBtnHidden.Click += new System.EventHandler(this.imgBtnHidden_Click);
            // 
            // imgBtnClose
            // 
            this.imgBtnClose.BackColor = System.Drawing.Color.Transparent;
            this.imgBtnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgBtnClose.BackgroundImage")));
            this.imgBtnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgBtnClose.ButtonStatus = MonitorClient.ComponentUI.ImageButton.Status.Normal;
            this.imgBtnClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnClose.ImageDown = null;
            this.imgBtnClose.ImageHover = null;
            this.imgBtnClose.ImageNormal = null;
            this.imgBtnClose.IngoreLeave = false;
            this.imgBtnClose.Location = new System.Drawing.Point(102, 1);
            this.imgBtnClose.Margin = new System.Windows.Forms.Padding(4);
            this.imgBtnClose.Name = "imgBtnClose";
            this.imgBtnClose.Size = new System.Drawing.Size(21, 38);
            this.imgBtnClose.TabIndex = 4;
            this.imgBtnClose.Click += new System.EventHandler(this.imgBtnClose_Click);
            // 
            // lblVehicleNo
            // 
            this.lblVehicleNo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblVehicleNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(153)))), ((int)(((byte)(216)))));
            this.lblVehicleNo.Location = new System.Drawing.Point(21, 1);
            this.lblVehicleNo.Name = "lblVehicleNo";
            this.lblVehicleNo.Size = new System.Drawing.Size(102, 38);
            this.lblVehicleNo.TabIndex = 2;
            this.lblVehicleNo.Text = "京A00001(蓝)";
            this.lblVehicleNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ucSimpleTrack
            // 
            this.ucSimpleTrack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSimpleTrack.Location = new System.Drawing.Point(0, 0);
            this.ucSimpleTrack.Name = "ucSimpleTrack1";
            this.ucSimpleTrack.Size = new System.Drawing.Size(380, 535);
            this.ucSimpleTrack.TabIndex = 4;
            this.ucSimpleTrack.VehicleNo = null;
            this.ucSimpleTrack.VID = null;
            // 
            // UCSingleBusManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.pnlSplitLine);
            this.Controls.Add(this.pnlTopControlBar);
            this.Name = "UCSingleBusManage";
            this.Size = new System.Drawing.Size(380, 575);
            this.pnlContent.ResumeLayout(false);
            this.pnlTopControlBar.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #endregion
        /// <summary>
        /// The five content views are each docked to fill pnlContent and are stacked there.
        /// Whichever was last brought to the front is the one visible.
        /// </summary>
        private MonitorClient.Exe.ctlMapCar.UCBusVideo ctlBusVideo;
        private System.Windows.Forms.Panel pnlSplitLine;

        private System.Windows.Forms.Panel pnlContent;

        private MonitorClient.Exe.ctlMapCar.UCSendPhotograph ctlCapture;
        private MonitorClient.Exe.ctlMapCar.UCSendMessage ctlSentMSG;
        private MonitorClient.Exe.ctlMapCar.UCCarInfo ctlCarDescription;

        /// <summary>
        /// The header bar holds the vehicle label, the hide and close buttons, and the panel of
        /// five view buttons.
        /// </summary>
        private PanelEx pnlTopControlBar;
        private Label lblVehicleNo;
        private ImageButton imgBtnHidden;
        private ImageButton imgBtnClose;
        private ImageButton imgBtnInfo;
        private ImageButton imgBtnVideo;
        private ImageButton imgBtnCapture;
        private ImageButton imgBtnMsg;
        private Panel pnlButtons;
        private ImageButton imgBtnTrack;
        private UCSimpleTrack ucSimpleTrack;

    }
}
