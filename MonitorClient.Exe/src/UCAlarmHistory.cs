/*
 * Shows a paged, filterable history of vehicle alarms. The user checks organisations, teams or
 * vehicles in the tree on the left and sets a time range, alarm level, alarm type, duration and
 * speed bounds; the results fill the grid on the right. btnSerach_Click validates these filters
 * and stores them in fields, GetCheckNodes turns the tree's check state into three id lists, and
 * GetData starts bgWorker while a modal loading form blocks the UI. The worker fills the shared
 * DataTable dt, the completion handler binds dt to the grid and sets up the pager, and pager
 * events call GetData again with the stored filters. Export repeats the stored query with the last
 * total as page size and writes an .xls file on bgWorkerExport; both workers switch
 * clsSysConfig.BOOL_RECEVIE_SOCKET_DATA off while running and back on when finished.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using GemBox.ExcelLite;

using MonitorClient.BLL;
using MonitorClient.Log;
using MonitorClient.Model;
using MonitorClient.Model.Json;
using MonitorClient.Skin.Properties;
using MonitorClient.ComponentUI;

namespace MonitorClient.Exe
{
    public partial class UCAlarmHistory : UserControl
    {
        #region 私有属性
        /// <summary>
        /// Used with Control.Invoke to hand a matching tree node to threadSeatchComplete.
        /// </summary>
        private delegate void InvokeForm(object obj);
        private delegate void tInvokeForm();
        clsGetTree cGetTree = new clsGetTree();
        operateLog log = new operateLog();
        /// <summary>
        /// Modal loading dialog; each worker start replaces it with a new instance, and the
        /// matching completion handler closes it.
        /// </summary>
        FormExecuteLoading frm = new FormExecuteLoading();
        clsAlarm alarmBLL = new clsAlarm();

        /// <summary>
        /// Vehicle ids (vid) of checked vehicles whose parent is only partly checked; GetCheckNodes
        /// rebuilds it on each search, and it is sent with the team and organisation lists on every
        /// query, including page changes and export.
        /// </summary>
        List<string> vehicleList = new List<string>();
        /// <summary>
        /// 车辆的List集合
        /// </summary>
        public List<string> VehicleList
        {
            get { return vehicleList; }
            set { vehicleList = value; }
        }
        List<string> teamList = new List<string>();
        /// <summary>
        /// 车队的list集合
        /// </summary>
        public List<string> TeamList
        {
            get { return teamList; }
            set { teamList = value; }
        }
        List<string> entIDList = new List<string>();
        /// <summary>
        /// 组集合
        /// </summary>
        public List<string> EntIDList
        {
            get { return entIDList; }
            set { entIDList = value; }
        }
        /// <summary>
        /// Supplies the alarm types of each level for cmbAlarmType.
        /// </summary>
        clsCarOperation clsCar = new clsCarOperation();
        /// <summary>
        /// Search range as strings of the integers from CommonMethod.ConvertDateTimeInt. They are
        /// captured at search time, so paging and export reuse the same range even if the pickers
        /// are changed afterwards.
        /// </summary>
        string startUtc = string.Empty;
        string endUtc = string.Empty;
        /// <summary>
        /// Alarm codes sent as a filter; left empty when the level is 全部.
        /// </summary>
        List<string> alarmCodes = new List<string>();
        /// <summary>
        /// 1-based page number requested from the server.
        /// </summary>
        int intCurrentPage = 1;

        /// <summary>
        /// Duration and speed bounds from the four text boxes; int.TryParse leaves 0 when a box is
        /// empty or does not parse.
        /// </summary>
        int intSecondStart;
        int intSecondEnd;
        int intSpeedStart;
        int intSpeedEnd;

        /// <summary>
        /// One page of results; it is filled on the worker thread and bound to the grid on the UI
        /// thread in bgWorker_RunWorkerCompleted.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Last page response; the completion handler reads its Total to work out the page count
        /// and the info text.
        /// </summary>
        ThVehicleAlarmEvent alarmEntity;
        DataTable dtExport;
        ThVehicleAlarmEvent alarmEntityExport;
        /// <summary>
        /// Page size, taken from the pager's RowsNumber.
        /// </summary>
        int intRows;

        string strExportFileName = string.Empty;
        /// <summary>
        /// Total match count of the last shown page; export passes it as the page size so one
        /// request returns every row of that search.
        /// </summary>
        int intTotal;
        /// <summary>
        /// Message set by the worker; the completion handler shows it only when no rows came back.
        /// </summary>
        string strError = string.Empty;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public UCAlarmHistory()
        {
            InitializeComponent();

            try
            {

                // The default range covers the whole previous day, 00:00:00 to 23:59:59, so the
                // defaults pass every check in btnSerach_Click: start before end, both before now,
                // and less than 3 days.
                DateTime time = System.DateTime.Now.AddDays(-1);
                dtimepkStart.Value = new DateTime(time.Year, time.Month, time.Day, 0, 0, 0);
                dtimepkEnd.Value = new DateTime(time.Year, time.Month, time.Day, 23, 59, 59);

                intRows = ucPageTurning.RowsNumber;

                // The column names match the DataPropertyName of the grid's designer columns, so
                // binding dt.DefaultView fills those 11 columns.
                dt = new DataTable("HistoryAlarm");
                dt.Columns.Add(new DataColumn("CorpName"));
                dt.Columns.Add(new DataColumn("TeamName"));
                dt.Columns.Add(new DataColumn("VehicleNo"));
                dt.Columns.Add(new DataColumn("AlarmName"));
                dt.Columns.Add(new DataColumn("LevelName"));
                dt.Columns.Add(new DataColumn("AlarmSrc"));
                dt.Columns.Add(new DataColumn("GpsSpeed"));
                dt.Columns.Add(new DataColumn("AlarmStartUtc"));
                dt.Columns.Add(new DataColumn("AlarmEndUtc"));
                dt.Columns.Add(new DataColumn("Duration"));
                dt.Columns.Add(new DataColumn("Location"));


                // Index 1 is the first specific level; setting it raises
                // cmbAlarmLevel_SelectedIndexChanged, which fills cmbAlarmType before the control
                // is shown.
                cmbAlarmLevel.SelectedIndex = 1;

                // Clone copies the schema of dt without its rows.
                dtExport = dt.Clone();
                //树形
                cGetTree.LoadTreeViewData(triStateTreeView);
                // The root is expanded and its subtree unchecked; btnSerach_Click and
                // imgBtnClear_Click both rely on Nodes[0] existing.
                if (triStateTreeView.Nodes.Count > 0)
                {
                    this.triStateTreeView.Nodes[0].Expand();
                    CommonCtrl.CheckAllChildNodes(triStateTreeView.Nodes[0], false);
                }
                // Copy gives the autocomplete box its own table, so it does not share rows with
                // the system data set.
                this.ucAutoComplete.DataSource = clsSysConfig._SystemDataSet.Tables["CarListTable"].Copy();
            }
            catch (Exception err)
            {
                // Errors here are only logged, and the control is still shown, possibly with an
                // empty tree or no autocomplete data.
                log.WriteLog(LogType.System, "UCAlarmHistory：" + err.Message);
            }
        }
        #endregion

        #region 一级方法

        /// <summary>
        /// Init
        /// </summary>
        public void Init()
        {
            // Resets the pager to no pages and empties the results table.
            try
            {
                // The handler is detached while CurrentPage and PageCount are set to 0, so the
                // reset cannot go through ucPageTurning_OnPageChange and start a query. The
                // completion handler uses the same pattern.
                this.ucPageTurning.OnPageChange -= new EventHandler(ucPageTurning_OnPageChange);
                ucPageTurning.CurrentPage = 0;
                ucPageTurning.PageCount = 0;

                this.ucPageTurning.OnPageChange += new EventHandler(ucPageTurning_OnPageChange);

                dt.Clear();
            }
            catch { }
        }

        #region 查询
        private void btnSerach_Click(object sender, EventArgs e)
        {
            try
            {
                // The lists are cleared first, so GetCheckNodes below rebuilds them from the
                // tree's current state rather than adding to the last search.
                vehicleList.Clear();
                entIDList.Clear();
                teamList.Clear();
                //验证开始时间于结束时间是否合法
                if (this.dtimepkStart.Value >= this.dtimepkEnd.Value)
                {
                    MessageBoxEx.Show("开始时间不能大于或等于结束时间!", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // Neither end of the range may be at or after the current moment.
                if (this.dtimepkStart.Value >= System.DateTime.Now || this.dtimepkEnd.Value >= System.DateTime.Now)
                {
                    MessageBoxEx.Show("所选时间范围不能大于或等于当天!", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                //间隔时间
                TimeSpan ts1 = new TimeSpan(dtimepkStart.Value.Ticks);
                TimeSpan ts2 = new TimeSpan(dtimepkEnd.Value.Ticks);
                TimeSpan ts = ts2.Subtract(ts1).Duration();
                //间隔15天
                if (ts.TotalSeconds > 60 * 60 * 24 * 15)
                {
                    MessageBoxEx.Show("时间间隔不能超过15天!", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // A query over all levels, or over all types of one level, is limited to 3 days
                // (259,200 seconds).
                if (cmbAlarmLevel.Text == "全部" || cmbAlarmType.Text == "全部")
                {
                    //间隔3天
                    if (ts.TotalSeconds > 60 * 60 * 24 * 3)
                    {
                        MessageBoxEx.Show("全部查询，时间间隔不能超过3天!", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }

                startUtc = CommonMethod.ConvertDateTimeInt(this.dtimepkStart.Value).ToString();
                endUtc = CommonMethod.ConvertDateTimeInt(this.dtimepkEnd.Value).ToString();

                // The KeyPress handler lets only digits and backspace be typed; an empty box gives
                // 0 here.
                int.TryParse(txtSecondStart.Text, out intSecondStart);
                int.TryParse(txtSecondEnd.Text, out intSecondEnd);

                int.TryParse(txtSpeedStart.Text, out intSpeedStart);
                int.TryParse(txtSpeedEnd.Text, out intSpeedEnd);

                // Level 全部 (index 0) leaves the list empty. Type 全部 adds the code of every item
                // after index 0, so a level showing three types gives three codes. Otherwise only
                // the selected type's code is added.
                alarmCodes.Clear();
                if (cmbAlarmLevel.SelectedIndex != 0)
                {
                    if (cmbAlarmType.SelectedIndex == 0)
                    {
                        for (int i = 1; i < cmbAlarmType.Items.Count; i++)
                        {
                            // The `as` cast with the null check skips any item that is not an
                            // alarm type entry.
                            clsJsonAlarmTypeContent item = cmbAlarmType.Items[i] as clsJsonAlarmTypeContent;

                            if (item != null)
                            {
                                alarmCodes.Add(item.AlarmCode);
                            }
                        }
                    }
                    else
                    {
                        clsJsonAlarmTypeContent item = cmbAlarmType.Items[cmbAlarmType.SelectedIndex] as clsJsonAlarmTypeContent;
                        alarmCodes.Add(item.AlarmCode);
                    }
                }
                // Throws if the tree has no root; the catch below logs the error and shows its
                // message.
                GetCheckNodes(triStateTreeView.Nodes[0]);

                // A new search always restarts at page 1.
                intCurrentPage = 1;
                GetData();

            }
            catch (Exception err)
            {
                log.WriteLog(LogType.System, "UCAlarmHistory_btnSerach_Click：" + err.Message);
                MessageBoxEx.Show(err.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// Only header cells (row index -1) are drawn here. The _GV_Title image fills the cell as a
        /// texture and a border is drawn in the grid colour; then PaintContent draws the header
        /// text on top and Handled suppresses the default header painting. Data cells keep the
        /// default painting.
        /// </summary>
        private void dgAlarmHistory_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {

            try
            {
                if (e.RowIndex == -1)
                {
                    int cellLeft = e.CellBounds.X;
                    int cellTop = e.CellBounds.Y;
                    int cellWidth = e.CellBounds.Width;
                    int cellHeight = e.CellBounds.Height;

                    Pen pen = new Pen(Color.FromArgb(163, 192, 232));
                    Image img = Resources._GV_Title;
                    TextureBrush b = new TextureBrush(img);
                    e.Graphics.FillRectangle(b, new Rectangle(cellLeft, cellTop, cellWidth, cellHeight));

                    // The first column's border starts at its own left edge. Later columns start
                    // one pixel to the left, so neighbouring headers share one vertical line: a
                    // 100×25 cell at x=100 gets the rectangle (99, 1, 100, 23).
                    if (e.ColumnIndex == 0)
                    {
                        e.Graphics.DrawRectangle(pen, new Rectangle(cellLeft, cellTop + 1, cellWidth - 1, cellHeight - 2));
                    }
                    else
                    {
                        e.Graphics.DrawRectangle(pen, new Rectangle(cellLeft - 1, cellTop + 1, cellWidth, cellHeight - 2));
                    }
                    pen.Dispose();
                    b.Dispose();
                    img.Dispose();

                    e.PaintContent(e.CellBounds);
                    e.Handled = true;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Rebuilds the type list for the chosen level: 全部 first, then the types that
        /// clsCar.GetAlarmType returns for codes "0" to "3". Level 全部 matches no branch, so only 全部
        /// is listed.
        /// </summary>
        private void cmbAlarmLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbAlarmType.Items.Clear();
            List<clsJsonAlarmTypeContent> alarmList = new List<clsJsonAlarmTypeContent>();
            if (cmbAlarmLevel.Text == "严重告警")
            {
                alarmList = clsCar.GetAlarmType("0");
            }
            else if (cmbAlarmLevel.Text == "中度告警")
            {
                alarmList = clsCar.GetAlarmType("1");
            }
            else if (cmbAlarmLevel.Text == "一般告警")
            {
                alarmList = clsCar.GetAlarmType("2");
            }
            else if (cmbAlarmLevel.Text == "提醒告警")
            {
                alarmList = clsCar.GetAlarmType("3");
            }
            cmbAlarmType.Items.Add("全部");
            // When GetAlarmType returns null, only 全部 remains.
            if (alarmList != null)
            {
                for (int i = 0; i < alarmList.Count; i++)
                {
                    cmbAlarmType.Items.Add(alarmList[i]);
                }
            }

            // Preselects the first real type when there is one; otherwise 全部.
            if (cmbAlarmType.Items.Count > 1)
            {
                cmbAlarmType.SelectedIndex = 1;
            }
            else
            {
                cmbAlarmType.SelectedIndex = 0;
            }
        }
        #endregion

        #region 后台线程
        /// <summary>
        /// Runs on the worker thread. It clears dt, then asks for one page with the stored filters,
        /// page number and page size, and passes bgWorker to the call.
        /// </summary>
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                dt.Clear();

                alarmEntity = alarmBLL.GetHistoryAlarm(VehicleList, TeamList, this.EntIDList, startUtc, endUtc,
                intSecondStart, intSecondEnd, intSpeedStart, intSpeedEnd, alarmCodes, intCurrentPage, intRows, bgWorker);

                // Cancellation from the loading form is checked after the request and before each
                // row. A cancelled run can leave dt partly filled; the completion handler clears
                // it.
                if (bgWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                strError = string.Empty;
                // Any flag other than STR_FLAG_SUCCESS is reported with the "too much data"
                // message, whatever the server's reason.
                if (alarmEntity.Flag != null && alarmEntity.Flag.Equals(clsSysConfig.STR_FLAG_SUCCESS))
                {
                    if (alarmEntity.Rows != null && alarmEntity.Rows.Count > 0)
                    {
                        foreach(ThVehicleAlarmEventContext info in alarmEntity.Rows)
                        {
                            if (bgWorker.CancellationPending)
                            {
                                e.Cancel = true;
                                return;
                            }

                            DataRow newRow = dt.NewRow();
                            newRow["CorpName"] = info.CorpName;
                            newRow["TeamName"] = info.TeamName;
                            newRow["VehicleNo"] = info.VehicleNo;
                            newRow["AlarmName"] = info.AlarmName;
                            newRow["LevelName"] = info.LevelName;

                            // Source codes "1" to "4" become display text; any other value leaves
                            // the cell empty.
                            if ("1".Equals(info.AlarmSrc))
                            {
                                newRow["AlarmSrc"] = "车载终端";
                            }
                            else if ("2".Equals(info.AlarmSrc))
                            {
                                newRow["AlarmSrc"] = "平台告警";
                            }
                            else if ("3".Equals(info.AlarmSrc))
                            {
                                newRow["AlarmSrc"] = "电子围栏限速";
                            }
                            else if ("4".Equals(info.AlarmSrc))
                            {
                                newRow["AlarmSrc"] = "道路等级限速";
                            }

                            // The raw speed is divided by 10 and shown with one decimal, so 654
                            // becomes "65.4".
                            newRow["GpsSpeed"] = (info.KeypointGpsSpeed / 10.0).ToString("F1");

                            newRow["CorpName"] = info.CorpName;
                            newRow["AlarmStartUtc"] = CommonMethod.ConvertIntDatetime(info.BeginUtc).ToString("yyyy-MM-dd HH:mm:ss");
                            newRow["AlarmEndUtc"] = CommonMethod.ConvertIntDatetime(info.EndUtc).ToString("yyyy-MM-dd HH:mm:ss");
                            // Duration is EndUtc minus BeginUtc in the units of those fields: a
                            // begin of 1000 and an end of 1090 give 90.
                            long datetime = 0;
                            datetime = info.EndUtc - info.BeginUtc;
                            newRow["Duration"] = datetime;

                            double lon1 = 0;
                            double lat1 = 0;
                            // Each coordinate is divided by 600000 and formatted with 12 decimals
                            // for GetAddress, so 72000000 becomes "120.000000000000". Each row
                            // makes its own address lookup, so the page size sets the number of
                            // calls.
                            lon1 = Convert.ToDouble(info.BeginLon) / 600000;
                            lat1 = Convert.ToDouble(info.BeginLat) / 600000;
                            string address1 = alarmBLL.GetAddress(lon1.ToString("F12"), lat1.ToString("F12"));
                            newRow["Location"] = address1;

                            dt.Rows.Add(newRow);
                        }
                    }
                    else
                    {
                        strError = "无查询结果。";
                    }
                }
                else
                {
                    strError = "选择数据过多，请减少勾选车辆或缩短时间跨度。";
                }
            }
            catch (Exception err)
            {
                // Any exception discards the page; its message is shown by the completion handler.
                dt.Clear();
                strError = err.Message;
            }
        }

        /// <summary>
        /// Runs on the UI thread once either worker run ends, and re-enables socket data first.
        /// </summary>
        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                //允许收取数据
                clsSysConfig.BOOL_RECEVIE_SOCKET_DATA = true;

                // A cancelled search clears the grid data and quietly resets the pager, with no
                // message.
                if (e.Cancelled == true)
                {
                    dt.Clear();

                    ucPageTurning.OnPageChange -= new EventHandler(ucPageTurning_OnPageChange);
                    ucPageTurning.CurrentPage = 0;
                    ucPageTurning.PageCount = 0;
                    ucPageTurning.OnPageChange += new EventHandler(ucPageTurning_OnPageChange);
                }
                else
                {
                    if (dt.Rows.Count > 0)
                    {
                        // CellPainting is detached while the new source is bound and the grid
                        // invalidated, then attached again.
                        this.dgAlarmHistory.CellPainting -= new DataGridViewCellPaintingEventHandler(dgAlarmHistory_CellPainting);
                        this.dgAlarmHistory.DataSource = dt.DefaultView;

                        this.dgAlarmHistory.Invalidate();
                        this.dgAlarmHistory.CellPainting += new DataGridViewCellPaintingEventHandler(dgAlarmHistory_CellPainting);

                        // Detached so that setting PageCount and CurrentPage cannot start another
                        // GetData through the page-change handler.
                        this.ucPageTurning.OnPageChange -= new EventHandler(ucPageTurning_OnPageChange);

                        intTotal = alarmEntity.Total;

                        //显示分页控件
                        int pageCount = Convert.ToInt32(Math.Ceiling((double)alarmEntity.Total / intRows));
                        ucPageTurning.PageCount = pageCount;
                        if (pageCount > 0)
                        {
                            ucPageTurning.Enabled = true;
                            ucPageTurning.CurrentPage = this.intCurrentPage;
                        }
                        else
                        {
                            ucPageTurning.CurrentPage = 0;
                            ucPageTurning.Enabled = false;
                        }
                        this.ucPageTurning.OnPageChange += new EventHandler(ucPageTurning_OnPageChange);

                        // Range of the rows shown: page 2 with 20 rows per page and 15 rows
                        // returned gives 21–35.
                        int intStar = (ucPageTurning.CurrentPage - 1) * ucPageTurning.RowsNumber + 1;
                        int intEnd = (ucPageTurning.CurrentPage - 1) * ucPageTurning.RowsNumber + dt.Rows.Count;
                        int intCount = alarmEntity.Total;
                        ucPageTurning.PageInfo = string.Format("当前显示第{0}-{1}条，共{2}条，每页显示{3}条",
                            intStar, intEnd, intCount, intRows);

                    }
                    else
                    {
                        // With no rows the pager is reset quietly and any worker message is shown.
                        ucPageTurning.OnPageChange -= new EventHandler(ucPageTurning_OnPageChange);
                        ucPageTurning.CurrentPage = 0;
                        ucPageTurning.PageCount = 0;
                        ucPageTurning.OnPageChange += new EventHandler(ucPageTurning_OnPageChange);
                        if (!string.IsNullOrEmpty(strError))
                        {
                            MessageBoxEx.Show(strError, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }

                // Closing the loading form ends its ShowDialog in GetData or btnExport_Click.
                frm.Close();
            }
            catch (Exception) { }
        }
        #endregion

        /// <summary>
        /// Runs one query with the stored filters. It needs at least one id in the three lists, no
        /// list over 1000 entries, and an idle bgWorker. It then clears the grid, stops socket
        /// data, starts the worker, logs the action and shows the loading form bound to bgWorker.
        /// The completion event can only run once this method yields to the message loop inside
        /// ShowDialog, so frm already holds the new form when that handler closes it.
        /// </summary>
        private void GetData()
        {
            try
            {
                if (vehicleList.Count > 0 || teamList.Count > 0 || entIDList.Count > 0)
                {
                    // Each of the three lists is limited to 1000 ids on its own.
                    if (vehicleList.Count > 1000 || teamList.Count > 1000 || entIDList.Count > 1000)
                    {
                        MessageBoxEx.Show("选择数据过多，请减少勾选车辆或缩短时间跨度。", null, MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        return;
                    }
                    else if (!bgWorker.IsBusy)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            dt.Clear();
                        }
                        this.dgAlarmHistory.DataSource = null;
                        clsSysConfig.BOOL_RECEVIE_SOCKET_DATA = false;
                        bgWorker.RunWorkerAsync();

                        log.WriteLogByHttp("选择车辆查询告警信息", 
                            clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, 
                            string.Empty, this.GetType().FullName, 
                            CommonMethod.GetCurrentMethodName(),
                            clsSysConfig.STR_LOG_OPERATE_OK);

                        frm = new FormExecuteLoading();
                        frm.ShowCloseButton = true;
                        frm.strLoadingText = "正在查询历史告警信息,请稍后...";
                        frm.BGWorker = bgWorker;
                        frm.ShowDialog();
                    }
                    else 
                    {
                        MessageBoxEx.Show("系统忙,请稍后查询。");
                        return;
                    }
                }
                else
                {
                    MessageBoxEx.Show("请选择查询车辆", null, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch { }
        }

        #region 页码改变事件
        /// <summary>
        /// Takes the page number and page size from the pager and reruns the stored query; the
        /// filter controls are not read again.
        /// </summary>
        private void ucPageTurning_OnPageChange(object sender, System.EventArgs e)
        {
            try
            {
                intCurrentPage = ucPageTurning.CurrentPage;
                intRows = ucPageTurning.RowsNumber;
                GetData();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Reruns the current page with the stored query.
        /// </summary>
        private void ucPageTurning_OnRefresh(object sender, EventArgs e)
        {
            try
            {
                GetData();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// A new page size restarts at page 1, since the old page number may no longer exist.
        /// </summary>
        private void ucPageTurning_OnRowsNumberChange(object sender, EventArgs e)
        {
            try
            {
                intCurrentPage = 1;
                intRows = ucPageTurning.RowsNumber;
                GetData();
            }
            catch (Exception) { }
        }
        #endregion

        /// <summary>
        /// 只允许输入数字0-9 退格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtNumeric_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 8 is backspace; every other non-digit key is swallowed.
            if ((e.KeyChar != 8) && (!char.IsDigit(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // Export needs a displayed result; it refetches all rows of that search rather
                // than writing dt.
                if (dt == null || dt.Rows.Count == 0)
                {
                    MessageBoxEx.Show("无可导出数据！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "Excel|*.xls";
                sfd.FilterIndex = 2;
                sfd.RestoreDirectory = true;
                // The default file name is the current time stamp.
                sfd.FileName = DateTime.Now.ToString("yyyyMMddHHmmss");
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    strExportFileName = sfd.FileName;

                    //禁止收取数据
                    clsSysConfig.BOOL_RECEVIE_SOCKET_DATA = false;

                    // The worker starts before the modal form is shown, as in GetData;
                    // bgWorkerExport_RunWorkerCompleted closes the form.
                    bgWorkerExport.RunWorkerAsync();
                    frm = new FormExecuteLoading();
                    frm.ShowCloseButton = true;
                    frm.strLoadingText = "正在导出历史告警信息,请稍后...";
                    frm.BGWorker = bgWorkerExport;
                    frm.ShowDialog();
                }
            }
            catch (Exception) { }
        }

        #region 后台线程
        /// <summary>
        /// Writes the header row (row 0) from the grid's visible columns, keeping each column's
        /// index. It then fetches page 1 with page size intTotal, so one response holds every row
        /// of the last search, writes them with BindExportTable and saves only if not cancelled.
        /// Any exception sets Cancel, which the completion handler records as a failure.
        /// </summary>
        private void bgWorkerExport_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                ExcelFile excelFile = new ExcelFile();
                ExcelWorksheet sheet = excelFile.Worksheets.Add(DateTime.Now.ToString("yyyyMMddhhmmss"));

                //填充列头
                for (int i = 0; i < dgAlarmHistory.ColumnCount; i++)
                {
                    if (dgAlarmHistory.Columns[i].Visible)
                    {
                        if (bgWorkerExport.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }

                        sheet.Cells[0, i].Value = dgAlarmHistory.Columns[i].HeaderText;
                        sheet.Cells[0, i].Style.Font.Color = Color.Black;
                    }
                }

                // intTotal comes from the last page shown, so matches added on the server since
                // then fall outside this request.
                alarmEntityExport = alarmBLL.GetHistoryAlarm(VehicleList, TeamList, this.EntIDList, startUtc, endUtc,
                   intSecondStart, intSecondEnd, intSpeedStart, intSpeedEnd, alarmCodes, 1, intTotal, bgWorkerExport);

                BindExportTable(sheet, e);

                if (bgWorkerExport.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                excelFile.SaveXls(strExportFileName);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// A cancelled run or a missing output file is only logged as a failure, with no message;
        /// success shows a message and logs it.
        /// </summary>
        private void bgWorkerExport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                //允许收取数据
                clsSysConfig.BOOL_RECEVIE_SOCKET_DATA = true;

                if (e.Cancelled == true || !File.Exists(strExportFileName))
                {
                    log.WriteLogByHttp("导出告警信息-失败", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_FAIL);
                }
                else
                {
                    MessageBoxEx.Show("导出完成！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.None);

                    log.WriteLogByHttp("导出告警信息-成功", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(),
                        clsSysConfig.STR_LOG_OPERATE_OK);
                }

                frm.Close();
            }
            catch { }
        }

        /// <summary>
        /// Writes one sheet row per record from row 1 down, using columns 0 to 10 in the grid's
        /// column order. Speed is written as a number and duration as a long, not as the formatted
        /// text the grid shows. A non-success flag writes no rows, so the saved file holds only the
        /// header row.
        /// </summary>
        private void BindExportTable(ExcelWorksheet sheet, DoWorkEventArgs e)
        {
            int i = 1;

            if (alarmEntityExport.Flag != null && alarmEntityExport.Flag.Equals(clsSysConfig.STR_FLAG_SUCCESS))
            {
                foreach (ThVehicleAlarmEventContext info in alarmEntityExport.Rows)
                {
                    // Returning with Cancel set stops the loop; DoWork then sees
                    // CancellationPending and skips saving.
                    if (bgWorkerExport.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }

                    sheet.Cells[i, 0].Value = info.CorpName;
                    sheet.Cells[i, 1].Value = info.TeamName;
                    sheet.Cells[i, 2].Value = info.VehicleNo;
                    sheet.Cells[i, 3].Value = info.AlarmName;
                    sheet.Cells[i, 4].Value = info.LevelName;

                    if ("1".Equals(info.AlarmSrc))
                    {
                        sheet.Cells[i, 5].Value = "车载终端";
                    }
                    else if ("2".Equals(info.AlarmSrc))
                    {
                        sheet.Cells[i, 5].Value = "平台告警";
                    }
                    else if ("3".Equals(info.AlarmSrc))
                    {
                        sheet.Cells[i, 5].Value = "电子围栏限速";
                    }
                    else if("4".Equals(info.AlarmSrc))
                    {
                        sheet.Cells[i, 5].Value = "道路等级限速";
                    }

                    sheet.Cells[i, 6].Value = info.KeypointGpsSpeed / 10.0;
                    sheet.Cells[i, 7].Value = CommonMethod.ConvertIntDatetime(info.BeginUtc).ToString("yyyy-MM-dd HH:mm:ss");
                    sheet.Cells[i, 8].Value = CommonMethod.ConvertIntDatetime(info.EndUtc).ToString("yyyy-MM-dd HH:mm:ss");
                    long datetime = 0;
                    datetime = info.EndUtc - info.BeginUtc;
                    sheet.Cells[i, 9].Value = datetime;

                    double lon1 = 0;
                    double lat1 = 0;
                    lon1 = Convert.ToDouble(info.BeginLon) / 600000;
                    lat1 = Convert.ToDouble(info.BeginLat) / 600000;
                    string address1 = alarmBLL.GetAddress(lon1.ToString("F12"), lat1.ToString("F12"));
                    sheet.Cells[i, 10].Value = address1;
                    i++;
                }
            }
        }

        #endregion end 导出

        #region  tree
        /// <summary>
        /// 	查询
        /// </summary>
        private void startSearch()
        {
            try
            {
                if (ucAutoComplete.ResultWords != "")
                {
                    CheckChildNode(triStateTreeView.Nodes[0], ucAutoComplete.ResultWords);
                }
            }
            catch (Exception err)
            {
                this.log.WriteLog(LogType.System, "Exe_ctlLocus_startSearch：" + err.Message);
            }
            
        }

        /// <summary>
        /// 	树形控件内部搜索
        /// </summary>
        private void CheckChildNode(TreeNode root, String nodeName)
        {
            try
            {
                String text = null;
                foreach (TreeNode node in root.Nodes)
                {
                    text = null;
                    if (!IsCar(root.Text))
                    {
                        text = root.Text.Split('(')[0].ToString();
                    }
                    else
                    {
                        text = root.Text;
                    }
                    if (text == nodeName)
                    {
                        // Called on the UI thread, so Invoke runs threadSeatchComplete at once.
                        this.Invoke(new InvokeForm(threadSeatchComplete), root);
                    }
                    else if (node.Text == nodeName)
                    {
                        this.Invoke(new InvokeForm(threadSeatchComplete), node);
                    }
                    if (node.Nodes != null)
                    {
                        CheckChildNode(node, nodeName);
                    }
                }
            }
            catch (Exception err)
            {
                this.log.WriteLog(LogType.System,
                    "Exe_ctlLocus_checkAllChildNode：" + err.Message);
            }
        }

        /// <summary>
        /// 	查询完成处理事件
        /// </summary>
        /// <param name="obj"></param>
        private void threadSeatchComplete(object obj)
        {
            // Focuses the tree, selects the found node and expands it.
            try
            {
                triStateTreeView.Select();
                triStateTreeView.SelectedNode = (TreeNode)obj;
                ((TreeNode)obj).Expand();
            }
            catch (Exception err)
            {
                this.log.WriteLog(LogType.System,
                    "Exe_ctlLocus_threadSeatchComplete：" + err.Message);
            }
        }

        private void imgBtnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                startSearch();
            }
            catch (Exception err)
            {
                log.WriteLog(LogType.System, "Exe_ctlLocus_panel_Search_02_Click：" + err.Message);
            }
        }

        /// <summary>
        /// After confirmation, FormVehicleLoading reloads the vehicle data and the tree is rebuilt
        /// from it. Only the root's Checked flag is cleared; the id lists are left as they are and
        /// rebuilt at the next search.
        /// </summary>
        private void imgBtnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = MessageBoxEx.Show("确定要刷新车辆列表吗？", "", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    FormVehicleLoading frmVehicle = new FormVehicleLoading();
                    frmVehicle.isRefresh = true;
                    frmVehicle.ShowDialog();

                    this.triStateTreeView.Nodes.Clear();
                    cGetTree.LoadTreeViewData(triStateTreeView);
                    if (this.triStateTreeView.Nodes.Count > 0)
                    {
                        this.triStateTreeView.Nodes[0].Expand();
                        this.triStateTreeView.Nodes[0].Checked = false;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Empties the three id lists and unchecks the whole tree; this throws, and is ignored,
        /// when the tree has no root.
        /// </summary>
        private void imgBtnClear_Click(object sender, EventArgs e)
        {
            try
            {
                vehicleList.Clear();
                entIDList.Clear();
                teamList.Clear();
                CommonCtrl.CheckAllChildNodes(triStateTreeView.Nodes[0], false);
            }
            catch { }
        }
        /// <summary>
        /// Runs the same tree search as the search button and logs it as an operation.
        /// </summary>
        private void ucAutoComplete_AfterSearch(object sender, EventArgs e)
        {
            this.startSearch();

            //记录日志 因高级查询此处为按钮查询，所以记录此操作
            log.WriteLogByHttp("按组织、车辆等查询左侧树", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE,
                string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
        }
        #endregion  

        /// <summary>
        /// Recursive walk that turns check state into ids; per the comments, StateImageIndex 1 is
        /// fully checked and 2 partly checked. A fully checked organisation ("1") adds its entId to
        /// entIDList and a fully checked team ("2") adds its entId to teamList; both then recurse.
        /// A checked vehicle ("3") adds its vid only when its parent is partly checked, because a
        /// fully checked parent is already in a list. Partly checked organisations and teams only
        /// recurse; unchecked subtrees are skipped. For example, a team with 2 of its 3 vehicles
        /// checked gives two vids, while all three checked gives only the team id.
        /// </summary>
        public void GetCheckNodes(TreeNode treeNode)
        {
            clsTreeVehicleNodeEntity vehicleNode = treeNode.Tag as clsTreeVehicleNodeEntity;
            int imgIndex = treeNode.StateImageIndex;

            if (imgIndex == 1) //全选
            {
                if ("1".Equals(vehicleNode.EntType))
                {
                    if (!entIDList.Contains(vehicleNode.entId))
                    {
                        entIDList.Add(vehicleNode.entId);
                    }

                    foreach (TreeNode childTreeNode in treeNode.Nodes)
                    {
                        GetCheckNodes(childTreeNode);
                    }
                }
                else if ("2".Equals(vehicleNode.EntType))
                {
                    if (!teamList.Contains(vehicleNode.entId))
                    {
                        teamList.Add(vehicleNode.entId);
                    }

                    foreach (TreeNode childTreeNode in treeNode.Nodes)
                    {
                        GetCheckNodes(childTreeNode);
                    }
                }
                else if ("3".Equals(vehicleNode.EntType))
                {
                    TreeNode parentTreeNode = treeNode.Parent;

                    if (parentTreeNode.StateImageIndex == 2)
                    {
                        if (!vehicleList.Contains(vehicleNode.vid))
                        {
                            vehicleList.Add(vehicleNode.vid);
                        }
                    }
                }
            }
            else if (imgIndex == 2)//半选
            {
                if ("1".Equals(vehicleNode.EntType))
                {
                    foreach (TreeNode childTreeNode in treeNode.Nodes)
                    {
                        GetCheckNodes(childTreeNode);
                    }
                }
                else if ("2".Equals(vehicleNode.EntType))
                {
                    foreach (TreeNode childTreeNode in treeNode.Nodes)
                    {
                        GetCheckNodes(childTreeNode);
                    }
                }
            }
        }
        /// <summary>
        /// Returns false only when the text between the first '(' and the first ')' parses as an
        /// integer. "Fleet(12)" gives false; "ABC123" and "X(abc)" give true. Text with '(' but no
        /// ')' throws in Substring before the try.
        /// </summary>
        private bool IsCar(string str)
        {
            bool flag;
            if (str.IndexOf('(') == -1)
            {
                flag = true;
            }
            else
            {
                int firstIndexOf = str.IndexOf('(');
                int lastIndexOf = str.IndexOf(')');
                string subStr = str.Substring(firstIndexOf + 1, lastIndexOf - firstIndexOf - 1);
                try
                {
                    int.Parse(subStr);
                    flag = false;
                }
                catch
                {
                    flag = true;
                }
            }
            return flag;
        }

        private void dgAlarmHistory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

    }
}
