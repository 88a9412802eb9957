/*
 * Shows live video for one vehicle. LoadVideo fetches the vehicle's video configuration through
 * clsVideos and turns DVRMakerCode into a VideoType. For most vendors it fills the
 * tblypnlVideoFrame grid with one UCVideo per channel (InitVideoOCXCtrl, then LoadVideoOCXCtrl).
 * For YouWei it hosts a single AxDxrOcx in pnlButtom, logs in to the media server, and opens
 * channels only when the connect event reports success. dicVideo (keyed by zero-based channel
 * index), channelList and bRefresh are the state that LoadVideo, VideoDispose, VideoClose,
 * VideoOpen and the click, double-click and paint handlers share.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MonitorClient.BLL;
using MonitorClient.Model;
using MonitorClient.Exe.VideoCtrl;
using MonitorClient.Model.Json;
using MonitorClient.ComponentUI;
using AxDPSDK_OCXLib;
using AxDxrOcxLib;
using MonitorClient.Log;

namespace MonitorClient.Exe.ctlMapCar
{
    public partial class UCBusVideo : UserControl
    {
        operateLog log = new operateLog();

        #region "字段"
        /// <summary>
        /// 是否需要重新加载视频控件
        /// </summary>
        private bool bRefresh;
        /// <summary>
        /// 当前视频控件
        /// </summary>
        Dictionary<int, UCVideo> dicVideo = new Dictionary<int, UCVideo>(); 
        
        /// <summary>
        /// 选中的视频控件
        /// </summary>
        VideoCtrl.UCVideo axnvSelected;
        /// <summary>
        /// 录像机编ID
        /// </summary>
        string deviceID = "dns:20126";
        /// <summary>
        /// 服务器IP
        /// </summary>
        string transmitIP = "203.0.113.10";
        /// <summary>
        /// 录像机服务器用户名
        /// </summary>
        string DVRserUsername = "";
        /// <summary>
        /// 录像机服务器密码
        /// </summary>
        string DVRserPassWord = "";
        /// <summary>
        /// 视频厂家代码
        /// </summary>
        int intDVRMakerCode;
        /// <summary>
        /// 需要打开的区域
        /// </summary>
        List<int> channelList = new List<int>();
        /// <summary>
        /// 车辆ID
        /// </summary>
        private string strVID = string.Empty;
        /// <summary>
        /// 车辆视频信息业务逻辑层
        /// </summary>
        clsVideos bllVideos = new clsVideos();
        /// <summary>
        /// 视频厂商
        /// </summary>
        VideoCtrl.VideoType videoType = VideoType.RuiMing;
        /// <summary>
        /// 优维视频控件
        /// </summary>
        private AxDxrOcx axDxrOcx;
        #endregion

        #region "属性"
        /// <summary>
        /// LoadVideo overwrites this value: DVRNo from the first row for grid vendors, VehicleNo
        /// for YouWei.
        /// </summary>
        public string DeviceID
        {
            get { return deviceID; }
            set { deviceID = value; }
        }

        /// <summary>
        /// 监控中心IP
        /// </summary>
        public string TransmitIP
        {
            // LoadVideo overwrites this with DVRSerIp from the first configuration row, for every
            // vendor it supports.
            get { return transmitIP; }
            set { transmitIP = value; }
        }

        /// <summary>
        /// 记录车辆ID
        /// </summary>
        public string VID
        {
            get
            {
                return strVID;
            }

            // Sets bRefresh when the value is null, empty or differs from the current ID, so the
            // next LoadVideo disposes and rebuilds the channel grid. Assigning the same non-empty
            // ID clears bRefresh.
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    bRefresh = true;
                }
                else
                {
                    bRefresh = !strVID.Equals(value);
                }
                strVID = value;
            }
        }

        /// <summary>
        /// 车牌号码
        /// </summary>
        public string VehicleNo
        {
            get;
            set;
        }
        #endregion

        #region "公共方法"
        public UCBusVideo()
        {
            InitializeComponent();

            this.BackgroundImage = MonitorClient.Skin.Properties.Resources.vehicle_information_bg;

            pnlButtom.Visible = false;
            pnlScreen.Visible = true;
        }

        /// <summary>
        /// 车辆视频
        /// </summary>
        /// <param name="strVID">车辆ID</param>
        /// <param name="thisLicensePlateNumber">车牌号码</param>
        public UCBusVideo(string strVID, string thisLicensePlateNumber)
        {
            InitializeComponent();

            this.BackgroundImage = MonitorClient.Skin.Properties.Resources.vehicle_information_bg;

            // Assigns the field directly rather than going through VID, so bRefresh keeps its
            // current value. Here that is its default, false.
            this.strVID = strVID;
            this.VehicleNo = thisLicensePlateNumber;

            pnlButtom.Visible = false;
            pnlScreen.Visible = true;
        }

        /// <summary>
        /// 双击
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void realVideo_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Only UCVideo senders are handled; anything else returns quietly.
                var realVideo = sender as UCVideo;
                if (realVideo == null)
                {
                    return;
                }
                // A video in the grid gets enlarged, and one already enlarged goes back into its
                // cell; a second double-click toggles back.
                if (tblypnlVideoFrame.Contains(realVideo))
                {
                    tblypnlVideoFrame.Controls.Remove(realVideo);
                    pnlScreen.Controls.Add(realVideo);
                    realVideo.Dock = DockStyle.None;
                    // For the designed 370x550 grid, the enlarged video becomes 370 wide and 275
                    // high, laid over the grid in pnlScreen.
                    realVideo.Height = tblypnlVideoFrame.Height / 2;
                    realVideo.Width = tblypnlVideoFrame.Width;
                    realVideo.BringToFront();
                    
                    // Hides the other channels while one is enlarged. The lookup assumes every
                    // channelList entry has a dicVideo entry; any exception is swallowed by the
                    // empty catch.
                    foreach (int item in channelList)
                    {
                        if (!realVideo.Equals(dicVideo[item]))
                        {
                            dicVideo[item].Visible = false;
                        }
                    }
                }
                else
                {
                    realVideo.Dock = DockStyle.Fill;
                    // Tag holds the channel index set in InitVideoOCXCtrl. With two columns, index
                    // 3 gives row 3/2 = 1 and column 3%2 = 1.
                    var index = (int)realVideo.Tag;
                    var row = index / tblypnlVideoFrame.ColumnCount;
                    var col = index % tblypnlVideoFrame.ColumnCount;
                    tblypnlVideoFrame.Controls.Add(realVideo, col, row);
                    tblypnlVideoFrame.BringToFront();
                    foreach (int item in channelList)
                    {
                        if (!realVideo.Equals(dicVideo[item]))
                        {
                            dicVideo[item].Visible = true;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }            
        }

        /// <summary>
        /// 单击
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void realVideo_Click(object sender, EventArgs e)
        {
            // Records the clicked video, then repaints so the red selection frame moves to it.
            axnvSelected = (VideoCtrl.UCVideo)sender;

            if (axnvSelected == null)
            {
                return;
            }
            this.tblypnlVideoFrame.Invalidate();
        }

        private void tblypnlVideoFrame_Paint(object sender, PaintEventArgs e)
        {
            // The frame is drawn only while the selected video is docked in a grid cell, so an
            // enlarged video gets none.
            if (axnvSelected != null && axnvSelected.Dock == DockStyle.Fill)
            {
                Rectangle rectangle = new Rectangle(axnvSelected.Location, axnvSelected.Size);
                e.Graphics.DrawRectangle(new Pen(Color.Red, 4), rectangle);
            }
        }

        /// <summary>
        /// 加载车辆视频
        /// </summary>
        public void LoadVideo()
        {
            // Element 0 is a status string that must be "OK", and element 1 carries the
            // clsJsonVideos payload.
            var vehicleInfoList = bllVideos.getVideo(this.strVID);

            if (vehicleInfoList[0].ToString() != "OK")
            {
                MessageBoxEx.Show("打开视频设备失败，请退出重试！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            clsJsonVideos objJsonVideos = (clsJsonVideos)vehicleInfoList[1];

            if (!objJsonVideos.Flag.Equals(clsSysConfig.STR_FLAG_SUCCESS))
            {
                MessageBoxEx.Show(CommonMethod.GetErrorMessage(objJsonVideos.Flag), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            int intDVRMarkerCode = 0;
            // If parsing fails, the code stays 0 and is cast to VideoType as it is. Every vendor
            // decision below uses the first row only.
            int.TryParse(objJsonVideos.Rows[0].DVRMakerCode, out intDVRMarkerCode);
            videoType = (VideoType)intDVRMarkerCode;

            // YouWei plays in pnlButtom through AxDxrOcx, while the other vendors use the grid in
            // pnlScreen.
            if (videoType == VideoType.YouWei)
            {
                this.pnlScreen.Visible = false;
                this.pnlButtom.Visible = true;
            }
            else
            {
                this.pnlScreen.Visible = true;
                this.pnlButtom.Visible = false;
            }

            // Disposing before InitVideoOCXCtrl empties dicVideo, so re-adding the same channel
            // keys there does not hit duplicate-key errors.
            if (bRefresh)
            {
                VideoDispose();                
            }
            
            this.intDVRMakerCode = intDVRMarkerCode;

            if (videoType == VideoType.HongDian || videoType == VideoType.RuiMing || videoType == VideoType.RuiMingN9M || 
                videoType == VideoType.HaiKang || videoType == VideoType.YiMeng || videoType == VideoType.DaHua || 
                videoType == VideoType.YiJiaWen)
            {
                if (!CommonCtrl.CheckVideoValidate(videoType))
                {
                    MessageBoxEx.Show("未安装视频插件，无法查看视频。", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // DaHua forces a refresh on every load, so its grid is always disposed and
                // rebuilt.
                if (videoType == VideoType.DaHua)
                {
                    bRefresh = true;
                    VideoDispose();
                }
                // The grid must exist before LoadVideoOCXCtrl, which initialises and opens the
                // videos stored in dicVideo.
                InitVideoOCXCtrl(videoType);
                LoadVideoOCXCtrl(objJsonVideos);
                log.WriteLogByHttp("打开单台车辆视频", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
            }
            else if (videoType == VideoType.YouWei)
            {
                // The ActiveX control is created once and reused on later loads. Its connect event
                // is wired here, before any login happens.
                if (axDxrOcx == null)
                {
                    this.axDxrOcx = new AxDxrOcx();
                    this.pnlButtom.SuspendLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.axDxrOcx)).BeginInit();
                    this.axDxrOcx.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.axDxrOcx.Size = new System.Drawing.Size(this.pnlButtom.Width, this.pnlButtom.Height);
                    this.pnlButtom.Controls.Add(this.axDxrOcx);
                    this.axDxrOcx.OnConnectMediaServerOver += new AxDxrOcxLib._DDxrOcxEvents_OnConnectMediaServerOverEventHandler(this.axDxrOcx_OnConnectMediaServerOver);
                    this.pnlButtom.ResumeLayout(false);
                    ((System.ComponentModel.ISupportInitialize)(this.axDxrOcx)).EndInit();
                }

                // YouWei identifies the device by the plate number, not by DVRNo, and takes the
                // server address and credentials from the first row.
                this.deviceID = this.VehicleNo;
                this.transmitIP = objJsonVideos.Rows[0].DVRSerIp;
                this.DVRserUsername = objJsonVideos.Rows[0].DVRserUsername;
                this.DVRserPassWord = objJsonVideos.Rows[0].DVRSerPassword;
                // 连接服务器
                Connect();
            }
            else
            {
                // Reached for any maker code outside the listed vendors, including an unparsable
                // code.
                MessageBoxEx.Show("暂不支持该视频！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region "私有方法"

        private void InitVideoOCXCtrl(VideoType videoType)
        {
            // Without a refresh, the existing grid and channelList are kept as they are. bRefresh
            // is not cleared here, so later loads keep rebuilding until VID is set to the same ID
            // again.
            if (bRefresh)
            {
                // 计算控件中打开区域
                var vehicleCamera = bllVideos.FindVehicleCamera(this.strVID, "3");
                // channelList is rebuilt from the camera list returned by FindVehicleCamera.
                this.channelList.Clear();
                if (vehicleCamera != null)
                {
                    if (vehicleCamera.Rows != null)
                    {
                        foreach (var item in vehicleCamera.Rows)
                        {
                            var temp = 0;
                            // The channel comes from the first character of CodeName, made
                            // zero-based. For example, a CodeName starting with "2" gives index 1.
                            // Non-digits are skipped, and duplicate indexes are kept once.
                            if (int.TryParse(item.CodeName.Substring(0, 1), out temp))
                            {
                                var index = temp - 1;
                                if (!this.channelList.Contains(index))
                                {
                                    this.channelList.Add(index);
                                }
                            }
                        }
                    }
                    else
                    {
                        // With no camera rows, the default is all four channels, 0 to 3.
                        this.channelList.Add(0);
                        this.channelList.Add(1);
                        this.channelList.Add(2);
                        this.channelList.Add(3);
                    }
                }
                else
                {
                    this.channelList.Add(0);
                    this.channelList.Add(1);
                    this.channelList.Add(2);
                    this.channelList.Add(3);
                }

                //根据区域列表计算行列
                this.channelList.Sort();
                // After sorting, each index maps to a cell of the two-column grid, for example
                // index 2 goes to row 1, column 0.
                foreach (var item in this.channelList)
                {
                    int row = item / this.tblypnlVideoFrame.ColumnCount;
                    int col = item % this.tblypnlVideoFrame.ColumnCount;
                    var uc = new UCVideo();
                    uc.LoadVideo(videoType);
                    uc._videtype = videoType;
                    // dicVideo is keyed by channel index. VideoOpen later reuses that key as the
                    // channel to open.
                    this.dicVideo.Add(item, uc);
                    uc.Dock = DockStyle.Fill;
                    uc.Enabled = true;
                    uc.Tag = item;
                    this.tblypnlVideoFrame.Controls.Add(uc, col, row);
#region "字段初始化"
                    // Every UCVideo receives a reference to the same dictionary that this control
                    // fills.
                    uc.RelationVideo = this.dicVideo;
                    uc.DoubleClick += new EventHandler(realVideo_DoubleClick);
                    uc.Click += new EventHandler(realVideo_Click);
                    uc.MouseUp += new MouseEventHandler(realVideo_MouseUp);
                    uc.VehicleNo = this.VehicleNo;
#endregion
                }
                // 选中第一个样式
                if (this.channelList.Count > 0)
                {
                    // The lowest-numbered channel starts selected, so the paint handler frames it
                    // straight away.
                    this.axnvSelected = this.dicVideo[this.channelList[0]];
                }
            }
        }

        /// <summary>
        /// 右键选中控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void realVideo_MouseUp(object sender, MouseEventArgs e)
        {
            // Only the right button changes the selection. Left clicks are handled by
            // realVideo_Click.
            if (e.Button == MouseButtons.Right)
            {
                axnvSelected = ((VideoCtrl.UCVideo)sender);

                if (axnvSelected == null)
                {
                    return;
                }
                this.tblypnlVideoFrame.Invalidate();
            }
        }

        /// <summary>
        /// 释放视频控件
        /// </summary>
        public void VideoDispose()
        {
            try
            {
                foreach (var item in this.dicVideo)
                {
                    // DaHua videos get DisposeVideo and are removed from the grid. Other vendors
                    // are closed, removed and then disposed as controls.
                    if(VideoType.DaHua == item.Value._videtype)
                    {
                        item.Value.Video.CloseVideo();
                        item.Value.Video.DisposeVideo();
                        tblypnlVideoFrame.Controls.Remove(item.Value);                       
                    }
                    else
                    {
                        item.Value.Video.CloseVideo();
                        tblypnlVideoFrame.Controls.Remove(item.Value);
                        item.Value.Dispose();
                    }                    
                }
                // Clearing the dictionary lets InitVideoOCXCtrl add the same channel keys again.
                // An exception partway through the loop skips the clear.
                this.dicVideo.Clear();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 停止视频播放
        /// </summary>
        public void VideoClose()
        {
            try
            {
                // Only stops playback. The controls stay in dicVideo, so VideoOpen can resume
                // them.
                foreach (var item in this.dicVideo)
                {
                    item.Value.Video.CloseVideo();
                }
                // The YouWei control has no per-channel list here, so it is stopped as a whole.
                if (this.axDxrOcx != null)
                {
                    this.axDxrOcx.NetStopAll();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 恢复视频播放
        /// </summary>
        public void VideoOpen()
        {
            try
            {
                foreach (var item in this.dicVideo)
                {
                    // The dictionary key is passed as the channel to open. The YouWei control is
                    // not restarted by this method.
                    item.Value.Video.OpenVideo(item.Key);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 配置视频真正的打开区域
        /// </summary>
        /// <param name="objJson"></param>
        private void LoadVideoOCXCtrl(clsJsonVideos objJson)
        {
            try
            {
                // Videos are opened only when there are more grid videos than configuration rows.
                // For example, 4 channels and 1 row gives 4 > 1, so every channel is opened
                // against that one row's DVRNo and DVRSerIp. With as many rows as videos, nothing
                // opens.
                if (this.dicVideo.Count > objJson.Rows.Count)
                {
                    var video = objJson.Rows[0];
                    for (int i = 0; i < this.channelList.Count; i++)
                    {
                        this.deviceID = video.DVRNo;
                        this.transmitIP = video.DVRSerIp;
                        this.dicVideo[this.channelList[i]].Video.InitVideo(this.deviceID, this.transmitIP);
                        this.dicVideo[this.channelList[i]].Video.OpenVideo(this.channelList[i]);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 连接服务器
        /// </summary>
        private void Connect()
        {
            try
            {
                // The login result is not returned here. Success arrives through
                // OnConnectMediaServerOver, which then calls OpenVideo.
                axDxrOcx.LoginMediaServer(transmitIP, 30008, DVRserUsername, DVRserPassWord);
            }
            catch { }
        }

        /// <summary>
        /// 打开视频
        /// </summary>
        private void OpenVideo()
        {
            try
            {
                // Tries control channels 1 to 4.
                for (int i = 1; i <= 4; i++)
                {
                    axDxrOcx.SetActiveChannel(i);

                    // The loop counter is replaced by the channel the control reports as active,
                    // and the next pass continues from that value.
                    i = axDxrOcx.GetActiveChannel();
                    if (i >= 1)
                    {
                        // Stops and closes the channel before NetOpen, so reopening does not stack
                        // on a running stream.
                        axDxrOcx.NetStop(i);
                        axDxrOcx.NetClose(i);

                        int rtn = axDxrOcx.NetOpen(deviceID, i, transmitIP, 30008, 0);
                        // A non-zero return shows the error code as the channel subtitle and skips
                        // playing that channel.
                        if (rtn != 0)
                        {
                            string msg = string.Format("连接失败,错误码:{0}", rtn);
                            axDxrOcx.SetSubTitle(i, msg);
                            continue;
                        }
                        else
                        {
                            // On success the subtitle shows the device ID, and playback starts.
                            axDxrOcx.SetSubTitle(i, deviceID);
                            axDxrOcx.NetPlay(i);
                        }
                    }
                    continue;
                }
            }
            catch { }
        }

        /// <summary>
        /// 连接成功后打开视频
        /// </summary>
        private void axDxrOcx_OnConnectMediaServerOver(object sender, AxDxrOcxLib._DDxrOcxEvents_OnConnectMediaServerOverEvent e)
        {
            try
            {
                // A failed login leaves all channels unopened, with no message shown.
                if (e.bIsSuccess)
                {
                    OpenVideo();
                }
            }
            catch { }
        }
        #endregion
    }
}
