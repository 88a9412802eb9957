/*
 * Lets staff filter registered vehicles, shows one page of results at a time in one of two grids,
 * and opens detail or audit dialogs from a row's link cells. Search is the single path for data:
 * it turns the filter controls into query arguments, fetches one page, rebuilds the shared
 * DataTable and updates the pager. The button, the Enter key, the pager, a page-size change, a
 * dialog closed with OK and ReSearch all lead into Search. One table can feed both grids because
 * each grid column's DataPropertyName matches a table column name. The entities of the last page
 * are kept so that a clicked row's hidden VID can be mapped back to its entity. Searching stays
 * disabled until about a second after load, and paging only responds after a search has returned
 * rows, because that is where the page handler is attached.
 */
#region Using Directives

using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;

using TruckMonitor.Business;
using TruckMonitor.Data;
using ConstControl = TruckMonitor.Data.ConstControl;
using TruckMonitor.Entity;
using TruckMonitor.Log;

#endregion Using Directives

namespace TruckMonitor
{
    public partial class UCAsyncValidateVehicle : UserControl
    {
        /// <summary>
        /// Chooses which grid is shown and is also sent to the query; it is set through
        /// IsNewVehicle so that the layout and filters are reset along with it.
        /// </summary>
        private bool isNewVehicle;

        /// <summary>
        /// Entities of the page currently bound; each Search replaces them and the cell-click
        /// handler reads them, so lookups match the rows on screen.
        /// </summary>
        private ValidatedVehicleListEntity<ValidatedVehicleEntity> validatedVehicleListEntity;

        /// <summary>
        /// Switching mode swaps the visible grid and status filter, then resets every filter to its
        /// default and empties the table and pager; the page handler is detached here and only
        /// reattached by the next successful Search, so the pager does nothing until then.
        /// </summary>
        public bool IsNewVehicle
        {
            get { return isNewVehicle; }
            set
            {
                isNewVehicle = value;
                if (isNewVehicle)
                {
                    lblValidateStatus.Visible = false;
                    cmbValidateStatus.Visible = false;

                    dgvNewVehicle.Visible = true;
                    dgvVehicleInTransit.Visible = false;
                }
                else
                {
                    lblVehicleStatus.Visible = false;
                    cmbVehicleStatus.Visible = false;

                    lblValidateStatus.Visible = true;
                    cmbValidateStatus.Visible = true;

                    dgvNewVehicle.Visible = false;
                    dgvVehicleInTransit.Visible = true;
                }

                this.txtOwner.Text = string.Empty;
                this.txtValue.Text = string.Empty;
                this.txtVehicle.Text = string.Empty;
                this.cmbValidateStatus.SelectedIndex = 0;
                this.cmbVehicleStatus.SelectedIndex = 0;
                this.cmbTime.SelectedIndex = 1;
                this.cmbDecision.SelectedIndex = 0;
                this.dtValidatedVehicle.Clear();
                this.ucPageTurning.OnPageChange -= new EventHandler(ucPageTurning_OnPageChange);
                this.ucPageTurning.PageCount = 0;
                this.ucPageTurning.CurrentPage = 0;
            }
        }

        /// <summary>
        /// String table bound to whichever grid is active; its column names come from the
        /// in-transit grid's column names, and the new-vehicle grid binds to them through its
        /// columns' DataPropertyName values.
        /// </summary>
        private DataTable dtValidatedVehicle = new DataTable("dtValidatedVehicle");

        /// <summary>
        /// Builds the table schema and the default filter choices before anything can search; the
        /// search button stays disabled until OnLoad enables it.
        /// </summary>
        public UCAsyncValidateVehicle()
        {
            InitializeComponent();
            this.DoubleBuffered = true; //设置本窗体
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true); //设置双缓冲

