/*
 * Queries captured vehicle photos for the chosen buses and shows them a page at a time in a grid
 * of UCCaptureImageItem tiles, filtered by time range, overload, trigger type, channel and capture
 * device. A search from btnSearch_Click or Search raises OnSearch, sizes the grid, disables the
 * buttons and starts a worker thread on BindCaptureImage. The worker reads the filter fields,
 * calls FindVehicleMedia, and uses Invoke to build the grid and fill tiles on the UI thread while
 * it records picture URIs in dicLoadImage. Its callback re-enables the buttons, which starts a
 * further thread that downloads the pictures. Page changes reuse the same worker with a lighter
 * callback, and selectCount, kept up by tile check events, gates export and delete.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using MonitorClient.BLL;
using MonitorClient.ComponentUI;
using MonitorClient.Log;
using MonitorClient.Model;
using MonitorClient.Model.Json;

namespace MonitorClient.Exe.CaptureImageCtrl
{
    /// <summary>
    /// 捕获图片
    /// </summary>
    public partial class UCImageOverview : UserControl
    {
        public UCImageOverview()
        {
            // Init must run after InitializeComponent because it sets SelectedIndex on combo boxes
            // and subscribes to pickers that are created there.
            InitializeComponent();
            Init();
            btnDelete.Init();
            btnExport.Init();
            btnSearch.Init();
            btnSelectAll.Init();
        }

        #region -- 成员变量 ----

        /// <summary>
        /// 日志对象
        /// </summary>
        operateLog log = new operateLog();

        /// <summary>
        /// 照片接口对象
        /// </summary>
        clsPhoto imageBll = new clsPhoto();

        /// <summary>
        /// 超载条件
        /// </summary>
        string overLoad = String.Empty;

        /// <summary>
        /// 触发码
        /// </summary>
        string eventType = String.Empty;

        /// <summary>
        /// 渠道ID
        /// </summary>
        string channel = String.Empty;

        /// <summary>
        /// 拍照设备
        /// </summary>
        string devType = String.Empty;

        /// <summary>
        /// 控件间隔
        /// </summary>
        private readonly static int INT_DISTINCT = 10;

        /// <summary>
        /// 存储图片控件的列表
        /// </summary>
        List<UCCaptureImageItem> dicUCImage = new List<UCCaptureImageItem>();

        /// <summary>
        /// 当前页码
        /// </summary>
        private int intCurrentPage = 1;

        /// <summary>
        /// 选中车牌列表
        /// </summary>
        List<string> listBusVID = new List<string>();

        /// <summary>
        /// 待加载的图片控件及图片地址
        /// </summary>
        Dictionary<UCCaptureImageItem, string> dicLoadImage = new Dictionary<UCCaptureImageItem, string>();

        #endregion

        #region -- 成员属性 ----

        /// <summary>
        /// 选中车牌列表
        /// </summary>
        public List<string> SelectBus
        {
            get { return listBusVID; }
            set { listBusVID = value; }
        }

        #endregion

        #region -- 成员方法 ----

        #region -- 初始化 ----

        /// <summary>
        /// 初始化
        /// </summary>
        public void Init()
        {
            try
            {
                // Index 0 on every filter combo means "no filter": each SelectedIndexChanged
                // handler maps index 0 to an empty string field.
                this.cmbChannel.SelectedIndex = 0;
                this.cmbOverLoad.SelectedIndex = 0;
                // Setting cmbDevice fires cmbDevice_SelectedIndexChanged, which clears and refills
                // cmbEventType with its own list, so the next line selects the first item of that
                // rebuilt list rather than the designer's list.
                this.cmbDevice.SelectedIndex = 0;
                this.cmbEventType.SelectedIndex = 0;
                // The default range runs from midnight to 23:59:59 of the current day, which
                // passes both checks in btnSearch_Click (start not after end, gap not over a day).
                dtimepkStart.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
                dtimepkEnd.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
                // The sync handler is attached only after the defaults are assigned, so setting
                // them does not trigger dateTime_ValueChanged.
                this.dtimepkStart.ValueChanged += new EventHandler(dateTime_ValueChanged);
                this.dtimepkEnd.ValueChanged += new EventHandler(dateTime_ValueChanged);
            }
            catch { }
        }

        /// <summary>
        /// 日期控件值更改时发生
        /// </summary>
        /// <param name="sender">sender</param> 
        /// <param name="e">查询事件参数</param>
        private void dateTime_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Whichever picker changed supplies the calendar day; each picker keeps its own
                // hour, minute and second.
                DateTimePickerEx dateTime = sender as DateTimePickerEx;
                int year = dateTime.Value.Year;
                int month = dateTime.Value.Month;
                int day = dateTime.Value.Day;
                // Both handlers are detached before the pickers are written, because assigning
                // Value raises ValueChanged again and would re-enter this method. Delegates
                // compare equal by target and method, so removing a new instance detaches the one
                // added earlier.
                dtimepkStart.ValueChanged -= new EventHandler(dateTime_ValueChanged);
                this.dtimepkEnd.ValueChanged -= new EventHandler(dateTime_ValueChanged);
                // Example: if the end picker is moved to another day, the start picker moves to
                // that same day at its own time (for example 00:00:00) and the end picker keeps
                // 23:59:59, so both always share one calendar day.
                dtimepkStart.Value = new DateTime(year, month, day, dtimepkStart.Value.Hour, dtimepkStart.Value.Minute, dtimepkStart.Value.Second);
                dtimepkEnd.Value = new DateTime(year, month, day, dtimepkEnd.Value.Hour, dtimepkEnd.Value.Minute, dtimepkEnd.Value.Second);
                this.dtimepkStart.ValueChanged += new EventHandler(dateTime_ValueChanged);
                this.dtimepkEnd.ValueChanged += new EventHandler(dateTime_ValueChanged);
            }
            catch { }
        }

        /// <summary>
        /// 自定义UCImage大小,使其平铺4行，
        /// </summary>
        private void InitUCImageSize()
        {
            // Three gaps of INT_DISTINCT separate four rows. With the designer's 730x552
            // container: height = 552 - 30 = 522, tile height = 522 / 4 = 130, width = 130 * 180 /
            // 164 = 142 in integer arithmetic.
            int height = this.pnlExContainer.Height - (3 * INT_DISTINCT);
            uccpImageHeight = height / 4;
            uccpImageWidth = uccpImageHeight * 180 / 164;
            // Subtracting the remainder and then dividing counts how many whole tile-plus-gap
            // slots fit. Example: slot = 142 + 10 = 152, 730 % 152 = 122, (730 - 122) / 152 = 4
            // columns, so a page holds 4 x 4 = 16 tiles.
            int value = this.pnlExContainer.Width % (this.uccpImageWidth + INT_DISTINCT);
            ColumnCount = (this.pnlExContainer.Width - value) / (this.uccpImageWidth + INT_DISTINCT);
        }

        /// <summary>
        /// 初始化图像显示控件
        /// </summary>
        public void InitImageViewControl()
        {
            try
            {
                // isLoad is set back to false only by a search, so page changes and deletes reuse
                // the existing tiles, and only a new search rebuilds the grid with freshly
                // computed sizes.
                if (!isLoad)
                {
                    // Tiles start at the x position of the select-all button so the grid lines up
                    // under it.
                    int x = btnSelectAll.Left;
                    int y = 0;
                    //因为此方法只调用一次，而且是只显示一页，所以先清掉临时的容器信息
                    foreach (UCCaptureImageItem oldItem in dicUCImage)
                    {
                        // Controls.Clear below would only remove the old tiles from the panel, so
                        // they are disposed here first.
                        oldItem.Dispose();
                    }
                    dicUCImage.Clear();
                    // The new tiles all start unchecked, so the running checked count starts again
                    // from zero.
                    selectCount = 0;
                    pnlExContainer.Controls.Clear();
                    // Four rows match the four-way height split in InitUCImageSize and the
                    // pageSize of ColumnCount * 4 used for the query, so each tile in dicUCImage
                    // corresponds to one record slot in row-major order.
                    for (int i = 0; i < 4; i++)
                    {
                        x = btnSelectAll.Left;
                        for (int j = 0; j < ColumnCount; j++)
                        {
                            UCCaptureImageItem picNewOne = new UCCaptureImageItem();
                            picNewOne.OnCheckChange += new EventHandler(uccpImage_OnCheckChange);
                            picNewOne.IsBy3G = false;
                            // Example: the tile in row 1, column 2 is named "uccpImage_12".
                            picNewOne.Name = string.Format("uccpImage_{0}{1}", i, j);
                            picNewOne.Height = uccpImageHeight;
                            picNewOne.Width = uccpImageWidth;
                            picNewOne.Top = y;
                            picNewOne.Left = x;
                            // Tiles start disabled and hidden; InvokeLoadImage enables and shows
                            // only those that receive a record. Across the class, Enabled
                            // therefore marks a tile that holds data on the current page.
                            picNewOne.Enabled = false;
                            picNewOne.Visible = false;
                            pnlExContainer.Controls.Add(picNewOne);
                            picNewOne.OnShowDetail += new EventHandler(uccpImage_OnShowDetail);
                            // Moves x one tile width plus one gap to the right for the next
                            // column.
                            x += uccpImageWidth + INT_DISTINCT;
                            this.dicUCImage.Add(picNewOne);
                        }
                        y += uccpImageHeight + INT_DISTINCT;
                    }
                    this.isLoad = true;
                }
            }
            catch (Exception ce) { throw ce; }
        }

        /// <summary>
        /// 选中改变
        /// </summary>
        private void uccpImage_OnCheckChange(object sender, EventArgs e)
        {
            // selectCount is kept incrementally from each tile's check event and never drops below
            // zero. Export and delete only test whether it is positive; delete rebuilds the actual
            // id list from the Checked flags.
            UCCaptureImageItem ucc = sender as UCCaptureImageItem;
            if (ucc != null)
            {
                if (ucc.Checked)
                {
                    selectCount++;
                }
                else if (!ucc.Checked && selectCount > 0)
                {
                    selectCount--;
                }
            }
            Console.WriteLine("总数：" + selectCount);
        }

        /// <summary>
        /// 查看详细，显示详情面板
        /// </summary>
        /// <param name="sender">事件原</param>
        /// <param name="e">参数</param>
        private void uccpImage_OnShowDetail(object sender, EventArgs e)
        {
            try
            {
                // The clicked tile receives the list of every enabled tile, in row-by-row grid
                // order, which is the set of records shown on the current page.
                UCCaptureImageItem ucc = sender as UCCaptureImageItem;

                List<UCCaptureImageItem> listPics = new List<UCCaptureImageItem>();
                foreach (UCCaptureImageItem ucccc in dicUCImage)
                {
                    if (ucccc.Enabled)
                    {
                        listPics.Add(ucccc);
                    }
                }
                ucc.InitImageList(listPics);
            }
            catch { }
        }

        #endregion

        #region -- 事件 ----

        /// <summary>
        /// 超载状态改变
        /// </summary>
        /// <param name="sender">sender</param> 
        /// <param name="e">查询事件参数</param>
        private void cmbOverLoad_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The overload filter becomes "1" for the second item, "0" for the third, and an empty
            // string (no filter) for the first.
            if (cmbOverLoad.SelectedIndex == 1) //是
            {
                overLoad = "1";
            }
            else if (cmbOverLoad.SelectedIndex == 2)//否
            {
                overLoad = "0";
            }
            else//请选择
            {
                overLoad = String.Empty;
            }
        }

        /// <summary>
        /// 拍照设备变化
        /// </summary>
        /// <param name="sender">sender</param> 
        /// <param name="e">查询事件参数</param>
        private void cmbDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items.Clear resets SelectedIndex to -1, so the final assignment of index 0 raises
            // cmbEventType_SelectedIndexChanged and resets eventType to empty. Device index 0
            // gives devType empty, index 1 gives "0", and any other index gives "1" with a shorter
            // three-item list.
            cmbEventType.Items.Clear();
            if (this.cmbDevice.SelectedIndex == 0)
            {
                devType = String.Empty;
                this.cmbEventType.Items.Add("全部");
                this.cmbEventType.Items.Add("平台下发指令");
                this.cmbEventType.Items.Add("定时拍照");
                this.cmbEventType.Items.Add("定距拍照");
                this.cmbEventType.Items.Add("抢劫告警触发");
                this.cmbEventType.Items.Add("碰撞侧翻触发");
                this.cmbEventType.Items.Add("开门触发");
                this.cmbEventType.Items.Add("关门触发");
                this.cmbEventType.Items.Add("车门由开变关");
                this.cmbEventType.Items.Add("驾驶员登录触发");
            }
            else if (this.cmbDevice.SelectedIndex == 1)
            {
                devType = "0";
                this.cmbEventType.Items.Add("全部");
                this.cmbEventType.Items.Add("平台下发指令");
                this.cmbEventType.Items.Add("定时拍照");
                this.cmbEventType.Items.Add("定距拍照");
                this.cmbEventType.Items.Add("抢劫告警触发");
                this.cmbEventType.Items.Add("碰撞侧翻触发");
                this.cmbEventType.Items.Add("开门触发");
                this.cmbEventType.Items.Add("关门触发");
                this.cmbEventType.Items.Add("车门由开变关");
                this.cmbEventType.Items.Add("驾驶员登录触发");
            }
            else
            {
                devType = "1";
                this.cmbEventType.Items.Add("全部");
                this.cmbEventType.Items.Add("平台下发指令");
                this.cmbEventType.Items.Add("定时拍照");
            }
            
            this.cmbEventType.SelectedIndex = 0;
        }

        /// <summary>
        /// 触发方式状态改变
        /// </summary>
        /// <param name="sender">sender</param> 
        /// <param name="e">查询事件参数</param>
        private void cmbEventType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The filter code is looked up from the item's display text, so it depends on the
            // labels that cmbDevice_SelectedIndexChanged puts into the list.
            if (cmbEventType.SelectedIndex != 0)
            {
                eventType = CommonMethod.GetCaptureModelCode(cmbEventType.Text);
            }
            else
            {
                eventType = String.Empty;
            }
        }

        /// <summary>
        /// 照片通道变化
        /// </summary>
        /// <param name="sender">sender</param> 
        /// <param name="e">查询事件参数</param>
        private void cmbChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The item index itself is used as the channel number; for example, the third item
            // (index 2) yields "2".
            if (cmbChannel.SelectedIndex != 0)
            {
                channel = cmbChannel.SelectedIndex.ToString();
            }
            else
            {
                channel = String.Empty;
            }
        }

        /// <summary>
        /// 全选按钮单击事件
        /// </summary>
        /// <param name="sender">sender</param> 
        /// <param name="e">查询事件参数</param>
        private void btnSelectAllOne_Click(object sender, EventArgs e)
        {
            // The flag toggles, so the first click checks every enabled tile and the next unchecks
            // them. Search, page changes and delete reset it to false so the next click checks
            // again. Disabled tiles (empty slots on a short page) are left alone.
            bSelectAllInTabOne = !bSelectAllInTabOne;
            foreach (UCCaptureImageItem ucc in dicUCImage)
            {
                if (ucc.Enabled)
                {
                    ucc.Checked = bSelectAllInTabOne;
                }
            }
        }

        /// <summary>
        /// ucPageTurning刷新数据
        /// </summary>
        /// <param name="sender">sender</param> 
        /// <param name="e">查询事件参数</param>
        private void ucPageTurning_OnRefresh(object sender, EventArgs e)
        {
            // Before the first grid is built there are no tiles to fill, so a refresh is ignored
            // until isLoad is true.
            if (isLoad)
            {
                this.ucPageTurningOne_OnPageChange(sender, e);
            }
        }

        /// <summary>
        /// ucPageTurningOne控件页数变更时发生
        /// </summary>
        /// <param name="sender">sender</param> 
        /// <param name="e">查询事件参数</param>
        private void ucPageTurningOne_OnPageChange(object sender, EventArgs e)
        {
            try
            {
                // Every tile is cleared before the new page is fetched so pictures from the
                // previous page do not linger while the worker runs.
                foreach (UCCaptureImageItem ucc in dicUCImage)
                {
                    ucc.Checked = false;
                    ucc.Enabled = false;
                    bSelectAllInTabOne = false;
                    ucc.PictureLoad(string.Empty, false);
                }
                // The page number is copied from the pager before the worker starts, because
                // BindCaptureImage reads intCurrentPage as the page to query.
                intCurrentPage = ucPageTurning.CurrentPage;

                // PageChangeCallBack only re-enables the buttons and leaves the pager's current
                // page and page count as they are.
                Action act = new Action(PageChangeCallBack);
                SetButtonEnable(false);
                Thread thrInit = new Thread(new ParameterizedThreadStart(BindCaptureImage));
                thrInit.Start(act);
            }
            catch { }
        }

        /// <summary>
        /// 单击查询按钮时发生
        /// </summary>
        /// <param name="sender">sender</param> 
        /// <param name="e">查询事件参数</param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtimepkStart.Value > dtimepkEnd.Value)
                {
                    MessageBoxEx.Show("开始时间大于结束时间！", String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Duration makes the gap absolute. A gap is rejected only when its whole-day part
                // exceeds 1; for example, 47 hours gives Days = 1 and passes. With the pickers
                // kept on one day by dateTime_ValueChanged, the gap is normally under a day.
                TimeSpan timeStart = new TimeSpan(dtimepkStart.Value.Ticks);
                TimeSpan timeEnd = new TimeSpan(dtimepkEnd.Value.Ticks);
                TimeSpan timeDistance = timeEnd.Subtract(timeStart).Duration();
                if (timeDistance.Days > 1)
                {
                    MessageBoxEx.Show("时间间隔大于1天！", String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                foreach (UCCaptureImageItem ucc in dicUCImage)
                {
                    ucc.Enabled = false;
                    ucc.PictureLoad(string.Empty, false);
                }
                
                // OnSearch is raised synchronously before SelectBus is checked, so a subscriber
                // can set the selected buses that this search will use.
                if (cc != null)
                {
                    cc(this, e);
                }
                if (SelectBus.Count > 0)
                {
                    // Tile sizes are recalculated from the container's current size, and isLoad is
                    // cleared so BindCaptureImage's call to InitImageViewControl rebuilds the grid
                    // to match.
                    InitUCImageSize();
                    this.isLoad = false;
                    intCurrentPage = 1;
                    bSelectAllInTabOne = false;
                    Action act = new Action(InitImageCallBack);
                    SetButtonEnable(false);
                    Thread thrInit = new Thread(new ParameterizedThreadStart(BindCaptureImage));
                    // As a background thread, the query does not keep the process alive if the
                    // application closes mid-query.
                    thrInit.IsBackground = true;
                    thrInit.Start(act);
                    log.WriteLogByHttp("图片总览-选择车辆信息查询照片", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, String.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
                }
                else
                {
                    MessageBoxEx.Show("请选择查询车辆！", String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// 加载图像
        /// </summary>
        private void LoadImage(object args)
        {
            // Runs on the worker thread. Tile properties are set through Invoke because the tiles
            // are UI controls, while URIs go into dicLoadImage under a lock because
            // LoadImageByThread reads that dictionary from another thread.
            ThVehicleMedia picModel = (ThVehicleMedia)args;
            int j = 0;
            lock (dicLoadImage)
            {
                // Clearing first means only the URIs of the page being loaded are downloaded
                // later.
                dicLoadImage.Clear();
            }
            foreach (VehiclemeidaContext vc in picModel.Rows)
            {
                // IndexID records the tile's position in the grid, matching the record's position
                // in picModel.Rows.
                this.dicUCImage[j].IndexID = j;
                lock (dicLoadImage)
                {
                    dicLoadImage.Add(dicUCImage[j], vc.MediaUri);
                }
                // Invoke blocks the worker until the UI thread has filled the tile, so tiles are
                // populated strictly in record order.
                Invoke(new LoadImageDelegate(InvokeLoadImage), new object[] { dicUCImage[j], vc });
                j++;

                if (j > ColumnCount * 4)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// 初始化图像
        /// </summary>
        /// <param name="ucc"></param>
        /// <param name="context"></param>
        private void InvokeLoadImage(UCCaptureImageItem ucc, VehiclemeidaContext context)
        {
            // Enabling the tile marks it as holding a record, which select-all, detail view,
            // export and delete rely on. MediaContext supplies the URI, time and id that export
            // and delete read.
            ucc.Enabled = true;
            ucc.Checked = false;
            ucc.Description = context.VehicleNo;
            ucc.MediaContext = context;
            ucc.Visible = true;
        }

        /// <summary>
        /// 通过线程加载图片并设置图片属性
        /// </summary>
        private void LoadImageByThread()
        {
            // Started on a background thread by SetButtonEnable(true). It prefixes the configured
            // multimedia base URL to each stored URI. The lock is held across all the loads, so a
            // new LoadImage waits at its Clear until this pass finishes.
            try
            {
                lock (dicLoadImage)
                {
                    foreach (KeyValuePair<UCCaptureImageItem, string> kvp in dicLoadImage)
                    {
                        kvp.Key.PictureLoad(clsSysConfig._MultimediaUrl + kvp.Value, false);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// 导出选中照片
        /// </summary>
        /// <param name="sender">sender</param> 
        /// <param name="e">查询事件参数</param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // Export and delete do nothing until a grid has been built by a search.
                if (!isLoad)
                {
                    return;
                }
                
                if (selectCount > 0)
                {
                    DialogResult dlgResult = fbDialog.ShowDialog();
                    if (dlgResult == DialogResult.OK)
                    {
                        // Pictures go into a subfolder of the chosen folder named after today's
                        // date, which is created if absent.
                        String fileDate = fbDialog.SelectedPath + "\\" + DateTime.Now.ToString("yyyMMdd");
                        if (!Directory.Exists(fileDate))
                        {
                            Directory.CreateDirectory(fileDate);
                        }
                        foreach (UCCaptureImageItem ucc in dicUCImage)
                        {
                            if (ucc.Checked)
                            {
                                // The file extension is the text after the last dot of MediaUri;
                                // the name is VehicleNo, an underscore and the record's UTC
                                // converted to yyyyMMddHHmmss. Example: vehicle "A123" with a
                                // ".jpg" URI becomes "A123_<14-digit time>.jpg".
                                String[] type = ucc.MediaContext.MediaUri.Split('.');
                                DateTime saveTime = CommonMethod.ConvertIntDatetime(ucc.MediaContext.UTC);
                                String strSaveTime = saveTime.ToString("yyyyMMddHHmmss");
                                String savePath = fileDate + "\\" + ucc.MediaContext.VehicleNo + "_" + strSaveTime + "." + type[type.Length-1];
                                // Saves the picture already held by the tile, so no second
                                // download is made.
                                ucc.Picture.Save(savePath);
                            }
                        }
                        MessageBoxEx.Show("导出完成！", String.Empty, MessageBoxButtons.OK, MessageBoxIcon.None);
                        log.WriteLogByHttp("图片总览-导出选中照片", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, String.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
                    }
                }
                else
                {
                    MessageBoxEx.Show("请勾选要导出的照片。", String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception)
            {
                MessageBoxEx.Show("导出失败！", String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender">sender</param> 
        /// <param name="e">查询事件参数</param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (!isLoad)
                {
                    return;
                }
                if (selectCount > 0)
                {
                    // The ids come from the tiles' Checked flags rather than from selectCount, and
                    // the empty case is checked again below.
                    List<string> ids = new List<string>();
                    foreach (UCCaptureImageItem ucc in dicUCImage)
                    {
                        if (ucc.Checked)
                        {
                            ids.Add(ucc.MediaContext.MediaId);
                        }
                    }
                    if (ids.Count > 0)
                    {

                        DialogResult dr = MessageBoxEx.Show("确认删除所选照片？", String.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dr == DialogResult.Yes)
                        {
                            // All tiles are cleared before the delete call so no deleted picture
                            // stays on screen.
                            foreach (UCCaptureImageItem ucc in dicUCImage)
                            {
                                ucc.Checked = false;
                                ucc.Enabled = false;
                                bSelectAllInTabOne = false;
                                ucc.PictureLoad(string.Empty, false);
                            }
                            // Unlike a search, isLoad is left true, so the re-query reuses the
                            // existing grid. It restarts at page 1 and uses InitImageCallBack so
                            // the pager receives the reduced page count.
                            intCurrentPage = 1;
                            if (clsPhoto.Delete(ids))
                            {
                                Action act = new Action(InitImageCallBack);
                                SetButtonEnable(false);
                                Thread thrInit = new Thread(new ParameterizedThreadStart(BindCaptureImage));
                                thrInit.Start(act);
                                log.WriteLogByHttp("图片总览-删除选中照片", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, String.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
                            }
                            else
                            {
                                MessageBoxEx.Show("删除失败！", String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
                else
                {
                    MessageBoxEx.Show("请勾选要删除的照片。", String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            catch (Exception)
            {
                MessageBoxEx.Show("删除失败！", String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region -- 页面操控事件 ----

        /// <summary>
        /// 控件状态修改委托
        /// </summary>
        /// <param name="boolean"></param>
        private delegate void ControlInvoke(bool boolean);

        /// <summary>
        /// 查找照片委托
        /// </summary>
        private delegate void FindImageDelegate();

        /// <summary>
        /// 图片修改委托
        /// </summary>
        private delegate void PageControlInvoke();

        /// <summary>
        /// 加载照片委托
        /// </summary>
        private delegate void LoadImageDelegate(UCCaptureImageItem ucc, VehiclemeidaContext context);

        /// <summary>
        /// 锁定控制解锁
        /// </summary>
        /// <param name="bEnable">true开启false关闭</param>
        private void SetButtonEnable(bool bEnable)
        {
            // Called with false on the UI thread before each worker starts, and with true through
            // Invoke from the worker's callback. The select-all button is not part of this set.
            this.btnDelete.Enabled = bEnable;
            this.btnExport.Enabled = bEnable;
            this.btnSearch.Enabled = bEnable;
            this.ucPageTurning.Enabled = bEnable;
            if (bEnable)
            {
                this.Cursor = Cursors.Default;
                // currentCountOne is written by BindCaptureImage before its callback runs, so a
                // page with records starts the picture download thread and an empty page does not.
                if (currentCountOne > 0)
                {
                    Thread th = new Thread(new ThreadStart(LoadImageByThread));
                    th.IsBackground = true;
                    th.Start();
                }
                // Example: 16 records shown out of 40 with 4 columns reads as 16 shown, 40 total,
                // 16 per page.
                this.ucPageTurning.PageInfo = String.Format("当前显示照片{0}张，共{1}张，每页显示{2}张", currentCountOne, totalOne, ColumnCount * 4);
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
            }
        }

        /// <summary>
        /// 初始化页码控件
        /// </summary>
        private void InitPageControl()
        {
            // The page-change handler is detached while CurrentPage and PageCount are assigned, so
            // any page change the pager raises for these assignments does not start another query.
            // Removing before adding also keeps exactly one subscription across repeated searches.
            this.ucPageTurning.OnPageChange -= new EventHandler(this.ucPageTurningOne_OnPageChange);
            // With no pages, only PageCount is reset and CurrentPage is left untouched.
            if (pageCount > 0)
            {
                this.ucPageTurning.CurrentPage = 1;
                this.ucPageTurning.PageCount = this.pageCount;
            }
            else
            {
                this.ucPageTurning.PageCount = 0;
            }
            this.ucPageTurning.OnPageChange += new EventHandler(this.ucPageTurningOne_OnPageChange);
        }

        /// <summary>
        /// 共页面数量
        /// </summary>
        private int pageCount = 0;

        /// <summary>
        /// 更改页面存放照片
        /// </summary>
        /// <param name="obj"></param>
        private void BindCaptureImage(object obj)
        {
            // Runs on the worker thread and reads the pickers and filter fields from there, so
            // their values at the moment the thread runs are what is queried.
            long timeStart = CommonMethod.ConvertDateTimeInt(dtimepkStart.Value);
            String strStart = timeStart.ToString();
            String strEnd = CommonMethod.ConvertDateTimeInt(dtimepkEnd.Value).ToString();
            List<string> sbSelectBus = SelectBus;
            List<string> srcs = new List<string>();
            // The values are identified only by position: page, start, end, overload, event type,
            // bus list, an empty list, channel, page size and device type.
            List<object> param = new List<object>();
            param.Add(intCurrentPage);
            param.Add(strStart);
            param.Add(strEnd);
            param.Add(overLoad);
            param.Add(eventType);
            param.Add(sbSelectBus);
            param.Add(srcs);
            param.Add(channel);
            // The page size equals the tile count, for example 4 columns x 4 rows = 16.
            int pageSize = ColumnCount * 4;
            param.Add(pageSize);
            param.Add(devType);
            
            ThVehicleMedia picModel = imageBll.FindVehicleMedia(param);
            if (picModel != null)
            {
                this.totalOne = picModel.Total;
                this.currentCountOne = picModel.Rows.Count;
                if (picModel.Total > 0)
                {
                    // Example: Total 40 with pageSize 16 gives ceil(2.5) = 3 pages.
                    pageCount = Convert.ToInt32(Math.Ceiling((double)picModel.Total / ((double)(pageSize))));
                    // The grid must exist before LoadImage, which indexes into dicUCImage, so it
                    // is built first on the UI thread. Invoke does not return until the build is
                    // finished.
                    Invoke(new PageControlInvoke(InitImageViewControl));
                    LoadImage(picModel);
                }
                else
                {
                    pageCount = 0;
                }
            }
            else
            {
                Invoke(new PageControlInvoke(delegate { MessageBoxEx.Show("照片查询失败！", String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }));
            }
            // The callback runs whether the query found records, found none or failed, so the
            // buttons disabled before the thread started are always re-enabled.
            if (obj != null)
            {
                Action tt = obj as Action;
                tt.Invoke();
            }
        }

        private int totalOne = 0, currentCountOne = 0;

        /// <summary>
        /// 异步使用Invoke调用窗体控件的初始化方法
        /// </summary>
        private void InitImageCallBack()
        {
            // Re-enables the buttons, which also starts the picture download, and then resets the
            // pager to page 1 with the new page count; this is used after a search and after a
            // delete.
            Invoke(new UCImageOverview.ControlInvoke(SetButtonEnable), true);
            Invoke(new UCImageOverview.PageControlInvoke(InitPageControl));
        }

        /// <summary>
        /// 异步使用Invoke调用窗体控件的初始化方法
        /// </summary>
        private void PageChangeCallBack()
        {
            // Used for page changes, so only the buttons are re-enabled and the pager stays on the
            // page the user chose.
            Invoke(new UCImageOverview.ControlInvoke(SetButtonEnable), true);
        }

        /// <summary>
        /// 外方法调用查询
        /// </summary>
        public void Search()
        {
            try
            {
                // Follows the same path as btnSearch_Click but skips the start/end order check and
                // the one-day span check.
                foreach (UCCaptureImageItem ucc in dicUCImage)
                {
                    ucc.Enabled = false;
                    ucc.PictureLoad(string.Empty, false);
                }

                if (cc != null)
                {
                    cc(this, new EventArgs());
                }
                if (SelectBus.Count > 0)
                {
                    InitUCImageSize();
                    this.isLoad = false;
                    intCurrentPage = 1;
                    bSelectAllInTabOne = false;
                    Action act = new Action(InitImageCallBack);
                    SetButtonEnable(false);
                    Thread thrInit = new Thread(new ParameterizedThreadStart(BindCaptureImage));
                    thrInit.IsBackground = true;
                    thrInit.Start(act);
                    log.WriteLogByHttp("图片总览-选择车辆信息查询照片", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, String.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
                }
                else
                {
                    MessageBoxEx.Show("请选择查询车辆！", String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch { }
        }
        #endregion

        #endregion
    }
}
