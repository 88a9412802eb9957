/*
 * Lets the user pick a date range, fetches one page of per-vehicle violation counts on a
 * background worker, and shows them in the grid with a pager at the bottom. The search button
 * checks the range and stores it in startDate and endDate. Pager events reuse those stored dates
 * with a new page or page size. GetData clears the shared DataTable, starts the worker and blocks
 * in a modal loading form. Meanwhile DoWork fills the table, and RunWorkerCompleted rebinds the
 * grid, sets the pager and closes that form. Clicking a count cell opens a detail dialog, and
 * export writes the visible grid to an .xls file.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Security.Cryptography;
using MonitorClient;
using System.Net.Sockets;
using MonitorClient.Log;
using MonitorClient.Model;
using MonitorClient.Model.Json;
using MonitorClient.BLL;
using MonitorClient.Skin.Properties;
using System.Drawing;
using GemBox.ExcelLite;

namespace MonitorClient.Exe
{
    /// <summary>
    /// 违规统计
    /// </summary>
    public partial class UCViolationStatistics : UserControl
    {
        /// <summary>
        /// The pager and pickers only exist after InitializeComponent, so it must run first. The
        /// initial page size is then read from the pager, and the pickers default to yesterday
        /// through today.
        /// </summary>
        public UCViolationStatistics()
        {
            InitializeComponent();
            intRows = ucPageTurning.RowsNumber;
            dtimepkEnd.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
            dtimepkStart.Text = System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
            // The column names here must match the DataPropertyName of each grid column and the
            // keys written in bgWorker_DoWork, or binding and row filling fail to line up.
            dt = new DataTable("OperateStatReport");
            dt.Columns.Add(new System.Data.DataColumn("CorpName"));
            dt.Columns.Add(new System.Data.DataColumn("TeamName"));
            dt.Columns.Add(new System.Data.DataColumn("VehicleNo"));
            dt.Columns.Add(new System.Data.DataColumn("IllegalRunSum"));
            dt.Columns.Add(new System.Data.DataColumn("RouteRunSpeedSum"));
            dt.Columns.Add(new System.Data.DataColumn("RouteRunSum"));
            dt.Columns.Add(new System.Data.DataColumn("RouteRunOutSum"));
            dt.Columns.Add(new System.Data.DataColumn("RouteRunStopSum"));
            dt.Columns.Add(new System.Data.DataColumn("RouteRunOutStopSum"));
            dt.Columns.Add(new System.Data.DataColumn("OffLineSum"));
            dt.Columns.Add(new System.Data.DataColumn("OverspeedAlarmSum"));
            dt.Columns.Add(new System.Data.DataColumn("OvermanSum"));
            dt.Columns.Add(new System.Data.DataColumn("FatigueAlarmSum"));
            dt.Columns.Add(new System.Data.DataColumn("Total"));
            dt.Columns.Add(new System.Data.DataColumn("Rank"));
            dt.Columns.Add(new System.Data.DataColumn("VID"));
        }

        /// <summary>
        /// 选择查询参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSerach_Click(object sender, EventArgs e)
        {
            //开始时间不能大于结束时间
            if ((dtimepkStart.Value > dtimepkEnd.Value))
            {
                MonitorClient.ComponentUI.MessageBoxEx.Show("开始时间不能大于结束时间!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Duration makes the difference positive whatever the order, although the check above
            // already rejects a start after the end.
            TimeSpan start = new TimeSpan(dtimepkStart.Value.Ticks);
            TimeSpan end = new TimeSpan(dtimepkEnd.Value.Ticks);
            //时间间隔不超过7天
            TimeSpan t = end.Subtract(start).Duration();
            // Days counts whole days only, so a span of 7 days 23 hours still passes. For example,
            // the 1st to the 8th gives 7 and is allowed, while the 1st to the 9th gives 8 and is
            // rejected.
            if (t.Days > 7)
            {
                MonitorClient.ComponentUI.MessageBoxEx.Show("时间间隔不能超过7天!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Only the date part is kept. Pager events and the detail dialog use these stored
            // strings, not the pickers, so changing a picker has no effect until the next search.
            startDate = dtimepkStart.Value.ToString("yyyy-MM-dd");
            endDate = dtimepkEnd.Value.ToString("yyyy-MM-dd");
            // A new range always starts from the first page.
            intCurrentPage = 1;
            GetData();
        }
        /// <summary>
        /// 获取查询结果
        /// </summary>
        private void GetData()
        {
            // DoWork only appends rows, so without this clear, each query would stack its rows
            // onto the previous page's rows.
            if (dt.Rows.Count > 0)
            {
                dt.Clear();
            }
            // The grid is unbound while the worker writes to dt from another thread, so the grid
            // does not react to rows added off the UI thread.
            dgAlarmHistory.DataSource = null;
            // RunWorkerAsync throws InvalidOperationException if the worker is still busy. The
            // exception goes to the caller; the pager handlers swallow it.
            bgWorker.RunWorkerAsync();
            //写操作日志
            log.WriteLogByHttp("选择车辆查询告警信息", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
            // RunWorkerCompleted is posted back to this UI thread and can only run once ShowDialog
            // starts pumping messages. So the frm assigned here is always the instance it closes,
            // which is also what lets ShowDialog return.
            frm = new FormExecuteLoading();
            frm.ShowCloseButton = true;
            frm.strLoadingText = "正在查询违规统计,请稍后...";
            frm.BGWorker = bgWorker;
            frm.ShowDialog();
        }
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // This runs on the worker thread. It sends the current page number and page size,
                // and passes the worker itself into the request.
                osReportEntity = osReportCtrl.FindOperateReportByParamPage(vids, startDate, endDate, intCurrentPage, intRows, bgWorker);
                // Rows are added only when the flag equals the success value; otherwise dt stays
                // empty and the pager is disabled afterwards. The null check comes first so that
                // Equals is never called on null.
                if (osReportEntity.Flag != null && osReportEntity.Flag.Equals(clsSysConfig.STR_FLAG_SUCCESS))
                {
                    // Rows keep the order the report returns them in. Each field is copied into
                    // the column of the same name.
                    foreach (OperateStatReportContext entOSReport in osReportEntity.Rows)
                    {
                        DataRow dr = dt.NewRow();
                        dr["CorpName"] = entOSReport.CorpName;
                        dr["TeamName"] = entOSReport.TeamName;
                        dr["VehicleNo"] = entOSReport.VehicleNo;
                        dr["IllegalRunSum"] = entOSReport.IllegalRunSum;
                        dr["RouteRunSpeedSum"] = entOSReport.RouteRunSpeedSum;
                        dr["RouteRunSum"] = entOSReport.RouteRunSum;
                        dr["RouteRunOutSum"] = entOSReport.RouteRunOutSum;
                        dr["RouteRunStopSum"] = entOSReport.RouteRunStopSum;
                        dr["RouteRunOutStopSum"] = entOSReport.RouteRunOutStopSum;
                        dr["OffLineSum"] = entOSReport.OffLineSum;
                        dr["OverspeedAlarmSum"] = entOSReport.OverspeedAlarmSum;
                        dr["OvermanSum"] = entOSReport.OvermanSum;
                        dr["FatigueAlarmSum"] = entOSReport.FatigueAlarmSum;
                        dr["Total"] = entOSReport.Total;
                        dr["Rank"] = entOSReport.Rank;
                        dr["VID"] = entOSReport.Vid;
                        dt.Rows.Add(dr);
                    }
                }

            }
            catch
            {
                // A failure during cancellation is discarded. Any other failure is rethrown with
                // its stack, so RunWorkerCompleted receives it in e.Error.
                if (!bgWorker.CancellationPending)
                {
                    throw;
                }
            }
        }
        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // The header painter is detached during rebinding and reattached afterwards.
                dgAlarmHistory.CellPainting -= new DataGridViewCellPaintingEventHandler(dgAlarmHistory_CellPainting);
                dgAlarmHistory.DataSource = dt.DefaultView;
                dgAlarmHistory.Invalidate();
                dgAlarmHistory.CellPainting += new DataGridViewCellPaintingEventHandler(dgAlarmHistory_CellPainting);
                // OnPageChange is detached while PageCount and CurrentPage are set in code, so any
                // page-change event those assignments raise cannot start another query.
                ucPageTurning.OnPageChange -= new System.EventHandler(this.ucPageTurning_OnPageChange);
                int count = 0;
                if (dt.Rows.Count > 0)
                {
                    // Total is the row count across all pages. For example, Total 45 with 20 rows
                    // per page gives 2.25, which rounds up to 3 pages. The count is read only when
                    // rows came back; otherwise it stays 0.
                    count = Convert.ToInt32(Math.Ceiling((double)osReportEntity.Total / (double)intRows));
                }
                ucPageTurning.PageCount = count;
                if (count > 0)
                {
                    ucPageTurning.Enabled = true;
                    ucPageTurning.CurrentPage = intCurrentPage;
                }
                else
                {
                    // With no rows, the pager shows page 0 and is disabled until a search returns
                    // data.
                    ucPageTurning.CurrentPage = 0;
                    ucPageTurning.Enabled = false;
                }
                ucPageTurning.OnPageChange += new System.EventHandler(this.ucPageTurning_OnPageChange);
                //通用的执行提示框
                frm.Close();
            }
            catch
            { }
            //通用的执行提示框
            frm.Close();
            // The error message appears only after the loading form has closed, so it is not
            // hidden behind the modal dialog.
            if (e.Error != null)
            {
                MonitorClient.ComponentUI.MessageBoxEx.Show("查询违规统计失败!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #region DataGridView样式渲染

        /// <summary>
        /// DataGridView设置行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgAlarmHistory_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The number goes in the row header, right-aligned with 4 pixels of padding. It is
            // RowIndex plus one, so numbering restarts at 1 on every page.
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X,
                e.RowBounds.Location.Y,
                dgAlarmHistory.RowHeadersWidth - 4,
                e.RowBounds.Height);

            TextRenderer.DrawText(e.Graphics,
                (e.RowIndex + 1).ToString(),
                dgAlarmHistory.RowHeadersDefaultCellStyle.Font,
                rectangle,
                dgAlarmHistory.RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }
        /// <summary>
        /// 自定义表头样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgAlarmHistory_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // RowIndex -1 is the column header row; data cells keep default painting.
                if (e.RowIndex == -1)
                {
                    //背景图片对象
                    int x, y, w, h;
                    x = e.CellBounds.X;
                    y = e.CellBounds.Y;
                    w = e.CellBounds.Width;
                    h = e.CellBounds.Height;
                    // This pen colour matches the grid's GridColor, so header borders blend with
                    // the cell lines.
                    Pen pen = new Pen(Color.FromArgb(163, 192, 232));
                    Image _titleImage = MonitorClient.Skin.Properties.Resources._GV_Title;
                    TextureBrush _titleBrush = new TextureBrush(_titleImage);
                    e.Graphics.FillRectangle(_titleBrush, new Rectangle(x, y, w, h));
                    // Later columns start their border one pixel to the left, so neighbouring
                    // header borders overlap into a single line instead of a double one.
                    if (e.ColumnIndex == 0)
                    {
                        e.Graphics.DrawRectangle(pen, new Rectangle(x, y + 1, w - 1, h - 2));
                    }
                    else
                    {
                        e.Graphics.DrawRectangle(pen, new Rectangle(x - 1, y + 1, w, h - 2));
                    }
                    // The header text is drawn over the texture, and Handled stops the grid
                    // painting its own header over it. Any painting error is ignored.
                    e.PaintContent(e.CellBounds);
                    e.Handled = true;
                }
            }
            catch (Exception)
            {

            }
        }
        #endregion
        #region UC事件
        /// <summary>
        /// The new page number and size come from the pager. The dates stay those of the last
        /// search.
        /// </summary>
        private void ucPageTurning_OnPageChange(object sender, EventArgs e)
        {
            try
            {
                intCurrentPage = ucPageTurning.CurrentPage;
                intRows = ucPageTurning.RowsNumber;
                GetData();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reloads the same page with the same page size and dates.
        /// </summary>
        private void ucPageTurning_OnRefresh(object sender, EventArgs e)
        {
            try
            {
                GetData();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The page resets to 1 because the old page may not exist at the new size. For example,
        /// page 5 at 10 rows per page has nothing at 50 rows when there are only 45 rows in total.
        /// </summary>
        private void ucPageTurning_OnRowsNumberChange(object sender, EventArgs e)
        {
            try
            {
                intCurrentPage = 1;
                intRows = ucPageTurning.RowsNumber;
                GetData();
            }
            catch (Exception)
            {
            }
        }
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // dt holds only the current page, so only that page can be exported.
                if (dt == null || dt.Rows.Count == 0)
                {
                    MonitorClient.ComponentUI.MessageBoxEx.Show("无可导出数据！", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // SaveFileDialog 文件对话框 
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "Excel|*.xls";
                sfd.FilterIndex = 2;
                sfd.RestoreDirectory = true;
                // The file name is a timestamp, down to the second.
                sfd.FileName = System.DateTime.Now.ToString("yyyyMMddHHmmss");
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    ExcelFile ef = new ExcelFile();
                    ExcelWorksheet ews = ef.Worksheets.Add(System.DateTime.Now.ToString("yyyyMMddHHmmss"));
                    //写列头
                    for (int j = 0; j < dgAlarmHistory.ColumnCount; j++)
                    {
                        // Hidden columns such as VID get no header. Cells keep the grid's column
                        // index, so a hidden column in the middle would leave an empty sheet
                        // column.
                        if (this.dgAlarmHistory.Columns[j].Visible) //写可视列头
                        {
                            ews.Cells[0, j].Value = dgAlarmHistory.Columns[j].HeaderText;
                            ews.Cells[0, j].Style.Font.Color = Color.Black;
                        }
                    }
                    // Sheet row 0 holds the headers, so grid row r is written to sheet row r + 1.
                    for (int r = 0; r < dgAlarmHistory.Rows.Count; r++)
                    {
                        for (int c = 0; c < dgAlarmHistory.ColumnCount; c++)
                        {
                            if (!this.dgAlarmHistory.Columns[c].Visible)
                            {
                                continue;
                            }
                            string strValue;
                            int intVal;
                            double dblVal;
                            object obj = dgAlarmHistory.Rows[r].Cells[c].Value;
                            if (obj == null)
                            {
                                strValue = "";
                            }
                            else
                            {
                                strValue = obj.ToString();
                            }

                            // The values in dt are strings, so they are converted back before
                            // writing. "12" becomes the integer 12, "3.5" becomes a double, the
                            // text "null" becomes an empty cell, and anything else stays text.
                            if (int.TryParse(strValue, out intVal))
                            {
                                ews.Cells[r + 1, c].Value = intVal;
                            }
                            else if (double.TryParse(strValue, out dblVal))
                            {
                                ews.Cells[r + 1, c].Value = dblVal;
                            }
                            else if (strValue == "null")
                            {
                                ews.Cells[r + 1, c].Value = "";
                            }
                            else
                            {
                                ews.Cells[r + 1, c].Value = strValue;
                            }
                        }
                    }
                    //最简便的保存方法
                    ef.SaveXls(sfd.FileName);
                    MonitorClient.ComponentUI.MessageBoxEx.Show("导出完成！", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                    //写操作日志
                    log.WriteLogByHttp("导出告警信息", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
                }
            }
            catch (Exception)
            {
                // Any failure, including a failed save, shows this message, and no log entry is
                // written.
                MonitorClient.ComponentUI.MessageBoxEx.Show("导出失败！", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgAlarmHistory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int _alarmId = 0;
                // Clicks on the header row are ignored.
                if (e.RowIndex != -1)
                {
                    // The lower-case key still finds the VID column, because DataTable column
                    // lookup falls back to a case-insensitive match.
                    string vid = ((DataRowView)dgAlarmHistory.Rows[e.RowIndex].DataBoundItem)["vid"].ToString();
                    // Indexes 3 to 12 are the link columns, in the order they were added to the
                    // grid. Any other column leaves the id at 0, and the dialog still opens.
                    switch (e.ColumnIndex)
                    {
                        case 3:
                            _alarmId = 110;//夜间违规行驶
                            break;
                        case 4:
                            _alarmId = 64;//带速开车门
                            break;
                        case 5:
                            _alarmId = 60;//路线内开车门
                            break;
                        case 6:
                            _alarmId = 61;//路线外开车门
                            break;
                        case 7:
                            _alarmId = 62;//路线内停车
                            break;
                        case 8:
                            _alarmId = 63;//路线外停车
                            break;
                        case 9:
                            _alarmId = 23;//偏航告警
                            break;
                        case 10:
                            _alarmId = 1;//超速告警
                            break;
                        case 11:
                            _alarmId = 231;//超员告警
                            break;
                        case 12:
                            _alarmId = 2;//疲劳驾驶
                            break;
                    }
                    FormViolationDetail frmViolation = new FormViolationDetail();
                    frmViolation.AlarmID = _alarmId;
                    // The detail dialog gets the dates of the last search, matching the counts
                    // shown in the grid.
                    frmViolation.StartTime = startDate;
                    frmViolation.EndTime = endDate;
                    frmViolation.VID = vid;
                    frmViolation.ShowDialog();
                }
            }
            catch
            { }
        }

        #endregion
    }
}