            // These columns must exist before Search fills any row, because rows are indexed by
            // these same names; the literal PlateColor name matches the DataPropertyName of both
            // hidden plate colour columns.
            this.dtValidatedVehicle.Columns.Add(new DataColumn(this.VehicleRead.Name));
            this.dtValidatedVehicle.Columns.Add(new DataColumn(this.VehicleValidate.Name));
            this.dtValidatedVehicle.Columns.Add(new DataColumn(this.AuditStatus.Name));
            this.dtValidatedVehicle.Columns.Add(new DataColumn(this.VehicleNo.Name));
            this.dtValidatedVehicle.Columns.Add(new DataColumn(this.VehicleStatus.Name));
            this.dtValidatedVehicle.Columns.Add(new DataColumn(this.PositionModel.Name));
            this.dtValidatedVehicle.Columns.Add(new DataColumn(this.VehicleCompanyName.Name));
            this.dtValidatedVehicle.Columns.Add(new DataColumn(this.OwnerName.Name));
            this.dtValidatedVehicle.Columns.Add(new DataColumn(this.RoadTransport.Name));
            this.dtValidatedVehicle.Columns.Add(new DataColumn(this.ValidToTime.Name));
            this.dtValidatedVehicle.Columns.Add(new DataColumn(this.FirstSysutc.Name));
            this.dtValidatedVehicle.Columns.Add(new DataColumn(this.SysUtc.Name));
            this.dtValidatedVehicle.Columns.Add(new DataColumn(this.IsOnlineRate.Name));
            this.dtValidatedVehicle.Columns.Add(new DataColumn("PlateColor"));
            this.dtValidatedVehicle.Columns.Add(new DataColumn(this.VID.Name));

            this.cmbValidateStatus.SelectedIndex = 0;
            this.cmbVehicleStatus.SelectedIndex = 0;
            this.cmbTime.SelectedIndex = 1;
            this.cmbDecision.SelectedIndex = 0;
            // Shows or hides the audit link columns to match ConstControl.AuditFun.
            ShowAuditFun(null);

            this.dgvVehicleInTransit.CellPainting += new DataGridViewCellPaintingEventHandler(dgvVehicleInTransit_CellPainting);
            this.dgvNewVehicle.CellPainting += new DataGridViewCellPaintingEventHandler(dgvNewVehicle_CellPainting);

            //加载成功前禁用，不可搜索
            this.btnSearch.Enabled = false;
        }

