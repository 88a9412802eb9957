/*
 * A dashboard tile that hosts one UCVideo player inside pnlVideoContainer, with a numbered title
 * bar and record, capture and close buttons. IniVideo or InitPlayBackVideo has to run first: it
 * creates the player and stores the device id and forwarding IP. OpenVideo then passes those
 * values, together with a resolution read from clsSysConfig, to the player's Video object and
 * opens a channel. Setting VideoStatus recolours the tile and toggles the title buttons. The close
 * paths hide the buttons, remove the tile's entry from the shared RelationVideo dictionary keyed
 * by No, close the stream, and then either return an HKVideo decoder to BaseVideo.HKVideoList or
 * dispose the player.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MonitorClient.Log;
using MonitorClient.Model;
using MonitorClient.Model.Json;
using MonitorClient.Skin.Properties;
using MonitorClient.ComponentUI;

namespace MonitorClient.Exe.VideoCtrl
{
    public partial class UCVideoItem : UserControl
    {
        /// <summary>
        /// Raised by GetVideoConnectStatus with this tile as the sender; the args are the player's
        /// status-event args cast to GetVideoConnectStatusEventArgs.
        /// </summary>
        public event EventHandler OnGetVideoConnectStatus ;

        /// <summary>
        /// Closed palette. Open and Selected share the open palette below and differ only in the
        /// title's second gradient colour.
        /// </summary>
        private static readonly Color COLOR_CLOSE_BACKGROUND = SystemColors.WindowFrame;
        private static readonly Color COLOR_CLOSE_BORDER = Color.FromArgb(74, 77, 82);
        private static readonly Color COLOR_CLOSE_TITLE_BACKGROUND_1 = Color.FromArgb(197, 200, 201);
        private static readonly Color COLOR_CLOSE_TITLE_BACKGROUND_2 = SystemColors.WindowFrame;
        private static readonly Color COLOR_OPEN_BACKGROUND = Color.FromArgb(172, 210, 244);
        private static readonly Color COLOR_OPEN_BORDER = Color.FromArgb(69, 106, 145);
        private static readonly Color COLOR_OPEN_TITLE_BACKGROUND_1 = Color.FromArgb(173, 219, 252);
        private static readonly Color COLOR_OPEN_TITLE_BACKGROUND_2 = Color.FromArgb(87, 162, 218);
        private static readonly Color COLOR_SELECTED_TITLE_BACKGROUND_2 = Color.FromArgb(16, 117, 196);

        /// <summary>
        /// Delegate types used with Control.Invoke, so that background-worker DoWork handlers run
        /// the open and close routines on the UI thread.
        /// </summary>
        private delegate void OpenVideoHandle(int channel);
        private delegate void CloseVideoHandle();

        /// <summary>
        /// Filled in by IniVideo or InitPlayBackVideo and passed to Video.InitVideo each time a
        /// channel is opened.
        /// </summary>
        private string deviceID;
        private string transmitIP;
        private Status videoStatus;
        /// <summary>
        /// The current player. It is null before initialisation, and after a close that returns an
        /// HKVideo decoder to the pool or disposes the player.
        /// </summary>
        private UCVideo ucVideoCtrl;

        /// <summary>
        /// Passed to UCVideo.LoadVideo whenever a player is created; InitPlayBackVideo builds a new
        /// player whenever the requested type differs from this one.
        /// </summary>
        VideoType videoType = MonitorClient.Exe.VideoCtrl.VideoType.None;

        public UCVideo UCVideo
        {
            get { return this.ucVideoCtrl; }
        }

        public Status VideoStatus
        {
            get { return this.videoStatus; }
            // Every assignment re-applies the skin and button state, even when the value is
            // unchanged; the constructor relies on this to apply the closed look.
            set
            {
                this.videoStatus = value;
                this.SkinColorChange(value);
                this.Invalidate();
            }
        }

        public VideoType VideoType
        {
            get { return this.videoType; }
            set { this.videoType = value; }
        }

        /// <summary>
        /// Plain visibility toggle. SkinColorChange makes all three buttons visible again whenever
        /// the status is anything other than Close.
        /// </summary>
        public bool ShowCamaraButton
        {
            get { return ((Control)this.imgBtnCamara).Visible; }
            set { ((Control)this.imgBtnCamara).Visible = value; }
        }

        public bool ShowVideoButton
        {
            get { return ((Control)this.imgBtnVideo).Visible; }
            set { ((Control)this.imgBtnVideo).Visible = value; }
        }

        public bool ShowCloseButton
        {
            get { return ((Control)this.imgBtnClose).Visible; }
            set { ((Control)this.imgBtnClose).Visible = value; }
        }

        /// <summary>
        /// Used only by the error path of CloseInspectionVideoBGWorker.
        /// </summary>
        operateLog log = new operateLog();

        public UCVideoItem()
        {
            this.InitializeComponent();
            // The control paints itself with double buffering. Together with the message filter in
            // WndProc and the empty OnPaintBackground, the system never erases the background.
            this.SetStyle(ControlStyles.UserPaint
                   | ControlStyles.AllPaintingInWmPaint
                   | ControlStyles.DoubleBuffer, true);
            // Each button gets pressed, hover and normal images from the skin resources and starts
            // hidden. Any exception during this setup is swallowed, so the control is still
            // constructed.
            try
            {
                this.VideoStatus = Status.Close;
                //video
                this.imgBtnVideo.ImageDown = Resources.channel_video_shortcut_on;
                this.imgBtnVideo.ImageHover = Resources.channel_video_shortcut_on;
                this.imgBtnVideo.ImageNormal = Resources.channel_video_shortcut_leave;
                this.imgBtnVideo.ButtonStatus = ImageButton.Status.Normal;
                this.imgBtnVideo.BorderStyle = BorderStyle.None;
                ((Control)this.imgBtnVideo).Visible = false;
                //capture
                this.imgBtnCamara.ImageDown = Resources.channel_camara_shortcut_on;
                this.imgBtnCamara.ImageHover = Resources.channel_camara_shortcut_on;
                this.imgBtnCamara.ImageNormal = Resources.channel_camara_shortcut_leave;
                this.imgBtnCamara.ButtonStatus = ImageButton.Status.Normal;
                this.imgBtnCamara.BorderStyle = BorderStyle.None;
                ((Control)this.imgBtnCamara).Visible = false;

                //close
                this.imgBtnClose.ImageDown = Resources.channel_close_on;
                this.imgBtnClose.ImageHover = Resources.channel_close_on;
                this.imgBtnClose.ImageNormal = Resources.channel_close_leave;
                this.imgBtnClose.ButtonStatus = ImageButton.Status.Normal;
                this.imgBtnClose.BorderStyle = BorderStyle.None;
                ((Control)this.imgBtnClose).Visible = false;
            }
            catch { }
        }



        public int No
        {
            get { return this.intNo; }
            // No is zero-based but the label shows it one-based, e.g. No = 0 displays "1.". No is
            // also this tile's key in RelationVideo.
            set
            {
                intNo = value;
                this.lblNo.Text = string.Format("{0}.", this.intNo + 1);
            }
        }

        public bool NumVisable
        {
            get { return lblNo.Visible; }
            set { lblNo.Visible = value; }
        }

        /// <summary>
        /// Map from tile number to player, shared with the owner. The init methods skip it when it
        /// is null. The close routines look it up directly, so a null map stops them at that
        /// lookup, inside their catch, before the stream is closed.
        /// </summary>
        public Dictionary<int, UCVideo> RelationVideo { get; set; }

        //视频标识
        public string VID { get; set; }

        //DVRNo
        public string DvrNo { get; set; }

        //视频通道索引
        public int Channel { get; set; }

        //车牌
        public string VehicleNo { get; set; }

        /// <summary>
        /// Close and any unlisted status use the closed palette. In the closed state the buttons
        /// are disabled and the info label hidden, but button visibility is left as it is. Every
        /// other state shows and enables all three buttons.
        /// </summary>
        private void SkinColorChange(Status videoStatus)
        {
            switch (videoStatus)
            {
                case Status.Close:
                    this.pnlVideoItem.BackColor = COLOR_CLOSE_BACKGROUND;
                    this.pnlVideoItem.BorderColor = COLOR_CLOSE_BORDER;
                    this.pnlTitle.BackColor = COLOR_CLOSE_TITLE_BACKGROUND_1;
                    this.pnlTitle.BackColor2 = COLOR_CLOSE_TITLE_BACKGROUND_2;
                    this.pnlTitle.BorderColor = COLOR_CLOSE_BORDER;
                    break;
                case Status.Open:
                    this.pnlVideoItem.BackColor = COLOR_OPEN_BACKGROUND;
                    this.pnlVideoItem.BorderColor = COLOR_OPEN_BORDER;
                    this.pnlTitle.BackColor = COLOR_OPEN_TITLE_BACKGROUND_1;
                    this.pnlTitle.BackColor2 = COLOR_OPEN_TITLE_BACKGROUND_2;
                    this.pnlTitle.BorderColor = COLOR_OPEN_BORDER;
                    break;
                case Status.Selected:
                    this.pnlVideoItem.BackColor = COLOR_OPEN_BACKGROUND;
                    this.pnlVideoItem.BorderColor = COLOR_OPEN_BORDER;
                    this.pnlTitle.BackColor = COLOR_OPEN_TITLE_BACKGROUND_1;
                    this.pnlTitle.BackColor2 = COLOR_SELECTED_TITLE_BACKGROUND_2;
                    this.pnlTitle.BorderColor = COLOR_OPEN_BORDER;
                    break;
                default:
                    this.pnlVideoItem.BackColor = COLOR_CLOSE_BACKGROUND;
                    this.pnlVideoItem.BorderColor = COLOR_CLOSE_BORDER;
                    this.pnlTitle.BackColor = COLOR_CLOSE_TITLE_BACKGROUND_1;
                    this.pnlTitle.BackColor2 = COLOR_CLOSE_TITLE_BACKGROUND_2;
                    this.pnlTitle.BorderColor = COLOR_CLOSE_BORDER;
                    break;
            }

            if (videoStatus == Status.Close)
            {
                ((Control)this.imgBtnVideo).Enabled = false;
                ((Control)this.imgBtnCamara).Enabled = false;
                ((Control)this.imgBtnClose).Enabled = false;
                this.lblVideoInfo.Visible = false;
            }
            else
            {
                ((Control)this.imgBtnVideo).Visible = true;
                ((Control)this.imgBtnCamara).Visible = true;
                ((Control)this.imgBtnClose).Visible = true;
                ((Control)this.imgBtnVideo).Enabled = true;
                ((Control)this.imgBtnCamara).Enabled = true;
                ((Control)this.imgBtnClose).Enabled = true;
                this.lblVideoInfo.Visible = true;
            }
        }

        /// <summary>
        /// Clicks on the inner panels and labels are raised again as this tile's own Click, so the
        /// owner sees a click anywhere on the tile.
        /// </summary>
        private void pnlVideoItem_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
        }

        /// <summary>
        /// Messages with id 0x0014 are dropped before base handling; every other message goes
        /// through unchanged.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x0014)
            {
                return;
            }
            else
            {
                base.WndProc(ref m);
            }
        }


        private int intNo;

        /// <summary>
        /// A new player is built when there is none, when the DVR number differs, or when the tile
        /// is closed. Example: same DVRNo with status Open keeps the existing player and only
        /// refreshes deviceID and transmitIP. The comparison uses the untrimmed incoming DVRNo
        /// against the stored, trimmed DvrNo.
        /// </summary>
        public void IniVideo(clsJsonVideosRows videoEntity)
        {
            try
            {
                if (this.ucVideoCtrl == null 
                    || !this.DvrNo.Equals(videoEntity.DVRNo)
                    || this.videoStatus == Status.Close)
                {
                    this.DvrNo = videoEntity.DVRNo.Trim();

                    // The old player is closed first only while it is still open, which in
                    // practice means an open tile being switched to a different DVR.
                    if (this.ucVideoCtrl != null && this.videoStatus != Status.Close)
                    {
                        CloseVideoBGWorker();
                    }

                    // LoadVideo runs with the current VideoType before the player is docked into
                    // the container.
                    this.ucVideoCtrl = new UCVideo();
                    ucVideoCtrl.LoadVideo(this.VideoType);


                    ucVideoCtrl.Dock = DockStyle.Fill;
                    ucVideoCtrl.Enabled = true;
                    ucVideoCtrl.SupportStartButton = true;
                    ucVideoCtrl.VehicleNo = VehicleNo;

                    ucVideoCtrl.DoubleClick += ucVideoCtrl_DoubleClick;

                    this.pnlVideoContainer.Controls.Add(ucVideoCtrl);

                    //运营状态，关联的视频控件不变，在巡检的时候，需要替换关联的视频控件,并且添加进来
                    if (this.RelationVideo != null && !this.RelationVideo.ContainsKey(this.No))
                    {
                        this.RelationVideo.Add(this.No, ucVideoCtrl);
                    }

                    // Keeps the new player above any other control in the container.
                    ucVideoCtrl.BringToFront();

                    // The player receives the same shared dictionary instance as this tile.
                    ucVideoCtrl.RelationVideo = RelationVideo;

                }

                //如果Item存在。无论是可以复用还是初始化。Item对比的属性都需要更新（用于中心切换后更新到目标的信息）
                //如果不存在，则初始化。
                deviceID = videoEntity.DVRNo;
                transmitIP = videoEntity.DVRSerIp;
              
            }
            catch { }


        }
        /// <summary>
        /// 初始化视频-设置类型为回访、点名、远程调阅
        /// </summary>
        /// <param name="videoEntity"></param>
        /// <param name="type">回访、点名</param>
        public void InitPlayBackVideo(clsJsonVideosRows videoEntity, VideoType type)
        {
            try
            {
                // A new player is built only when none exists or the type changes. With the same
                // type, the player is reused even if the DVR differs; only deviceID and transmitIP
                // are refreshed.
                if (this.ucVideoCtrl == null || type != this.videoType)
                {
                    this.DvrNo = videoEntity.DVRNo.Trim();
                    this.videoType = type;

                    if (this.ucVideoCtrl != null)
                    {
                        // The field is cleared before teardown, so this tile no longer refers to
                        // the old player while it is hidden, detached and closed.
                        UCVideo oldCtrl = this.ucVideoCtrl;
                        this.ucVideoCtrl = null;
                        oldCtrl.Visible = false;
                        this.pnlVideoContainer.Controls.Remove(oldCtrl);
                        if (oldCtrl.Video != null)
                        {
                            // After closing, an HKVideo decoder goes back to the shared pool.
                            // YMVideo and DHVideo players are simply dropped, and any other player
                            // is disposed.
                            oldCtrl.Video.CloseVideo();
                            //回收解码器
                            if (oldCtrl.Video is HKVideo)
                                BaseVideo.HKVideoList.Add(oldCtrl.Video);
                            else if (!(oldCtrl.Video is YMVideo) && !(oldCtrl.Video is DHVideo))
                                oldCtrl.Dispose();
                        }
                    }

                    ucVideoCtrl = new UCVideo();
                    // The VideoType property already returns the type assigned above, so the new
                    // player is loaded for the requested mode.
                    ucVideoCtrl.LoadVideo(this.VideoType);


                    ucVideoCtrl.Dock = DockStyle.Fill;
                    ucVideoCtrl.Enabled = true;
                    ucVideoCtrl.SupportStartButton = true;
                    ucVideoCtrl.VehicleNo = VehicleNo;

                    ucVideoCtrl.DoubleClick += ucVideoCtrl_DoubleClick;

                    this.pnlVideoContainer.Controls.Add(ucVideoCtrl);

                    //运营状态，关联的视频控件不变，在巡检的时候，需要替换关联的视频控件,并且添加进来
                    if (this.RelationVideo != null && !this.RelationVideo.ContainsKey(this.No))
                    {
                        this.RelationVideo.Add(this.No, ucVideoCtrl);
                    }

                    ucVideoCtrl.BringToFront();

                    ucVideoCtrl.RelationVideo = RelationVideo;

                }
                this.deviceID = videoEntity.DVRNo;
                this.transmitIP = videoEntity.DVRSerIp;

            }
            catch { }


        }

        private void ucVideoCtrl_DoubleClick(object sender, EventArgs e)
        {
            // Passes the player's double click up as the tile's own DoubleClick.
            this.OnDoubleClick(e);
        }

        //获取回访录像信息
        public List<PlayBackEntity> GetHistory(DateTime dateTime, List<int> channelList)
        {
            // No catch here. Calling this before a player exists, or after it has been released,
            // throws back to the caller.
            return ucVideoCtrl.Video.GetHistoryList(dateTime, channelList);
        }

        public void OpenVideo(int channel)
        {
            // Runs the open sequence directly on the calling thread, and exceptions propagate to
            // the caller.
            OpenVideoBGWorker(channel);
        }



        public void CloseVideo()
        {
            try
            {
                CloseVideoBGWorker();
            }
            catch { }
        }

        public void CloseInspectionVideo(bool IsTempClose)
        {
            try
            {
                // IsTempClose true closes the stream and clears the buttons, but keeps the status
                // and the player's visibility.
                CloseInspectionVideoBGWorker(IsTempClose);
            }
            catch { }
        }

        public void CloseUnConnectVideo()
        {
            try
            {
                // DoWork marshals CloseVideoBGWorker back to the UI thread. RunWorkerAsync throws
                // while the worker is busy, and that exception is swallowed here.
                bgWorkerCloseVideo.RunWorkerAsync();
            }
            catch { }
        }

        /// <summary>
        /// 功能：用于异步打开视频同步方法
        /// </summary>
        /// <param name="channel"></param>
        private void OpenVideoBGWorker(int channel)
        {
            // The status handler is attached on every call to this method.
            ucVideoCtrl.OnVideoConnectStatusEvent += ucVideoCtrl_OnVideoConnectStatusEvent;
            // The channel is stored in the player's Tag.
            ucVideoCtrl.Tag = channel;

            // Mapping of the configured resolution: High gives 0, Normal gives 1, and any other
            // setting keeps 0.
            int resolution = 0;
            //视频显示模式
            if (clsSysConfig.videoResolution == VideoResolution.High)
            {
                resolution = 0;
            }
            else if (clsSysConfig.videoResolution == VideoResolution.Normal)
            {
                resolution = 1;
            }
            this.ucVideoCtrl.Video.SetResolution(resolution);//视频显示模式

            // InitVideo has to come before OpenVideo. It uses the id and IP captured by the last
            // IniVideo or InitPlayBackVideo.
            this.ucVideoCtrl.Video.InitVideo(deviceID, transmitIP);
            this.ucVideoCtrl.Video.OpenVideo(channel);

            this.Channel = channel;


        }

        /// <summary>
        /// When the player reports connection status, the player is told to start closing its
        /// current video and the report is passed on to this tile's subscribers.
        /// </summary>
        private void ucVideoCtrl_OnVideoConnectStatusEvent(object sender, EventArgs e)
        {
            GetVideoConnectStatusEventArgs args = e as GetVideoConnectStatusEventArgs;
            ucVideoCtrl.StartCloseCurrentVideo();
            this.GetVideoConnectStatus(args);
        }

        /// <summary>
        /// 功能：用于异步关闭视频同步方法
        /// </summary>
        private void CloseVideoBGWorker()
        {
            try
            {
                //设置item 默认的close样式，移除关联视频
                    this.ucVideoCtrl.Visible = false;

                    ((Control)this.imgBtnVideo).Visible = false;
                    ((Control)this.imgBtnCamara).Visible = false;
                    ((Control)this.imgBtnClose).Visible = false;
                    this.lblVideoInfo.Visible = false;

                    //移除视频关联
                    if (this.RelationVideo.ContainsKey(this.No))
                    {
                        this.RelationVideo.Remove(this.No);
                    }

                    this.VideoStatus = Status.Close;
                    // HKVideo decoders are returned to BaseVideo.HKVideoList and the field is
                    // cleared. YMVideo and DHVideo players stay referenced. Any other player is
                    // disposed and the field is cleared.
                    this.ucVideoCtrl.Video.CloseVideo();
                    //回收解码器
                    if (this.ucVideoCtrl.Video is HKVideo)
                    {
                        BaseVideo.HKVideoList.Add(this.ucVideoCtrl.Video);
                        this.pnlVideoContainer.Controls.Remove(this.ucVideoCtrl);
                        this.ucVideoCtrl = null;
                    }
                    else if (!(this.ucVideoCtrl.Video is YMVideo) && !(this.ucVideoCtrl.Video is DHVideo))
                    {
                        this.ucVideoCtrl.Dispose();
                        this.ucVideoCtrl = null;
                    }

                   
                    // Only in the YMVideo and DHVideo case is the player still referenced at this
                    // point; it is detached from the container here.
                    this.pnlVideoContainer.Controls.Remove(this.ucVideoCtrl);

            }
            catch { }
        }

        /// <summary>
        /// Unlike CloseVideoBGWorker, a missing player is tolerated and errors are logged with
        /// their message. A temporary close still removes the relation entry and closes the stream.
        /// </summary>
        private void CloseInspectionVideoBGWorker(bool IsTempClose)
        {
            try
            {
                //设置item 默认的close样式，移除关联视频
                    //巡检暂时关闭不关闭Item
                    if (!IsTempClose)
                    {
                        //由于暂时不对视频控件置空，所以只需要隐藏视频控件
                        if (this.ucVideoCtrl != null)
                        {
                            this.ucVideoCtrl.Visible = false;
                        }
                        this.VideoStatus = Status.Close;
                    }

                    ((Control)this.imgBtnVideo).Visible = false;
                    ((Control)this.imgBtnCamara).Visible = false;
                    ((Control)this.imgBtnClose).Visible = false;
                    this.lblVideoInfo.Visible = false;

                    if (this.RelationVideo.ContainsKey(this.No))
                    {
                        this.RelationVideo.Remove(this.No);
                    }

                    if (this.ucVideoCtrl != null)
                    {
                        this.ucVideoCtrl.Video.CloseVideo();
                        //回收解码器
                        if (this.ucVideoCtrl.Video is HKVideo)
                        {
                            BaseVideo.HKVideoList.Add(this.ucVideoCtrl.Video);
                            pnlVideoContainer.Controls.Remove(this.ucVideoCtrl);
                            this.ucVideoCtrl = null;
                        }
                        else if (!(this.ucVideoCtrl.Video is YMVideo) && !(this.ucVideoCtrl.Video is DHVideo))
                        {
                            this.ucVideoCtrl.Dispose();
                            this.ucVideoCtrl = null;
                        }
                        // Blocks the calling thread for 300 ms before the container removal below.
                        System.Threading.Thread.Sleep(300);
                        pnlVideoContainer.Controls.Remove(this.ucVideoCtrl);
                    }

            }
            catch(Exception er) 
            {
                log.AddErrorLog("关闭巡检视频", er.Message);
            }
        }

        /// <summary>
        /// The back buffer is created at client size on the first paint after each resize and is
        /// copied to the control at the origin. A zero-width or zero-height client area makes the
        /// Bitmap constructor throw.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (this._backBuffer == null)
            {
                this._backBuffer = new Bitmap(this.ClientSize.Width, this.ClientSize.Height);
            }

            Graphics subGraphics = Graphics.FromImage(this._backBuffer);

            //dispose
            subGraphics.Dispose();
            e.Graphics.DrawImageUnscaled(this._backBuffer, 0, 0);
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            //Do nothing
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // The buffer is dropped on resize, so the next OnPaint allocates one that matches the
            // new size.
            if (this._backBuffer != null)
            {
                this._backBuffer.Dispose();
                this._backBuffer = null;

            }

            base.OnSizeChanged(e);
        }

        public enum Status { Close, Open, Selected }

        private void bgWokerOpenVideo_DoWork(object sender, DoWorkEventArgs e)
        {
            // DoWork runs on a pool thread. Invoke runs the open routine synchronously on the UI
            // thread, with the worker argument unboxed to an int channel.
            this.Invoke(new OpenVideoHandle(OpenVideoBGWorker), (int)e.Argument);
        }

        private void bgWorkerCloseVideo_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Invoke(new CloseVideoHandle(CloseVideoBGWorker));
        }

        private void GetVideoConnectStatus(GetVideoConnectStatusEventArgs e)
        {
            // No subscribers means nothing is raised.
            if (this.OnGetVideoConnectStatus != null)
                this.OnGetVideoConnectStatus(this, e);
        }

        public string Title
        {
            get { return lblVideoInfo.Text; }
            set { lblVideoInfo.Text = value; }
        }

        private void imgBtnVideo_Click(object sender, EventArgs e)
        {

            // Does nothing without a player. While recording, it stops and clears the flag;
            // otherwise it starts recording.
            if (this.ucVideoCtrl == null)
            {
                return;
            }
            if (this.ucVideoCtrl.IsRecording)
            {
                this.ucVideoCtrl.StopCurrentRecord();
                this.ucVideoCtrl.IsRecording = false;
            }
            else
            {
                this.ucVideoCtrl.StartCurrentRecord();
            }
        }

        private void imgBtnCamara_Click(object sender, EventArgs e)
        {
            try
            {
                // Any failure, including a missing player, is swallowed.
                this.ucVideoCtrl.CaptureImage();
            }
            catch
            {
            }
        }

        private void imgBtnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Asks the player to close only when it reports an open video.
                if (this.ucVideoCtrl.VideoOpened)
                {
                    this.ucVideoCtrl.StartCloseCurrentVideo();
                }

            }
            catch { }
        }

        private void imgBtnStartVideo_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the close button handler, this asks the player to close without checking
                // VideoOpened.
                this.ucVideoCtrl.StartCloseCurrentVideo();

            }
            catch { }
        }

        #region pnlVideoItem
        /// <summary>
        /// Off-screen bitmap drawn by OnPaint; OnSizeChanged disposes it and sets it to null.
        /// </summary>
        private Bitmap _backBuffer;
        #endregion
    }
}
