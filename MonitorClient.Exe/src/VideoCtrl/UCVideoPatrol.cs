/*
 * Hosts a patrol video wall of four fixed UCVideoItem players placed on a computed grid, and
 * passes the toolbar's button and drop-down actions to whoever subscribes to its events.
 * GenerateLayout builds the grid cells, and InitVideoLayout reruns it on load and on every resize
 * of the container. ChangeChannel then places the players in those cells in key order.
 * InspectionOpenVideo fetches a vehicle's DVR record, checks the maker type and its plugin, and
 * opens one channel in a chosen player or the first closed one; CloseVideo,
 * UnConnectVideoCloseVideo and CloseAllVideo close players again. The players' VideoStatus and the
 * openedChannel list are the shared state these paths keep in step, and the full-screen flag stops
 * re-layout while one player fills the panel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using MonitorClient.Model;
using MonitorClient.ComponentUI;
using MonitorClient.BLL;
using MonitorClient.Exe;

namespace MonitorClient.Exe.VideoCtrl
{
    public partial class UCVideoPatrol : UserControl
    {
        private static readonly Color COLOR_NUMBER_SELECTED = Color.FromArgb(80, 157, 215);
        private static readonly Color COLOR_NUMBER_UNSELECTED = Color.FromArgb(9, 50, 100);
        //摄像头控件
        private Dictionary<int, UCVideoItem> dicVideo = new Dictionary<int, UCVideoItem>();
        //车辆VID-摄像头控件
        private Dictionary<int, UCVideo> RelationVideo = new Dictionary<int, UCVideo>();
        /// <summary>
        /// Number of UCVideoItem players the constructor creates; their dicVideo keys run from 0 to
        /// INT_VIDEO_MAX - 1, and ChangeChannel leaves empty any cell whose key reaches this value.
        /// </summary>
        private int INT_VIDEO_MAX = 4;
        /// <summary>
        /// Cells per page passed to GenerateLayout. It starts at 1, so the first layout is one
        /// full-panel cell; videoNumber_Click can change it to 4, 8 or 16 for the next
        /// InitVideoLayout.
        /// </summary>
        public int videoCount = 1;
        /// <summary>
        /// InspectionOpenVideo adds a key at most once; CloseVideo and UnConnectVideoCloseVideo
        /// remove it when they close that player.
        /// </summary>
        private List<int> openedChannel = new List<int>();//按DIC的主键KEY来记录打开了哪些视频
        //记录日志
        private MonitorClient.Log.operateLog log = new MonitorClient.Log.operateLog();

        /// <summary>
        /// 1-based page index; paging turns it into the first player key as (currentPage - 1) *
        /// videoCount, e.g. page 2 with 4 cells gives key 4.
        /// </summary>
        private int currentPage = 1;
        private int pageCount;
        /// <summary>
        /// Decremented once for each player that CloseAllVideoBGWorker closes.
        /// </summary>
        private int channelTotal;

        /// <summary>
        /// Business-layer client whose getVideo call supplies the DVR record used by
        /// InspectionOpenVideo.
        /// </summary>
        private clsVideos bllVideos = new clsVideos();

        public UCVideoPatrol()
        {
            try
            {
                // Setting SelectedIndex below raises each combo's SelectedIndexChanged, but no
                // outside subscriber can exist during construction, so the forwarding handlers
                // pass nothing on.
                InitializeComponent();
                //巡检时间
                this.comboBox_InspectionTime.SelectedIndex = 0;
                //循环选项
                this.comboBox_IsInspection.SelectedIndex = 0;
                //画面选项
                this.comboBox_Way.SelectedIndex = 0;
                //总巡检时间
                this.comboBox_TotalTime.SelectedIndex = 0;
                // Players are only created and wired here; they join pnlVideoContainer later, when
                // ChangeChannel first places them.
                for (int i = 0; i < INT_VIDEO_MAX; i++)
                {
                    UCVideoItem item = new UCVideoItem();
                    item.No = i;
                    this.dicVideo.Add(i, item);
                    // Every player gets the same RelationVideo dictionary object, so all of them
                    // share one instance of that map.
                    item.RelationVideo = RelationVideo;
                    item.Click += new EventHandler(ucVideoItem_Click);
                    item.DoubleClick += new EventHandler(ucVideoItem_DoubleClick);
                    item.OnGetVideoConnectStatus += new EventHandler(ucVideoItem_OnGetVideoConnectStatus);
                }
            }
            catch (Exception ex)
            {
                // A failure while building the control is logged and not rethrown, so the control
                // can come up with fewer than four players in dicVideo.
                this.log.WriteLog(1, ex.Message, 1);
            }
        }

        void ucVideoItem_OnGetVideoConnectStatus(object sender, EventArgs e)
        {
            // The as cast turns an argument of any other type into null, which
            // GetVideoConnectStatus then forwards as null.
            GetVideoConnectStatusEventArgs arg = e as GetVideoConnectStatusEventArgs;
            GetVideoConnectStatus(arg);
        }

        /// <summary>
        /// One flag for the whole wall, not one per player: a double-click on any player flips it,
        /// and ChangeChannel does nothing while it is true.
        /// </summary>
        private bool isFullScreen = false;
        void ucVideoItem_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                UCVideoItem currentItem = sender as UCVideoItem;
                if (currentItem != null)
                {
                    // E.g. double-clicking a player fills the panel with it; the next double-click
                    // sets the flag back and rebuilds the grid.
                    isFullScreen = !isFullScreen;
                    if (isFullScreen)
                    {
                        currentItem.Dock = DockStyle.Fill;
                        // BringToFront lifts it above the other players, which stay in the panel
                        // underneath.
                        currentItem.BringToFront();
                    }
                    else
                    {
                        currentItem.Dock = DockStyle.None;
                        currentItem.Bounds = Rectangle.Empty; // Mono keeps an undocked control at its docked size until its bounds change
                        // Lays out every player again from the cached layouts, starting at key 0
                        // whatever page was showing.
                        ChangeChannel(0);
                    }
                }
            }
            catch (Exception ex)
            {
                this.log.WriteLog(1, ex.Message, 1);
            }
        }

        /// <summary>
        /// Maps a clicked control's Tag of "4", "8" or "16" to videoCount and logs the switch. Any
        /// other tag leaves videoCount unchanged but is still logged. The layout is not rebuilt
        /// here; the new count takes effect at the next InitVideoLayout.
        /// </summary>
        void videoNumber_Click(object sender, EventArgs e)
        {
            try
            {
                Control control = sender as Control;
                if (control != null)
                {
                    if (control.Tag.Equals("4"))
                    {
                        videoCount = 4;
                    }
                    else if (control.Tag.Equals("8"))
                    {
                        videoCount = 8;
                    }
                    else if (control.Tag.Equals("16"))
                    {
                        videoCount = 16;
                    }
                    this.log.WriteLogByHttp("切换" + control.Tag + "画面显示",
                        clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE,
                        string.Empty,
                        this.GetType().FullName,
                        CommonMethod.GetCurrentMethodName(),
                        clsSysConfig.STR_LOG_OPERATE_OK);
                }
            }
            catch (Exception ex)
            {
                this.log.WriteLog(1, ex.Message, 1);
            }
        }

        /// <summary>
        /// Rebuilds the cell list for the current videoCount and container size, returns to page 1
        /// and places the players from key 0.
        /// </summary>
        public void InitVideoLayout()
        {
            try
            {
                layouts = GenerateLayout(videoCount);
                currentPage = 1;
                ChangeChannel(0);
            }
            catch (Exception ex)
            {
                this.log.WriteLog(1, ex.Message, 1);
            }
        }

        /// <summary>
        /// Cells for the current page, cached for ChangeChannel; null until InitVideoLayout first
        /// runs.
        /// </summary>
        private List<VideoMonitorCell> layouts;
        /// <summary>
        /// Splits pnlVideoContainer into an n-by-n grid, where n is the square root of the cell
        /// count, or of 16 when 8 is asked for. A count whose root is not a single whole digit,
        /// such as 2 or 3, yields an empty list. Cell sizes use integer division, so leftover
        /// pixels stay at the right and bottom.
        /// </summary>
        public List<VideoMonitorCell> GenerateLayout(int number)
        {
            List<VideoMonitorCell> layout = new List<VideoMonitorCell>();
            try
            {
                int maxNumber = number;
                if (number == 8)
                {
                    maxNumber = number * 2;
                }
                double sqrtNumber = Math.Sqrt(maxNumber);
                // IsNumber with precision 1 and scale 0 accepts only a single digit, so the counts
                // 1, 4 and 16 pass and give grids of 1, 2 and 4 columns.
                if (IsNumber(sqrtNumber.ToString(), 1, 0))
                {//开平方结果为整数
                    int width = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
                    int height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
                    //画面容器的行列数
                    int containerCol = (int)(sqrtNumber);//列数
                    // Rows and columns are equal, so with a 990 by 628 panel and 2 columns each
                    // cell is 495 by 314.
                    int itemWidth = pnlVideoContainer.Width / containerCol;//宽度
                    int itemHeight = pnlVideoContainer.Height / containerCol;//高度
                    int itemTop = 0;//控件top
                    int itemLeft = 0;//控件left
                    for (int i = 0; i < containerCol; i++)
                    {
                        itemTop = i * itemHeight;
                        for (int j = 0; j < containerCol; j++)
                        {
                            itemLeft = j * itemWidth;
                            VideoMonitorCell cell = new VideoMonitorCell();
                            cell.Width = itemWidth;
                            cell.Height = itemHeight;
                            cell.Top = itemTop;
                            cell.Left = itemLeft;
                            layout.Add(cell);
                        }
                    }
                }
                if (number == 8)
                {
                    // For 8 cells on the 4-by-4 grid, cell 0 grows to span three columns and three
                    // rows. That covers grid cells 1, 2, 4, 5, 6, 8, 9 and 10, which are removed
                    // below.
                    layout[0].Width = layout[0].Width * 3;
                    layout[0].Height = layout[0].Height * 3;

                    // Cells are collected by reference before any removal, because removing by
                    // index would shift the later positions. The 8 that remain, in order, are the
                    // large cell, the right-column cells 3, 7 and 11, and the bottom row 12 to 15.
                    List<VideoMonitorCell> removeCell = new List<VideoMonitorCell>();
                    removeCell.Add(layout[1]);
                    removeCell.Add(layout[2]);
                    removeCell.Add(layout[4]);
                    removeCell.Add(layout[5]);
                    removeCell.Add(layout[6]);
                    removeCell.Add(layout[8]);
                    removeCell.Add(layout[9]);
                    removeCell.Add(layout[10]);
                    foreach (VideoMonitorCell vmc in removeCell)
                    {
                        if (layout.Contains(vmc))
                        {
                            layout.Remove(vmc);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.log.WriteLog(1, ex.Message, 1);
            }
            // On an exception, the cells built so far are returned.
            return layout;
        }

        /// <summary>
        /// Pixel rectangle relative to pnlVideoContainer that ChangeChannel copies onto a player.
        /// </summary>
        public class VideoMonitorCell
        {
            public int Top { get; set; }
            public int Left { get; set; }
            public int Width { get; set; }
            public int Height { get; set; }

            public VideoMonitorCell()
            {
            }
        }

        /// <summary>
        /// Checks that s is an unsigned decimal with at most precision digits before the point and
        /// at most scale digits after it. For precision 1 and scale 0 the pattern is (^\d{1,1}$);
        /// for precision 3 and scale 2 it becomes (^\d{1,3}\.\d{0,2}$)|(^\d{1,3}$). If both limits
        /// are zero it returns false.
        /// </summary>
        public static bool IsNumber(string s, int precision, int scale)
        {
            if (precision == 0 && scale == 0)
                return false;
            string pattern1 = @"(^\d{1," + precision + "}";
            if (scale > 0)
                pattern1 += @"\.\d{0," + scale + @"}$)|" + pattern1;
            pattern1 += @"$)";
            return Regex.IsMatch(s, pattern1);
        }


        private void UCVideoMonitor_Load(object sender, EventArgs e)
        {
            // Builds the first layout once the control is loaded and sized.
            this.InitVideoLayout();
        }

        /// <summary>
        /// Toggles a playing player between Open and Selected; a closed player ignores the click.
        /// </summary>
        void ucVideoItem_Click(object sender, EventArgs e)
        {
            UCVideoItem videoItem = sender as UCVideoItem;

            if (videoItem.VideoStatus == UCVideoItem.Status.Close)
            {
                return;
            }
            else if (videoItem.VideoStatus == UCVideoItem.Status.Open)
            {
                videoItem.VideoStatus = UCVideoItem.Status.Selected;
            }
            else if (videoItem.VideoStatus == UCVideoItem.Status.Selected)
            {
                videoItem.VideoStatus = UCVideoItem.Status.Open;
            }
        }

        /// <summary>
        /// Drops WM_ERASEBKGND so the background is not cleared before painting, which together
        /// with DoubleBuffered avoids flicker as players move. Every other message goes to the base
        /// handler.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            const int WM_ERASEBKGND = 0x0014;

            if (m.Msg == WM_ERASEBKGND)
            {
                return;
            }
            base.WndProc(ref m);
        }

        private void pnlVideoContainer_Resize(object sender, EventArgs e)
        {
            // Every size change of the container recomputes the cells from its new size and
            // returns to page 1.
            InitVideoLayout();
        }

        /// <summary>
        /// Opens one channel of a vehicle's DVR in a player and returns whether it worked. channel
        /// is 1-based; itemN picks the player key, or -1 means the first closed player. Failures
        /// show a message box and return false; an exception is only logged and also returns false.
        /// </summary>
        public bool InspectionOpenVideo(clsTreeVehicleNodeEntity vehicleEntity, int channel, int itemN)
        {
            bool open = true;
            try
            {
                List<object> lstVideos = bllVideos.getVideo(vehicleEntity.vid);
                // getVideo returns a status at index 0 and, when that is "OK", the parsed
                // clsJsonVideos at index 1; only the first row of that record is used below.
                if (lstVideos[0].ToString() == "OK")
                {
                    var vEntity = (Model.Json.clsJsonVideos)lstVideos[1];
                    if (!vEntity.Flag.Equals(clsSysConfig.STR_FLAG_SUCCESS))
                    {
                        MessageBoxEx.Show(CommonMethod.GetErrorMessage(vEntity.Flag), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        open = false;
                    }
                    else
                    {
                        int data = 0;
                        // A maker code that does not parse leaves data at 0, which is then cast to
                        // VideoType like any other value.
                        int.TryParse(vEntity.Rows[0].DVRMakerCode, out data);
                        VideoType videoType = (VideoType)data;
                        if (videoType == VideoType.HongDian || videoType == VideoType.RuiMing
                                || videoType == VideoType.RuiMingN9M || videoType == VideoType.HaiKang
                                || videoType == VideoType.YiMeng || videoType == VideoType.DaHua
                                || videoType == VideoType.YiJiaWen)
                        {
                            // When the maker's plugin check fails, the method returns false
                            // directly, before any player is touched.
                            if (!CommonCtrl.CheckVideoValidate(videoType))
                            {
                                MessageBoxEx.Show("未安装视频插件，无法查看视频。", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                this.log.AddSystemLog(videoType.ToString(), "未安装视频插件，无法查看视频");
                                return false;
                            }
                            // Scans keys in dictionary order for the first closed player. If none
                            // is closed, current4 stays -1; with itemN -1 the dicVideo lookup then
                            // throws, and the catch returns false.
                            int current4 = -1;
                            foreach (KeyValuePair<int, UCVideoItem> pair in this.dicVideo)
                            {
                                if (pair.Value.VideoStatus == UCVideoItem.Status.Close)
                                {
                                    current4 = pair.Key;
                                    break;
                                }
                            }
                            //未指定画面时，使用第一个空闲画面
                            if (itemN == -1)
                            {
                                itemN = current4;
                            }
                            // The title shows the vehicle number and the 1-based channel, e.g.
                            // vehicle A123 on channel 2 shows A123-2.
                            this.dicVideo[itemN].Title = string.Format("{0}-{1}", vehicleEntity.vehicleNo, channel);
                            this.dicVideo[itemN].VehicleNo = vehicleEntity.vehicleNo;
                            this.dicVideo[itemN].VID = vehicleEntity.vid;
                            this.dicVideo[itemN].VideoType = videoType;
                            this.dicVideo[itemN].IniVideo(vEntity.Rows[0]);
                            // Players count channels from 0, so channel 2 opens index 1;
                            // CloseVideo undoes the same shift when matching.
                            this.dicVideo[itemN].OpenVideo(channel - 1);

                            // If a chosen itemN is already playing, its fields are overwritten,
                            // IniVideo and OpenVideo run again, and openedChannel still keeps one
                            // entry for it.
                            this.dicVideo[itemN].VideoStatus = UCVideoItem.Status.Open;
                            if (!this.openedChannel.Contains(itemN))
                            {
                                this.openedChannel.Add(itemN);
                            }
                        }
                        else
                        {
                            MessageBoxEx.Show("暂不支持该视频！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.log.AddSystemLog(videoType.ToString(), "暂不支持该视频");
                            open = false;
                        }
                    }
                }
                else
                {
                    MessageBoxEx.Show("打开视频设备失败，请退出重试！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.log.AddSystemLog("打开视频设备失败，请退出重试", "");
                    open = false;
                }
            }
            catch (Exception ex)
            {
                this.log.WriteLog(1, ex.Message, 1);
                open = false;
            }
            return open;
        }

        /// <summary>
        /// 关闭视频
        /// </summary>
        /// <param name="vehicleEntity"></param>
        /// <param name="channelList"></param>
        public void CloseVideo(Model.clsTreeVehicleNodeEntity vehicleEntity, List<int> channelList, bool IsTempClose)
        {
            // Closes every non-closed player showing this vehicle whose 0-based Channel matches
            // one of the 1-based numbers in channelList, e.g. 3 matches Channel 2. VIDs are
            // compared after trimming both sides, and IsTempClose is passed to the player. Errors
            // are logged as error entries, not rethrown.
            try
            {
                foreach (KeyValuePair<int, UCVideoItem> pair in this.dicVideo)
                {
                    if ((pair.Value.VideoStatus != UCVideoItem.Status.Close) && pair.Value.VID.Trim().Equals(vehicleEntity.vid.Trim()))
                    {
                        foreach (int Cience in channelList)
                        {
                            if (pair.Value.Channel == Cience - 1)
                            {
                                if (this.openedChannel.Contains(pair.Key))
                                {
                                    this.openedChannel.Remove(pair.Key);
                                }
                                pair.Value.CloseInspectionVideo(IsTempClose);
                                // A player holds one channel, so the search for that player stops
                                // at its first match.
                                break;
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                this.log.AddErrorLog("关闭异常", ex.Message);
            }

        }

        /// <summary>
        /// 视频设备掉线
        /// </summary>
        /// <param name="szDec">设备标识，如：[设备类型:设备编号]</param>
        /// <param name="channel">通道号</param>
        public void UnConnectVideoCloseVideo(string szDec, int channel, bool IsTempClose)
        {
            // Finds the first playing player whose DvrNo matches the device number in szDec and
            // whose Channel equals channel as given, with no 1-based shift. It closes that player
            // as disconnected and stops; IsTempClose is not used here.
            foreach (KeyValuePair<int, UCVideoItem> pair in this.dicVideo)
            {
                if (pair.Value.VideoStatus != UCVideoItem.Status.Close)
                {
                    // Keeps the text after the first colon, e.g. X:123 becomes 123. The result is
                    // written back into szDec on each turn; once no colon remains, IndexOf gives
                    // -1 and the whole string is kept, so later turns leave it unchanged.
                    szDec = szDec.Substring(szDec.IndexOf(':') + 1, szDec.Length - szDec.IndexOf(':') - 1);

                    if (pair.Value.DvrNo.Trim().Equals(szDec.Trim()) && pair.Value.Channel == channel)
                    {
                        if (this.openedChannel.Contains(pair.Key))
                        {
                            this.openedChannel.Remove(pair.Key);
                        }
                        pair.Value.CloseUnConnectVideo();
                        break;
                    }
                }
            }
        }



        /// <summary>
        /// 页面左移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgBtnUp_Click(object sender, EventArgs e)
        {
            // Stays on page 1; otherwise steps back one page and lays out the players from that
            // page's first key.
            if (this.currentPage <= 1)
            {
                return;
            }
            else
            {
                this.currentPage--;
                int start = (this.currentPage - 1) * this.videoCount;
                this.ChangeChannel(start);
            }
        }

        /// <summary>
        /// 右移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgBtnDown_Click(object sender, EventArgs e)
        {
            // Stays on the last page (pageCount); otherwise moves forward one page.
            if (this.currentPage >= this.pageCount)
            {
                return;
            }
            else
            {
                this.currentPage++;
                int start = (this.currentPage - 1) * this.videoCount;
                this.ChangeChannel(start);
            }
        }

        /// <summary>
        /// Copies each cached cell onto the player whose key is start plus the cell's position,
        /// adding the player to the panel the first time. Cells whose key reaches INT_VIDEO_MAX
        /// stay empty, so with the 8-cell layout and start 0, players 0 to 3 take the large cell
        /// and the right column. Nothing moves while a player is full-screen.
        /// </summary>
        private void ChangeChannel(int start)
        {
            // SuspendLayout is matched by ResumeLayout on both exits, so layout is never left
            // suspended.
            this.SuspendLayout();
            if (this.isFullScreen)
            {
                this.ResumeLayout();
                return;
            }
            foreach (VideoMonitorCell layout in this.layouts)
            {
                if (start < this.INT_VIDEO_MAX)
                {

                    UCVideoItem videoItem = this.dicVideo[start];
                    // Players stay in the panel once added; a player with no cell in this pass
                    // keeps its earlier bounds.
                    if (!this.pnlVideoContainer.Controls.Contains(videoItem))
                    {
                        this.pnlVideoContainer.Controls.Add(videoItem);
                    }
                    videoItem.Top = layout.Top;
                    videoItem.Left = layout.Left;
                    videoItem.Width = layout.Width;
                    videoItem.Height = layout.Height;
                    videoItem.BringToFront();
                }
                start++;
            }
            this.ResumeLayout();

        }

        /// <summary>
        /// With isAsync true, the closing is queued on bgCloseWorker; calling again while the
        /// worker is still busy makes RunWorkerAsync throw, and that is only logged. With false,
        /// the players close at once on the calling thread.
        /// </summary>
        public void CloseAllVideo(bool isAsync = true)
        {
            try
            {
                if (isAsync == true)
                {
                    this.bgCloseWorker.RunWorkerAsync();//调用异步线程去close
                }
                else
                {
                    this.CloseAllVideoBGWorker();
                }
            }
            catch (Exception ex)
            {
                this.log.WriteLog(1, ex.Message, 1);
            }
        }

        //在delegate中调用ALL关闭的方法名
        private delegate void CloseAllVideoHandle();
        /// <summary>
        /// Closes every non-closed player without the temporary flag, subtracts each one from
        /// channelTotal, then clears the static dicVideoVehicle map in UCVideoManager.
        /// </summary>
        private void CloseAllVideoBGWorker()
        {
            foreach (KeyValuePair<int, UCVideoItem> pair in this.dicVideo)
            {
                if (pair.Value.VideoStatus != UCVideoItem.Status.Close)
                {
                    pair.Value.CloseInspectionVideo(false);
                    this.channelTotal--;
                }
            }
            //清空正在播放的视频
           UCVideoManager. dicVideoVehicle.Clear();
        }

        private void bgCloseWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The worker thread only passes the close to the UI thread with Invoke and waits,
            // because the players are controls owned by that thread.
            this.Invoke(new CloseAllVideoHandle(this.CloseAllVideoBGWorker));
        }

        private void bgCloseWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
        }
        //========================================================“开始巡检”按钮=====================================
        /// <summary>
        /// “开始巡检”按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonEx_Start_Click(object sender, EventArgs e)
        {
            // Does nothing unless something subscribes to StartButtonClick.
            if (StartButtonClick != null)
            {
                // Target of a multicast delegate is the last subscriber's object. It is read as a
                // UCVideoManager, and starting is refused with a warning while its DicPollingQueue
                // is empty.
                object view = StartButtonClick.Target;
                UCVideoManager vigo = view as UCVideoManager;
                if (vigo.DicPollingQueue.Count == 0)
                {
                    MessageBoxEx.Show("请选择巡检摄像头!!!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Subscribers run before the caption changes, so during the call the caption still
                // shows the state before this click.
                StartButtonClick(sender, e);
                // The caption acts as the running flag: 开始巡检 means idle, so the click starts and
                // enables pause; otherwise it ends and returns pause to idle.
                if (buttonEx_Start.Caption == "开始巡检")
                {
                    buttonEx_Start.Caption = "结束巡检";
                    buttonEx_Pause.Enabled = true;
                }
                else
                {
                    buttonEx_Start.Caption = "开始巡检";
                    buttonEx_Pause.Caption = "暂停巡检";
                    buttonEx_Pause.Enabled = false;
                }
            }
        }

        //========================================================“暂停巡检”按钮=====================================
        /// <summary>
        /// “暂停巡检”按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonEx_Pause_Click(object sender, EventArgs e)
        {
            if (PauseButtonClick != null)
            {
                // The caption flips between pause and resume only after a subscriber has handled
                // PauseButtonClick.
                PauseButtonClick(sender, e);
                if (buttonEx_Pause.Caption == "暂停巡检")
                {
                    buttonEx_Pause.Caption = "继续巡检";
                }
                else
                {
                    buttonEx_Pause.Caption = "暂停巡检";
                }
            }
        }

        //========================================================画面选择下拉框=====================================
        /// <summary>
        /// 画面选择下拉框画面选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_Way_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each drop-down change is passed unchanged to its public event, with the combo as
            // sender.
            if (comboBoxWaySelectedIndexChanged != null)
            {
                comboBoxWaySelectedIndexChanged(sender, e);
            }
        }

        //========================================================视频巡检时间选择下拉框=====================================
        /// <summary>
        ///视频巡检时间选择下拉框画面选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_InspectionTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxInspectionTimeSelectedIndexChanged != null)
            {
                comboBoxInspectionTimeSelectedIndexChanged(sender, e);
            }
        }

        //========================================================循环巡检时间选择下拉框=====================================
        /// <summary>
        /// 循环巡检选择下拉框画面选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_IsInspection_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxCycleSelectedIndexChanged != null)
            {
                comboBoxCycleSelectedIndexChanged(sender, e);
            }
        }
        /// <summary>
        /// 重置巡检画墙按钮
        /// </summary>
        public void InitButton()
        {
            // Puts both buttons back to their startup state: start caption, pause caption, and
            // pause disabled.
            buttonEx_Start.Caption = "开始巡检";
            buttonEx_Pause.Caption = "暂停巡检";
            buttonEx_Pause.Enabled = false;
        }
        #region 处理视频状态
        void GetVideoConnectStatus(GetVideoConnectStatusEventArgs e)
        {
            if (OnVideoPatrolGetVideoConnectStatus != null)
            {
                // Re-raises the event with this control as sender, so subscribers see the wall
                // rather than the single player.
                OnVideoPatrolGetVideoConnectStatus(this, e);
            }
        }
        #endregion

        private void comboBox_TotalTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Passes total-time changes to comboBoxTatolTimeSelectedIndexChanged, using the event
            // name as declared.
            if (comboBoxTatolTimeSelectedIndexChanged != null)
            {
                comboBoxTatolTimeSelectedIndexChanged(sender, e);
            }
        }
    }
    
}