        #region Event

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Search(1);
        }

        /// <summary>
        /// Attached only by Search after a result arrives and detached whenever the pager is reset,
        /// so a requested page reaches the query only while results are shown.
        /// </summary>
        void ucPageTurning_OnPageChange(object sender, EventArgs e)
        {
            Search(this.ucPageTurning.CurrentPage);
        }

        /// <summary>
        /// Fetches the given 1-based page with the current filters and rebuilds the table; any
        /// exception is logged and swallowed, leaving the table as the last completed step left it.
        /// </summary>
        private void Search(int page)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                double value = 0;
                // Empty or unparsable input leaves value at 0, so the query receives "0"; for
                // example "85" is sent as "85" and "abc" as "0".
                double.TryParse(txtValue.Text.Trim(), out value);

                string validateStatus = string.Empty;
                string vehicleStatus = string.Empty;

                //0未审核 1已审核，2过期未审，其余的表示全部
                if (this.cmbValidateStatus.SelectedIndex == 2)
                {
                    validateStatus = "1";
                }
                else if (this.cmbValidateStatus.SelectedIndex == 1)
                {
                    validateStatus = "0";
                }
                else if (this.cmbValidateStatus.SelectedIndex == 3)
                {
                    validateStatus = "2";
                }

                // Vehicle status index 1 sends "1", index 2 sends "0", and index 0 (all) sends an
                // empty string, as index 0 of the audit status list does above.
                if (this.cmbVehicleStatus.SelectedIndex == 1)
                {
                    vehicleStatus = "1";
                }
                else if (this.cmbVehicleStatus.SelectedIndex == 2)
                {
                    vehicleStatus = "0";
                }

                // The time option is sent as index plus one, so the three periods become 1, 2 and
                // 3; the comparison is sent as the operator text itself (>=, <= or =).
                validatedVehicleListEntity = VehicleAsyncValidateControl.GetValidateVehicleListPage(page, this.ucPageTurning.RowsNumber,
                    this.txtOwner.Text.Trim(), this.cmbTime.SelectedIndex + 1, this.cmbDecision.Text, value.ToString(), this.txtVehicle.Text.Trim(),
                    vehicleStatus, validateStatus, this.isNewVehicle);
                // The table is cleared before the null check so that a null result leaves no stale
                // rows.
                this.dtValidatedVehicle.Clear();

                if (validatedVehicleListEntity != null && validatedVehicleListEntity.Rows != null)
                {
                    // The handler is detached while the pager's count and page are set, so if the
                    // pager raises OnPageChange for them, Search is not re-entered; removing it
                    // first also leaves exactly one subscription when it is added back.
                    this.ucPageTurning.OnPageChange -= new EventHandler(ucPageTurning_OnPageChange);

                    // Rounds up: 45 results at 20 rows per page give 3 pages; a total of 0 gives 0
                    // pages and disables the pager.
                    int totalPage = Convert.ToInt32(Math.Ceiling((double)validatedVehicleListEntity.Total / (double)this.ucPageTurning.RowsNumber));
                    this.ucPageTurning.PageCount = totalPage;
                    if (totalPage > 0)
                    {
                        this.ucPageTurning.Enabled = true;
                        this.ucPageTurning.CurrentPage = page;
                    }
                    else
                    {
                        this.ucPageTurning.CurrentPage = 0;
                        this.ucPageTurning.Enabled = false;
                    }

                    this.ucPageTurning.OnPageChange += new EventHandler(ucPageTurning_OnPageChange);

                    foreach (var item in validatedVehicleListEntity.Rows)
                    {
                        DataRow row = this.dtValidatedVehicle.NewRow();

                        // Scratch value reused for the three timestamps below; each one is
                        // assigned before it is read, so no value carries over between them.
                        double firstUtc = 0;

                        row[VID.Name] = item.VID;

                        // AuditStatus 1 and 2 get their own labels; any other value, including 0,
                        // shows as not audited.
                        row[AuditStatus.Name] = item.AuditStatus == 1 ? "已审核" : item.AuditStatus == 2 ? "过期未审" : "未审核";
                        // Plate and colour name are joined with a bar for the plate column, while
                        // the hidden PlateColor column gets the colour name alone.
                        row[VehicleNo.Name] = item.VehicleNo + "|" + item.PlateColorName;
                        row[VehicleStatus.Name] = "1".Equals(item.VehicleStatus) ? "在线" : "离线";
                        // The position model is a comma list; if any entry is exactly "2" or "3"
                        // the first label is used, so "1,3" qualifies but "23" does not; null or
                        // empty shows "--".
                        if (item.PositionModel != null && item.PositionModel.Length > 0)
                        {
                            string[] arrPosModel = item.PositionModel.Split(',');
                            if (arrPosModel.Contains("2") || arrPosModel.Contains("3"))
                            {
                                row[PositionModel.Name] = "北斗终端";
                            }
                            else
                            {
                                row[PositionModel.Name] = "非北斗终端";
                            }
                        }
                        else
                        {
                            row[PositionModel.Name] = "--";
                        }

                        row[VehicleCompanyName.Name] = item.Companyname;

                        row[RoadTransport.Name] = item.RoadTransport;
                        // A null or zero expiry leaves the cell empty instead of showing a
                        // converted zero.
                        if (item.ValidToTime.HasValue && item.ValidToTime != 0)
                        {
                            firstUtc = Convert.ToDouble(item.ValidToTime);
                            row[ValidToTime.Name] = CommonMethod.ConvertIntDatetime(firstUtc).ToString("yyyy-MM-dd");
                        }

                        // For the first and last fix times, zero shows a dashed placeholder shaped
                        // like the date format, and null leaves the cell empty.
                        if (item.firstSysUtc.HasValue)
                        {
                            firstUtc = Convert.ToDouble(item.firstSysUtc);
                            row[FirstSysutc.Name] = firstUtc == 0 ? "---------- --:--:--" : CommonMethod.ConvertIntDatetime(firstUtc).ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        if (item.SysUtc.HasValue)
                        {
                            firstUtc = Convert.ToDouble(item.SysUtc);
                            row[SysUtc.Name] = firstUtc == 0 ? "---------- --:--:--" : CommonMethod.ConvertIntDatetime(firstUtc).ToString("yyyy-MM-dd HH:mm:ss"); ;
                        }
                        // A null rate or a bare "%" leaves the cell empty, "0" shows "--", and
                        // anything else is trimmed and given a suffix, so " 87.5" becomes "87.5%".
                        if (item.IsOnlineRate != null)
                        {
                            if (!"%".Equals(item.IsOnlineRate))
                            {
                                if ("0".Equals(item.IsOnlineRate))
                                {
                                    row[IsOnlineRate.Name] = "--";
                                }
                                else
                                {
                                    row[IsOnlineRate.Name] = item.IsOnlineRate.Trim() + "%";
                                }
                            }
                        }
                        row[OwnerName.Name] = item.OwnerName;
                        // The audit link text follows the same test that ShowAuditFun uses to show
                        // the column.
                        if (ConstControl.AuditFun == "1")
                        {
                            row[VehicleValidate.Name] = "审核";
                        }
                        else
                        {
                            row[VehicleValidate.Name] = string.Empty;
                        }
                        row[VehicleRead.Name] = "查看";
                        row["PlateColor"] = item.PlateColorName;

                        this.dtValidatedVehicle.Rows.Add(row);
                    }

                    // Only the active grid is rebound; the other grid keeps whatever it was last
                    // given.
                    if (this.isNewVehicle)
                    {
                        this.dgvNewVehicle.DataSource = this.dtValidatedVehicle;
                    }
                    else
                    {
                        this.dgvVehicleInTransit.DataSource = this.dtValidatedVehicle;
                    }

                    // Range shown in the pager text: page 2 of 20 rows, with 20 rows filled, gives
                    // 21 to 40; with CurrentPage 0 (no results), begin is -19 and end is -20, and
                    // the checks below clamp both to 0.
                    int begin = (this.ucPageTurning.CurrentPage - 1) * this.ucPageTurning.RowsNumber + 1;
                    int end = (this.ucPageTurning.CurrentPage - 1) * this.ucPageTurning.RowsNumber + this.dtValidatedVehicle.Rows.Count;
                    int total = validatedVehicleListEntity.Total;
                    if (begin < 0)
                    {
                        begin = 0;
                    }
                    if (end < 0)
                    {
                        end = 0;
                    }

                    this.ucPageTurning.PageInfo = string.Format("从{0}到{1}，总数{2}条", begin, end, total);
                }
                else
                {
                    // A null result or null rows shows an all-zero range but leaves the page count
                    // as it was.
                    this.ucPageTurning.PageInfo = string.Format("从{0}到{1}，总数{2}条", 0, 0, 0);
                }

                this.Cursor = Cursors.Default;

            }
            catch (Exception ex)
            {
                LogHelper.AddErrorLog(ex.StackTrace, ex.Message);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Serves both grids; the header row (index -1) is ignored. The row's hidden VID is parsed
        /// and matched against the stored entities. First throws when nothing matches, and that
        /// error, like a failed parse, is logged by the catch. Link cells act only when their value
        /// is not DBNull, and a dialog closed with OK refreshes the results from page 1.
        /// </summary>
        private void dgvVehicle_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex != -1)
                {
                    if (sender.Equals(this.dgvVehicleInTransit))
                    {
                        DataGridView dgv = sender as DataGridView;
                        // VID is stored as text in the table, so it is parsed back to long to
                        // match the entity.
                        long selectVid = long.Parse(dgv.Rows[e.RowIndex].Cells[this.VID.Name].Value.ToString());
                        var selectValidateModel = from a in validatedVehicleListEntity.Rows
                                                  where a.VID == selectVid
                                                  select a;
                        ValidatedVehicleEntity validateModel = selectValidateModel.First();

                        if (dgv.Columns[e.ColumnIndex].Name.Equals(VehicleValidate.Name) && !(dgv[e.ColumnIndex, e.RowIndex].Value is DBNull))
                        {
                            //audit
                            FormAsyncValidateVehicle f = new FormAsyncValidateVehicle();
                            f.VID = selectVid;
                            f.RoadTransport = validateModel.RoadTransport;
                            f.AuditVersion = (short)validateModel.AuditVersion;
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                Search(1);
                            }
                            f.Dispose();
                        }
                        else if (dgvVehicleInTransit.Columns[e.ColumnIndex].Name.Equals(VehicleRead.Name) && !(dgv[e.ColumnIndex, e.RowIndex].Value is DBNull))
                        {
                            //show detail
                            FormVehicleDBDetail f = new FormVehicleDBDetail();
                            f.VID = selectVid;
                            f.ValidatedVehicle = validateModel;
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                Search(1);
                            }
                            f.Dispose();
                        }
                    }
                    else if (sender.Equals(this.dgvNewVehicle))
                    {
                        DataGridView dgv = sender as DataGridView;
                        long selectVid = long.Parse(dgv.Rows[e.RowIndex].Cells[this.NVID.Name].Value.ToString());
                        var selectValidateModel = from a in validatedVehicleListEntity.Rows
                                                  where a.VID == selectVid
                                                  select a;
                        ValidatedVehicleEntity validateModel = selectValidateModel.First();

                        if (dgv.Columns[e.ColumnIndex].Name.Equals(NVValidate.Name) && !(dgv[e.ColumnIndex, e.RowIndex].Value is DBNull))
                        {
                            //audit
                            FormAsyncValidateVehicle f = new FormAsyncValidateVehicle();
                            f.VID = selectVid;
                            // New vehicles are opened for audit with an empty road transport
                            // number, while the in-transit grid passes the entity's own number.
                            f.RoadTransport = string.Empty;
                            f.AuditVersion = (short)validateModel.AuditVersion;
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                Search(1);
                            }
                            f.Dispose();
                        }
                        else if (dgv.Columns[e.ColumnIndex].Name.Equals(NVRead.Name) && !(dgv[e.ColumnIndex, e.RowIndex].Value is DBNull))
                        {
                            //show detail
                            FormVehicleDBDetail f = new FormVehicleDBDetail();
                            f.VID = selectVid;
                            f.ValidatedVehicle = validateModel;
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                Search(1);
                            }
                            f.Dispose();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.AddErrorLog(ex.StackTrace, ex.Message);
            }
        }

        /// <summary>
        /// Wired to the plate, owner and rate text boxes, so Enter in any of them searches from
        /// page 1.
        /// </summary>
        private void txtValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Search(1);
            }
        }

        /// <summary>
        /// Re-queries only when rows are already shown, so changing the page size before a first
        /// search sends no request.
        /// </summary>
        void ucPageTurning_OnRowsNumberChange(object sender, EventArgs e)
        {
            if (this.dtValidatedVehicle != null && this.dtValidatedVehicle.Rows.Count > 0)
            {
                this.Search(1);
            }
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        #endregion Event

        /// <summary>
        /// Empties only the table; the pager text and page count keep their last values.
        /// </summary>
        internal void Clear()
        {
            this.dtValidatedVehicle.Clear();
        }

        /// <summary>
        /// Shows the audit link column in both grids only when ConstControl.AuditFun is "1".
        /// </summary>
        internal void ShowAuditFun(string p)
        {
            if (ConstControl.AuditFun == "1")
            {
                this.dgvVehicleInTransit.Columns[this.VehicleValidate.Name].Visible = true;
                this.dgvNewVehicle.Columns[this.NVValidate.Name].Visible = true;
            }
            else
            {
                this.dgvVehicleInTransit.Columns[this.VehicleValidate.Name].Visible = false;
                this.dgvNewVehicle.Columns[this.NVValidate.Name].Visible = false;
            }
        }

        private void dgvVehicleInTransit_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }

        private void dgvNewVehicle_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }

        static EventHandler<UnobservedTaskExceptionEventArgs> ah;
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                // Logs unobserved task exceptions and marks them observed; on .NET 4.0 an
                // unobserved task exception would otherwise end the process when the task is
                // finalized.
                TaskScheduler.UnobservedTaskException += (s, ex) =>
                {
                    LogHelper.AddErrorLog(ex.Exception.Message, ex.Exception.StackTrace);
                    ex.SetObserved();
                };
                base.OnLoad(e);

                // After a one-second wait on a pool thread, search is enabled through Invoke,
                // because controls must be changed on the thread that created them.
                Task.Factory.StartNew(() =>
                {
                    System.Threading.Thread.Sleep(1000);
                    Invoke(new MethodInvoker(() =>
                    {
                        btnSearch.Enabled = true;
                    }));
                });
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs the same search as the button, starting at page 1; the handler never reads the null
        /// sender and args.
        /// </summary>
        internal void ReSearch()
        {
            this.btnSearch_Click(null, null);
        }
    }
}
