/*
 * A Windows Forms control that shows up to 16 video panels, tiled in 4, 8 or 16 cells with paging.
 * The constructor creates every panel up front, keyed 0 to 15. GenerateLayout turns the cell count
 * into rectangles, and ChangeChannel places one page's worth of panels into them. OpenVideo
 * fetches a vehicle's device record through clsVideos, puts each requested channel in a Closed
 * panel and picks a layout from the running channelTotal; CloseVideo and the close-all path
 * release panels and lower that count. A double-click toggles one panel to fill the container, and
 * ChangeChannel does nothing while that state is on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MonitorClient.BLL;
using MonitorClient.Log;
using MonitorClient.Model;
using MonitorClient.ComponentUI;
using MonitorClient.Model.Json;
using MonitorClient.Skin.Properties;

namespace MonitorClient.Exe.VideoCtrl
{
    /// <summary>
    /// 视频管理控件
    /// </summary>
    public class UCVideoMonitor : UserControl
    {
        #region 变量定义

        /// <summary>
        /// Holds the fixed pool of panels keyed 0 to INT_VIDEO_MAX-1. The keys double as paging
        /// positions: page p of a layout with n cells shows keys (p-1)*n onward.
        /// </summary>
        private Dictionary<int, UCVideoItem> dicVideo = new Dictionary<int, UCVideoItem>();//视频面板
        /// <summary>
        /// One dictionary instance, handed by reference to every panel through its RelationVideo
        /// property; this control never reads it itself.
        /// </summary>
        private Dictionary<int, UCVideo> RelationVideo = new Dictionary<int, UCVideo>();

        /// <summary>
        /// Sets both how many panels the constructor creates and the page count: ceil(16 /
        /// videoCount) gives 4 pages for 4 cells, 2 for 8 and 1 for 16.
        /// </summary>
        private int INT_VIDEO_MAX = 16;

        /// <summary>
        /// A single flag for the whole control, not one per panel: a double-click on any panel
        /// flips it, and while it is true ChangeChannel returns at once.
        /// </summary>
        private bool isFullScreen;
        /// <summary>
        /// Cell count of the active layout: 4, 8 and 16 come from the buttons and OpenVideo, and 1
        /// comes from buttonEx_Start_Click.
        /// </summary>
        public int videoCount = 4; //当前静态个数
        private List<VideoMonitorCell> layouts; //当前静态布局
        /// <summary>
        /// Stores dicVideo keys of opened panels, not channel numbers; OpenVideo adds without
        /// duplicates and CloseVideo removes.
        /// </summary>
        private List<int> openedChannel = new List<int>();//当前打开的视频

        private operateLog log = new operateLog();

        private clsVideos bllVideos = new clsVideos();

        private static readonly Color COLOR_NUMBER_SELECTED = Color.FromArgb(80, 157, 215);
        private static readonly Color COLOR_NUMBER_UNSELECTED = Color.FromArgb(9, 50, 100);

        private int currentPage = 1; //当前页
        private int pageCount;  //总页数
        /// <summary>
        /// OpenVideo adds each request's channel count up front, and each panel closed by
        /// CloseVideo or the close-all path subtracts one.
        /// </summary>
        private int channelTotal = 0;//当前打开的车辆总路数;

        #endregion

        #region 构造函数

        public UCVideoMonitor()
        {
            try
            {
                InitializeComponent();

                this.imgBtnUp.ImageDown = MonitorClient.Skin.Properties.Resources.channel_page_up_un;
                this.imgBtnUp.ImageHover = MonitorClient.Skin.Properties.Resources.channel_page_up_on;
                this.imgBtnUp.ImageNormal = MonitorClient.Skin.Properties.Resources.channel_page_up_leave;
                this.imgBtnUp.ButtonStatus = ComponentUI.ImageButton.Status.Enable;
                this.imgBtnUp.BorderStyle = BorderStyle.None;

                this.imgBtnDown.ImageDown = MonitorClient.Skin.Properties.Resources.channel_page_down_un;
                this.imgBtnDown.ImageHover = MonitorClient.Skin.Properties.Resources.channel_page_down_on;
                this.imgBtnDown.ImageNormal = MonitorClient.Skin.Properties.Resources.channel_page_down_leave;
                this.imgBtnDown.ButtonStatus = ComponentUI.ImageButton.Status.Enable;
                this.imgBtnDown.BorderStyle = BorderStyle.None;

                // Panels are only created here; each joins pnlVideoContainer later, when
                // ChangeChannel first places it.
                for (int i = 0; i < INT_VIDEO_MAX; i++)
                {
                    UCVideoItem item = new UCVideoItem();
                    item.No = i;
                    dicVideo.Add(i, item);
                    //**************触发画面切换样式*************

                    item.RelationVideo = RelationVideo;

                    item.Click += new System.EventHandler(ucVideoItem_Click);
                    item.DoubleClick += new EventHandler(ucVideoItem_DoubleClick);
                }
            }
            catch (Exception ex)
            {
                log.WriteLog((int)LogType.Exception, ex.Message, (int)LogModel.Exception);
            }
        }

        #endregion

        #region 相关事件

        /// <summary>
        /// 双击放大缩小事件
        /// </summary>
        void ucVideoItem_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                UCVideoItem objTemp = sender as UCVideoItem;
                if (objTemp != null)
                {
                    isFullScreen = !isFullScreen;
                    if (isFullScreen)
                    {
                        // Fill plus BringToFront makes the double-clicked panel cover every other
                        // panel in the container.
                        objTemp.Dock = DockStyle.Fill;
                        objTemp.BringToFront();
                    }
                    else
                    {
                        objTemp.Dock = DockStyle.None;
                        objTemp.Bounds = Rectangle.Empty; // Mono keeps an undocked control at its docked size until its bounds change
                        // Restores the panels to the first page's positions. This must run after
                        // isFullScreen is set back to false, or ChangeChannel would return early.
                        ChangeChannel(0);
                    }
                }
            }
            catch (Exception ex)
            {
                log.WriteLog((int)LogType.Exception, ex.Message, (int)LogModel.Exception);
            }
        }

        //切换画面布局
        private void videoNumber_Click(object sender, EventArgs e)
        {
            try
            {
                Control objTemp = sender as Control;
                if (objTemp != null)
                {
                    // Tag holds the designer strings "4", "8" or "16". Any other tag leaves
                    // videoCount as it was, but the change is still logged and the layout rebuilt.
                    if (objTemp.Tag.Equals(@"4"))
                    {
                        videoCount = 4;
                    }
                    else if (objTemp.Tag.Equals(@"8"))
                    {
                        videoCount = 8;
                    }
                    else if (objTemp.Tag.Equals(@"16"))
                    {
                        videoCount = 16;
                    }
                    log.WriteLogByHttp("切换" + objTemp.Tag + "画面显示", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE,
                                       string.Empty, this.GetType().FullName,
                                       CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
                    InitVideoLayout();
                }
            }
            catch (Exception ex)
            {
                log.WriteLog((int)LogType.Exception, ex.Message, (int)LogModel.Exception);
            }
        }

        //切换画面时改变按钮样式
        private void SetPageNumber(int videoCount)
        {
            try
            {
                if (videoCount == 4)
                {
                    lbl_4.BackColor = COLOR_NUMBER_SELECTED;
                    lbl_8.BackColor = COLOR_NUMBER_UNSELECTED;
                    lbl_16.BackColor = COLOR_NUMBER_UNSELECTED;
                }
                else if (videoCount == 8)
                {
                    lbl_4.BackColor = COLOR_NUMBER_UNSELECTED;
                    lbl_8.BackColor = COLOR_NUMBER_SELECTED;
                    lbl_16.BackColor = COLOR_NUMBER_UNSELECTED;
                }
                else if (videoCount == 16)
                {
                    lbl_4.BackColor = COLOR_NUMBER_UNSELECTED;
                    lbl_8.BackColor = COLOR_NUMBER_UNSELECTED;
                    lbl_16.BackColor = COLOR_NUMBER_SELECTED;
                }
                else
                {
                    // Counts other than 4, 8 and 16, such as the 1 set by buttonEx_Start_Click,
                    // leave no button highlighted.
                    lbl_4.BackColor = COLOR_NUMBER_UNSELECTED;
                    lbl_8.BackColor = COLOR_NUMBER_UNSELECTED;
                    lbl_16.BackColor = COLOR_NUMBER_UNSELECTED;
                }
            }
            catch (Exception ex)
            {
                log.WriteLog((int)LogType.Exception, ex.Message, (int)LogModel.Exception);
            }
        }

        public void InitVideoLayout()
        {
            // Runs on load, on container resize, on layout button clicks and after OpenVideo, so
            // each of these rebuilds the cells and returns to page 1.
            try
            {
                SetPageNumber(videoCount);
                layouts = GenerateLayout(videoCount);
                currentPage = 1;
                // ChangeChannel writes the page label before pageCount is refreshed, so the label
                // is written again just below.
                ChangeChannel(0);
                if (channelTotal > 0)
                {
                    pageCount = Convert.ToInt32(Math.Ceiling(INT_VIDEO_MAX * 1.0 / videoCount));
                    this.pnlPageTurning.Visible = true;
                    lblPageCurrent.Text = string.Format("{0}/{1}", currentPage, pageCount);
                }
                else
                {
                    // With no open channels the paging panel is hidden and pageCount keeps its
                    // last value.
                    this.pnlPageTurning.Visible = false;
                }
            }
            catch (Exception ex)
            {
                log.WriteLog((int)LogType.Exception, ex.Message, (int)LogModel.Exception);
            }
        }

        public List<VideoMonitorCell> GenerateLayout(int number)
        {
            // Other counts get a grid only when their square root prints as one digit (9 gives
            // 3x3). Otherwise the list stays empty and ChangeChannel places nothing.
            List<VideoMonitorCell> results = new List<VideoMonitorCell>();

            try
            {
                int cellAmount = number;
                if (number == 8)
                {
                    cellAmount = number * 2; //步骤一
                }
                double amount = Math.Sqrt(cellAmount);
                // Precision 1 and scale 0 match a single digit with nothing after it. So sqrt(4),
                // printed "2", passes, while sqrt(8), printed "2.828...", fails; that is why 8 is
                // first doubled to 16.
                if (IsNumber(amount.ToString(), 1, 0)) //该值是整数，直接布局
                {
                    int width = Screen.PrimaryScreen.Bounds.Width;
                    int height = Screen.PrimaryScreen.Bounds.Height;
                    int osize = (int)amount;
                    // Integer division drops the remainder: on the designer size of 990x659, a 2x2
                    // grid gives 495x329 cells and leaves one pixel unused at the bottom.
                    int cellWidth = pnlVideoContainer.Width / osize;
                    int cellHeight = pnlVideoContainer.Height / osize;
                    int m = 0;
                    int n = 0;
                    // Cells are added row by row, so a cell's index is row * osize + column.
                    for (int i = 0; i < osize; i++)
                    {
                        m = i * cellHeight;
                        for (int j = 0; j < osize; j++)
                        {
                            n = j * cellWidth;
                            VideoMonitorCell item = new VideoMonitorCell();
                            item.Width = cellWidth;
                            item.Height = cellHeight;
                            item.Top = m;
                            item.Left = n;
                            results.Add(item);
                        }
                    }
                }
                if (number == 8)  //步骤二
                {
                    // Tripling cell 0 makes it span rows 0-2 and columns 0-2; at 990x659 a 247x164
                    // cell becomes 741x492.
                    results[0].Width = results[0].Width * 3;
                    results[0].Height = results[0].Height * 3;

                    // These are the eight cells now under the enlarged one. Removing them leaves
                    // cells 0, 3, 7, 11, 12, 13, 14 and 15 as the 8 shown.
                    List<VideoMonitorCell> list = new List<VideoMonitorCell>();
                    list.Add(results[1]);
                    list.Add(results[2]);
                    list.Add(results[4]);
                    list.Add(results[5]);
                    list.Add(results[6]);
                    list.Add(results[8]);
                    list.Add(results[9]);
                    list.Add(results[10]);

                    // Cells are gathered first because each removal shifts later indices. Contains
                    // and Remove compare by reference, since VideoMonitorCell does not override
                    // Equals.
                    foreach (VideoMonitorCell item in list)
                    {
                        if (results.Contains(item))
                        {
                            results.Remove(item);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                log.WriteLog((int)LogType.Exception, ex.Message, (int)LogModel.Exception);
            }
            // If an exception is logged partway through, the partly built list is still returned.
            return results;
        }

        /// <summary>
        /// 检验是否是数字
        /// </summary>
        /// <param name="s"></param>
        /// <param name="precision">包括小数点总位数</param>
        /// <param name="scale">小数位数</param>
        /// <returns></returns>
        public static bool IsNumber(string s, int precision, int scale)
        {
            // With both lengths zero, false is returned without building a pattern.
            if (precision == 0 && scale == 0)
            {
                return false;
            }

            // Precision bounds the digits before the dot. For precision 3 and scale 2 the final
            // pattern is (^\d{1,3}\.\d{0,2}$)|(^\d{1,3}$); with scale 0 only (^\d{1,3}$) remains.
            string pattern = @"(^\d{1,"+precision+"}";
            if (scale > 0)
            {
                // The second alternative reuses the opening fragment, so plain integers without a
                // dot also match when a scale is given.
                pattern += @"\.\d{0,"+scale+"}$)|"+pattern;
            }
            pattern += @"$)";
            return Regex.IsMatch(s, pattern);
        }

        /// <summary>
        /// 初始化方法
        /// </summary>
        private void UCVideoMonitor_Load(object sender, EventArgs e)
        {

            InitVideoLayout();
        }

        /// <summary>
        /// 视频选择事件
        /// </summary>
        void ucVideoItem_Click(object sender, EventArgs e)
        {
            UCVideoItem videoItem = sender as UCVideoItem;
            // Clicks on Closed panels are ignored; otherwise each click toggles between Open and
            // Selected.
            if (videoItem.VideoStatus == UCVideoItem.Status.Close) return;
            if (videoItem.VideoStatus == UCVideoItem.Status.Open)
            {
                videoItem.VideoStatus = UCVideoItem.Status.Selected;
            }
            else if (videoItem.VideoStatus == UCVideoItem.Status.Selected)
            {
                videoItem.VideoStatus = UCVideoItem.Status.Open;
            }
        }

        /// <summary>
        /// wndProc 重写 解决闪烁
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // Returning without calling the base handler stops the default background erase, so
            // only the child panels and the double-buffered paint draw the area.
            const int WM_ERASEBKGND = 0x0014;
            if (m.Msg == WM_ERASEBKGND)
            {
                return;
            }
            base.WndProc(ref m);
        }

        private void pnlVideoContainer_Resize(object sender, EventArgs e)
        {
            // Cell sizes come from the container size, so every resize rebuilds them and also
            // resets to page 1.
            InitVideoLayout();
        }

        #endregion

        #region 内部调用方法

        /// <summary>
        /// 打开视屏
        /// </summary>
        public bool OpenVideo(clsTreeVehicleNodeEntity vehicleEntity, List<int> channelList)
        {
            // Returns false after a message box for a failed request, an error flag, an
            // unsupported maker or a missing plugin. It also returns false when any exception is
            // swallowed by the catch. Only the first row of the device record is used.
            bool rtn = true;
            try
            {
                List<object> list = bllVideos.getVideo(vehicleEntity.vid);
                // The first list element is a status string and the second, on "OK", is the parsed
                // clsJsonVideos.
                if (list[0].ToString() == "OK")
                {
                    //解析数据
                    clsJsonVideos jstr = (clsJsonVideos)list[1];
                    if (!jstr.Flag.Equals(clsSysConfig.STR_FLAG_SUCCESS))
                    {
                        MessageBoxEx.Show(CommonMethod.GetErrorMessage(jstr.Flag), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        rtn = false;
                        return rtn;
                    }
                    int nDvrCode = 0;
                    // A non-numeric maker code leaves nDvrCode at 0 before the cast to VideoType.
                    int.TryParse(jstr.Rows[0].DVRMakerCode, out nDvrCode);
                    VideoType videoType = (VideoType)nDvrCode;
                    if (videoType == VideoType.HongDian || videoType == VideoType.RuiMing || videoType == VideoType.RuiMingN9M || videoType == VideoType.HaiKang || videoType == VideoType.YiMeng || videoType == VideoType.DaHua || videoType == VideoType.YiJiaWen)
                    {
                        if (!CommonCtrl.CheckVideoValidate(videoType))
                        {
                            MessageBoxEx.Show("未安装视频插件，无法查看视频。", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                        // The whole requested count is added before any panel opens.
                        channelTotal += channelList.Count;
                        foreach (int channel in channelList)
                        {
                            int videoIndex = -1;
                            // Each channel takes the first Closed panel in enumeration order.
                            // Setting Open further down stops the next channel from taking the
                            // same panel.
                            foreach (KeyValuePair<int, UCVideoItem> item in dicVideo)
                            {
                                if (item.Value.VideoStatus == UCVideoItem.Status.Close)
                                {
                                    videoIndex = item.Key;
                                    break;
                                }
                            }
                            dicVideo[videoIndex].Title = string.Format("{0}-{1}", vehicleEntity.vehicleNo, channel);
                            dicVideo[videoIndex].VehicleNo = vehicleEntity.vehicleNo;
                            dicVideo[videoIndex].VID = vehicleEntity.vid;
                            dicVideo[videoIndex].VideoType = videoType;
                            dicVideo[videoIndex].IniVideo(jstr.Rows[0]);
                            // Channel numbers in channelList start at 1, while the panel takes a
                            // zero-based index; CloseVideo compares Channel with the same channel
                            // - 1.
                            dicVideo[videoIndex].OpenVideo(channel - 1);
                            dicVideo[videoIndex].VideoStatus = UCVideoItem.Status.Open;
                            if (!openedChannel.Contains(videoIndex))
                            {
                                openedChannel.Add(videoIndex);
                            }
                        }
                        // Picks the smallest layout that holds channelTotal. For example, 3 open
                        // channels plus 3 more give 6 and the 8-cell layout; above 16 the layout
                        // is left unchanged.
                        if (channelTotal <= 4)
                        {
                            videoCount = 4;
                            InitVideoLayout();
                        }
                        else if (channelTotal > 4 && channelTotal <= 8)
                        {
                            videoCount = 8;
                            InitVideoLayout();
                        }
                        else if (channelTotal > 8 && channelTotal <= 16)
                        {
                            videoCount = 16;
                            InitVideoLayout();
                        }
                    }
                    else
                    {
                        MessageBoxEx.Show("暂不支持该视频！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        rtn = false;
                    }
                }
                else
                {
                    MessageBoxEx.Show("打开视频设备失败，请退出重试！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    rtn = false;
                }
            }
            catch
            {
                rtn = false;
            }

            return rtn;
        }

        /// <summary>
        /// 关闭视屏
        /// </summary>
        public void CloseVideo(clsTreeVehicleNodeEntity vehicleEntity, List<int> channelList)
        {
            // Closes each open panel whose trimmed VID equals the vehicle's and whose zero-based
            // Channel matches a requested channel, lowering channelTotal once per panel. No layout
            // or page count is rebuilt here.
            foreach (KeyValuePair<int, UCVideoItem> item in dicVideo)
            {
                if ((item.Value.VideoStatus != UCVideoItem.Status.Close) && item.Value.VID.Trim().Equals(vehicleEntity.vid.Trim()))
                {
                    foreach (int channel in channelList)
                    {
                        if (item.Value.Channel == (channel - 1))
                        {
                            if (openedChannel.Contains(item.Key))
                            {
                                openedChannel.Remove(item.Key);
                            }
                            item.Value.CloseVideo();
                            channelTotal--;
                            // A panel shows one channel, so the inner search stops at its first
                            // match.
                            break;
                        }
                    }
                }
            }
        }

        #endregion

        #region 公有方法
        //上一页
        private void imgBtnUp_Click(object sender, EventArgs e)
        {
            // Pages are 1-based: stepping back from page 3 of the 4-cell layout gives page 2,
            // which starts at panel key 4.
            if (currentPage > 1)
            {
                currentPage--;
                int start = (currentPage - 1) * videoCount;
                ChangeChannel(start);
            }
        }
        //下一页
        private void imgBtnDown_Click(object sender, EventArgs e)
        {
            if (currentPage < pageCount)
            {
                // Moving from page 1 to page 2 of the 8-cell layout gives start 8, which shows
                // keys 8-15.
                currentPage++;
                int start = (currentPage - 1) * videoCount;
                ChangeChannel(start);
            }
        }

        private void ChangeChannel(int start)
        {
            // Assigns consecutive panel keys from start to the cells in layout order and adds each
            // panel to the container on first use. Keys at or beyond INT_VIDEO_MAX leave their
            // cell empty. Panels from other pages are never removed; BringToFront only covers
            // them.
            if (isFullScreen)
            {
                return;
            }
            // Suspending layout batches the bounds changes of all placed panels into one layout
            // pass.
            this.SuspendLayout();
            foreach (VideoMonitorCell layout in layouts)
            {
                if (start < INT_VIDEO_MAX)
                {
                    UCVideoItem o = dicVideo[start];
                    if (!pnlVideoContainer.Controls.Contains(o))
                    {
                        pnlVideoContainer.Controls.Add(o);
                    }
                    o.Top = layout.Top;
                    o.Left = layout.Left;
                    o.Width = layout.Width;
                    o.Height = layout.Height;
                    o.BringToFront();
                }
                start++;
            }
            this.ResumeLayout();
            lblPageCurrent.Text = string.Format("{0}/{1}", currentPage, pageCount);
        }

        /// <summary>
        /// 关闭所有视频
        /// </summary>
        public void CloseAllVideo(bool isAsync = true)
        {
            try
            {
                // RunWorkerAsync throws if the worker is still busy from an earlier call; that
                // exception lands in the catch and is only logged.
                if (isAsync)
                {
                    bgCloseWorker.RunWorkerAsync();
                }
                else
                {
                    CloseAllVideoBGWorker();
                }
            }
            catch (Exception ex)
            {
                log.WriteLog((int)LogType.Exception, ex.Message, (int)LogModel.Exception);
            }
        }

        //后台执行释放，避免程序停止响应
        private void CloseAllVideoBGWorker()
        {
            // Each panel that is not Closed is closed and lowers channelTotal; the shared vehicle
            // dictionary in UCVideoManager is then emptied.
            foreach (KeyValuePair<int, UCVideoItem> item in dicVideo)
            {
                if (item.Value.VideoStatus != UCVideoItem.Status.Close)
                {
                    item.Value.CloseVideo();
                    channelTotal--;
                }
            }
            UCVideoManager.dicVideoVehicle.Clear();
        }

        private delegate void CloseAllVideoHandle();
        private void bgCloseWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Invoke marshals the close onto the UI thread that owns the panels and blocks the
            // worker thread until it has finished.
            this.Invoke(new CloseAllVideoHandle(CloseAllVideoBGWorker));
        }

        private void bgCloseWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        private void buttonEx_Start_Click(object sender, EventArgs e)
        {
            // A single cell fills the whole container; pageCount becomes 16 if any channel is
            // open.
            videoCount = 1;
            InitVideoLayout();
        }

        #endregion

        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's components before the base control disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCVideoMonitor));
            this.pnlButtom = new System.Windows.Forms.Panel();
            this.pnlPageTurning = new System.Windows.Forms.Panel();
            this.imgBtnDown = new MonitorClient.ComponentUI.ImageButton();
            this.imgBtnUp = new MonitorClient.ComponentUI.ImageButton();
            this.lblPageCurrent = new System.Windows.Forms.Label();
            this.lbl_16 = new System.Windows.Forms.Label();
            this.lbl_8 = new System.Windows.Forms.Label();
            this.lbl_4 = new System.Windows.Forms.Label();
            this.pnlVideoContainer = new System.Windows.Forms.Panel();
            this.bgCloseWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlButtom.SuspendLayout();
            this.pnlPageTurning.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtom
            // 
            this.pnlButtom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.pnlButtom.Controls.Add(this.pnlPageTurning);
            this.pnlButtom.Controls.Add(this.lbl_16);
            this.pnlButtom.Controls.Add(this.lbl_8);
            this.pnlButtom.Controls.Add(this.lbl_4);
            this.pnlButtom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtom.Location = new System.Drawing.Point(0, 659);
            this.pnlButtom.Name = "pnlButtom";
            this.pnlButtom.Size = new System.Drawing.Size(990, 31);
            this.pnlButtom.TabIndex = 0;
            // 
            // pnlPageTurning
            // 
            this.pnlPageTurning.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPageTurning.Controls.Add(this.imgBtnDown);
            this.pnlPageTurning.Controls.Add(this.imgBtnUp);
            this.pnlPageTurning.Controls.Add(this.lblPageCurrent);
            this.pnlPageTurning.Location = new System.Drawing.Point(882, 3);
            this.pnlPageTurning.Name = "pnlPageTurning";
            this.pnlPageTurning.Size = new System.Drawing.Size(97, 28);
            this.pnlPageTurning.TabIndex = 3;
            this.pnlPageTurning.Visible = false;
            // 
            // imgBtnDown
            // 
            this.imgBtnDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgBtnDown.BackgroundImage")));
            this.imgBtnDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgBtnDown.ButtonStatus = MonitorClient.ComponentUI.ImageButton.Status.Enable;
            this.imgBtnDown.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDown.ImageDown = null;
            this.imgBtnDown.ImageHover = null;
            this.imgBtnDown.ImageNormal = null;
            this.imgBtnDown.IngoreLeave = false;
            this.imgBtnDown.Location = new System.Drawing.Point(66, 3);
            this.imgBtnDown.Margin = new System.Windows.Forms.Padding(4);
            this.imgBtnDown.Name = "imgBtnDown";
            this.imgBtnDown.Size = new System.Drawing.Size(18, 18);
            this.imgBtnDown.TabIndex = 2;
            this.imgBtnDown.Click += new System.EventHandler(this.imgBtnDown_Click);
            // 
            // imgBtnUp
            // 
            this.imgBtnUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgBtnUp.BackgroundImage")));
            this.imgBtnUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgBtnUp.ButtonStatus = MonitorClient.ComponentUI.ImageButton.Status.Enable;
            this.imgBtnUp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnUp.ImageDown = null;
            this.imgBtnUp.ImageHover = null;
            this.imgBtnUp.ImageNormal = null;
            this.imgBtnUp.IngoreLeave = false;
            this.imgBtnUp.Location = new System.Drawing.Point(11, 2);
            this.imgBtnUp.Margin = new System.Windows.Forms.Padding(4);
            this.imgBtnUp.Name = "imgBtnUp";
            this.imgBtnUp.Size = new System.Drawing.Size(18, 18);
            this.imgBtnUp.TabIndex = 1;
            this.imgBtnUp.Click += new System.EventHandler(this.imgBtnUp_Click);
            // 
            // lblPageCurrent
            // 
            this.lblPageCurrent.AutoSize = true;
            this.lblPageCurrent.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.lblPageCurrent.Location = new System.Drawing.Point(37, 6);
            this.lblPageCurrent.Name = "lblPageCurrent";
            this.lblPageCurrent.Size = new System.Drawing.Size(23, 12);
            this.lblPageCurrent.TabIndex = 0;
            this.lblPageCurrent.Text = "4/4";
            // 
            // lbl_16
            // 
            this.lbl_16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(50)))), ((int)(((byte)(100)))));
            this.lbl_16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_16.ForeColor = System.Drawing.Color.White;
            this.lbl_16.Location = new System.Drawing.Point(60, 5);
            this.lbl_16.Name = "lbl_16";
            this.lbl_16.Size = new System.Drawing.Size(20, 20);
            this.lbl_16.TabIndex = 2;
            this.lbl_16.Tag = "16";
            this.lbl_16.Text = "16";
            this.lbl_16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_16.Click += new System.EventHandler(this.videoNumber_Click);
            // 
            // lbl_8
            // 
            this.lbl_8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(50)))), ((int)(((byte)(100)))));
            this.lbl_8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_8.ForeColor = System.Drawing.Color.White;
            this.lbl_8.Location = new System.Drawing.Point(34, 5);
            this.lbl_8.Name = "lbl_8";
            this.lbl_8.Size = new System.Drawing.Size(20, 20);
            this.lbl_8.TabIndex = 1;
            this.lbl_8.Tag = "8";
            this.lbl_8.Text = "8";
            this.lbl_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_8.Click += new System.EventHandler(this.videoNumber_Click);
            // 
            // lbl_4
            // 
            this.lbl_4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(157)))), ((int)(((byte)(215)))));
            this.lbl_4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_4.ForeColor = System.Drawing.Color.White;
            this.lbl_4.Location = new System.Drawing.Point(8, 5);
            this.lbl_4.Name = "lbl_4";
            this.lbl_4.Size = new System.Drawing.Size(20, 20);
            this.lbl_4.TabIndex = 0;
            this.lbl_4.Tag = "4";
            this.lbl_4.Text = "4";
            this.lbl_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_4.Click += new System.EventHandler(this.videoNumber_Click);
            // 
            // pnlVideoContainer
            // 
            this.pnlVideoContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlVideoContainer.Location = new System.Drawing.Point(0, 0);
            this.pnlVideoContainer.Name = "pnlVideoContainer";
            this.pnlVideoContainer.Size = new System.Drawing.Size(990, 659);
            this.pnlVideoContainer.TabIndex = 1;
            this.pnlVideoContainer.Resize += new System.EventHandler(this.pnlVideoContainer_Resize);
            // 
            // bgCloseWorker
            // 
            this.bgCloseWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgCloseWorker_DoWork);
            this.bgCloseWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgCloseWorker_RunWorkerCompleted);
            // 
            // UCVideoMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(236)))), ((int)(((byte)(246)))));
            this.Controls.Add(this.pnlVideoContainer);
            this.Controls.Add(this.pnlButtom);
            this.DoubleBuffered = true;
            this.Name = "UCVideoMonitor";
            this.Size = new System.Drawing.Size(990, 690);
            this.Load += new System.EventHandler(this.UCVideoMonitor_Load);
            this.pnlButtom.ResumeLayout(false);
            this.pnlPageTurning.ResumeLayout(false);
            this.pnlPageTurning.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Panel pnlButtom;
        private Label lbl_16;
        private Label lbl_8;
        private Label lbl_4;
        private Panel pnlVideoContainer;
        private Panel pnlPageTurning;
        private ComponentUI.ImageButton imgBtnDown;
        private ComponentUI.ImageButton imgBtnUp;
        private Label lblPageCurrent;
        private BackgroundWorker bgCloseWorker;

        /// <summary>
        /// Plain rectangle in pnlVideoContainer coordinates: GenerateLayout produces it and
        /// ChangeChannel copies it onto a panel's bounds.
        /// </summary>
        public class VideoMonitorCell
        {
            public int Top { get; set; }
            public int Left { get; set; }
            public int Width { get; set; }
            public int Height { get; set; }
        }

    }
}
