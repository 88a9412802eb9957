/*
 * Lists the photo-capture settings of the vehicles picked in a left-hand tree, one page at a time,
 * and lets the user view, set, resend or clear them for one vehicle or for a checked batch.
 * Checking tree nodes fills the enterprise, team and vehicle id lists, and the search button
 * rebuilds those lists before calling GetData. GetData starts a background query that fills the
 * shared DataTable dt, then shows a modal loading form until the completion handler binds dt to
 * the grid and updates the pager. Row checkboxes and the header checkbox keep dicSelectVehicles in
 * step with the grid, and every reload clears that selection. The status and device combo boxes
 * only set filter strings that the next query reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MonitorClient.BLL;
using MonitorClient.ComponentUI;
using MonitorClient.Log;
using MonitorClient.Model;
using MonitorClient.Model.Json;
using MonitorClient.Skin;

namespace MonitorClient.Exe
{
    public partial class UCCaptureConfigManage : UserControl
    {
        #region Fields

        /// <summary>
        /// Sends operation records through WriteLogByHttp and error text through WriteLog; one
        /// instance is shared by every handler here.
        /// </summary>
        private operateLog log = new operateLog();

        /// <summary>
        /// 实例化左侧树statetreeview
        /// </summary>
        private clsGetTree cGetTree = new clsGetTree();

        /// <summary>
        /// Backing table for the grid. Its columns are added in the constructor, and the worker
        /// clones this schema to build each page before merging it back on the UI thread.
        /// </summary>
        private DataTable dt = new DataTable("TESTDB");
        /// <summary>
        /// Used by the background query; the set and clear handlers create their own clsPhoto
        /// locals.
        /// </summary>
        private clsPhoto clsPhotoBll = new clsPhoto();
        /// <summary>
        /// Replaced by a new loading form on each GetData call; the completion handler closes
        /// whichever instance is current.
        /// </summary>
        private FormExecuteLoading frm = new FormExecuteLoading();

        /// <summary>
        /// Vehicle ids gathered by GetCheckNodes; sent to the query as the vehicle filter and
        /// capped at 1000 entries by GetData.
        /// </summary>
        private List<string> vehicleList = new List<string>();
        /// <summary>
        /// Team ids from checked tree nodes whose EntType is "2".
        /// </summary>
        private List<string> teamList = new List<string>();
        /// <summary>
        /// Enterprise ids from checked tree nodes whose EntType is "1".
        /// </summary>
        private List<string> entIDList = new List<string>();
        /// <summary>
        /// Vids of the checked leaf nodes; it guards vehicleEntityList so no vehicle entity is
        /// added twice.
        /// </summary>
        private List<string> listBusVID = new List<string>();
        /// <summary>
        /// Vehicle entities of the checked leaf nodes. At the start of each query they are copied
        /// into dicVehicles, which the row actions use to find the vehicle behind a row.
        /// </summary>
        private List<clsTreeVehicleNodeEntity> vehicleEntityList = new List<clsTreeVehicleNodeEntity>();
        /// <summary>
        /// Vids of the rows shown as 未设置 (no settings). The batch clear refuses to run when any
        /// selected vehicle is in this list.
        /// </summary>
        private List<string> listUnConfig = new List<string>();

        /// <summary>
        /// Looks up a vehicle's video device record when a row is clicked, to decide whether the 3G
        /// part of the settings dialog is shown.
        /// </summary>
        private clsVideos bllVideos = new clsVideos();

        /// <summary>
        /// Status filter passed to the query; the cmbStatus handler sets it, and it is empty for
        /// "all".
        /// </summary>
        private string sendStatus = string.Empty;
        /// <summary>
        /// Device filter passed to the query; it holds the cmbDevice index as text, or is empty for
        /// index 0.
        /// </summary>
        private string dvrType = string.Empty;
        /// <summary>
        /// One-based page number requested by the next query. It is reset to 1 after a batch action
        /// or when the page size changes.
        /// </summary>
        private int intCurrentPage = 1;
        /// <summary>
        /// Rows per page. It is copied from the pager on Load and on every page or size change, and
        /// it is the divisor of the page-count calculation.
        /// </summary>
        private int intRows;
        /// <summary>
        /// Result of the last query, written by the worker thread and read by the completion
        /// handler for Total and by DeleteConfig.
        /// </summary>
        private TbPhotoSettings tbPhotoSettings;

        /// <summary>
        /// Maps a vid to the tree entity of each individually checked vehicle; it is rebuilt from
        /// vehicleEntityList at the start of each query.
        /// </summary>
        Dictionary<string, clsTreeVehicleNodeEntity> dicVehicles = new Dictionary<string, clsTreeVehicleNodeEntity>();
        /// <summary>
        /// Rows currently ticked in the grid, keyed by vid. The value is null when the row's vid is
        /// not in dicVehicles.
        /// </summary>
        Dictionary<string, clsTreeVehicleNodeEntity> dicSelectVehicles = new Dictionary<string, clsTreeVehicleNodeEntity>();

        #endregion

        /// <summary>
        /// Exposes the shared list itself, so callers that change it also change what GetCheckNodes
        /// fills and GetData checks. The setter replaces the reference outright.
        /// </summary>
        public List<string> VehicleList
        {
            get { return vehicleList; }
            set { vehicleList = value; }
        }

        /// <summary>
        /// Same shared-list access as VehicleList, for team ids.
        /// </summary>
        public List<string> TeamList
        {
            get { return teamList; }
            set { teamList = value; }
        }

        /// <summary>
        /// Same shared-list access as VehicleList, for enterprise ids.
        /// </summary>
        public List<string> EntIDList
        {
            get { return entIDList; }
            set { entIDList = value; }
        }

        #region Functions
        /// <summary>
        /// 构造函数
        /// </summary>
        public UCCaptureConfigManage()
        {
            // The designer code must run first, because every control used below is created there.
            InitializeComponent();
            // Setting index 0 raises SelectedIndexChanged, which leaves dvrType empty (no device
            // filter).
            cmbDevice.SelectedIndex = 0;
            // Raises cmbStatus_SelectedIndexChanged, which leaves sendStatus empty (no status
            // filter).
            cmbStatus.SelectedIndex = 0;

            // Column names match the keys used by the worker and by the cell-click handler
            // (rowView["vid"], rowView["autoID"]).
            dt.Columns.Add("vid");
            dt.Columns.Add("autoID");
            dt.Columns.Add("vehicleNo");
            dt.Columns.Add("corpName");
            dt.Columns.Add("teamName");
            dt.Columns.Add("updateTime");
            dt.Columns.Add("userName");
            dt.Columns.Add("configStatus");
            // The read, set, reset and delete columns hold the link text. An empty cell makes the
            // cell-click handler ignore clicks on that link.
            dt.Columns.Add("read");
            dt.Columns.Add("set");
            dt.Columns.Add("reset");
            dt.Columns.Add("delete");
        }

        /// <summary>
        /// Resets the pager and empties the grid data without triggering a reload.
        /// </summary>
        public void Init()
        {
            try
            {
                // The page-change handler is detached while CurrentPage and PageCount are set,
                // because it would otherwise call GetData for this programmatic change. It is
                // attached again afterwards.
                ucPageTurning.OnPageChange -= new EventHandler(ucPageTurning_OnPageChange);
                ucPageTurning.CurrentPage = 0;
                ucPageTurning.PageCount = 0;
                ucPageTurning.OnPageChange += new EventHandler(ucPageTurning_OnPageChange);
                // Clearing the bound table empties the grid, and the last query's filters stay as
                // they were.
                dt.Clear();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Paints the column headers with the tiled _GV_Title skin image and a border line, and
        /// leaves data cells to the default painting.
        /// </summary>
        private void gdvCaptureConfig_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // Row index -1 is the header row; any other row falls through to normal painting.
                if (e.RowIndex == -1)
                {
                    int X = e.CellBounds.X;
                    int Y = e.CellBounds.Y;
                    int W = e.CellBounds.Width;
                    int H = e.CellBounds.Height;
                    using (Pen pen = new Pen(Color.FromArgb(163, 192, 232)))
                    {
                        System.Drawing.Image mimg = MonitorClient.Skin.Properties.Resources._GV_Title;
                        using (TextureBrush brush = new TextureBrush(mimg))
                        {
                            // The texture brush tiles the image over the whole header cell before
                            // the border is drawn on top.
                            e.Graphics.FillRectangle(brush, new Rectangle(X, Y, W, H));
                        }
                        // The first column draws its border from its own left edge. Later columns
                        // start one pixel left so they share the border line with their neighbour.
                        if (e.ColumnIndex == 0)
                        {
                            e.Graphics.DrawRectangle(pen, new Rectangle(X, Y + 1, W - 1, H - 2));
                        }
                        else
                        {
                            e.Graphics.DrawRectangle(pen, new Rectangle(X - 1, Y + 1, W, H - 2));
                        }
                        // The content is painted after the custom background. Setting Handled
                        // stops the grid from painting the default header over it.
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
        /// Signature used to marshal a found tree node to threadSeatchComplete through
        /// Control.Invoke.
        /// </summary>
        delegate void InvokeForm(object obj);

        /// <summary>
        /// Display state of a settings row. The worker maps the server's send fields onto these
        /// values, and each value chooses which link cells the row gets.
        /// </summary>
        public enum SendStatus
        {
            Success = 0, // 成功
            Fail = 1, //失败
            None = 2  // 未设置
        }
        /// <summary>
        /// Header cell that replaces column 0's header on Load, so one click can tick or untick
        /// every row.
        /// </summary>
        DataGridViewCheckboxHeaderCell headCheckBox;
        public delegate void datagridviewcheckboxHeaderEventHander(object sender, DatagridviewCheckboxHeaderEventArgs e);

        /// <summary>
        /// 内部类
        /// </summary>
        private class DataGridViewCheckboxHeaderCell : DataGridViewColumnHeaderCell
        {
            /// <summary>
            /// Cell bounds origin from the last paint. OnMouseClick adds it to the cell-relative
            /// mouse point to compare in the same space as checkBoxLocation.
            /// </summary>
            Point _cellLocation = new Point();
            System.Windows.Forms.VisualStyles.CheckBoxState _cbState = System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal;
            Point checkBoxLocation;
            Size checkBoxSize;

            /// <summary>
            /// Header tick state. It is toggled by clicks and drawn on the next paint; the rows are
            /// not read back into it.
            /// </summary>
            bool _checked;

            public event datagridviewcheckboxHeaderEventHander OnCheckBoxClicked = null;

            public bool Checked
            {
                get { return _checked; }
                set { this._checked = value; }

            }

            protected override void Paint(Graphics graphics,
                Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
                DataGridViewElementStates dataGridViewElementState,
                object value, object formattedValue, string errorText,
                DataGridViewCellStyle cellStyle,
                DataGridViewAdvancedBorderStyle advancedBorderStyle,
                DataGridViewPaintParts paintParts)
            {

                // The base header is painted first, and the checkbox glyph is drawn over it.
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState,
                    value, formattedValue, errorText, cellStyle,
                    advancedBorderStyle, paintParts);

                Point p = new Point();
                // The glyph is measured in its unchecked state and that size is used for both
                // states. For example, a 30-pixel-wide cell and a 13-pixel glyph put the box at X
                // + 15 - 6 - 1 = X + 8.
                Size s = CheckBoxRenderer.GetGlyphSize(graphics, System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
                p.X = cellBounds.Location.X + (cellBounds.Width / 2) - (s.Width / 2) - 1;
                p.Y = cellBounds.Location.Y + (cellBounds.Height / 2) -
                    (s.Height / 2);

                // Location and size are cached so that the next mouse click can hit-test against
                // the box just drawn.
                _cellLocation = cellBounds.Location;

                checkBoxLocation = p;
                checkBoxSize = s;

                if (_checked)
                    _cbState = System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal;
                else
                    _cbState = System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal;

                CheckBoxRenderer.DrawCheckBox
                    (graphics, checkBoxLocation, _cbState);
            }



            /// <summary>
            /// Toggles the tick only for clicks inside the last painted box. Clicks elsewhere in
            /// the header only reach the base handler.
            /// </summary>
            protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
            {

                // e.X and e.Y are relative to the cell, so the cached cell origin is added to
                // compare them with checkBoxLocation.
                Point p = new Point(e.X + _cellLocation.X, e.Y + _cellLocation.Y);

                // The bounds are inclusive on both edges, so a click exactly on the right or
                // bottom border line still counts.
                if (p.X >= checkBoxLocation.X && p.X <= checkBoxLocation.X + checkBoxSize.Width
                    && p.Y >= checkBoxLocation.Y && p.Y <= checkBoxLocation.Y + checkBoxSize.Height)
                {
                    // The state flips even when no handler is attached, but the cell is repainted
                    // only when a handler is attached.
                    _checked = !_checked;

                    DatagridviewCheckboxHeaderEventArgs ex = new DatagridviewCheckboxHeaderEventArgs();
                    ex.CheckedState = _checked;
                    // The handler receives a fresh object as sender, not this header cell.
                    object o = new object();
                    if (OnCheckBoxClicked != null)
                    {
                        OnCheckBoxClicked(o, ex);
                        this.DataGridView.InvalidateCell(this);
                    }

                }

                base.OnMouseClick(e);
            }

        }



        /// <summary>
        /// Carries the header checkbox's new state to ch_OnCheckBoxClicked.
        /// </summary>
        public class DatagridviewCheckboxHeaderEventArgs : EventArgs
        {
            private bool checkedState;

            public bool CheckedState
            {
                set { checkedState = value; }
                get { return checkedState; }
            }

        }
        /// <summary>
        /// Applies the header tick to every grid row and adds or removes each row's vid in
        /// dicSelectVehicles to match.
        /// </summary>
        private void ch_OnCheckBoxClicked(object sender, DatagridviewCheckboxHeaderEventArgs e)
        {

            foreach (DataGridViewRow item in gdvCaptureConfig.Rows)
            {
                // The cell is written first and read back, so isChecked always equals
                // e.CheckedState here.
                item.Cells[0].Value = e.CheckedState;

                bool isChecked = Convert.ToBoolean(item.Cells[0].Value);
                // Reads the bound "VID" column, which holds the row's vid for the dictionary
                // lookups.
                string vid = item.Cells["VID"].Value.ToString();
                clsTreeVehicleNodeEntity selectVehicle = null;
                // Rows whose vehicle is not in dicVehicles are still selected, with a null entity
                // as the value.
                if (dicVehicles.ContainsKey(vid))
                {
                    selectVehicle = dicVehicles[vid];
                }
                if (isChecked)
                {
                    // The key test prevents a duplicate-key exception when the row was already
                    // ticked individually.
                    if (!dicSelectVehicles.ContainsKey(vid))
                    {
                        dicSelectVehicles.Add(vid, selectVehicle);
                    }
                }
                else
                {
                    if (dicSelectVehicles.ContainsKey(vid))
                    {
                        dicSelectVehicles.Remove(vid);
                    }
                }
            }
        }

        /// <summary>
        /// Wires the controls that need runtime setup: it installs the header checkbox, attaches
        /// the pager events, feeds the auto-complete box and loads the vehicle tree.
        /// </summary>
        private void UCCaptureConfigManage_Load(object sender, EventArgs e)
        {
            // The custom header cell replaces the designer's header for column 0. Its event is
            // what keeps row selection in step with header clicks.
            headCheckBox = new DataGridViewCheckboxHeaderCell();
            headCheckBox.OnCheckBoxClicked += new datagridviewcheckboxHeaderEventHander(this.ch_OnCheckBoxClicked);
            DataGridViewCheckBoxColumn checkBoxColumn = gdvCaptureConfig.Columns[0] as DataGridViewCheckBoxColumn;
            checkBoxColumn.HeaderCell = headCheckBox;
            // Clearing the value removes the "CheckStatus" caption, so only the drawn checkbox
            // shows.
            checkBoxColumn.HeaderCell.Value = string.Empty;

            // Page events are attached here, after InitializeComponent, so no page event reaches
            // GetData before the control has loaded.
            ucPageTurning.OnPageChange += new EventHandler(ucPageTurning_OnPageChange);
            ucPageTurning.OnRefresh += new EventHandler(ucPageTurning_OnRefresh);
            ucPageTurning.OnRowsNumberChange += new EventHandler(ucPageTurning_OnRowsNumberChange);
            // The page size starts from the pager's own setting rather than a constant.
            intRows = ucPageTurning.RowsNumber;

            // The auto-complete box gets a copy of the shared car list table, so changes it makes
            // do not reach the system data set.
            ucAutoComplete.DataSource = clsSysConfig._SystemDataSet.Tables["CarListTable"].Copy();
            cGetTree.LoadTreeViewData(triStateTreeView);
            // The root is expanded and all its nodes unchecked, so the id lists start empty. A
            // search with nothing checked stops at the "please select vehicles" warning.
            if (triStateTreeView.Nodes.Count > 0)
            {
                triStateTreeView.Nodes[0].Expand();
                CommonCtrl.CheckAllChildNodes(triStateTreeView.Nodes[0], false);
            }
        }

        /// <summary>
        /// A new page size restarts at page 1, because the old page number may be past the end
        /// under the new size.
        /// </summary>
        private void ucPageTurning_OnRowsNumberChange(object sender, EventArgs e)
        {
            intCurrentPage = 1;
            intRows = ucPageTurning.RowsNumber;
            GetData();
        }

        /// <summary>
        /// Reruns the current query with the same page, size and filters.
        /// </summary>
        private void ucPageTurning_OnRefresh(object sender, EventArgs e)
        {
            GetData();
        }

        /// <summary>
        /// Reads the page number chosen in the pager and the current size, then reloads.
        /// </summary>
        private void ucPageTurning_OnPageChange(object sender, EventArgs e)
        {
            intCurrentPage = ucPageTurning.CurrentPage;
            intRows = ucPageTurning.RowsNumber;
            GetData();
        }

        /// <summary>
        /// Rebuilds the enterprise, team and vehicle filters from the tree's current check states,
        /// then queries from the current page.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The lists are cleared first because GetCheckNodes only adds ids. Without
                // clearing, ids unchecked since the last search would stay in the filter.
                vehicleList.Clear();
                teamList.Clear();
                entIDList.Clear();
                // With an empty tree, Nodes[0] throws and the empty catch ends the search without
                // a message.
                GetCheckNodes(triStateTreeView.Nodes[0]);
                GetData();
            }
            catch
            { }
        }

        /// <summary>
        /// Handles every body-cell click. Columns 9 to 12 run the view, set, resend and clear
        /// actions; any other column toggles the row's selection checkbox.
        /// </summary>
        private void gdvCaptureConfig_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex != -1)
                {
                    // The row is read through its bound DataRowView, so these keys are the dt
                    // column names.
                    DataRowView rowView = (DataRowView)gdvCaptureConfig.Rows[e.RowIndex].DataBoundItem;
                    string vid = rowView["vid"].ToString();
                    string autoID = rowView["autoID"].ToString();

                    // selectVehicle stays null for rows whose vehicle was not checked individually
                    // in the tree. The set action then does nothing, and the view action opens
                    // without a vehicle entity.
                    clsTreeVehicleNodeEntity selectVehicle = null;
                    if (dicVehicles.ContainsKey(vid))
                    {
                        selectVehicle = dicVehicles[vid];
                    }

                    // The device type starts as None and is set only when the video lookup returns
                    // "OK" and a success flag. A DVRMakerCode that does not parse becomes 0.
                    VideoCtrl.VideoType vt = VideoCtrl.VideoType.None;
                    // The lookup runs on every body click, including plain checkbox clicks that
                    // never use vt.
                    List<object> objLists = bllVideos.getVideo(vid);
                    if (objLists[0].ToString() == "OK")
                    {
                        clsJsonVideos jsons = (clsJsonVideos)(objLists[1]);
                        if (jsons.Flag.Equals(clsSysConfig.STR_FLAG_SUCCESS))
                        {
                            int dvrMakerCode = 0;
                            int.TryParse(jsons.Rows[0].DVRMakerCode, out dvrMakerCode);
                            vt = (VideoCtrl.VideoType)dvrMakerCode;
                        }
                    }
                    // Columns after index 8 (configStatus) are the four link columns, in the order
                    // the designer adds them: 9 view, 10 set, 11 resend, 12 clear.
                    if (e.ColumnIndex > 8)
                    {
                        object obj = gdvCaptureConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                        // Link cells the worker left unset hold DBNull, whose ToString is empty.
                        // For example, a 未设置 row has no view, resend or clear text, so clicks
                        // there return here.
                        if (string.IsNullOrEmpty(obj.ToString()))
                        {
                            return;
                        }
                        switch (e.ColumnIndex)
                        {
                            //查看
                            case 9:
                                log.WriteLogByHttp("点击查看触发拍照设置", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
                                // The view dialog is built from the row's autoID and opened
                                // read-only. The 3G section is shown only for a known vehicle with
                                // a G3commaddr on a RuiMing device.
                                FormCaptureConfig frmConfig = new FormCaptureConfig(autoID);
                                frmConfig.Show3G = false;
                                frmConfig.ReadOnly = true;
                                if (selectVehicle != null && !string.IsNullOrEmpty(selectVehicle.G3commaddr) && vt == VideoCtrl.VideoType.RuiMing)
                                {
                                    frmConfig.Show3G = true;
                                }
                                else
                                {
                                    frmConfig.Show3G = false;
                                }
                                if (selectVehicle != null)
                                {
                                    frmConfig.VehicleNodeEntity.Add(selectVehicle);
                                }
                                frmConfig.ShowDialog();
                                break;
                            //设置
                            case 10:
                                // The set action needs the vehicle entity, so rows without one in
                                // dicVehicles are skipped silently.
                                if (selectVehicle == null)
                                {
                                    return;
                                }
                                FormCaptureConfig frmConfig1 = new FormCaptureConfig();
                                if (!string.IsNullOrEmpty(selectVehicle.G3commaddr) && vt == VideoCtrl.VideoType.RuiMing)
                                {
                                    frmConfig1.Show3G = true;
                                }
                                else
                                {
                                    frmConfig1.Show3G = false;
                                }
                                frmConfig1.VehicleNodeEntity.Add(selectVehicle);

                                // The grid reloads only when the dialog returns OK; cancelling
                                // keeps the current page as it is.
                                if (frmConfig1.ShowDialog() == DialogResult.OK)
                                {
                                    log.WriteLogByHttp("设置触发拍照参数", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
                                    GetData();
                                }
                                break;
                            //重新发送
                            case 11:
                                log.WriteLogByHttp("重新发送失败的参数", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
                                // Resends the stored settings and reloads whatever the result.
                                // ReSetConfig shows its own success or failure message.
                                ReSetConfig(autoID, selectVehicle);
                                GetData();
                                break;
                            //清除
                            case 12:
                                // DeleteConfig asks for confirmation and reloads only when the
                                // user confirms.
                                DeleteConfig(autoID, selectVehicle);
                                break;
                            default: break;
                        }
                    }
                    else
                    {
                        // A null cell means the row was never ticked, so the first click sets it
                        // to true. Otherwise the stored bool is flipped.
                        if (gdvCaptureConfig.Rows[e.RowIndex].Cells[0].Value != null)
                        {
                            bool isClose = (bool)gdvCaptureConfig.Rows[e.RowIndex].Cells[0].Value;
                            gdvCaptureConfig.Rows[e.RowIndex].Cells[0].Value = !isClose;
                            gdvCaptureConfig.Invalidate();
                        }
                        else
                        {
                            gdvCaptureConfig.Rows[e.RowIndex].Cells[0].Value = true;
                        }
                        // The new tick state decides whether the row's vid joins or leaves
                        // dicSelectVehicles, the set that the batch buttons act on.
                        bool isChecked = Convert.ToBoolean(gdvCaptureConfig.Rows[e.RowIndex].Cells[0].Value);
                        if (isChecked)
                        {
                            if (!dicSelectVehicles.ContainsKey(vid))
                            {
                                dicSelectVehicles.Add(vid, selectVehicle);
                            }
                        }
                        else
                        {
                            if (dicSelectVehicles.ContainsKey(vid))
                            {
                                dicSelectVehicles.Remove(vid);
                            }
                        }
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Opens the settings dialog for every selected vehicle at once, and reloads from page 1
        /// when it returns OK.
        /// </summary>
        private void btnSettng_Click(object sender, EventArgs e)
        {
            try
            {
                // With no selection it only shows the "please select vehicles" notice.
                if (dicSelectVehicles.Count > 0)
                {
                    //是否存在3G视频
                    bool has3G = false;
                    // One selected vehicle with a G3commaddr is enough to show the 3G section for
                    // the whole batch.
                    foreach (clsTreeVehicleNodeEntity vehicle in dicSelectVehicles.Values)
                    {
                        if (!string.IsNullOrEmpty(vehicle.G3commaddr))
                        {
                            has3G = true;
                            break;
                        }
                    }

                    log.WriteLogByHttp("点击批量设置", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);

                    FormCaptureConfig frmConfig = new FormCaptureConfig();
                    // The dialog receives the entities in dicSelectVehicles. The reload that
                    // follows clears that selection.
                    frmConfig.VehicleNodeEntity.AddRange(dicSelectVehicles.Values);
                    frmConfig.Show3G = has3G;
                    if (frmConfig.ShowDialog() == DialogResult.OK)
                    {
                        // Batch changes can change status filtering and row order, so the reload
                        // starts again at page 1.
                        intCurrentPage = 1;
                        GetData();
                        log.WriteLogByHttp("批量设置触发拍照参数", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
                    }
                }
                else
                {
                    MessageBoxEx.Show("请选择车辆！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch
            {
                MessageBoxEx.Show("系统异常！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the capture settings of every selected vehicle in one CaptureSetting call, after
        /// checking that none of them is 未设置.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dicSelectVehicles.Count > 0)
                {
                    // If any selected vid is in listUnConfig, the whole batch is refused; no
                    // vehicle is partly cleared.
                    foreach (string vid in dicSelectVehicles.Keys)
                    {
                        if (listUnConfig.Contains(vid))
                        {
                            MessageBoxEx.Show("所选车辆存在未设置车辆，不能批量清除！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    log.WriteLogByHttp("点击批量清除", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);

                    // Nothing is sent unless the user confirms.
                    if (MessageBoxEx.Show("是否清除所选车辆的拍照配置?", string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        List<clsTreeVehicleNodeEntity> selectedVehicleList = new List<clsTreeVehicleNodeEntity>();
                        selectedVehicleList.AddRange(dicSelectVehicles.Values);
                        clsPhoto clsPhotoBll = new clsPhoto();
                        // The clear payload turns door and alarm photos off and adds one entry of
                        // ConfigType 2 with AutoCapture 0. It is the same payload DeleteConfig
                        // sends for a single vehicle.
                        CaptureConfigArgs config = new CaptureConfigArgs();
                        config.IsDoorPhoto = false;
                        config.IsAlarmPhoto = false;

                        CaptureConfigTimeArg timeConfig = new CaptureConfigTimeArg();
                        timeConfig.ConfigType = 2;
                        timeConfig.AutoCapture = 0;
                        config.TimeList.Add(timeConfig);

                        // The first argument is 1 here and in DeleteConfig, while ReSetConfig
                        // passes 0. A non-zero return code is turned into a message by
                        // GetCommandErrorMsg.
                        int code = clsPhotoBll.CaptureSetting(1, selectedVehicleList, config);
                        string returnResult = clsSysConfig.STR_LOG_OPERATE_OK;
                        if (code != 0)
                        {
                            string errInfo = string.Format("批量清除设置失败！原因：{0}", CommonMethod.GetCommandErrorMsg(code));
                            MessageBoxEx.Show(errInfo, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            returnResult = clsSysConfig.STR_LOG_OPERATE_FAIL;
                        }
                        // The reload runs on both success and failure, so the grid shows the
                        // server's current state either way.
                        intCurrentPage = 1;
                        GetData();
                        log.WriteLogByHttp("批量清除触发拍照参数", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), returnResult);
                    }
                }
                else
                {
                    MessageBoxEx.Show("请选择车辆！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch
            {
                MessageBoxEx.Show("系统异常！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Maps the status combo to the sendStatus filter: index 0 clears it, 1 sets "-1", 2 sets
        /// "1" and 3 sets "-2". The filter applies from the next query on.
        /// </summary>
        private void cmbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbStatus.SelectedIndex == 0)
            {
                sendStatus = string.Empty;
                return;
            }
            if (cmbStatus.SelectedIndex == 1)
            {
                sendStatus = "-1";
                return;
            }
            if (cmbStatus.SelectedIndex == 2)
            {
                sendStatus = "1";
                return;
            }

            if (cmbStatus.SelectedIndex == 3)
            {
                sendStatus = "-2";
            }
        }

        /// <summary>
        /// Index 0 means no device filter. Any other index is sent as its own number, so index 2
        /// sends "2".
        /// </summary>
        private void cmbDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbDevice.SelectedIndex == 0)
            {
                dvrType = string.Empty;
                return;
            }
            dvrType = cmbDevice.SelectedIndex.ToString();
        }

        /// <summary>
        /// Runs one paged query on the background worker and blocks on a modal loading form until
        /// the completion handler closes it.
        /// </summary>
        private void GetData()
        {
            try
            {
                // At least one of the three filter lists must have an entry. With all three empty,
                // no request is sent.
                if (VehicleList.Count == 0 && TeamList.Count == 0 && EntIDList.Count == 0)
                {
                    MessageBoxEx.Show("请选择查询车辆。", null, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Each list is limited to 1000 ids, checked separately. For example, 1001 vehicle
                // ids stop the query even when the team and enterprise lists are empty.
                if (VehicleList.Count > 1000 || TeamList.Count > 1000 || EntIDList.Count > 1000)
                {
                    MessageBoxEx.Show("选择数据过多，请减少勾选车辆。", null, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // A query already in progress is not restarted. The user gets a "system busy"
                // notice instead.
                if (!bgWorker.IsBusy)
                {
                    // Old rows and the unconfigured list are reset only when the table has rows.
                    // The worker clears dt again on the UI thread in any case.
                    if (dt.Rows.Count > 0)
                    {
                        listUnConfig.Clear();
                        dt.Clear();
                        gdvCaptureConfig.DataSource = dt;
                    }

                    // The flag is lowered for the duration of the query, and the completion
                    // handler raises it again.
                    clsSysConfig.BOOL_RECEVIE_SOCKET_DATA = false;
                    // The worker is started before the modal form is shown, because ShowDialog
                    // does not return until the form is closed.
                    bgWorker.RunWorkerAsync();

                    log.WriteLogByHttp("查询触发拍照信息", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);

                    frm = new FormExecuteLoading();
                    frm.ShowCloseButton = true;
                    frm.strLoadingText = "正在查询触发拍照信息,请稍后...";
                    // The loading form gets the worker, and its close button is enabled.
                    // RunWorkerCompleted closes the form, which returns control to this method.
                    frm.BGWorker = bgWorker;
                    frm.ShowDialog();
                }
                else
                {
                    MessageBoxEx.Show("系统忙,请稍后查询。");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 重新设置设置
        /// </summary>
        private void ReSetConfig(string autoID, clsTreeVehicleNodeEntity selectVehicle)
        {
            try
            {
                clsPhoto clsPhotoBll = new clsPhoto();
                TbPhotoSettings tbPhotoSettings = clsPhotoBll.GetCaptureSettingDetail(autoID);
                List<clsTreeVehicleNodeEntity> selectedVehicleList = new List<clsTreeVehicleNodeEntity>();
                selectedVehicleList.Add(selectVehicle);
                CaptureConfigArgs config = new CaptureConfigArgs();
                // Only the first row of the detail result is used. An empty result throws and ends
                // in the "system exception" message.
                TbPhotoSettingsContext context = tbPhotoSettings.Rows[0];
                // The stored flags are the text "1" for on, and any other value, null included,
                // counts as off.
                if ("1".Equals(context.doorFlag))
                {
                    config.IsDoorPhoto = true;
                }
                else
                {
                    config.IsDoorPhoto = false;
                }
                if ("1".Equals(context.alarmFlag))
                {
                    config.IsAlarmPhoto = true;
                }
                else
                {
                    config.IsAlarmPhoto = false;
                }
                // Each detail entry becomes one time entry. terType "1" carries the timing and
                // distance intervals with a time window (ConfigType 1); any other terType becomes
                // a ConfigType 2 entry whose AutoCapture comes from the row-level autoFlag.
                foreach (TbPhotoSettingsDetail tbPhotoSettingsDetail in context.detailList)
                {
                    CaptureConfigTimeArg timeConfig = new CaptureConfigTimeArg();
                    if (tbPhotoSettingsDetail.terType == "1")
                    {
                        timeConfig.ConfigType = 1;
                        if ("1".Equals(tbPhotoSettingsDetail.timingFlag))
                        {
                            timeConfig.TimeFlag = true;
                        }
                        else
                        {
                            timeConfig.TimeFlag = false;
                        }
                        timeConfig.TimeInterval = tbPhotoSettingsDetail.timingInterval;
                        if ("1".Equals(tbPhotoSettingsDetail.distanceFlag))
                        {
                            timeConfig.DistFlag = true;
                        }
                        else
                        {
                            timeConfig.DistFlag = false;
                        }
                        timeConfig.DistanceInterval = tbPhotoSettingsDetail.distanceInterval;
                        timeConfig.StartTime = tbPhotoSettingsDetail.beginTime;
                        timeConfig.EndTime = tbPhotoSettingsDetail.endTime;
                        config.TimeList.Add(timeConfig);
                    }
                    else
                    {
                        timeConfig.ConfigType = 2;
                        if (context.autoFlag == "1")
                        {
                            timeConfig.AutoCapture = 1;
                        }
                        else
                        {
                            timeConfig.AutoCapture = 0;
                        }
                        timeConfig.StartTime = tbPhotoSettingsDetail.beginTime;
                        timeConfig.EndTime = tbPhotoSettingsDetail.endTime;
                        config.TimeList.Add(timeConfig);
                    }
                }

                // Sent with 0 as the first argument, where the clear actions pass 1. Code 0 is the
                // only success value checked.
                int code = clsPhotoBll.CaptureSetting(0, selectedVehicleList, config);
                string configResult = string.Empty;
                string vehicleNo = selectVehicle.vehicleNo;
                string cType = string.Empty;
                if (code == 0)
                {
                    // The success text names both the terminal and the 3G device when the vehicle
                    // has a G3commaddr, and the terminal alone otherwise.
                    if (!string.IsNullOrEmpty(selectVehicle.G3commaddr))
                    {
                        cType = "车载终端和3G视频";
                    }
                    else
                    {
                        cType = "车载终端";
                    }
                    configResult = string.Format("{0}{1}触发拍照设置成功！", vehicleNo, cType);
                    MessageBoxEx.Show(configResult, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.None);
                }
                else
                {
                    string errInfo = string.Format("{0}清除设置失败！原因：{1}", selectVehicle.vehicleNo, CommonMethod.GetCommandErrorMsg(code));
                    MessageBoxEx.Show(errInfo, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                log.WriteLog(1, "Exe_UCCaptureConfigManage_ReSetConfig：" + ex.Message, 1);
                MessageBoxEx.Show("系统异常！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 清除设置
        /// </summary>
        public void DeleteConfig(string autoID, clsTreeVehicleNodeEntity selectVehicle)
        {
            try
            {
                if (MessageBoxEx.Show("是否清除该车的拍照配置?", string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    clsPhoto clsPhotoBll = new clsPhoto();
                    List<clsTreeVehicleNodeEntity> selectedVehicleList = new List<clsTreeVehicleNodeEntity>();
                    selectedVehicleList.Add(selectVehicle);
                    CaptureConfigArgs config = new CaptureConfigArgs();
                    TbPhotoSettingsContext paraConfig = tbPhotoSettings.Rows[0];

                    // Same clear payload as the batch clear: door and alarm photos off and one
                    // ConfigType 2 entry with AutoCapture 0.
                    config.IsDoorPhoto = false;
                    config.IsAlarmPhoto = false;


                    CaptureConfigTimeArg timeConfig = new CaptureConfigTimeArg();
                    timeConfig.ConfigType = 2;
                    timeConfig.AutoCapture = 0;
                    config.TimeList.Add(timeConfig);
                    int code = clsPhotoBll.CaptureSetting(1, selectedVehicleList, config);
                    string configResult = string.Empty;
                    string returnResult = clsSysConfig.STR_LOG_OPERATE_OK;
                    if (code == 0)
                    {
                        configResult = string.Format("{0}清除设置成功！", selectVehicle.vehicleNo);
                        MessageBoxEx.Show(configResult, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
                    else
                    {
                        string errInfo = string.Format("{0}清除设置失败！原因：{1}", selectVehicle.vehicleNo, CommonMethod.GetCommandErrorMsg(code));
                        MessageBoxEx.Show(errInfo, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        returnResult = clsSysConfig.STR_LOG_OPERATE_FAIL;
                    }
                    // The log records OK or FAIL from the return code, and the reload runs in both
                    // cases.
                    log.WriteLogByHttp("点击清除触发拍照设置", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), returnResult);
                    GetData();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Runs the settings query on the worker thread. Every change to dt and the dictionaries is
        /// sent to the UI thread through Invoke, because dt is bound to the grid.
        /// </summary>
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The previous selection and vehicle map are cleared here, so every reload leaves no
            // row selected.
            this.Invoke((MethodInvoker)delegate
            {
                dicSelectVehicles.Clear();
                dicVehicles.Clear();
                dt.Clear();
            });
            // A cancel is checked between steps, so a cancelled run stops before the next server
            // call or before its results are used.
            if (bgWorker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            this.Invoke((MethodInvoker)delegate
            {
                // dicVehicles is rebuilt from the checked leaf entities, and a duplicate vid keeps
                // its first entity.
                foreach (clsTreeVehicleNodeEntity vehicle in vehicleEntityList)
                {
                    if (!dicVehicles.ContainsKey(vehicle.vid))
                    {
                        dicVehicles.Add(vehicle.vid, vehicle);
                    }
                }
            });

            // The call also receives the worker, and the result is stored in the shared field for
            // the completion handler's Total.
            tbPhotoSettings = clsPhotoBll.FindCaptureSetting(intCurrentPage, intRows, EntIDList, TeamList, VehicleList, sendStatus, dvrType, bgWorker);
            if (bgWorker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }
            // A null result, a null flag or a flag other than success adds no rows. The grid then
            // stays empty and the pager text is cleared.
            if (tbPhotoSettings != null && tbPhotoSettings.Flag != null && tbPhotoSettings.Flag.Equals(clsSysConfig.STR_FLAG_SUCCESS))
            {
                // Clone copies the schema without rows, so new rows are built off the UI thread
                // and merged once at the end.
                DataTable dtResult = dt.Clone();
                foreach (TbPhotoSettingsContext context in tbPhotoSettings.Rows)
                {
                    DataRow dr = dtResult.NewRow();
                    dr["vehicleNo"] = context.vehicleNo;
                    dr["corpName"] = context.entName;
                    dr["teamName"] = context.teamName;
                    // An autoId of "0" means no stored settings: the row shows 未设置 and gets only
                    // the set link.
                    if ("0" != context.autoId)
                    {
                        string updateTime = string.Empty;
                        // The displayed time is updateTime when positive, otherwise createTime
                        // when positive, otherwise empty. Both values go through
                        // ConvertIntDatetime.
                        if (context.updateTime > 0)
                        {
                            DateTime dtUpdateTime = CommonMethod.ConvertIntDatetime(context.updateTime);
                            updateTime = dtUpdateTime.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        else if (context.createTime > 0)
                        {
                            updateTime = CommonMethod.ConvertIntDatetime(context.createTime).ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        dr["updateTime"] = updateTime;
                        dr["userName"] = context.createName;
                        SendStatus sta = SendStatus.None;
                        // An empty sendStatus gives None. "-1" or "0" gives Success only when
                        // sendType is "0". "1" to "5" gives Fail, and any other value gives None.
                        if (string.IsNullOrEmpty(context.sendStatus))
                        {
                            sta = SendStatus.None;
                        }
                        else if (context.sendStatus.Equals("-1") || context.sendStatus.Equals("0"))
                        {
                            if ("0".Equals(context.sendType))
                            {
                                sta = SendStatus.Success;
                            }
                            else
                            {
                                sta = SendStatus.None;
                            }
                        }
                        else if (context.sendStatus.Equals("1") || context.sendStatus.Equals("2") || context.sendStatus.Equals("3")
                            || context.sendStatus.Equals("4") || context.sendStatus.Equals("5"))
                        {
                            sta = SendStatus.Fail;
                        }
                        else
                        {
                            sta = SendStatus.None;
                        }

                        // The status chooses the links: Success gets view and clear, Fail also
                        // gets resend, and None gets no links besides the set link added below.
                        switch (sta)
                        {
                            case SendStatus.Success:
                                dr["configStatus"] = "成功";
                                dr["read"] = "查看";
                                dr["delete"] = "清除";
                                break;
                            case SendStatus.Fail:
                                dr["configStatus"] = "失败";
                                dr["read"] = "查看";
                                dr["delete"] = "清除";
                                dr["reset"] = "重新发送";
                                break;
                            case SendStatus.None:
                                dr["configStatus"] = "未设置";
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        dr["configStatus"] = "未设置";
                    }

                    // Every 未设置 row's vid goes into listUnConfig once, whichever branch produced
                    // it, for the batch-clear check.
                    if ("未设置".Equals(dr["configStatus"].ToString()) && !listUnConfig.Contains(context.vid.ToString()))
                    {
                        listUnConfig.Add(context.vid.ToString());
                    }

                    // Every row gets the set link, so each vehicle can be configured whatever its
                    // status.
                    dr["set"] = "设置";
                    dr["vid"] = context.vid;
                    dr["autoID"] = context.autoId;
                    dtResult.Rows.Add(dr);
                }
                // Merge runs on the UI thread because dt is the grid's data source.
                this.Invoke((MethodInvoker)delegate { dt.Merge(dtResult); });
            }
        }

        /// <summary>
        /// Runs on the UI thread after the worker ends. It restores the socket flag, binds the
        /// rows, sets up the pager, closes the loading form and reports errors.
        /// </summary>
        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Raised first, so receiving resumes whether the run completed, was cancelled or
                // failed.
                clsSysConfig.BOOL_RECEVIE_SOCKET_DATA = true;
                if (e.Cancelled)
                {
                    // A cancelled run empties the grid and resets the pager to zero pages. The
                    // page-change handler is detached meanwhile, so the reset does not start
                    // another query.
                    dt.Clear();
                    ucPageTurning.OnPageChange -= new EventHandler(ucPageTurning_OnPageChange);
                    ucPageTurning.CurrentPage = 0;
                    ucPageTurning.PageCount = 0;
                    ucPageTurning.OnPageChange += new EventHandler(ucPageTurning_OnPageChange);
                }
                else if (dt.Rows.Count > 0)
                {
                    // The paint handler is detached while the data source changes and attached
                    // again afterwards, so it stays attached only once.
                    gdvCaptureConfig.CellPainting -= new DataGridViewCellPaintingEventHandler(gdvCaptureConfig_CellPainting);
                    gdvCaptureConfig.DataSource = dt.DefaultView;
                    gdvCaptureConfig.Invalidate();
                    gdvCaptureConfig.CellPainting += new DataGridViewCellPaintingEventHandler(gdvCaptureConfig_CellPainting);

                    // The page-change handler is detached while the pager values are set, because
                    // setting CurrentPage would otherwise start another query.
                    ucPageTurning.OnPageChange -= new EventHandler(ucPageTurning_OnPageChange);
                    // The page count is rounded up: 45 rows at 20 per page gives 3 pages. A Total
                    // of 0 gives 0 pages, and the pager is then disabled with page 0.
                    int intPageCount = Convert.ToInt32(Math.Ceiling((double)tbPhotoSettings.Total / (double)intRows));
                    ucPageTurning.PageCount = intPageCount;
                    if (intPageCount > 0)
                    {
                        ucPageTurning.Enabled = true;
                        ucPageTurning.CurrentPage = intCurrentPage;
                    }
                    else
                    {
                        ucPageTurning.CurrentPage = 0;
                        ucPageTurning.Enabled = false;
                    }
                    ucPageTurning.OnPageChange += new EventHandler(ucPageTurning_OnPageChange);
                    // The range text is built from the pager's page and size. For example, page 2
                    // with 20 per page and 20 rows shows rows 21 to 40.
                    int intStarIndex = (ucPageTurning.CurrentPage - 1) * ucPageTurning.RowsNumber + 1;
                    int intEndIndex = (ucPageTurning.CurrentPage - 1) * ucPageTurning.RowsNumber + dt.Rows.Count;
                    int intTotal = tbPhotoSettings.Total;
                    ucPageTurning.PageInfo = string.Format("当前显示第{0}-{1}条，共{2}条，每页显示{3}条", intStarIndex, intEndIndex, intTotal, intRows);
                }
                else
                {
                    // A run that returned no rows leaves the pager's range text blank.
                    ucPageTurning.PageInfo = string.Empty;
                }
                // Closing the form ends the ShowDialog in GetData, so GetData returns only after
                // this point.
                frm.Close();
                if (e.Error != null)
                {
                    log.WriteLog(1, "Exe_UCCaptureConfigManage_bgWorker_RunWorkerCompleted：" + e.Error.Message, 1);
                    MessageBoxEx.Show("系统异常！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 搜索定位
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
            catch (Exception ex)
            {
                log.WriteLog(1, "Exe_ctlLocus_startSearch：" + ex.Message, 1);
            }
        }

        /// <summary>
        /// 遍历树形结构，查找该节点
        /// </summary>
        /// <param name="root"></param>
        /// <param name="nodeName"></param>
        private void CheckChildNode(TreeNode root, string nodeName)
        {
            try
            {
                string rootText = null;
                // A parent is compared inside the loop over its children, so a matching parent is
                // selected once for each child it has. A node with no children is compared only
                // through its parent's loop.
                foreach (TreeNode node in root.Nodes)
                {
                    rootText = null;
                    // Group text such as "Team(12)" is cut to "Team" before comparing. Text
                    // without a numeric bracket is compared whole.
                    if (!IsCar(root.Text))
                    {
                        rootText = root.Text.Split('(')[0].ToString();
                    }
                    else
                    {
                        rootText = root.Text;
                    }
                    if (rootText == nodeName)
                    {
                        // Invoke runs the selection on the UI thread; when the caller is already
                        // on that thread, it runs straight away.
                        this.Invoke(new InvokeForm(threadSeatchComplete), root);
                    }
                    else if (node.Text == nodeName)
                    {
                        this.Invoke(new InvokeForm(threadSeatchComplete), node);
                    }
                    // Recursing on every child reaches the whole subtree. A node with no children
                    // ends its branch, because its loop body never runs.
                    if (node.Nodes != null)
                    {
                        CheckChildNode(node, nodeName);
                    }
                }
            }
            catch (Exception ex)
            {
                log.WriteLog(1, "Exe_ctlLocus_checkAllChildNode：" + ex.Message, 1);
            }
        }

        private delegate void tInvokeForm();

        /// <summary>
        /// 线程完毕定位并选中搜索段
        /// </summary>
        private void threadSeatchComplete(object obj)
        {
            try
            {
                triStateTreeView.Select();
                triStateTreeView.SelectedNode = (TreeNode)obj;
                ((TreeNode)obj).Expand();
            }
            catch (Exception ex)
            {
                log.WriteLog(1, "Exe_ctlLocus_threadSeatchComplete：" + ex.Message, 1);
            }
        }

        private void imgBtnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                startSearch();
            }
            catch (Exception ex)
            {
                log.WriteLog(1, "Exe_ctlLocus_panel_Search_02_Click：" + ex.Message, 1);
            }
        }

        /// <summary>
        /// After confirmation, reloads the vehicle data through FormVehicleLoading and rebuilds the
        /// tree. All filter lists are cleared, so the next search starts from an empty selection.
        /// </summary>
        private void imgBtnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr = MessageBoxEx.Show("确定要刷新车辆列表吗？", String.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    FormVehicleLoading frmvehicle = new FormVehicleLoading();
                    frmvehicle.isRefresh = true;
                    // The loading form is modal, so the tree is rebuilt only after the refresh it
                    // runs has ended.
                    frmvehicle.ShowDialog();
                    vehicleList.Clear();
                    teamList.Clear();
                    entIDList.Clear();
                    vehicleEntityList.Clear();
                    // The old nodes are removed first because LoadTreeViewData fills the tree it
                    // is given.
                    triStateTreeView.Nodes.Clear();
                    cGetTree.LoadTreeViewData(triStateTreeView);

                    //左侧树
                    if (triStateTreeView.Nodes.Count > 0)
                    {
                        triStateTreeView.Nodes[0].Expand();
                        // Only the root's Checked is set to false, where Load calls
                        // CheckAllChildNodes to uncheck every node.
                        triStateTreeView.Nodes[0].Checked = false;
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Empties the filter lists and the checked vehicle entities, then unchecks every tree node
        /// from the root down.
        /// </summary>
        private void imgBtnClear_Click(object sender, EventArgs e)
        {
            try
            {
                vehicleList.Clear();
                teamList.Clear();
                entIDList.Clear();
                vehicleEntityList.Clear();
                // An empty tree makes Nodes[0] throw, and the empty catch ignores it.
                CommonCtrl.CheckAllChildNodes(triStateTreeView.Nodes[0], false);
            }
            catch
            { }
        }

        /// <summary>
        /// Runs when the auto-complete box reports a search. It finds the node, then logs the tree
        /// search.
        /// </summary>
        private void ucAutoComplete_AfterSearch(object sender, EventArgs e)
        {
            startSearch();

            log.WriteLogByHttp("按组织、车辆等查询左侧树", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
        }

        /// <summary>
        /// 回调获取选中节点
        /// </summary>
        /// <param name="treeNode"></param>
        public void GetCheckNodes(TreeNode treeNode)
        {
            // Every visited node's Tag must hold a clsTreeVehicleNodeEntity. A null Tag on a node
            // in state 1 or 2 throws here.
            clsTreeVehicleNodeEntity selectNodeEntity = treeNode.Tag as clsTreeVehicleNodeEntity;
            int state = (int)treeNode.StateImageIndex;
            if (1 == state)
            {
                // EntType "1" adds to the enterprise list and "2" to the team list. Both continue
                // into their children, so a state-1 enterprise also adds its state-1 teams.
                if ("1".Equals(selectNodeEntity.EntType))
                {
                    if (!entIDList.Contains(selectNodeEntity.entId))
                    {
                        entIDList.Add(selectNodeEntity.entId);
                    }
                    foreach (TreeNode childNode in treeNode.Nodes)
                    {
                        GetCheckNodes(childNode);
                    }
                }
                else if ("2".Equals(selectNodeEntity.EntType))
                {
                    if (!teamList.Contains(selectNodeEntity.entId))
                    {
                        teamList.Add(selectNodeEntity.entId);
                    }
                    foreach (TreeNode childNode in treeNode.Nodes)
                    {
                        GetCheckNodes(childNode);
                    }
                }
                else if ("3".Equals(selectNodeEntity.EntType))
                {
                    // A vehicle node's own id is added only when its parent is in state 2. Under a
                    // state-1 team or enterprise, the parent's id already covers the vehicle. For
                    // example, one ticked vehicle in a team with other unticked vehicles is added
                    // by vid, while a fully ticked team is sent only as its team id.
                    TreeNode parentNode = treeNode.Parent;

                    if ((int)parentNode.StateImageIndex == 2)
                    {
                        if (!vehicleList.Contains(selectNodeEntity.vid))
                        {
                            vehicleList.Add(selectNodeEntity.vid);
                        }
                    }
                }
            }
            else if (2 == state)
            {
                if ("1".Equals(selectNodeEntity.EntType))
                {
                    foreach (TreeNode childNode in treeNode.Nodes)
                    {
                        GetCheckNodes(childNode);
                    }
                }
                else if ("2".Equals(selectNodeEntity.EntType))
                {
                    foreach (TreeNode childNode in treeNode.Nodes)
                    {
                        GetCheckNodes(childNode);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps listBusVID and vehicleEntityList in step with the check state of leaf nodes. Nodes
        /// with children are ignored.
        /// </summary>
        private void triStateTreeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Nodes.Count == 0)
            {
                clsTreeVehicleNodeEntity selectNode = (clsTreeVehicleNodeEntity)e.Node.Tag;
                // Only leaves with a non-empty vehicleNo are recorded. listBusVID keeps each vid
                // from being added twice.
                if (e.Node.Checked)
                {
                    if (!string.IsNullOrEmpty(selectNode.vehicleNo))
                    {
                        if (!listBusVID.Contains(selectNode.vid))
                        {
                            listBusVID.Add(selectNode.vid);
                            vehicleEntityList.Add(selectNode);
                        }
                    }
                }
                else
                {
                    // Removal takes the same entity out of vehicleEntityList, matched through the
                    // node's Tag.
                    if (listBusVID.Contains(selectNode.vid))
                    {
                        listBusVID.Remove(selectNode.vid);
                        vehicleEntityList.Remove(selectNode);
                    }
                }
            }
        }

        /// <summary>
        /// Tells vehicle text from group text. It returns false only when the text inside the first
        /// "(...)" parses as an int, so "Team(12)" is a group, while "ABC123" and "X(abc)" count as
        /// vehicles.
        /// </summary>
        private bool IsCar(string str)
        {
            if (str.IndexOf('(') == -1)
            {
                return true;
            }
            else
            {
                int indexLeft = str.IndexOf('(');
                int indexRight = str.IndexOf(')');
                // The text between the first "(" and the first ")" is the candidate count.
                // int.Parse throws for anything that is not an integer, and the catch turns that
                // into true.
                string temp = str.Substring(indexLeft + 1, indexRight - indexLeft - 1);
                try
                {
                    int i = int.Parse(temp);
                    return false;
                }
                catch
                {
                    return true;
                }
            }
        }
        #endregion
    }
}
