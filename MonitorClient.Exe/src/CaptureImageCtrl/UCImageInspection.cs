/*
 * Provides a photo inspection panel that pages through the selected vehicles four at a time and
 * shows each vehicle's captured photos in its own view row. The filter combo boxes write their
 * choices into shared fields (overload flag, event code, channel list, device type) when their
 * selection changes, and Find3GMedia reads those fields, along with both date pickers, on every
 * query. A search checks the time range, builds the four rows once, and sets the outer pager's
 * page count. An outer page change then fills each row with one vehicle and queries page 1 of its
 * photos. Select-all, delete and export work across all four rows, and only after the rows exist.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MonitorClient.Model;
using MonitorClient.BLL;
using MonitorClient.Log;
using MonitorClient.ComponentUI;
using MonitorClient.Model.Json;

namespace MonitorClient.Exe.CaptureImageCtrl
{
    public partial class UCImageInspection : UserControl
    {
        /// <summary>
        /// 照片查询
        /// </summary>
        public event EventHandler OnSearch;
        public bool isLoad = false;
        private delegate void ControlInvoke(bool boolean);
        private delegate void FindImageDelegate();
        /// <summary>
        /// 列数
        /// </summary>
        private int ColumnCount;
        /// <summary>
        /// 单个图的高度
        /// </summary>
        private int uccpImageHeight;
        /// <summary>
        /// 单个图的宽度
        /// </summary>
        private int uccpImageWidth;
        /// <summary>
        /// 选中数量
        /// </summary>
        private int selectCount = 0;

        /// <summary>
        /// Has the same signature as LoadImageByThread, so LoadImage can send each item and row to
        /// the UI thread through Invoke.
        /// </summary>
        private delegate void LoadImageDelegate(UCCaptureImageItem ucc,VehiclemeidaContext context);
        private delegate void PageControlInvoke();
        /// <summary>
        /// Sends the search, delete and export operations to the operation log over HTTP.
        /// </summary>
        private operateLog log = new operateLog(); 
        /// <summary>
        /// 选中的车辆信息
        /// </summary>
        public List<clsTreeVehicleNodeEntity> SelectBusObject
        {
            // The paging code reads the backing field selectBus directly, so a list assigned here
            // takes effect on the next outer page change.
            get { return selectBus; }
            set { selectBus = value; }
        }


        public UCImageInspection()
        {
            InitializeComponent();
            try
            {
                // Setting SelectedIndex raises the SelectedIndexChanged handlers wired in
                // InitializeComponent, which fill the filter fields. The defaults are all
                // channels, no overload filter, and the 3G device with its shorter event list.
                cmbChannelTwo.SelectedIndex = 0;
                cmbOverLoadTwo.SelectedIndex = 0;
                cmbDeviceTwo.SelectedIndex = 1;
                cmbEventTypeTwo.SelectedIndex = 0;

                // Both pickers default to today, from 00:00:00 to 23:59:59. The values are
                // assigned before the ValueChanged handlers are subscribed, so the date-syncing
                // handler does not run for these assignments.
                dtimepkStart.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
                dtimepkEnd.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);

                dtimepkStart.ValueChanged += new EventHandler(dateTimeTwo_ValueChanged);
                dtimepkEnd.ValueChanged += new EventHandler(dateTimeTwo_ValueChanged);
                ucPageTurningTwo.OnPageChange += new EventHandler(ucPageTurningTwo_OnPageChange);
                ucPageTurningTwo.OnRefresh += new EventHandler(ucPageTurningTwo_OnRefresh);

                btnDelete.Init();
                btnExport.Init();
                btnSearch.Init();
                btnSelectAll.Init();
            }
            catch
            {
            }
        }

        public void Init()
        {
            try
            {
                // Re-applies the constructor's default filter selections and today's full-day time
                // range.
                cmbChannelTwo.SelectedIndex = 0;
                cmbOverLoadTwo.SelectedIndex = 0;
                cmbDeviceTwo.SelectedIndex = 1;
                cmbEventTypeTwo.SelectedIndex = 0;

                dtimepkStart.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
                dtimepkEnd.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);

                dtimepkStart.ValueChanged += new EventHandler(dateTimeTwo_ValueChanged);
                dtimepkEnd.ValueChanged += new EventHandler(dateTimeTwo_ValueChanged);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 刷新图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucPageTurningTwo_OnRefresh(object sender, EventArgs e)
        {
            try
            {
                // isLoadTwo is true only after InitImageViewControlTwo has built the four rows, so
                // a refresh before the first search does nothing.
                if (isLoadTwo)
                {
                    ucPageTurningTwo_OnPageChange(sender, e);
                }
            }
            catch
            {

            }
        }


        /// <summary>
        /// 时间控件改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dateTimeTwo_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Takes the calendar date from whichever picker changed and applies it to both,
                // with each keeping its own time of day. This keeps start and end on the same day.
                // For example, moving the end picker one day later also moves the start picker to
                // that day, at its existing 00:00:00.
                DateTimePickerEx dateTime = sender as DateTimePickerEx;
                int year = dateTime.Value.Year;
                int month = dateTime.Value.Month;
                int day = dateTime.Value.Day;

                // The handlers are detached while both values are rewritten, because assigning
                // Value would raise ValueChanged again and re-enter this method. They are attached
                // again afterwards.
                dtimepkStart.ValueChanged  -= new EventHandler(dateTimeTwo_ValueChanged);
                dtimepkEnd.ValueChanged -= new EventHandler(dateTimeTwo_ValueChanged);
                dtimepkStart.Value = new DateTime(year, month, day, dtimepkStart.Value.Hour, dtimepkStart.Value.Minute, dtimepkStart.Value.Second);
                dtimepkEnd.Value = new DateTime(year, month, day, dtimepkEnd.Value.Hour, dtimepkEnd.Value.Minute, dtimepkEnd.Value.Second);
                dtimepkStart.ValueChanged += new EventHandler(dateTimeTwo_ValueChanged);
                dtimepkEnd.ValueChanged += new EventHandler(dateTimeTwo_ValueChanged);
            }
            catch 
            {

            }
        }
        /// <summary>
        /// 选中改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uccpImage_OnCheckChange(object sender, EventArgs e)
        {
            UCCaptureImageItem ucItem = sender as UCCaptureImageItem;
            if (ucItem!=null)
            {
                // Keeps a running count of checked items. An uncheck only decrements while the
                // count is positive, so it never goes below zero.
                if (ucItem.Checked)//是否选中
                {
                    this.selectCount++;
                }
                else if (!ucItem.Checked&&this.selectCount>0)
                {
                    this.selectCount--;
                }
            }
            Console.WriteLine("总数：" + this.selectCount);
        }
        /// <summary>
        /// 点击放大后的图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uccpImage_OnShowDetail(object sender, EventArgs e)
        {
            try
            {
                UCCaptureImageItem ucItem = sender as UCCaptureImageItem;
                List<UCCaptureImageItem> listImage = new List<UCCaptureImageItem>();
                // Only enabled items are passed on, so the clicked item's detail view steps
                // through just the slots that LoadImageByThread has filled.
                foreach (UCCaptureImageItem item in dicUCImage)
                {
                    if (item.Enabled)
                    {
                        listImage.Add(item);
                    }
                }
                ucItem.InitImageList(listImage);
            }
            catch 
            {
            }
        }

        /// <summary>
        /// 加载图片
        /// </summary>
        /// <param name="args"></param>
        private void LoadImage(Object args)
        {
            // Runs off the UI thread and fills dicUCImage slots in row order. Invoke waits for the
            // UI thread to apply each row before the next one. dicUCImage must hold at least as
            // many items as rows processed, because indexing starts at zero with no bounds check.
            ThVehicleMedia mediaResult = (ThVehicleMedia)args;
            int index = 0;
            foreach(var context in mediaResult.Rows)
            {
                dicUCImage[index].IndexID = index;
                this.Invoke(new LoadImageDelegate(this.LoadImageByThread),new object[]{dicUCImage[index],context});
                index++;
                // Processing stops once index exceeds ColumnCount*4. For example, with 3 columns,
                // the item at index 12 is filled and then the loop ends.
                if(index>ColumnCount*4)
                    break;
            }
        }

        private void LoadImageByThread(UCCaptureImageItem ucc,VehiclemeidaContext context)
        {
            // Resets the slot for a new photo: enabled, unchecked, captioned with the vehicle
            // number. The image is loaded from the configured multimedia base URL joined with the
            // row's relative media URI.
            ucc.Enabled = true;
            ucc.Checked = false;
            ucc.Description = context.VehicleNo;
            ucc.MediaContext = context;
            ucc.PictureLoad(clsSysConfig._MultimediaUrl + context.MediaUri, true);
        }

        private void btnSearchTwo_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtimepkStart.Value > dtimepkEnd.Value)
                {
                    MessageBoxEx.Show("开始时间大于结束时间！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // Takes the absolute difference between the two times. A span counts as too long
                // only when its whole-day part is above 1, so spans shorter than two days pass
                // this check.
                TimeSpan tsStart = new TimeSpan(dtimepkStart.Value.Ticks);
                TimeSpan tsEnd = new TimeSpan(dtimepkEnd.Value.Ticks);

                TimeSpan ts=tsEnd.Subtract(tsStart).Duration();
                if (ts.Days>1)
                {
                    MessageBoxEx.Show("时间间隔大于1天！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // OnSearch is raised before SelectBusObject is read, so subscribers run before the
                // vehicle count is checked.
                if (OnSearch != null)
                    OnSearch(this, e);

                if (SelectBusObject.Count > 0)
                {
             
                    InitImageViewControlTwo();
                    int pageCount = 0;
                    // The page count is the vehicle count divided by 4, rounded up, since each
                    // outer page shows four vehicles. For example, 9 vehicles give 9/4 = 2, and
                    // the remainder 1 adds a page, for 3.
                    if (this.SelectBusObject.Count % 4 == 0)
                    {
                        pageCount = this.SelectBusObject.Count / 4;
                    }
                    else
                    {
                        pageCount = this.SelectBusObject.Count / 4 + 1;
                    }
                    // Resets the select-all toggle, so the next click on the select-all button
                    // checks items instead of clearing them.
                    bSelectAll = false;
                    this.ucPageTurningTwo.PageCount = pageCount;
                    this.ucPageTurningTwo.CurrentPage = 1;
                    log.WriteLogByHttp("照片巡检-选择车辆信息查询照片", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
                }
                else
                {
                    MessageBoxEx.Show("请选择查询车辆！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 初始化PNL
        /// </summary>
        /// <returns></returns>
        private bool isLoadTwo = false;
        public void InitImageViewControlTwo()
        {
            try
            {
                // The rows are built and sized only once, from the container's size at the first
                // search. Later searches reuse the same four rows.
                if (!isLoadTwo)
                {
                    int x = 0, y = 0;
                    int height = pnlExContainer.Height;
                    // Divides the container into four equal horizontal strips, stacked from the
                    // top. For example, a height of 552 gives rows 138 pixels tall at y = 0, 138,
                    // 276 and 414.
                    int itemHeight = (int)height / 4;
                    listCaptureView.Clear();
                    for (int i = 0; i < 4; i++)
                    {
                        UCCaptureViewItem ucView = new UCCaptureViewItem();
                        ucView.Name = string.Format("uccpView_{0}", i);
                        ucView.Height = itemHeight;
                        ucView.Width = pnlExContainer.Width;
                        ucView.Top = y;
                        ucView.Left = x;
                        pnlExContainer.Controls.Add(ucView);
                        y += itemHeight;
                        // Even and odd rows swap the two blue shades, so neighbouring rows are
                        // told apart by contrast.
                        if (i % 2 == 0)
                        {
                            ucView.BackColor = Color.FromArgb(193, 220, 237);
                            ucView.ContextBackColor = Color.FromArgb(221, 235, 248);
                        }
                        else
                        {
                            ucView.BackColor = Color.FromArgb(221, 235, 248);
                            ucView.ContextBackColor = Color.FromArgb(193, 220, 237);
                        }
                        // Each row pages its own vehicle's photos through uccpView_OnPageChange,
                        // independently of the outer pager.
                        ucView.OnPageChange += new EventHandler(uccpView_OnPageChange);
                        listCaptureView.Add(ucView);
                    }
                    isLoadTwo = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        void uccpView_OnPageChange(object sender, EventArgs e)
        {
            try
            {
                UCCaptureViewItem uCCaptureView = sender as UCCaptureViewItem;
                if (uCCaptureView != null)
                {
                    // Re-queries only this row, using the vehicle id and page number the row
                    // already holds. Find3GMedia throws when the query returns null, and that case
                    // lands in the catch below.
                    Find3GMedia(uCCaptureView, uCCaptureView.VID, uCCaptureView.CurrentPage);
                }
            }
            catch
            {
                MessageBoxEx.Show("照片查询失败！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// 改变当前页数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucPageTurningTwo_OnPageChange(object sender, EventArgs e)
        { 
            try
            {
                // The counters are zeroed here, then Find3GMedia adds each row's result count to
                // them, giving the totals for this page.
                totalTwo = 0;
                currentCountTwo = 0;
                // Maps the outer page to a block of four vehicles. Page 2, for example, covers
                // indexes 4 to 7. The loop condition also stops at the end of the selection, so a
                // short last page leaves the remaining rows cleared.
                int startIndex = (ucPageTurningTwo.CurrentPage - 1) * 4;
                int lastIndex = startIndex + 4;
                bSelectAll = false;
               
                foreach (UCCaptureViewItem ucView in listCaptureView)
                {
                    ucView.ClearView(null);
                }
              
                for (int i = startIndex; (i < lastIndex && i >= 0 & i < this.selectBus.Count); i++)
                {
                    clsTreeVehicleNodeEntity item = this.selectBus[i];
                    // i % 4 gives the row slot within the page. On page 2, vehicle 5 goes to row
                    // 1.
                    int of = i % 4;
                    listCaptureView[of].VechileNum = item.vehicleNo;
                    // The row's video flag is on only when the vehicle has a non-empty DvrID.
                    if (!string.IsNullOrEmpty(item.DvrID))
                    {
                        listCaptureView[of].SetVideo(true);
                    }
                    else
                    {
                        listCaptureView[of].SetVideo(false);
                    }
                    listCaptureView[of].VID = item.vid.ToString();
                    Find3GMedia(listCaptureView[of], item.vid, 1);
                }


                // Both displayed counts come from the same sum, so they are always equal. The
                // per-page figure is the fixed number 16, not computed.
                string pageInfo = string.Format("当前显示照片{0}张，共{1}张，每页显示{2}张", currentCountTwo, totalTwo, 16);
                this.ucPageTurningTwo.PageInfo = pageInfo;
            }
            catch
            {
                MessageBoxEx.Show("照片查询失败！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void Find3GMedia(UCCaptureViewItem uCCaptureView, string vid, int page)
        {
            // Both picker values are converted with CommonMethod.ConvertDateTimeInt and sent as
            // strings.
            long startTime = CommonMethod.ConvertDateTimeInt(dtimepkStart.Value);
            string str_startTime = startTime.ToString();
            string str_endTime = CommonMethod.ConvertDateTimeInt(dtimepkEnd.Value).ToString();
            List<string> listvid = new List<string>();
            // The parameter list is positional: page, start, end, overload, event code, vehicle id
            // list, channel list, device type. Reordering it changes what each slot carries. The
            // overload, event, channel and device values come from the combo box handlers below.
            List<object> listparam = new List<object>();
            listvid.Add(vid);
            listparam.Add(page);
            listparam.Add(str_startTime);
            listparam.Add(str_endTime);
            listparam.Add(overLoadTwo);
            listparam.Add(eventTypeTwo);
            listparam.Add(listvid);
            listparam.Add(listChannel);
            listparam.Add(devTypeTwo);

            clsPhoto busManager = new clsPhoto();
            var info = busManager.FindVehicleMedia3G(listparam);
            if (info != null)
            {
                totalTwo += info.Rows.Count;
                currentCountTwo += info.Rows.Count;
                DateTime lastTime = DateTime.MinValue;
                uCCaptureView.ImageList.Clear();
                for (int i = 0; i < info.Rows.Count; i++)
                {
                    int of = 0;
                    // LensNo is parsed as the lens slot number. Text that fails to parse becomes
                    // 0, and only values 1 to 4 are placed into the row. Other rows are still
                    // counted in the totals above.
                    int.TryParse(info.Rows[i].LensNo, out of);
                    if (of > 0 && of <= 4)
                    {
                        // lastTime keeps the latest UTC time among the accepted rows, so the row's
                        // label shows the newest photo time seen so far.
                        DateTime utc = CommonMethod.ConvertIntDatetime((double)info.Rows[i].UTC);
                        if (utc > lastTime)
                        {
                            lastTime = utc;
                        }
                        uCCaptureView.LastTime = lastTime.ToString("yyyy-MM-dd HH:mm");
                        uCCaptureView.SetImage(of, info.Rows[i]);
                        // The row's own pager takes the total from the query result and the page
                        // that was requested.
                        uCCaptureView.PageCount = info.Total;
                        uCCaptureView.CurrentPage = page;
                    }
                }
            }
            else
            {
                // A null result becomes an exception. Both callers catch it and show the "photo
                // query failed" message.
                throw new InvalidOperationException("FindVehicleMedia3G");
            }
        }
        /// <summary>
        /// 选中所有视图
        /// </summary>
        bool bSelectAll = false;
        private void btnSelectAllTwo_Click(object sender, EventArgs e)
        {
            // Each click flips between checking and unchecking every item in all four rows. Search
            // and outer page changes reset the flag to false.
            bSelectAll = !bSelectAll;
            foreach (UCCaptureViewItem ucView in listCaptureView)
            {
                ucView.SelectAllItem(bSelectAll);
            }
        }
        /// <summary>
        /// 删除所有视图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeleteTwo_Click(object sender, EventArgs e)
        {
            // Before the first search there are no rows, so nothing happens.
            if (!isLoadTwo)
            {
                return;
            }
            // Sums the selected images across all four rows. This local count is separate from the
            // selectCount field.
            int selectCount = 0;
            foreach (UCCaptureViewItem ucView in listCaptureView)
            {
                selectCount += ucView.GetSelectImage();
            }
            if (selectCount>0)
            {
                DialogResult dr = MessageBoxEx.Show("确认删除所选照片？", string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    foreach (UCCaptureViewItem ucView in listCaptureView)
                    {
                        ucView.DeletePicture();
                    }
                    log.WriteLogByHttp("照片巡检-删除选中照片", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
                }
            }
            else
            {
                MessageBoxEx.Show("请勾选要删除的照片。", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// 导出所有视图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExportTwo_Click(object sender, EventArgs e)
        { 
            try
            {
                if (!isLoadTwo)
                {
                    return;
                }
                int selectCount = 0;
                foreach (UCCaptureViewItem ucView in listCaptureView)
                {
                    selectCount += ucView.GetSelectImage();
                }
               
                if (selectCount>0)
                {
                    DialogResult dr = fbDialog.ShowDialog();
                    if (dr == DialogResult.OK)
                    {
                        // Exports go into a subfolder of the chosen folder named with today's
                        // date. The "yyy" specifier writes the full year. The folder is created if
                        // missing, and then each row writes its selected pictures there.
                        string foldPath = fbDialog.SelectedPath + "\\" + DateTime.Now.ToString("yyyMMdd");
                        if (!Directory.Exists(foldPath))
                        {
                            Directory.CreateDirectory(foldPath);
                        }
                        foreach (UCCaptureViewItem ucView in listCaptureView)
                        {
                            ucView.ExportPicture(foldPath);
                        }
                        MessageBoxEx.Show("导出完成！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.None);
                        log.WriteLogByHttp("照片巡检-导出选中照片", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
                    }
                }
                else { MessageBoxEx.Show("请勾选要导出的照片。", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
            }
            catch (Exception)
            {
                // Any exception from creating the folder or exporting is reported only through
                // this message.
                MessageBoxEx.Show("导出失败！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Running totals for the current outer page. ucPageTurningTwo_OnPageChange resets them and
        /// Find3GMedia adds to them.
        /// </summary>
        private int totalTwo = 0;
        private int currentCountTwo = 0;
      
        private void cmbOverLoadTwo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 ("yes") sends "1", index 2 ("no") sends "0". The prompt item at index 0
            // sends an empty string.
            if (cmbOverLoadTwo.SelectedIndex == 1)
            {
                overLoadTwo = "1";
            }
            else if (cmbOverLoadTwo.SelectedIndex == 2)
            {
                overLoadTwo = "0";
            }
            else
            {
                overLoadTwo = string.Empty;
            }
        }

        private void cmbDeviceTwo_SelectedIndexChanged(object sender, EventArgs e)
        {
          
            // Rebuilds the trigger-mode list for the chosen device. The 3G device (index 1) gets
            // devTypeTwo "1" and three entries, while the other device gets "0" and ten entries.
            cmbEventTypeTwo.Items.Clear();
            if (cmbDeviceTwo.SelectedIndex == 1)
            {
                devTypeTwo = "1";//3G
                cmbEventTypeTwo.Items.Add("全部");
            
                cmbEventTypeTwo.Items.Add("平台下发指令");
                cmbEventTypeTwo.Items.Add("定时拍照");
            }
            else
            {
                devTypeTwo = "0";
                cmbEventTypeTwo.Items.Add("全部");
             
                cmbEventTypeTwo.Items.Add("平台下发指令");
                cmbEventTypeTwo.Items.Add("定时拍照");
                cmbEventTypeTwo.Items.Add("定距拍照");
                cmbEventTypeTwo.Items.Add("抢劫告警触发");
                cmbEventTypeTwo.Items.Add("碰撞侧翻触发");
                cmbEventTypeTwo.Items.Add("开门触发");
                cmbEventTypeTwo.Items.Add("关门触发");
                cmbEventTypeTwo.Items.Add("车门由开变关");
                cmbEventTypeTwo.Items.Add("驾驶员登录触发");
            }
            // After Items.Clear the combo box has no selection, so setting index 0 raises its
            // SelectedIndexChanged handler, which clears eventTypeTwo for the "all" entry.
            cmbEventTypeTwo.SelectedIndex = 0;
        }

        private void cmbEventTypeTwo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is "all" and sends an empty event code. Any other entry is mapped from its
            // displayed text through CommonMethod.GetCaptureModelCode.
            if (cmbEventTypeTwo.SelectedIndex != 0)
            {
               
                eventTypeTwo = CommonMethod.GetCaptureModelCode(cmbEventTypeTwo.Text);
            }
            else
            {
                eventTypeTwo = string.Empty;
               
            }
        }

        private void cmbChannelTwo_SelectedIndexChanged(object sender, EventArgs e)
        {
            listChannel.Clear();
            // "All" sends channels "1" to "4". Otherwise the selected index itself is the channel
            // number, which relies on the items being listed in channel order. For example, index
            // 3 ("3路") sends "3".
            if(cmbChannelTwo.SelectedIndex==0)
            {
                listChannel.Add("1");
                listChannel.Add("2");
                listChannel.Add("3");
                listChannel.Add("4");
            }
            else
            {
                int temp=cmbChannelTwo.SelectedIndex;
                listChannel.Add(temp.ToString());
            }
        }

    }
}
