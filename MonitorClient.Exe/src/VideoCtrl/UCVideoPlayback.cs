/*
 * Lets the user pick a vehicle in tvTreeBus, search its recorded video for one day and a set of
 * camera channels, and play or download a chosen recording in ucVideoItem. Selecting a vehicle
 * shows only that vehicle's channel check boxes. btnSearch_Click resolves the device and fetches
 * the history into the result list, and InitBackView copies it into dtVideo, sorted and paged into
 * gdvVideo. A grid click or double click sets selectIndex from the hidden ColIndex cell and starts
 * bgWorkPlay, which runs VideoPlay on the UI thread. result, selectIndex and playStatus are shared
 * by every playback handler, so a search must come before any play, stop or download.
 */
using MonitorClient.BLL;
using MonitorClient.ComponentUI;
using MonitorClient.Log;
using MonitorClient.Model;
using MonitorClient.Model.Json;
using MonitorClient.Skin;
using MonitorClient.Skin.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MonitorClient.Exe.VideoCtrl
{
    /// <summary>
    /// 视频回放
    /// </summary>
    public partial class UCVideoPlayback : UserControl
    {
        /// <summary>
        /// Holds the full, unpaged search result. Its columns are added in the constructor, and
        /// InitBackView replaces it with a sorted copy. gdvVideo is bound only to the one page that
        /// LoadData copies out of it.
        /// </summary>
        private DataTable dtVideo = new DataTable("dtVideo");
        private clsGetTree cGetTree = new clsGetTree();
        private clsVideos bllVideos = new clsVideos();
        private operateLog log = new operateLog();

        /// <summary>
        /// 选中的回放记录索引
        /// </summary>
        private int selectIndex = -1;
        /// <summary>
        /// Drives the state machine in imgBtnPlay_Click: Stop goes to Play, Play to Pause, and
        /// Pause back to Play. VideoPlay, the stop button and btnSearch_Click read it to decide
        /// whether a running playback must be stopped first.
        /// </summary>
        private PlayStatus playStatus = PlayStatus.Stop;
        /// <summary>
        /// 播放设备编号
        /// </summary>
        private string deviceID = string.Empty;
        /// <summary>
        /// 播放服务器IP
        /// </summary>
        protected string serverIP = string.Empty;
        /// <summary>
        /// 视频服务器类型
        /// </summary>
        private VideoType videoType = VideoType.None;
        /// <summary>
        /// 车辆实体
        /// </summary>
        public clsTreeVehicleNodeEntity VehicleEntity { get; set; }
        /// <summary>
        /// 回放结果
        /// </summary>
        private List<PlayBackEntity> result = new List<PlayBackEntity>();

        #region 变量
        /// <summary>
        /// 分页数量
        /// </summary>
        private int pageSize;
        /// <summary>
        /// 数据库数量
        /// </summary>
        private int nMax;
        /// <summary>
        /// 页数 
        /// </summary>
        private int pageCount;
        /// <summary>
        /// 当前页数
        /// </summary>
        private int pageCurrent = 1; //定义当前页数
        /// <summary>
        /// Holds only the dialog from the last VideoDownLoad call; each download creates a new
        /// dialog.
        /// </summary>
        private FormSetDownLoadPath formSetDownloadPath = null;
        #endregion
        /// <summary>  
        /// 播放状态  
        /// </summary>  
        enum PlayStatus
        {
            /// <summary>  
            /// 播放  
            /// </summary>  
            Play,
            /// <summary>  
            /// 暂停  
            /// </summary>  
            Pause,
            /// <summary> 
            /// 停止
            /// </summary> 
            Stop
        };
        public UCVideoPlayback()
        {
            // Must run first, because the table columns below take their names from the grid
            // columns it creates.
            InitializeComponent();
            ///初始化列名
            dtVideo.Columns.Add(new DataColumn(URL.Name));
            // Each table column, including URL above, is named after a grid column whose
            // DataPropertyName equals its Name, so binding the table fills the matching grid
            // column. No type is given, so every column holds strings, which matters for the sort
            // in InitBackView.
            dtVideo.Columns.Add(new DataColumn(vehicleNo.Name));
            dtVideo.Columns.Add(new DataColumn(startTime.Name));
            dtVideo.Columns.Add(new DataColumn(endTime.Name));
            dtVideo.Columns.Add(new DataColumn(lateTime.Name));
            dtVideo.Columns.Add(new DataColumn(channel.Name));
            dtVideo.Columns.Add(new DataColumn(Play.Name));
            dtVideo.Columns.Add(new DataColumn(DownLoad.Name));
            dtVideo.Columns.Add(new DataColumn(ColIndex.Name));
            // URL carries each record's file name and stays hidden.
            URL.Visible = false;
        }

        /// <summary>
        /// DataGridView自定义边框色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gdvCapture_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // Only the header row, RowIndex -1, is painted by hand; data cells keep the
                // default painting.
                if (e.RowIndex == -1)
                {
                    int x = e.CellBounds.X;
                    int y = e.CellBounds.Y;
                    int width = e.CellBounds.Width;
                    int height = e.CellBounds.Height;
                    using (Pen p = new Pen(Color.FromArgb(163, 192, 232)))
                    {
                        // The title image is tiled across the header cell with a TextureBrush
                        // before the border is drawn over it.
                        Image img = Resources._GV_Title;
                        using (TextureBrush tb = new TextureBrush(img))
                        {
                            e.Graphics.FillRectangle(tb, new Rectangle(x, y, width, height));
                        }

                        // The first column draws its border inside its own bounds. Every other
                        // column starts one pixel to the left, so it overlaps the previous cell's
                        // right edge and shared borders stay a single line. Both rectangles start
                        // one pixel down and are two pixels shorter than the cell.
                        if (e.ColumnIndex == 0)
                        {
                            e.Graphics.DrawRectangle(p, new Rectangle(x, y + 1, width - 1, height - 2));
                        }
                        else
                        {
                            e.Graphics.DrawRectangle(p, new Rectangle(x - 1, y + 1, width, height - 2));
                        }
                        // Text is then painted over the background, and setting Handled stops the
                        // grid from painting the cell again on top.
                        e.PaintContent(e.CellBounds);
                        e.Handled = true;
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UCVideoPlaybackManager_Load(object sender, EventArgs e)
        {
            try
            {
                // The order of the Add calls fixes each image's index, 0 to 6, in the tree's
                // ImageList; tree nodes pick their images by these indices.
                ImageList oImgInstance = new ImageList();
                oImgInstance.ImageSize = new Size(18, 18);
                oImgInstance.Images.Add(Resources._gjhf_player_stop2);
                oImgInstance.Images.Add(Resources.video_check_on);
                oImgInstance.Images.Add(Resources.video_check_off);
                oImgInstance.Images.Add(Resources.video_channel_check_on);
                oImgInstance.Images.Add(Resources.video_channel_check_off);
                oImgInstance.Images.Add(Resources.video_check_un);
                oImgInstance.Images.Add(Resources.video_channel_check_un);

                tvTreeBus.ImageList = oImgInstance;
                imgBtnPlayPause.BackgroundImage = Resources.video_history_play;
                imgBtnStop.BackgroundImage = Resources.video_history_stop;
                // Auto-complete candidates come from the video tree table held in clsSysConfig.
                ucAutoComplete.DataSource = clsSysConfig.VideoTreeTable;
                // The item's own camera, close and record buttons are hidden; playback is driven
                // from this control's buttons and grid instead.
                ucVideoItem.ShowCamaraButton = false;
                ucVideoItem.ShowCloseButton = false;
                ucVideoItem.ShowVideoButton = false;
                ucVideoItem.Title = string.Empty;

            }
            catch
            {
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The search is logged with the OK result before any checks run, whatever the
                // outcome turns out to be.
                log.WriteLogByHttp("视频回放查询", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty,
                    GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);

                // Old results are cleared and rebound first, so a failed or empty search leaves
                // the grid empty rather than showing stale rows.
                dtVideo.Clear();
                gdvVideo.DataSource = dtVideo;
                if (tvTreeBus.SelectedNode == null)
                {
                    MonitorClient.ComponentUI.MessageBoxEx.Show("请选择车辆。", string.Empty,
                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The tree is disabled while the search runs and re-enabled on every exit path
                // below, including the catch, so the selection cannot change mid-search.
                tvTreeBus.Enabled = false;
                ucVideoItem.Title = string.Empty;
                VehicleEntity = tvTreeBus.SelectedNode.Tag as clsTreeVehicleNodeEntity;
                if (VehicleEntity != null && !string.IsNullOrEmpty(VehicleEntity.vehicleNo))
                {
                    // getVideo returns a list whose first item is a status string. When that
                    // string is "OK", the second item is a clsJsonVideos, and only its first row
                    // is used from here on.
                    List<object> o = bllVideos.getVideo(VehicleEntity.vid);
                    if (o[0].ToString() == "OK")
                    {
                        clsJsonVideos j = (clsJsonVideos)o[1];
                        if (!j.Flag.Equals(clsSysConfig.STR_FLAG_SUCCESS))
                        {
                            MonitorClient.ComponentUI.MessageBoxEx.Show(CommonMethod.GetErrorMessage(
                                j.Flag), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            tvTreeBus.Enabled = true;
                            return;
                        }
                        int v = 0;
                        // A maker code that does not parse leaves v at 0, which is then cast to
                        // VideoType like any other number.
                        int.TryParse(j.Rows[0].DVRMakerCode, out v);
                        videoType = (VideoType)v;

                        // The player plug-in for this maker must be present before any device
                        // setup happens.
                        if (!CommonCtrl.CheckVideoValidate(videoType))
                        {
                            MonitorClient.ComponentUI.MessageBoxEx.Show("未安装视频插件，无法查看视频。", string.Empty,
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                            tvTreeBus.Enabled = true;
                            return;
                        }
                        // Only these six makers are handled; any other maker falls through to the
                        // unsupported message.
                        if (videoType == VideoType.HongDian ||
                            videoType == VideoType.RuiMing ||
                            videoType == VideoType.RuiMingN9M ||
                            videoType == VideoType.HaiKang ||
                            videoType == VideoType.DaHua || 
                            videoType == VideoType.YiJiaWen )
                        {
                            // Prepares ucVideoItem for this device row before its Video object is
                            // used below.
                            ucVideoItem.InitPlayBackVideo(j.Rows[0], videoType);

                            List<int> oChannel = new List<int>();
                            // Channels are taken from the check box names: the last character of
                            // chkChannel3 parses to 3, and duplicates are skipped. Only Checked is
                            // read, so a checked box hidden by tvTreeBus_AfterSelect still adds
                            // its channel.
                            foreach (Control oCur in flowLayoutPanel1.Controls)
                            {
                                CheckBox cbox = oCur as CheckBox;
                                if (cbox != null && cbox.Checked == true)
                                {
                                    string _index = cbox.Name.Substring(cbox.Name.Length - 1, 1);
                                    int _channelIndex = 0;
                                    int.TryParse(_index, out _channelIndex);
                                    if (oChannel.Contains(_channelIndex) == false)
                                    {
                                        oChannel.Add(_channelIndex);
                                    }
                                }
                            }
                            deviceID = j.Rows[0].DVRNo;
                            serverIP = j.Rows[0].DVRSerIp;
                            // A playback that is still active is stopped before the device is
                            // initialised again. If that stop fails, the search ends and the old
                            // playback keeps running.
                            if (playStatus != PlayStatus.Stop)
                            {
                                if (ucVideoItem.UCVideo.Video.StopPlayBack() == true)
                                {
                                    playStatus = PlayStatus.Stop;
                                    trackBarPlay.Value = 0;
                                    imgBtnPlayPause.BackgroundImage = Resources.video_history_play;
                                    // This is the same reset as in imgBtnStop_Click: lblTimeTotal
                                    // carries the elapsed-time text and lblCurrentTime the total
                                    // length.
                                    lblTimeTotal.Text = "当前时间：00:00:00";
                                    lblCurrentTime.Text = "视频总长：00:00:00";
                                }
                                else
                                {
                                    MonitorClient.ComponentUI.MessageBoxEx.Show("停止播放失败。", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    tvTreeBus.Enabled = true;
                                    return;
                                }
                            }
                            ucVideoItem.UCVideo.Video.InitVideo(deviceID, serverIP);
                            // Removing the handler before adding it keeps exactly one subscription
                            // however many searches run, so each progress event is handled once.
                            ucVideoItem.UCVideo.Video.OnPlayBackEvent -= Video_OnPlayBackEvent;
                            ucVideoItem.UCVideo.Video.OnPlayBackEvent += Video_OnPlayBackEvent;
                            ucVideoItem.UCVideo.ShowRightMenu = false;
                            // For makers other than YiJiaWen, GetHistory returns the list directly
                            // and InitBackView fills the grid at once, showing channels as
                            // returned. For YiJiaWen the play controls and track bar are hidden,
                            // and the list arrives later through the static
                            // YJWVideo.HistoryListEvent.
                            if (this.videoType != VideoType.YiJiaWen)
                            {
                                tableLayoutPanel1.Visible = true;
                                tableLayoutPanel2.Visible = true;
                                trackBarPlay.Visible = true;
                                result = ucVideoItem.GetHistory(dtimepkStart.Value, oChannel);
                                this.InitBackView(result,0);
                            }
                            else
                            {
                                tableLayoutPanel1.Visible = false;
                                tableLayoutPanel2.Visible = false;
                                trackBarPlay.Visible = false;
                                YJWVideo.HistoryListEvent -= new YJWVideo.GetHistoryListHandler(YJWVideo_HistoryListEvent);
                                YJWVideo.HistoryListEvent += new YJWVideo.GetHistoryListHandler(YJWVideo_HistoryListEvent);
                               // This returned value is overwritten when the history event calls
                               // InitBackView, which assigns the list it receives to result.
                               result= ucVideoItem.GetHistory(dtimepkStart.Value, oChannel);
                            }
                        }
                        else
                        {
                            MonitorClient.ComponentUI.MessageBoxEx.Show("暂不支持该视频！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        MonitorClient.ComponentUI.MessageBoxEx.Show("打开视频设备失败，请退出重试！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        tvTreeBus.Enabled = true;
                    }

                }
                else
                {
                    // Reached when the selected node has no vehicle number, such as an
                    // organisation node.
                    MonitorClient.ComponentUI.MessageBoxEx.Show("请选择车辆。", string.Empty,
                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                tvTreeBus.Enabled = true;
            }
            catch (Exception ex)
            {
                tvTreeBus.Enabled = true;
                // Errors are only logged, and the grid keeps whatever rows were added before the
                // failure.
                log.WriteLog((int)Log.Level.ERROR, "Exe_UCVPB_btnSearch_Click：" + ex.Message, (int)Module.APP);
            }
        }

        /// <summary>
        /// 初始化回放列表
        /// </summary>
        /// <param name="list">回放记录列表</param>
        /// <param name="type">通道号类型，1表示通道号从0开始</param>
        private void InitBackView(List<PlayBackEntity> list, int type)
        {
            // result is the list that ColIndex values index into, so it is replaced before any row
            // is built. A null or empty list leaves dtVideo unchanged.
            result = list;
            if (list != null && list.Count > 0)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    try
                    {
                        // ColIndex stores the position i in list. That value survives the sort
                        // below and is how grid rows map back to result. A row whose fields fail
                        // to build is skipped by the empty catch, leaving a gap in the ColIndex
                        // values but no wrong mapping.
                        DataRow row = dtVideo.NewRow();
                        row[URL.Name] = list[i].FileName;
                        row[vehicleNo.Name] = VehicleEntity.vehicleNo;
                        row[startTime.Name] = list[i].StartTime;
                        row[endTime.Name] = list[i].StopTime;
                        // With type 1, the channel shown is Channel+1, so channel 0 displays as 1.
                        // VideoPlay and VideoDownLoad still use the raw Channel.
                        row[channel.Name] = type == 1 ? (list[i].Channel+1) : (list[i].Channel);
                        row[lateTime.Name] = list[i].TotalTime.ToString();
                        row[Play.Name] = "播放";
                        row[DownLoad.Name] = "下载";
                        row[ColIndex.Name] = i;
                        dtVideo.Rows.Add(row);
                    }
                    catch
                    { }
                }
                // All columns hold strings, so the descending sort compares start time text, not
                // date values. ToTable builds a new table, and dtVideo refers to that table from
                // here on.
                DataView dv = dtVideo.DefaultView;
                ///设置排序方式  
                dv.Sort = startTime.Name + " desc";
                ///创建并返回经过排序的新表  
                dtVideo = dv.ToTable();
                // Paging restarts at page one: InitDataSet computes the page count and LoadData
                // binds the first page.
                pageCurrent = 1;
                InitDataSet();
                LoadData();
                if (gdvVideo.Rows.Count > 0)
                {
                    // The handler is detached while CurrentPage is set, so any OnPageChange raised
                    // by setting it does not reach ucPageTurning_OnPageChange and reload the page.
                    ucPageTurning.OnPageChange -= ucPageTurning_OnPageChange;
                    ucPageTurning.CurrentPage = 1;
                    ucPageTurning.OnPageChange += ucPageTurning_OnPageChange;
                }

                object currentGdvSelectIndex;
                try
                {
                    // Selects the record under the grid's current row. If there is no current row,
                    // the exception is swallowed and selectIndex keeps its old value.
                    currentGdvSelectIndex = gdvVideo.CurrentRow.Cells[ColIndex.Name].Value;
                    int.TryParse(currentGdvSelectIndex.ToString(), out this.selectIndex);
                }
                catch (Exception e)
                {
                }
            }
        }

        /// <summary>
        /// 事件查询事件
        /// </summary>
        /// <param name="list"></param>
        void YJWVideo_HistoryListEvent(List<PlayBackEntity> list)
        {
            // Rows are appended to dtVideo, which btnSearch_Click cleared before it sent the
            // request.
            InitBackView(list, 1);
        }

        private void Video_OnPlayBackEvent(object sender, PlayBackEventArgs e)
        {
            try
            {
                // e.Percent doubles as the track bar value, on the same scale that
                // trackBarPlay_MouseUp passes to PlayBackSeek.
                trackBarPlay.Value = e.Percent;
                // Elapsed time is the recording's TotalTime scaled by the percent. For 00:10:00 at
                // 25 percent, 6,000,000,000 ticks times 25 over 100 gives 1,500,000,000 ticks,
                // shown as 00:02:30. Formatting through a DateTime is only correct below 24 hours.
                long tticks = result[selectIndex].TotalTime.Ticks * e.Percent / 100;
                DateTime d = new DateTime(tticks);
                lblTimeTotal.Text = "当前时间：" + d.ToString("HH:mm:ss");

                // At 100 percent, playback moves to the next grid row and plays it. Cell 1 is used
                // because cell 0 is the hidden URL column. After the last row of the current page
                // nothing more plays, since later pages are not in the grid.
                if (e.Percent == 100)
                {
                    int rowIndex = gdvVideo.CurrentCell.RowIndex;
                    rowIndex++;
                    if (rowIndex < gdvVideo.Rows.Count)
                    {
                        gdvVideo.CurrentCell = gdvVideo.Rows[rowIndex].Cells[1];
                        object currentGdvSelectIndex;
                        currentGdvSelectIndex = gdvVideo.CurrentRow.Cells[ColIndex.Name].Value;
                        // selectIndex is read again from ColIndex because grid order is the sorted
                        // order, not the order of result.
                        int.TryParse(currentGdvSelectIndex.ToString(), out this.selectIndex);
                        this.VideoPlay();
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// 视频管理
        /// </summary>
        public void VideoManage()
        {
            // The loading dialog appears only when no video tree exists yet; imgBtnRefresh_Click
            // shows it every time.
            if (cGetTree.ExistsVideoTree() == false)
            {
                FormVehicleLoading loading = new FormVehicleLoading();
                loading.isRefresh = true;
                loading.IsVideoTree = true;
                loading.ShowDialog();
            }
            tvTreeBus.Nodes.Clear();
            cGetTree.LoadTreeViewData(tvTreeBus, true);
            if (tvTreeBus.Nodes.Count > 0)
            {
                foreach (TreeNode root in tvTreeBus.Nodes)
                {
                    // Each root is pruned so that vehicles appear as leaves before the first root
                    // is expanded.
                    DeleteChannelNode(root);
                }
                tvTreeBus.Nodes[0].Expand();
            }
        }

        /// <summary>
        /// 隐藏车机节点的子节点
        /// </summary>
        /// <param name="n"></param>
        private void DeleteChannelNode(TreeNode n)
        {
            try
            {
                if (n != null)
                {
                    // A node with a vehicle number loses its children, so its channel nodes never
                    // show; any other node recurses into its children. A Tag that is not a
                    // clsTreeVehicleNodeEntity makes en null, and the resulting exception is
                    // swallowed, which ends that branch.
                    clsTreeVehicleNodeEntity en = n.Tag as clsTreeVehicleNodeEntity;
                    if (!string.IsNullOrEmpty(en.vehicleNo))
                    {
                        n.Nodes.Clear();
                    }
                    else if (n.Nodes.Count > 0)
                    {
                        foreach (TreeNode nChild in n.Nodes)
                        {
                            DeleteChannelNode(nChild);
                        }
                    }
                }
            }
            catch 
            {
            }
        }

        private void imgBtnPlay_Click(object sender, EventArgs e)
        {
            try
            {
                // This local bool hides the result field, so the record list is reached as
                // this.result below.
                bool result = false;
                // Nothing happens until a record is selected and its index lies inside the current
                // result list.
                if (selectIndex >= 0 && selectIndex < this.result.Count)
                {
                    switch (playStatus)
                    {
                        case PlayStatus.Stop:                     
                             // From Stop, the selected record is started. Unlike VideoPlay, this
                             // path neither enables the track bar nor sets the title.
                             result = ucVideoItem.UCVideo.Video.PlayBack(this.result[selectIndex]);
                            if (result)
                            {
                                lblCurrentTime.Text = "视频总长：" + this.result[selectIndex].TotalTime.ToString();
                                playStatus = PlayStatus.Play;
                                imgBtnPlayPause.BackgroundImage = Resources.video_history_pause;
                            }
                            else
                            {
                                MonitorClient.ComponentUI.MessageBoxEx.Show("播放失败。", string.Empty,
                                  MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            // The log entry is written after success and failure alike.
                            log.WriteLogByHttp("视频播放", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty,
                                GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
                            break;
                        case PlayStatus.Play:
                            // PausePlayBack takes true to pause and false to resume, as the state
                            // changes made on success show.
                            result = ucVideoItem.UCVideo.Video.PausePlayBack(true);
                            if (result)
                            {
                                playStatus = PlayStatus.Pause;
                                imgBtnPlayPause.BackgroundImage = Resources.video_history_play;
                            }
                            else
                            {
                                MonitorClient.ComponentUI.MessageBoxEx.Show("暂停失败。", string.Empty,
                                  MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            log.WriteLogByHttp("视频暂定", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty,
                                GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
                            break;
                        case PlayStatus.Pause:
                            result = ucVideoItem.UCVideo.Video.PausePlayBack(false);
                            if (result)
                            {
                                playStatus = PlayStatus.Play;
                                imgBtnPlayPause.BackgroundImage = Resources.video_history_pause;
                            }
                            else
                            {
                                MonitorClient.ComponentUI.MessageBoxEx.Show("播放失败。", string.Empty,
                                  MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            log.WriteLogByHttp("视频继续播放", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty,
                                GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
                            break;
                        default:
                            break;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// gdvVideo鼠标单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gdvVideo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    try
                    {
                        object currentGdvSelectIndex;
                        // ColIndex, not e.RowIndex, maps the clicked row back into result, since
                        // the grid shows one page of a sorted copy.
                        currentGdvSelectIndex = gdvVideo.CurrentRow.Cells[ColIndex.Name].Value;
                        int.TryParse(currentGdvSelectIndex.ToString(), out this.selectIndex);                 
                    }
                    catch
                    {
                    }

                    // Column indices follow the order of gdvVideo.Columns: 6 is the Play link and
                    // 7 the DownLoad link. Reordering the columns changes which clicks act.
                    switch (e.ColumnIndex)
                    {
                        case 6://播放                           
                            // Starting the worker while it is still busy throws, and the outer
                            // catch logs the error.
                            bgWorkPlay.RunWorkerAsync();
                            break;
                        case 7://下载
                            VideoDownLoad();
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                log.WriteLog((int)Log.Level.ERROR, "Exe_gdvVideo_CellClick：" + ex.Message, (int)Module.APP);
            }
        }

        /// <summary>
        /// 双击播放视频
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gdvVideo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A double click on the header row arrives with RowIndex -1.
                if (e.RowIndex < 0)
                {
                    MonitorClient.ComponentUI.MessageBoxEx.Show("请选择播放文件。", string.Empty,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Socket data reception is switched off and the wait cursor shown until
                // bgWorkPlay_RunWorkerCompleted restores both. selectIndex was already set by the
                // CellClick that the same clicks raise.
                clsSysConfig.BOOL_RECEVIE_SOCKET_DATA = false;
                this.Cursor = Cursors.WaitCursor;
                bgWorkPlay.RunWorkerAsync();
            }
            catch
            { }
        }

        /// <summary>
        /// 播放
        /// </summary>
        private void VideoPlay()
        {
            // Any running playback is stopped first, without checking whether the stop succeeds.
            if (playStatus != PlayStatus.Stop)
            {
                ucVideoItem.UCVideo.Video.StopPlayBack();
            }
            // selectIndex must index result, or this line throws; both callers swallow that
            // exception.
            if (ucVideoItem.UCVideo.Video.PlayBack(this.result[selectIndex]))
            {
                lblCurrentTime.Text = "视频总长：" + this.result[selectIndex].TotalTime.ToString();
                playStatus = PlayStatus.Play;
                imgBtnPlayPause.BackgroundImage = Resources.video_history_pause;
                // Seeking with the track bar is enabled only for HaiKang.
                if (videoType == VideoType.HaiKang)
                {
                    trackBarPlay.Enabled = true;
                }
                else
                {
                    trackBarPlay.Enabled = false;
                }
                // The title uses the raw Channel, without the +1 shift that InitBackView applies
                // for type 1.
                ucVideoItem.Title = string.Format("{0}-{1}路",VehicleEntity.vehicleNo ,this.result[selectIndex].Channel);
            }
            else
            {
                trackBarPlay.Enabled = false;
                MonitorClient.ComponentUI.MessageBoxEx.Show("播放失败。", string.Empty,
                   MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void VideoDownLoad()
        {
            try
            {
                // The file name joins the vehicle number, the raw channel and the current local
                // time as yyyyMMddHHmmss with underscores, then adds the video object's extension.
                // The folder is the media save path, then 视频, then today's date as yyyy-MM-dd.
                string FileName = string.Format("{0}_{1}_{2}",VehicleEntity.vehicleNo,
                   this.result[selectIndex].Channel, DateTime.Now.ToString("yyyyMMddHHmmss")) + ucVideoItem.UCVideo.Video.VideoExt;
                string FilePath = clsSysConfig.MeidaFileSavePath + "\\视频\\" +
                    DateTime.Now.ToString("yyyy-MM-dd");
                // The modal dialog receives the record and the maker type and carries out the
                // download. Any exception, such as an out-of-range selectIndex, is swallowed.
                formSetDownloadPath = new FormSetDownLoadPath();
                formSetDownloadPath.VehicleNo = this.VehicleEntity.vehicleNo;
                formSetDownloadPath.FileName = FileName;
                formSetDownloadPath.FilePath = FilePath;
                formSetDownloadPath.Entity = this.result[selectIndex];
                formSetDownloadPath.VideoType = ucVideoItem.VideoType;
                formSetDownloadPath.ShowDialog();
            }
            catch (Exception)
            {
            }
        }

        private void bgWorkPlay_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Invoke runs VideoPlay on the UI thread because it touches controls; the worker
                // thread only blocks until it returns.
                this.Invoke(new InvokePlayHandle(VideoPlay));
            }
            catch
            {
            }
        }

        private void bgWorkPlay_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Restores what gdvVideo_CellDoubleClick changed. It runs after every worker run,
            // including runs started by a single click.
            this.Cursor = Cursors.Default;
            clsSysConfig.BOOL_RECEVIE_SOCKET_DATA = true;
        }

        /// <summary>
        /// 将秒数转换为时间
        /// </summary>
        /// <param name="totalSecond"></param>
        /// <returns></returns>
        private string ConvrtIntToTime(int totalSecond)
        {
            string result = string.Empty;
            int hour = 0;
            int minute = 0;
            int second = 0;
            int tempSecond = 0;
            // For example, 3725 seconds gives hour 1 with a remainder of 125, then minute 2 and
            // second 5, formatted as 01:02:05. An exact multiple of 3600 skips the branch and
            // leaves minutes and seconds at 0.
            hour = totalSecond / 3600;
            tempSecond = totalSecond % 3600;
            if (tempSecond > 0)
            {
                minute = tempSecond / 60;
                second = tempSecond % 60;
            }
            // Each part is padded to two digits; 100 or more hours are printed in full.
            result = string.Format("{0:00}:{1:00}:{2:00}", hour, minute, second);
            return result;
        }

        /// <summary>
        /// 停止
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgBtnStop_Click(object sender, EventArgs e)
        {
            try
            {
                // Stop is tried only while playing or paused and while the grid has a current row.
                // If the stop fails, the state and display stay as they were.
                if (playStatus != PlayStatus.Stop && gdvVideo.Rows.Count > 0 && gdvVideo.CurrentRow != null)
                {
                    if (ucVideoItem.UCVideo.Video.StopPlayBack() == true)
                    {
                        playStatus = PlayStatus.Stop;
                        trackBarPlay.Value = 0;
                        imgBtnPlayPause.BackgroundImage = Resources.video_history_play;
                        lblTimeTotal.Text = "当前时间：00:00:00";
                        lblCurrentTime.Text = "视频总长：00:00:00";
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgBtnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike VideoManage, this shows the loading dialog with refresh set every time
                // before rebuilding and pruning the tree.
                FormVehicleLoading loading = new FormVehicleLoading();
                loading.isRefresh = true;
                loading.IsVideoTree = true;
                loading.ShowDialog();
                tvTreeBus.Nodes.Clear();
                cGetTree.LoadTreeViewData(tvTreeBus, true);
                if (tvTreeBus.Nodes.Count > 0)
                {
                    foreach (TreeNode root in tvTreeBus.Nodes)
                    {
                        DeleteChannelNode(root);
                    }
                    tvTreeBus.Nodes[0].Expand();
                }
            }
            catch
            {
            }
        }

        private void ucAutoComplete_AfterSearch(object sender, EventArgs e)
        {
            startSearch();
        }

        private void startSearch()
        {
            try
            {
                // An empty search term does nothing. The search always starts from the first root,
                // so an empty tree throws and the error is logged.
                if (ucAutoComplete.ResultWords != "")
                {
                    CheckChildNode(tvTreeBus.Nodes[0], ucAutoComplete.ResultWords);
                }
            }
            catch (Exception ex)
            {
                log.WriteLog((int)Log.Level.ERROR, "Exe_ctlLocus_startSearch：" + ex.Message, (int)Module.APP);
            }
        }

        private void CheckChildNode(TreeNode root, string nodeName)
        {
            try
            {
                foreach (TreeNode node in root.Nodes)
                {
                    string rootText = null;
                    // The parent's text is cut at the first '(' before comparing, so a parent
                    // shown as Name(12) matches Name. Children are compared by their full text.
                    if (root.Text.Split('(').Length > 1)
                    {
                        rootText = root.Text.Split('(')[0].ToString();
                    }
                    else
                    {
                        rootText = root.Text;
                    }
                    // The parent test runs once per child, so a matching parent with three
                    // children is selected three times, and a matching parent with no children is
                    // never tested. Every match selects a node, so the last match in the walk
                    // stays selected.
                    if (rootText == nodeName)
                    {
                        this.Invoke(new InvokeForm(threadSeatchComplete), new object[] { root });
                    }
                    else if (node.Text == nodeName)
                    {
                        this.Invoke(new InvokeForm(threadSeatchComplete), new object[] { node });
                    }

                    // The walk recurses into every child, so the whole subtree under the first
                    // root is searched.
                    if (node.Nodes != null)
                    {
                        CheckChildNode(node, nodeName);
                    }
                }
            }
            catch (Exception ex)
            {
                log.WriteLog((int)Log.Level.ERROR, "Exe_ctlLocus_checkAllChildNode：" + ex.Message, (int)Module.APP);
            }
        }

        /// <summary>
        /// Carries the matched node to threadSeatchComplete through Invoke.
        /// </summary>
        private delegate void InvokeForm(object obj);

        private void threadSeatchComplete(object obj)
        {
            try
            {
                // The tree is focused before selecting. Setting SelectedNode raises AfterSelect,
                // which updates the channel check boxes when the node is a vehicle.
                tvTreeBus.Select();
                tvTreeBus.SelectedNode = (TreeNode)obj;
                ((TreeNode)obj).Expand();
            }
            catch (Exception ex)
            {
                log.WriteLog((int)Log.Level.ERROR, "Exe_ctlLocus_threadSeatchComplete：" + ex.Message, (int)Module.APP);
            }
        }

        private void InitDataSet()
        {
            // The page size is read from the pager each time, so the count follows the current
            // rows-per-page setting.
            pageSize = ucPageTurning.RowsNumber; //ucPageTurning控件的下拉框内的数字，定义每页显示的记录数。
            nMax = dtVideo.Rows.Count; //定义总的记录数
            // For example, 23 rows at 10 per page give a ceiling of 2.3, which is 3 pages.
            pageCount = Convert.ToInt32(Math.Ceiling((double)nMax / pageSize));//定义总页数
            ucPageTurning.PageCount = pageCount;
        }

        private void LoadData()
        {
            int beginRow = 0;
            int endRow = 0;
            // Clone copies only the schema, so display holds just the imported rows and dtVideo
            // itself is not changed.
            DataTable display = dtVideo.Clone();
            {
                // The last page ends at nMax, and every other page ends at pageSize times the page
                // number. With 23 rows at 10 per page, page 2 copies rows 10 to 19 and page 3
                // copies rows 20 to 22.
                if (pageCurrent == pageCount)
                {
                    endRow = nMax;
                }
                else
                {
                    endRow = pageSize * pageCurrent;
                }
                beginRow = (pageCurrent - 1) * pageSize;


                for (int i = beginRow; i < endRow; i++)
                {
                    display.ImportRow(dtVideo.Rows[i]);
                }
                // The grid is rebound to the page copy, whose cell values, ColIndex included, come
                // from dtVideo.
                gdvVideo.DataSource = display; // 将当前页数据绑定到DataGridView控件

            }
        }

        //页码变换时显示时间处理函数
        private void ucPageTurning_OnPageChange(object sender, EventArgs e)
        {
            try
            {
                // Reloads whichever page the pager now reports; the refresh handler below does the
                // same.
                pageCurrent = ucPageTurning.CurrentPage; //读出当前页码  
                LoadData();
            }
            catch
            { }
        }

        private void ucPageTurning_OnRefresh(object sender, EventArgs e)
        {
            try
            {
                pageCurrent = ucPageTurning.CurrentPage; //读出当前页码  
                LoadData();
            }
            catch
            { }
        }

        private void ucPageTurning_OnRowsNumberChange(object sender, EventArgs e)
        {
            try
            {
                // With no rows, nothing is recalculated and the pager is left as it was.
                if (dtVideo.Rows.Count > 0)
                {
                    // The page-change handler stays detached until the end, so setting CurrentPage
                    // to 1 does not reload the page that LoadData has just bound.
                    ucPageTurning.OnPageChange -= ucPageTurning_OnPageChange;
                    pageSize = ucPageTurning.RowsNumber; //读取文本框内分页数
                    nMax = dtVideo.Rows.Count;
                    pageCount = Convert.ToInt32(Math.Ceiling((double)nMax / pageSize));
                    ucPageTurning.PageCount = pageCount;
                    pageCurrent = 1; //当改变分页数后初始化当前页为1
                    LoadData();
                    if (pageCount > 0)
                    {
                        ucPageTurning.Enabled = true;
                        ucPageTurning.CurrentPage = 1;
                    }
                    else
                    {
                        ucPageTurning.CurrentPage = 0;
                        ucPageTurning.Enabled = false;
                    }
                    ucPageTurning.OnPageChange += ucPageTurning_OnPageChange;

                }
            }
            catch
            { }
        }

        private void tvTreeBus_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // A node that is not a vehicle, or has no vehicle number, leaves the check boxes
                // as they were.
                VehicleEntity = tvTreeBus.SelectedNode.Tag as clsTreeVehicleNodeEntity;
                if (!string.IsNullOrEmpty(VehicleEntity.vehicleNo))
                {
                    // Camera rows for the vehicle are fetched with the argument "3". The first
                    // character of each CodeName is read as a channel number, and only the first
                    // row for each number is kept.
                    TbVehicleCamera camera = bllVideos.FindVehicleCamera(VehicleEntity.vid, "3");
                    Dictionary<int, string> result = new Dictionary<int, string>();
                    foreach(TbVehicleCameraContext context in camera.Rows)
                    {
                        int temp = 0;
                        if(int.TryParse(context.CodeName.Substring(0,1),out temp)&& result.ContainsKey(temp)==false)
                        {
                            result.Add(temp, context.DetailMem);
                        }
                    }
                    //按通道号升序排序
                    result = (from entry in result orderby entry.Key ascending select entry)
                             .ToDictionary(pair => pair.Key, pair => pair.Value);
                    // Every channel check box is hidden first, and then only those for listed
                    // channels are shown again; Checked is left unchanged.
                    foreach (Control oCur in flowLayoutPanel1.Controls)
                    {
                        if (oCur.GetType() == typeof(CheckBox))
                        {
                            oCur.Visible = false;
                        }
                    }
                    foreach (var t in result)
                    {
                        try
                        {
                            // The box is found by reflection on the private field name, so channel
                            // 2 gives chkChannel2. A number with no such field makes GetField
                            // return null, and the resulting exception skips that entry.
                            CheckBox cbox = (CheckBox)this.GetType().GetField("chkChannel" + t.Key, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(this);
                            cbox.Visible = true;
                        }
                        catch
                        {
                            continue;
                        }
                    }

                }

            }
            catch
            {
            }
        }

        private void btnCapture_Click(object sender, EventArgs e)
        {

        }

        private void btnRecord_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 关闭视频回放;
        /// </summary>
        public void ClosePlayBack()
        {
            try
            {
                // Stopping goes through the stop button handler and is subject to its guards.
                if (playStatus != PlayStatus.Stop)
                {
                    imgBtnStop_Click(imgBtnStop, new EventArgs());
                }
                dtVideo.Clear();
                gdvVideo.DataSource = dtVideo;
                // Detached so that setting page 0 does not call LoadData on the cleared table.
                ucPageTurning.OnPageChange -= ucPageTurning_OnPageChange;
                ucPageTurning.CurrentPage = 0;
                ucPageTurning.OnPageChange += ucPageTurning_OnPageChange;
            }
            catch
            {
            }
        }

        private void trackBarPlay_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (selectIndex >= 0)
                {
                    Console.WriteLine(trackBarPlay.Value);
                    // Seeks to the track bar value, on the same percent scale that
                    // Video_OnPlayBackEvent writes into it. VideoPlay enables the bar only for
                    // HaiKang.
                    ucVideoItem.UCVideo.Video.PlayBackSeek(trackBarPlay.Value);

                }
            }
            catch
            { }
        }
    
        /// <summary>
        /// Used by bgWorkPlay_DoWork to marshal VideoPlay onto the UI thread.
        /// </summary>
        public delegate void InvokePlayHandle();
        public delegate void InvokeStopHandle();
        public delegate void InvokePauseHandle(int bPause);
        /// <summary>
        /// 搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgBtnSearch_Click(object sender, EventArgs e)
        {
            // Runs the same tree search as the auto-complete box's AfterSearch event.
            startSearch();
        }
    }
}
