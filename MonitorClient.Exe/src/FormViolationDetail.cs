/*
 * Shows one vehicle's operational violation alarms for a time range. When the window is shown, a
 * background worker asks the report controller for one page of alarms matching VID, AlarmID,
 * StartTime and EndTime. Meanwhile a modal loading dialog tied to that worker blocks the form. The
 * caller must set those four properties before showing the form, because the query reads them on
 * the worker thread.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MonitorClient.BLL;
using MonitorClient.ComponentUI;
using MonitorClient.Model;
using MonitorClient.Model.Json;

using MonitorClient.Log;
using GMap.NET.WindowsForms;
using GMap.NET;

namespace MonitorClient.Exe
{
    /// <summary>
    /// 运营违规详情
    /// </summary>
    public class FormViolationDetail : FormEx
    {
        #region 窗体变量定义
        /// <summary>
        /// 必须的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
        operateLog log = new operateLog();
        private MonitorClient.ComponentUI.GMapControlEx gMapControlEx;
        private UCPageTurning ucPageTurning;
        public System.Windows.Forms.DataGridView dgAlarmHistory;
        /// <summary>
        /// Page number sent with each query; it starts at the first page.
        /// </summary>
        private int intCurrentPage = 1;
        /// <summary>
        /// GetData replaces this dialog before each query, and the completion handler closes
        /// whichever dialog frm holds at that moment.
        /// </summary>
        private FormExecuteLoading frm = new FormExecuteLoading();
        private ButtonEx btnExport;
        /// <summary>
        /// Report controller whose paged alarm query the worker calls.
        /// </summary>
        private OperateStatReportCtrl osReportCtrl = new OperateStatReportCtrl();
        private GMapControlEx gMapMain;
        private BackgroundWorker bgWorker;//查询
        /// <summary>
        /// Shared table: GetData clears it on the UI thread, the worker fills it, and the
        /// completion handler binds it to the grid.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Page size. It is taken from the pager at construction and again whenever the page or the
        /// row count changes.
        /// </summary>
        private int intRows;
        /// <summary>
        /// Result of the last query. The worker writes it, and the completion handler reads it for
        /// the total count.
        /// </summary>
        private ThVehicleAlarmEvent alarmEntity;

        /// <summary>
        /// Vehicle identifier the alarm query filters on; set it before the form is shown.
        /// </summary>
        public string VID { get; set; }

        /// <summary>
        /// Alarm type, sent to the query as text, so 7 is passed as "7".
        /// </summary>
        public int AlarmID { get; set; }

        /// <summary>
        /// Bounds of the time range, passed to the query unchanged as strings.
        /// </summary>
        public string StartTime { get; set; }
        public string EndTime { get; set; }


        #endregion

        #region 设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The container holds the components created with it, such as the map control that
                // is passed this.components.
                components.Dispose();
            }
            // Base disposal runs whether or not the container exists.
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormViolationDetail));
            this.ucPageTurning = new UCPageTurning();
            this.dgAlarmHistory = new System.Windows.Forms.DataGridView();
            this.btnExport = new MonitorClient.ComponentUI.ButtonEx();
            this.gMapMain = new MonitorClient.ComponentUI.GMapControlEx(this.components);
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgAlarmHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContainer
            // 
            this.pnlContainer.Controls.Add(this.gMapMain);
            this.pnlContainer.Controls.Add(this.btnExport);
            this.pnlContainer.Controls.Add(this.ucPageTurning);
            this.pnlContainer.Controls.Add(this.dgAlarmHistory);
            this.pnlContainer.Size = new System.Drawing.Size(798, 569);
            // 
            // ucPageTurning
            // 
            this.ucPageTurning.CurrentPage = 0;
            this.ucPageTurning.Location = new System.Drawing.Point(12, 496);
            this.ucPageTurning.Name = "ucPageTurning";
            this.ucPageTurning.PageCount = 0;
            this.ucPageTurning.ShowRowsNumber = true;
            this.ucPageTurning.Size = new System.Drawing.Size(776, 31);
            this.ucPageTurning.TabIndex = 25;
            this.ucPageTurning.OnRowsNumberChange += new System.EventHandler(this.ucPageTurning_OnRowsNumberChange);
            this.ucPageTurning.OnPageChange += new System.EventHandler(this.ucPageTurning_OnPageChange);
            this.ucPageTurning.OnRefresh += new System.EventHandler(this.ucPageTurning_OnRefresh);
            // 
            // dgAlarmHistory
            // 
            this.dgAlarmHistory.AllowUserToAddRows = false;
            this.dgAlarmHistory.AllowUserToDeleteRows = false;
            this.dgAlarmHistory.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.dgAlarmHistory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgAlarmHistory.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgAlarmHistory.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgAlarmHistory.BackgroundColor = System.Drawing.Color.White;
            this.dgAlarmHistory.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgAlarmHistory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgAlarmHistory.ColumnHeadersHeight = 25;
            this.dgAlarmHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgAlarmHistory.EnableHeadersVisualStyles = false;
            this.dgAlarmHistory.GridColor = System.Drawing.Color.FromArgb(163, 192, 232);
            this.dgAlarmHistory.Location = new System.Drawing.Point(11, 299);
            this.dgAlarmHistory.Name = "dgAlarmHistory";
            this.dgAlarmHistory.ReadOnly = true;
            this.dgAlarmHistory.RowHeadersVisible = false;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(141, 172, 138);
            this.dgAlarmHistory.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgAlarmHistory.RowTemplate.Height = 29;
            this.dgAlarmHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgAlarmHistory.Size = new System.Drawing.Size(776, 181);
            this.dgAlarmHistory.TabIndex = 26;
            // 
            // btnExport
            // 
            this.btnExport.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExport.BackgroundImage")));
            this.btnExport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExport.Caption = "导出";
            this.btnExport.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnExport.DownImage = ((System.Drawing.Image)(resources.GetObject("btnExport.DownImage")));
            this.btnExport.Location = new System.Drawing.Point(351, 532);
            this.btnExport.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnExport.MoveImage")));
            this.btnExport.Name = "btnExport";
            this.btnExport.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnExport.NormalImage")));
            this.btnExport.Size = new System.Drawing.Size(98, 26);
            this.btnExport.TabIndex = 27;
            // 
            // gMapMain
            // 
            this.gMapMain.Bearing = 0F;
            this.gMapMain.CanDragMap = true;
            this.gMapMain.DefaultPosition = ((GMap.NET.PointLatLng)(resources.GetObject("gMapMain.DefaultPosition")));
            this.gMapMain.DefaultZoom = 0D;
            this.gMapMain.EmptyTileColor = System.Drawing.Color.Navy;
            this.gMapMain.GrayScaleMode = false;
            this.gMapMain.LevelsKeepInMemmory = 5;
            this.gMapMain.Location = new System.Drawing.Point(11, 21);
            this.gMapMain.MarkersEnabled = true;
            this.gMapMain.MaxZoom = 2;
            this.gMapMain.MinZoom = 2;
            this.gMapMain.MouseWheelZoomType = GMap.NET.MouseWheelZoomType.ViewCenter;
            this.gMapMain.Name = "gMapMain";
            this.gMapMain.NegativeMode = false;
            this.gMapMain.PolygonsEnabled = true;
            this.gMapMain.RetryLoadTile = 0;
            this.gMapMain.RoutesEnabled = true;
            this.gMapMain.SelectedAreaFillColor = System.Drawing.Color.FromArgb(33, 65, 105, 225);
            this.gMapMain.ShowTileGridLines = false;
            this.gMapMain.Size = new System.Drawing.Size(776, 259);
            this.gMapMain.TabIndex = 44;
            this.gMapMain.Zoom = 0D;
            // 
            // bgWorker
            // 
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
            // 
            // FormViolationDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormViolationDetail";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "运营违规详情";
            this.Shown += new System.EventHandler(this.FormViolationDetail_Shown);
            this.pnlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgAlarmHistory)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region 窗体初始化相关
        /// <summary>
        /// 构造
        /// </summary>
        public FormViolationDetail()
        {
            // InitializeComponent must run first, because the next line reads the pager it
            // creates.
            InitializeComponent();
            intRows = ucPageTurning.RowsNumber;
            // The column names are also the keys the worker writes each row under, so renaming a
            // column here means renaming it in bgWorker_DoWork too.
            dt = new DataTable("OperateAlarm");
            dt.Columns.Add(new DataColumn("车牌号"));
            dt.Columns.Add(new DataColumn("告警类型"));
            dt.Columns.Add(new DataColumn("告警级别"));
            dt.Columns.Add(new DataColumn("速度(km/h)"));
            dt.Columns.Add(new DataColumn("开始时间"));
            dt.Columns.Add(new DataColumn("结束时间"));
            dt.Columns.Add(new DataColumn("持续时长(秒)"));
        }


        /// <summary>
        /// 查询告警数据
        /// </summary>
        void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread and hands the worker itself to the query, so nothing here
            // may touch controls directly.
            alarmEntity = osReportCtrl.FindOperateAlarmByParamPage(VID, this.AlarmID.ToString(), StartTime, EndTime, intCurrentPage, intRows, bgWorker);
            // A null result or a null row list adds no rows, and the grid then shows an empty
            // table.
            if (alarmEntity != null && alarmEntity.Rows != null)
            {
                foreach (ThVehicleAlarmEventContext info in alarmEntity.Rows)
                {
                    DataRow dr = dt.NewRow();
                    dr["车牌号"] = info.VehicleNo;
                    dr["告警类型"] = info.AlarmName;
                    dr["告警级别"] = info.LevelName;
                    // Speed is divided by ten and shown with one decimal, so a raw 655 becomes
                    // "65.5".
                    dr["速度(km/h)"] = (info.KeypointGpsSpeed / 10.0).ToString("F1");
                    dr["开始时间"] = CommonMethod.ConvertIntDatetime(info.BeginUtc).ToString("yyyy-MM-dd HH:mm:ss");
                    dr["结束时间"] = CommonMethod.ConvertIntDatetime(info.EndUtc).ToString("yyyy-MM-dd HH:mm:ss");
                    // Duration is the difference of the two raw UTC values, stored under the
                    // column headed in seconds.
                    dr["持续时长(秒)"] = info.EndUtc - info.BeginUtc;
                    dt.Rows.Add(dr);
                }
            }
        }

        /// <summary>
        /// 查询告警数据结果
        /// </summary>
        /// <param name="e"></param>
        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            dgAlarmHistory.DataSource = dt.DefaultView;
            dgAlarmHistory.AutoResizeColumns();
            // The page-change handler is detached while the pager is updated, so setting
            // CurrentPage here does not start another query; it is reattached afterward.
            ucPageTurning.OnPageChange -= new System.EventHandler(this.ucPageTurning_OnPageChange);
            // The page count rounds up, so 45 alarms at 20 rows give ceil(2.25) = 3. A null result
            // gives 0 pages, which disables the pager and sets its page to 0.
            int count = alarmEntity == null ? 0 : Convert.ToInt32(Math.Ceiling((double)alarmEntity.Total / (double)intRows));
            ucPageTurning.PageCount = count;
            ucPageTurning.Enabled = count > 0;
            ucPageTurning.CurrentPage = count > 0 ? intCurrentPage : 0;
            ucPageTurning.OnPageChange += new System.EventHandler(this.ucPageTurning_OnPageChange);
            // Closing the dialog lets the ShowDialog call in GetData return.
            frm.Close();
        }

        private void ucPageTurning_OnPageChange(object sender, EventArgs e)
        {
            // Both the page and the page size are reread, so a query started from the pager always
            // matches what the pager shows.
            intCurrentPage = ucPageTurning.CurrentPage;
            intRows = ucPageTurning.RowsNumber;
            GetData();
        }

        /// <summary>
        /// Refresh reruns the query with the current page and row count unchanged.
        /// </summary>
        private void ucPageTurning_OnRefresh(object sender, EventArgs e)
        {
            GetData();
        }

        private void ucPageTurning_OnRowsNumberChange(object sender, EventArgs e)
        {
            // A new page size restarts at page 1, since the old page number may exceed the new
            // page count.
            intCurrentPage = 1;
            intRows = ucPageTurning.RowsNumber;
            GetData();
        }


        /// <summary>
        /// The query starts only once the window is displayed, so the loading dialog opens over a
        /// visible form.
        /// </summary>
        private void FormViolationDetail_Shown(object sender, EventArgs e)
        {
            GetData();
        }

        /// <summary>
        /// 查询告警信息
        /// </summary>
        private void GetData()
        {
            // The worker is started before the modal dialog opens, because ShowDialog blocks this
            // method until the dialog closes. The dialog is handed the same worker.
            dgAlarmHistory.DataSource = null;
            // The grid is unbound before the table is cleared, so it does not show the table while
            // the worker refills it on another thread.
            dt.Clear();
            // BackgroundWorker rejects a second start while it is busy, so a new query can begin
            // only after the previous one has completed.
            bgWorker.RunWorkerAsync();
            // The operation is logged as successful when the query starts, before its result is
            // known.
            log.WriteLogByHttp("选择车辆查询告警信息", MonitorClient.Model.clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, BLL.CommonMethod.GetCurrentMethodName(), MonitorClient.Model.clsSysConfig.STR_LOG_OPERATE_OK);
            frm = new FormExecuteLoading();
            frm.ShowCloseButton = true;
            frm.strLoadingText = "正在查告警信息,请稍后...";
            frm.BGWorker = bgWorker;
            frm.ShowDialog();
        }

        #endregion
    }
}
