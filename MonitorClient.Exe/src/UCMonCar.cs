/*
 * Shows one page of vehicle records from the SQLite Moncar table in a read-only grid, with a
 * paging bar under it. Page number, page size and an optional where-clause filter live in fields;
 * GetData turns them into a count query and a paged, newest-first select, clears the grid and
 * refills it row by row through AddGridViewRows, which also indexes each row by its cCommaddr
 * text. The paging bar's page, size and refresh events, GetFirstPageData and a ten-second timer
 * started on Load all end in GetData. Columns come from the shared column table in clsSysConfig,
 * plus three hidden columns for longitude, latitude and the commaddr key. A click on the first
 * column raises a static row event; a click elsewhere sends that row's coordinates to the owning
 * monitoring control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MonitorClient.BLL;
using System.Timers;
using System.Reflection;
using MonitorClient.Model;
using MonitorClient.Skin.Properties;
namespace MonitorClient.Exe
{
    /// <summary>
    /// 监控-车辆信息
    /// </summary>
    public partial class UCMonCar : UserControl
    {
        /// <summary>
        /// One-based page used to compute the query offset; GetData lowers it to the last existing
        /// page when it points past the end.
        /// </summary>
        private int intCurrentPage = 1;//记录当前页码
        /// <summary>
        /// Raw condition text that is placed after "where" in both queries; the empty string means
        /// no filter at all.
        /// </summary>
        private string monCarRowFilter = "";//MonCar行筛选条件
        Log.operateLog log = new Log.operateLog();
        /// <summary>
        /// Page size, used both as the SQL limit and as the divisor for the page count; it is
        /// copied from the paging bar in the constructor and again on page or size changes.
        /// </summary>
        private int intRows;//每页显示条数
        /// <summary>
        /// Record count from the latest GetData, with the filter applied.
        /// </summary>
        private int intTotal;//总条数
        /// <summary>
        /// Assigned from outside; MonCarEmpty and the cell click handler call into it, and if it is
        /// unset those calls throw inside their try blocks and are only logged.
        /// </summary>
        public UCMonitoring ctlMonControl;
        private DataTable ColumnDataTable;
        /// <summary>
        /// Maps cCommaddr text to its grid row so DeleteGridViewRows can remove a single vehicle;
        /// it is cleared together with the grid whenever the whole page is reloaded.
        /// </summary>
        private Dictionary<string, DataGridViewRow> dic = new Dictionary<string, DataGridViewRow>();
        private object LockDic = new object();
        /// <summary>
        /// Reload timer, created in Load and stopped and disposed both on a later Load and when the
        /// control is disposed.
        /// </summary>
        private System.Timers.Timer tm;

        /// <summary>
        /// Parameterless delegate used to marshal GetData onto the UI thread.
        /// </summary>
        private delegate void InvokeNull();

        /// <summary>
        /// MonCar行筛选条件
        /// </summary>
        public string MonCarRowFilter
        {
            get
            {
                return monCarRowFilter;
            }
            // Setting the filter does not reload anything; the next GetData, whether from the
            // timer, a refresh or GetFirstPageData, picks it up.
            set
            {
                monCarRowFilter = value;
            }
        }

        /// <summary>
        /// 创建窗口构造方法
        /// </summary>
        public UCMonCar()
        {
            // Double buffering for the user control itself, to limit flicker while resizing and
            // repainting.
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            InitializeComponent();
            // DataGridView.DoubleBuffered is protected, so it is switched on through reflection;
            // the grid is cleared and refilled every ten seconds and would otherwise flicker.
            Type dgvtype = GV_MonCar.GetType();
            PropertyInfo pi = dgvtype.GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
            pi.SetValue(GV_MonCar, true, null);
            // Must come after InitializeComponent, which is what creates ucPageTurning, so the
            // first query uses the bar's default page size.
            intRows = this.ucPageTurning.RowsNumber;
            // Stopping the timer on disposal keeps its Elapsed callback from calling GetData, and
            // through it Invoke, on a control that is gone.
            this.Disposed += new EventHandler(UCMonCar_Disposed);
        }

        private void UCMonCar_Disposed(object sender, EventArgs e)
        {
            // The timer is null if Load never ran, or if this handler already ran once.
            if (tm != null)
            {
                tm.Stop();
                tm.Dispose();
                tm = null;
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public void Init()
        {
            try
            {
                // The page handler is detached around these assignments so that, if the paging bar
                // raises OnPageChange from its setters, no reload through GetData is triggered by
                // the reset.
                this.ucPageTurning.OnPageChange -= new EventHandler(ucPageTurning_OnPageChange);
                this.ucPageTurning.CurrentPage = 0;
                this.ucPageTurning.PageCount = 0;
                this.ucPageTurning.OnPageChange += new EventHandler(ucPageTurning_OnPageChange);
            }
            catch
            {

            }
        }

        /// <summary>
        /// 获得第一页数据
        /// </summary>
        public void GetFirstPageData()
        {
            // Starts again at page one, for example after the filter has changed and the old page
            // number may not exist any more.
            intCurrentPage = 1;
            GetData();
        }

         /// <summary>
         /// 取得当前页数据
         /// </summary>
         private void GetData()
         {
             // System.Timers.Timer raises Elapsed on a thread-pool thread, so the call is re-run
             // synchronously on the UI thread through Invoke; everything below touches controls.
             if (this.InvokeRequired)
             {
                 this.Invoke(new InvokeNull(GetData));
                 return;
             }

             // The count query gets only the where part, because ordering, limit and offset would
             // not make sense on a count.
             string strCountCondition = "";  
             string strCondition = "";
             if (monCarRowFilter != "")
             {
                 strCountCondition = " where " + monCarRowFilter;
                 // With intRows = 20 and intCurrentPage = 3 this ends in "limit 20 offset 40",
                 // which means records 41 to 60 ordered newest first by systime.
                 strCondition = " where  " + monCarRowFilter + " order by systime desc limit " + intRows + " offset " + intRows * (intCurrentPage - 1);
             }
             else
             {
                 strCondition = " order by systime desc limit " + intRows + " offset " + intRows * (intCurrentPage - 1);
             }
             // The total is read first; the page count and the past-the-end correction below both
             // depend on it.
             intTotal = clsSqlite.getCount(" select count(1) from Moncar " + strCountCondition);
             DataSet ds = clsSqlite.SelectMoncar(strCondition);

             // Grid and dictionary are emptied before the result is checked, so an empty result
             // leaves an empty grid behind.
             DeleteGridViewRows("Whole");
             if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
             {
                 DataTable dt = ds.Tables[0];                
                 foreach (DataRow rows in dt.Rows)
                 {
                     AddGridViewRows(rows);
                 }

                 this.ucPageTurning.OnPageChange -= new EventHandler(ucPageTurning_OnPageChange);
                 // The division is done in double so that the ceiling works: 45 records at 20 per
                 // page give 2.25 and therefore 3 pages, where integer division would give 2.
                 int pageCount = Convert.ToInt32(Math.Ceiling((double)(intTotal / (double)intRows)));
                 this.ucPageTurning.PageCount = pageCount;
                 if (pageCount > 0)
                 {
                     this.ucPageTurning.Enabled = true;
                     // The page handler is still detached here, so showing the page that was just
                     // loaded does not load it a second time.
                     this.ucPageTurning.CurrentPage = intCurrentPage;
                 }
                 else
                 {
                     this.ucPageTurning.CurrentPage = 0;
                     this.ucPageTurning.Enabled = false;
                 }
                 this.ucPageTurning.OnPageChange += new EventHandler(ucPageTurning_OnPageChange);

                 // Row numbers shown to the user: page 3 with 20 per page and 5 rows returned
                 // gives 41 to 45. The values are read back from the paging bar, not from the
                 // fields.
                 int beginNumber = (this.ucPageTurning.CurrentPage - 1) * this.ucPageTurning.RowsNumber + 1;
                 int endNumber = (this.ucPageTurning.CurrentPage - 1) * this.ucPageTurning.RowsNumber + dt.Rows.Count;
                 this.ucPageTurning.PageInfo = string.Format("当前显示第{0}-{1}条，共{2}条，每页显示{3}条", beginNumber, endNumber, intTotal, intRows);
             }
             else
             {
                 // The requested page lies past the end, for example when records have gone or the
                 // filter has narrowed: 45 records at 20 per page give 3 pages, so page 5 becomes
                 // 3 and the method runs once more. intRows > 0 guards the division, and intTotal
                 // > 0 keeps the target page at one or above.
                 if (ds != null && intTotal > 0 && intRows > 0 && Math.Ceiling(intTotal / (double)intRows) < intCurrentPage)
                 {
                     intCurrentPage = Convert.ToInt32(Math.Ceiling(intTotal / (double)intRows));
                     GetData();
                     return;
                 }
                 // No records at all: the bar is reset to zero pages without firing its page
                 // event.
                 this.ucPageTurning.OnPageChange -= new EventHandler(ucPageTurning_OnPageChange);
                 this.ucPageTurning.CurrentPage = 0;
                 this.ucPageTurning.PageCount = 0;
                 this.ucPageTurning.OnPageChange += new EventHandler(ucPageTurning_OnPageChange);
             }
         }

        /// <summary>
        /// 页码改变事件
        /// </summary>
        private void ucPageTurning_OnPageChange(object sender, EventArgs e)
         {
             try
             {
                 // The paging bar owns both values, so both are read back from it before
                 // reloading.
                 this.intCurrentPage = this.ucPageTurning.CurrentPage;
                 this.intRows = this.ucPageTurning.RowsNumber;
                 GetData();
             }
             catch (Exception) 
             {
             }
         }

        /// <summary>
        /// 刷新事件
        /// </summary>
        private void ucPageTurning_OnRefresh(object sender, EventArgs e)
         {
             // A refresh reloads the current page with the current size and filter.
             try
             {
                 GetData();
             }
             catch (Exception)
             {
             }
         }

        /// <summary>
        /// 页码容量改变
        /// </summary>
         private void ucPageTurning_OnRowsNumberChange(object sender, EventArgs e)
         {
             try
             {
                 // After a size change the old page number may point past the new end, so loading
                 // restarts at page one.
                 this.intCurrentPage = 1;
                 this.intRows = this.ucPageTurning.RowsNumber; ;
                 GetData();
             }
             catch (Exception)
             {
             }
         }

        #region 刷新事件
        /// <summary>
        /// 刷新监控总数
        /// </summary>
        public delegate void refreshMonCarCount();
        /// <summary>
        /// 刷新监控总数事件
        /// </summary>
        public static event refreshMonCarCount eventRefreshMonCarCount;
        /// <summary>
        /// 触发监控总数事件
        /// </summary>
        public void OnEventRefreshMonCarCount()
        {
            // The event is static, so subscribers receive it from every instance of this control;
            // the null check skips the call when no one has subscribed.
            if (eventRefreshMonCarCount != null)
            {
                eventRefreshMonCarCount();
            }
        }
        #endregion

        #region 单击事件
        /// <summary>
        /// 单击DataGridView行，委托
        /// </summary>
        /// <param name="row"></param>
        public delegate void ClickDataGridViewRow1(DataGridViewRow row);

        /// <summary>
        /// 单击DataGridView行，1
        /// </summary>
        public static event ClickDataGridViewRow1 Event_ClickDataGridViewRow1;

        /// <summary>
        /// 触发单击DataGridView行事件
        /// </summary>
        /// <param name="row"></param>
        public void On_Event_ClickDataGridViewRow1(DataGridViewRow row)
        {
            // Static like the count event, so one handler serves every instance; the null check
            // allows the event to have no subscribers.
            if (Event_ClickDataGridViewRow1 != null)
            {
                Event_ClickDataGridViewRow1(row);
            }
        }
        #endregion

        #region 风格
        /// <summary>
        /// 初始化
        /// </summary>
        private void ctlMonCar_Load(object sender, EventArgs e)
        {
            try
            {
                // With auto-generation off, the grid holds only the columns RefreshColumn adds.
                this.GV_MonCar.AutoGenerateColumns = false;
                 //初始化 Columns
                if (this.GV_MonCar.Columns.Count == 0)
                {
                    // Columns are built only while the grid has none, so a later Load keeps the
                    // existing columns.
                    RefreshColumn();
                }

                //车辆状态 Timer
                if (tm != null)
                {
                    // The old timer is disposed before a new one is created, so repeated loads
                    // never leave two timers reloading the grid.
                    tm.Stop();
                    tm.Dispose();
                }
                tm = new System.Timers.Timer();
                // 10000 ms, so the current page is queried again every ten seconds.
                tm.Interval = 10000d;//更新时间间隔;
                tm.Elapsed += new ElapsedEventHandler(Tm_Elapsed);
                tm.Start();
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.ctlMonCar.ctlMonCar_Load", ex.Message);
            }
        }

        /// <summary>
        /// 车辆状态定时器委托
        /// </summary>
        private void Tm_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // Exceptions from GetData, including those raised through Invoke, are logged here
                // instead of escaping on the timer thread.
                GetData();
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.ctlMonCar.Tm_Disposed", ex.Message);
            }
        }

        /// <summary>
        /// 监控-将数据加入到表格内
        /// </summary>
        /// <param name="args"></param>
        public void AddGridViewRows(Object args)
        {
            try
            {
                // Builds the columns on demand if rows arrive before Load has run.
                if (this.GV_MonCar.Columns.Count == 0)
                {
                    RefreshColumn();
                }
                // args has to be a DataRow; any other type throws here, before a grid row is
                // added, and is only logged.
                DataRow row = (DataRow)args;
                int rowIndex = this.GV_MonCar.Rows.Add();
                DataGridViewRow dr = this.GV_MonCar.Rows[rowIndex];
                // Each configured Value names both the grid column and the DataRow column; if one
                // name is missing the exception stops the loop, leaving a partly filled row in the
                // grid that is not entered in dic.
                for (int i = 0; i < clsSysConfig._ColumnDataTable.Rows.Count; i++)
                {
                    string cellName = clsSysConfig._ColumnDataTable.Rows[i]["Value"].ToString();
                    dr.Cells[cellName].Value = row[cellName];//加入值
                }
                // The commaddr column is not part of the configured table, so it is filled
                // separately from the row's cCommaddr field.
                dr.Cells[clsConstant.STR_MON_BUS_INFO_COLUMN_VALUE_COMMADDR].Value = row["cCommaddr"].ToString();
                // When two rows share a cCommaddr, both are shown but only the first is indexed,
                // so deleting by that key removes only the first one.
                if (!dic.ContainsKey(row["cCommaddr"].ToString()))
                {
                    dic.Add(row["cCommaddr"].ToString(), dr);
                }
            }
            catch (Exception e)
            {
                log.AddErrorLog("MonitorClient.Exe.ctlMonCar.AddGridViewRows", e.Message);
            }
        }

        /// <summary>
        /// 监控-从表格中删除指定车辆
        /// </summary>
        /// <param name="cCommaddr"></param>
        public void DeleteGridViewRows(string cCommaddr)
        {
            try
            {
                // The text "Whole" is a sentinel that clears every row together with the index.
                if (cCommaddr == "Whole")
                {
                    this.GV_MonCar.Rows.Clear();
                    dic.Clear();
                }
                else
                {
                    // An unknown key changes nothing.
                    if (dic.ContainsKey(cCommaddr))
                    {
                        DataGridViewRow rows = dic[cCommaddr];
                        this.GV_MonCar.Rows.Remove(rows);
                        dic.Remove(cCommaddr);
                    }
                }
            }
            catch (Exception e)
            {
                log.AddErrorLog("MonitorClient.Exe.ctlMonCar.DeleteGridViewRows", e.Message);
            }
        }

        /// <summary>
        /// 监控-实时信息-修改实时信息
        /// </summary>
        /// <param name="list"></param>
        public void UpdateGridViewRows(List<object> list)
        {
        }

        /// <summary>
        /// 名称列
        /// </summary>
        /// <param name="ColumnName"></param>
        /// <param name="strType"></param>
        /// <returns></returns>
        private DataColumn groupColumn(string ColumnName, string strType)
        {
            try
            {
                using (DataColumn dc = new DataColumn())
                {
                    // strType has to be a name that Type.GetType can resolve, such as
                    // System.String; any failure is logged and null is returned.
                    dc.DataType = System.Type.GetType(strType);
                    dc.ColumnName = ColumnName;
                    return dc;
                }
            }
            catch (Exception e)
            {
                log.AddErrorLog("MonitorClient.Exe.ctlMonCar.groupColumn", e.Message);
                return null;
            }
        }

        //自定义表头样式
        private void GV_MonCar_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Only the header row, index -1, is painted here; data cells keep their default
            // painting because Handled stays false for them.
            try
            {
                //筛选掉除表头外的绘制操作
                if (e.RowIndex == -1)
                {
                    //绘制边框和背景（这个方法的第一个参数就是Graphic对象,就是用来在控件上绘制的）  


                    //边框的位置和大小  
                    int borderX = e.CellBounds.X;
                    int borderY = e.CellBounds.Y;
                    int borderWidth = e.CellBounds.Width;
                    int borderHeight = e.CellBounds.Height;
                    //边框的画笔  
                    Pen borderPen = new Pen(Color.FromArgb(163, 192, 232));
                    //背景画刷  
                    Image image = Resources._GV_Title;
                    // The header background is tiled from a resource image across the whole cell
                    // rectangle.
                    TextureBrush texturedBrush = new TextureBrush(image);

                    //绘制背景   （背景的位置和大小在这个方法中就是和边框一样大小） 
                    e.Graphics.FillRectangle(texturedBrush, new Rectangle(borderX, borderY, borderWidth, borderHeight));

                    //调用这个方法来绘制边框
                    if (e.ColumnIndex == 0)
                    {
                        // For a cell at X = 100 with width 80, the first column outlines x 100 to
                        // 179 and any other column outlines x 99 to 179, so borders of
                        // neighbouring headers fall on one shared line instead of a double line;
                        // the vertical inset of one pixel keeps the top and bottom lines inside
                        // the cell.
                        e.Graphics.DrawRectangle(borderPen, new Rectangle(borderX, borderY + 1, borderWidth - 1, borderHeight - 2));
                    }
                    else
                    {
                        e.Graphics.DrawRectangle(borderPen, new Rectangle(borderX - 1, borderY + 1, borderWidth, borderHeight - 2));
                    }
                    // Pen, brush and image are created for every header cell paint, so they are
                    // disposed here on each paint as well.
                    borderPen.Dispose();
                    texturedBrush.Dispose();
                    image.Dispose();

                    //绘制表头的文字部分（第三个参数是指定绘制文字的位置）  
                    e.PaintContent(e.CellBounds);

                    //设置表头该事件也搞定啦  
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.ctlMonCar.GV_MonCar_CellPainting", ex.Message);
            }
        }
        #endregion

        #region 监控
        /// <summary>
        /// 取消批量监控
        /// </summary>
        public void MonCarEmpty()
        {
            // ctlMonControl has to be assigned before this is called; the tree is emptied first
            // and the count subscribers are notified afterwards.
            try
            {
                //清空监控树
                ctlMonControl.emptyTree();
                //触发其他相关监控事件
                OnEventRefreshMonCarCount();
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.ctlMonCar.MonCarEmpty", ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// 隐藏掉DataGridView的异常信息，此处异常不再抛出，但是会后面会报出一些更多的异常
        /// </summary>
        private void GV_MonCar_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Because a DataError handler is attached at all, DataGridView does not show its
            // default error dialog; this handler does nothing with the error.
            try
            {
            }
            catch { }
        }


        private void GV_MonCar_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// 排序完成以后清选中行
        /// </summary>
        private void GV_MonCar_Sorted(object sender, EventArgs e)
        {
            // Selection is cleared after each sort and the grid is taken out of the tab order.
            GV_MonCar.ClearSelection();
            GV_MonCar.TabStop = false;
        }

        private void GV_MonCar_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 监控-车辆信息
        /// </summary>
        private void GV_MonCar_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e != null)
                {
                    // The first column raises the static row event; the header row, index -1, is
                    // excluded.
                    if (e.ColumnIndex == 0)//单击首列
                    {
                        if (e.RowIndex != -1)
                        {
                            On_Event_ClickDataGridViewRow1(this.GV_MonCar.Rows[e.RowIndex]);
                        }
                    }
                    else//单击状态-定位
                    {
                        // A row needs a value in its first cell; the coordinates are then read
                        // from the hidden columns by the names "cLongitude" and "cLatitude", which
                        // have to match the names RefreshColumn gives those columns, and a null
                        // coordinate value throws and is only logged.
                        if (e.RowIndex >= 0 && this.GV_MonCar.Rows[e.RowIndex].Cells[0].Value != null)
                        {
                            string longitude = this.GV_MonCar.Rows[e.RowIndex].Cells["cLongitude"].Value.ToString();
                            string latitude = this.GV_MonCar.Rows[e.RowIndex].Cells["cLatitude"].Value.ToString();
                            // A blank longitude or latitude does not move the tracking view.
                            if (longitude.Trim() != "" && latitude.Trim() != "")
                            {
                                ctlMonControl.setTrackCar(longitude, latitude);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.ctlMonCar.GV_MonCar_CellMouseClick", ex.Message);
            }
        }

        #region 数据列
        /// <summary>
        /// 刷新数据矩阵列
        /// </summary>
        public void RefreshColumn()
        {
            try
            {
                // Everything is rebuilt from the configuration table, in its row order.
                this.GV_MonCar.Columns.Clear();
                #region 列添加
                for (int i = 0; i < clsSysConfig._ColumnDataTable.Rows.Count; i++)
                {
                    // Alignment starts as NotSet and is replaced below for most headers; a null
                    // column, already logged by loadColumn, is skipped.
                    DataGridViewTextBoxColumn col = loadColumn(clsSysConfig._ColumnDataTable.Rows[i], DataGridViewContentAlignment.NotSet);
                    if (col != null)
                    {
                        //自定义列的显示布局格式
                        if (clsSysConfig._ColumnDataTable.Rows[i][clsConstant.STR_COLUMN_TEXT].ToString().Equals(clsConstant.STR_MON_BUS_INFO_COLUMN_TEXT_CN))
                        {
                            DataGridViewCellStyle style = new DataGridViewCellStyle();
                            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            col.DefaultCellStyle = style;
                            // loadColumn sets the column's AutoSizeMode to None, which overrides
                            // the grid's AllCells mode, so these fixed widths hold; the header is
                            // tested against every constant in turn, and a header that matches
                            // none keeps the default width.
                            col.Width = 80;
                        }
                        if (clsSysConfig._ColumnDataTable.Rows[i][clsConstant.STR_COLUMN_TEXT].ToString().Equals(clsConstant.STR_MON_BUS_INFO_COLUMN_TEXT_STATUS)
                            || clsSysConfig._ColumnDataTable.Rows[i][clsConstant.STR_COLUMN_TEXT].ToString().Equals(clsConstant.STR_MON_BUS_INFO_COLUMN_TEXT_TIME)
                            || clsSysConfig._ColumnDataTable.Rows[i][clsConstant.STR_COLUMN_TEXT].ToString().Equals(clsConstant.STR_MON_BUS_INFO_COLUMN_TEXT_ALARM) )
                        {
                            DataGridViewCellStyle style = new DataGridViewCellStyle();
                            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            col.DefaultCellStyle = style;
                            col.Width = 130;
                        }
                        if (clsSysConfig._ColumnDataTable.Rows[i][clsConstant.STR_COLUMN_TEXT].ToString().Equals(clsConstant.STR_MON_BUS_INFO_COLUMN_TEXT_SPEED))
                        {
                            DataGridViewCellStyle style = new DataGridViewCellStyle();
                            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            col.DefaultCellStyle = style;
                            col.Width = 90;
                        }
                        if (clsSysConfig._ColumnDataTable.Rows[i][clsConstant.STR_COLUMN_TEXT].ToString().Equals(clsConstant.STR_MON_BUS_INFO_COLUMN_TEXT_DIRECTION)
                            || clsSysConfig._ColumnDataTable.Rows[i][clsConstant.STR_COLUMN_TEXT].ToString().Equals(clsConstant.STR_MON_BUS_INFO_COLUMN_TEXT_ES))
                        {
                            DataGridViewCellStyle style = new DataGridViewCellStyle();
                            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            col.DefaultCellStyle = style;
                            col.Width = 50;
                        }
                        if (clsSysConfig._ColumnDataTable.Rows[i][clsConstant.STR_COLUMN_TEXT].ToString().Equals(clsConstant.STR_MON_BUS_INFO_COLUMN_TEXT_MILEAGE))
                        {
                            DataGridViewCellStyle style = new DataGridViewCellStyle();
                            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            col.DefaultCellStyle = style;
                            col.Width = 85;
                        }
                        if (clsSysConfig._ColumnDataTable.Rows[i][clsConstant.STR_COLUMN_TEXT].ToString().Equals(clsConstant.STR_MON_BUS_INFO_COLUMN_TEXT_LOCATION))
                        {
                            col.Width = 230;
                        }
                        if (clsSysConfig._ColumnDataTable.Rows[i][clsConstant.STR_COLUMN_TEXT].ToString().Equals(clsConstant.STR_MON_BUS_INFO_COLUMN_TEXT_CORPNAME))
                        {
                            col.Width = 150;
                        }
                        if (clsSysConfig._ColumnDataTable.Rows[i][clsConstant.STR_COLUMN_TEXT].ToString().Equals(clsConstant.STR_MON_BUS_INFO_COLUMN_TEXT_CFC))
                        {
                            DataGridViewCellStyle style = new DataGridViewCellStyle();
                            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            col.DefaultCellStyle = style;
                            col.Width = 100;
                        }
                        if (clsSysConfig._ColumnDataTable.Rows[i][clsConstant.STR_COLUMN_TEXT].ToString().Equals(clsConstant.STR_MON_BUS_INFO_COLUMN_TEXT_IFC))
                        {
                            DataGridViewCellStyle style = new DataGridViewCellStyle();
                            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            col.DefaultCellStyle = style;
                            col.Width = 140;
                        }
                        if (clsSysConfig._ColumnDataTable.Rows[i][clsConstant.STR_COLUMN_TEXT].ToString().Equals(clsConstant.STR_MON_BUS_INFO_COLUMN_TEXT_SS))
                        {
                            DataGridViewCellStyle style = new DataGridViewCellStyle();
                            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            col.DefaultCellStyle = style;
                            col.Width = 75;
                        }
                        GV_MonCar.Columns.Add(col);//添加列
                    }
                }
                // Three hidden, unsortable columns go after the configured ones: longitude and
                // latitude feed the click-to-locate handler, and commaddr holds the key that
                // AddGridViewRows writes.
                DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
                col1.DataPropertyName = clsConstant.STR_COLUMN_LONGITUDE;
                col1.HeaderText = clsConstant.STR_COLUMN_LONGITUDE;
                col1.Name = clsConstant.STR_COLUMN_LONGITUDE;
                col1.ReadOnly = true;
                col1.SortMode = DataGridViewColumnSortMode.NotSortable;
                col1.Visible = false;
                GV_MonCar.Columns.Add(col1);
                DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
                col2.DataPropertyName = clsConstant.STR_COLUMN_LATITUDE;
                col2.HeaderText = clsConstant.STR_COLUMN_LATITUDE;
                col2.Name = clsConstant.STR_COLUMN_LATITUDE;
                col2.ReadOnly = true;
                col2.SortMode = DataGridViewColumnSortMode.NotSortable;
                col2.Visible = false;
                GV_MonCar.Columns.Add(col2);

                DataGridViewTextBoxColumn col3 = new DataGridViewTextBoxColumn();
                col3.DataPropertyName = clsConstant.STR_MON_BUS_INFO_COLUMN_VALUE_COMMADDR;
                col3.HeaderText = clsConstant.STR_MON_BUS_INFO_COLUMN_VALUE_COMMADDR;
                col3.Name = clsConstant.STR_MON_BUS_INFO_COLUMN_VALUE_COMMADDR;
                col3.ReadOnly = true;
                col3.SortMode = DataGridViewColumnSortMode.NotSortable;
                col3.Visible = false;
                GV_MonCar.Columns.Add(col3);
                #endregion
            }
            catch (Exception e)
            {
                log.AddErrorLog("MonitorClient.Exe.ctlMonCar.RefreshColumn", e.Message);
            }
        }

        /// <summary>
        /// 列的加载
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private DataGridViewTextBoxColumn loadColumn(DataRow row, DataGridViewContentAlignment Alignment)
        {
            try
            {
                // Text becomes the header caption and Value becomes both Name and
                // DataPropertyName; AddGridViewRows looks cells up by that same Value.
                string strText = row[clsConstant.STR_COLUMN_TEXT].ToString();
                string strValue = row[clsConstant.STR_COLUMN_VALUE].ToString();

                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
                cellStyle.Alignment = Alignment;
                col.DefaultCellStyle = cellStyle;
                col.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                col.HeaderText = strText;
                col.DataPropertyName = strValue;
                col.Name = strValue;
                col.ReadOnly = true;
                // The whole configuration table is copied again for every column that is built.
                RefreshColumnDataTable();
                return col;
            }
            catch (Exception e)
            {
                log.AddErrorLog("MonitorClient.Exe.ctlMonCar.loadColumn", e.Message);
                return null;
            }
        }
        /// <summary>
        /// 列位置改变时
        /// </summary>
        private void GV_MonCar_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {

        }

        /// <summary>
        /// 刷新列名表
        /// </summary>
        private void RefreshColumnDataTable()
        {
            // Copy creates a separate table, so later changes to the shared configuration table do
            // not reach this snapshot.
            ColumnDataTable = clsSysConfig._ColumnDataTable.Copy();
        }


        #endregion

        #region 监控树的搜索功能
        /// <summary>
        /// Collects the keys typed into the grid until Enter starts a search with them.
        /// </summary>
        string tempSearch = "";
        private void GV_MonCar_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Key value 13 is Enter.
            if (e.KeyValue == 13)//敲击Enter键
            {
                for (int i = 0; i < GV_MonCar.Rows.Count; i++)
                {
                    try
                    {
                        // The collected text is treated as a regular expression and tried against
                        // each row's "cN" cell; the first match becomes the current, selected row.
                        // An invalid pattern or a null cell throws, which ends the search.
                        System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(tempSearch);
                        System.Text.RegularExpressions.Match MM = reg.Match(GV_MonCar.Rows[i].Cells["cN"].Value.ToString());
                        if (MM.Success)
                        {

                            GV_MonCar.CurrentCell = GV_MonCar.Rows[i].Cells[0];
                            this.GV_MonCar.Rows[i].Selected = true;
                            tempSearch = "";
                            break;
                        }
                    }
                    catch 
                    {
                        tempSearch = "";
                        break;
                    }
                }
                // The buffer is emptied after every Enter, whether or not a row matched.
                tempSearch = "";
                return;
            }
            // D0 to D9 add their digit, NumPad keys lose their "NumPad" prefix, and every other
            // key adds its enum name, so letters come in as capitals: NumPad1, D2, A give "12A".
            tempSearch += (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9) ? (e.KeyCode - Keys.D0).ToString() : e.KeyCode.ToString().Replace("NumPad", "");
        }

        /// <summary>
        /// 屏蔽掉Enter键（默认是会触发搜索框按钮，注意这个方法，极其重要）
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true marks Enter as handled while the grid has focus, so neither the grid
            // nor the form acts on it; PreviewKeyDown has already seen the key by this point and
            // runs its search.
            if ((Keys.Return == keyData) && GV_MonCar.Focused)
            {
                return true;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        private void GV_MonCar_KeyDown(object sender, KeyEventArgs e)
        {
        }
        #endregion

    }
}
