using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Security.Cryptography;
using MonitorClient;
using System.Net.Sockets;
using MonitorClient.Log;
using MonitorClient.Model;
using MonitorClient.Model.Json;
using MonitorClient.BLL;

namespace MonitorClient.Exe
{
    partial class UCViolationStatistics
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCViolationStatistics));
            this.lblEndTime = new System.Windows.Forms.Label();
            this.lblStartTime = new System.Windows.Forms.Label();
            this.dtimepkEnd = new System.Windows.Forms.DateTimePicker();
            this.dtimepkStart = new System.Windows.Forms.DateTimePicker();
            this.dgAlarmHistory = new System.Windows.Forms.DataGridView();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.ucPageTurning = new MonitorClient.ComponentUI.UCPageTurning();
            this.btnSearch = new MonitorClient.ComponentUI.ButtonEx();
            this.btnExport = new MonitorClient.ComponentUI.ButtonEx();
            this.ColCorpName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTeamName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColVehicleNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColIllegalRunSum = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ColRouteRunSpeedSum = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ColRouteRunSum = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ColRouteRunOutSum = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ColRouteRunStopSum = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ColRouteRunOutStopSum = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ColOffLineSum = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ColOverspeedAlarmSum = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ColOvermanSum = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ColFatigueAlarmSum = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ColTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColVID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgAlarmHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // lblEndTime
            // 
            this.lblEndTime.AutoSize = true;
            this.lblEndTime.Location = new System.Drawing.Point(234, 12);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new System.Drawing.Size(53, 12);
            this.lblEndTime.TabIndex = 20;
            this.lblEndTime.Text = "结束时间";
            // 
            // lblStartTime
            // 
            this.lblStartTime.AutoSize = true;
            this.lblStartTime.Location = new System.Drawing.Point(17, 12);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new System.Drawing.Size(53, 12);
            this.lblStartTime.TabIndex = 19;
            this.lblStartTime.Text = "开始时间";
            // 
            // dtimepkEnd
            // 
            this.dtimepkEnd.CustomFormat = "yyyy-MM-dd";
            this.dtimepkEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtimepkEnd.Location = new System.Drawing.Point(304, 8);
            this.dtimepkEnd.Name = "dtimepkEnd";
            this.dtimepkEnd.Size = new System.Drawing.Size(132, 21);
            this.dtimepkEnd.TabIndex = 18;
            // 
            // dtimepkStart
            // 
            this.dtimepkStart.CustomFormat = "yyyy-MM-dd";
            this.dtimepkStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtimepkStart.Location = new System.Drawing.Point(76, 8);
            this.dtimepkStart.Name = "dtimepkStart";
            this.dtimepkStart.Size = new System.Drawing.Size(132, 21);
            this.dtimepkStart.TabIndex = 17;
            // 
            // dgAlarmHistory
            // 
            this.dgAlarmHistory.AllowUserToAddRows = false;
            this.dgAlarmHistory.AllowUserToDeleteRows = false;
            this.dgAlarmHistory.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dgAlarmHistory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgAlarmHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgAlarmHistory.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgAlarmHistory.BackgroundColor = System.Drawing.Color.White;
            this.dgAlarmHistory.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgAlarmHistory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgAlarmHistory.ColumnHeadersHeight = 25;
            this.dgAlarmHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgAlarmHistory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColCorpName,
            this.ColTeamName,
            this.ColVehicleNo,
            this.ColIllegalRunSum,
            this.ColRouteRunSpeedSum,
            this.ColRouteRunSum,
            this.ColRouteRunOutSum,
            this.ColRouteRunStopSum,
            this.ColRouteRunOutStopSum,
            this.ColOffLineSum,
            this.ColOverspeedAlarmSum,
            this.ColOvermanSum,
            this.ColFatigueAlarmSum,
            this.ColTotal,
            this.ColRank,
            this.ColVID});
            this.dgAlarmHistory.EnableHeadersVisualStyles = false;
            this.dgAlarmHistory.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(192)))), ((int)(((byte)(232)))));
            this.dgAlarmHistory.Location = new System.Drawing.Point(19, 57);
            this.dgAlarmHistory.Name = "dgAlarmHistory";
            this.dgAlarmHistory.ReadOnly = true;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(172)))), ((int)(((byte)(138)))));
            this.dgAlarmHistory.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgAlarmHistory.RowTemplate.Height = 29;
            this.dgAlarmHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgAlarmHistory.Size = new System.Drawing.Size(1035, 680);
            this.dgAlarmHistory.TabIndex = 23;
            this.dgAlarmHistory.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgAlarmHistory_CellClick);
            this.dgAlarmHistory.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgAlarmHistory_CellPainting);
            this.dgAlarmHistory.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgAlarmHistory_RowPostPaint);
            // 
            // bgWorker
            // 
            this.bgWorker.WorkerSupportsCancellation = true;
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
            // 
            // ucPageTurning
            // 
            this.ucPageTurning.CurrentPage = 0;
            this.ucPageTurning.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPageTurning.Location = new System.Drawing.Point(0, 743);
            this.ucPageTurning.Name = "ucPageTurning";
            this.ucPageTurning.PageCount = 0;
            this.ucPageTurning.ShowRowsNumber = true;
            this.ucPageTurning.Size = new System.Drawing.Size(1073, 31);
            this.ucPageTurning.TabIndex = 24;
            this.ucPageTurning.OnRowsNumberChange += new System.EventHandler(this.ucPageTurning_OnRowsNumberChange);
            this.ucPageTurning.OnPageChange += new System.EventHandler(this.ucPageTurning_OnPageChange);
            this.ucPageTurning.OnRefresh += new System.EventHandler(this.ucPageTurning_OnRefresh);
            // 
            // btnSearch
            // 
            this.btnSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.BackgroundImage")));
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearch.Caption = " 查询";
            this.btnSearch.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSearch.DownImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.DownImage")));
            this.btnSearch.Location = new System.Drawing.Point(465, 7);
            this.btnSearch.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.MoveImage")));
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.NormalImage")));
            this.btnSearch.Size = new System.Drawing.Size(80, 25);
            this.btnSearch.TabIndex = 25;
            this.btnSearch.Click += new System.EventHandler(this.btnSerach_Click);
            // 
            // btnExport
            // 
            this.btnExport.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExport.BackgroundImage")));
            this.btnExport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExport.Caption = "导出";
            this.btnExport.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnExport.DownImage = ((System.Drawing.Image)(resources.GetObject("btnExport.DownImage")));
            this.btnExport.Location = new System.Drawing.Point(558, 6);
            this.btnExport.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnExport.MoveImage")));
            this.btnExport.Name = "btnExport";
            this.btnExport.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnExport.NormalImage")));
            this.btnExport.Size = new System.Drawing.Size(80, 25);
            this.btnExport.TabIndex = 26;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // ColCorpName
            // 
            this.ColCorpName.DataPropertyName = "CorpName";
            this.ColCorpName.HeaderText = "组织";
            this.ColCorpName.Name = "ColCorpName";
            this.ColCorpName.ReadOnly = true;
            this.ColCorpName.Width = 57;
            // 
            // ColTeamName
            // 
            this.ColTeamName.DataPropertyName = "TeamName";
            this.ColTeamName.HeaderText = "车队";
            this.ColTeamName.Name = "ColTeamName";
            this.ColTeamName.ReadOnly = true;
            this.ColTeamName.Width = 57;
            // 
            // ColVehicleNo
            // 
            this.ColVehicleNo.DataPropertyName = "VehicleNo";
            this.ColVehicleNo.HeaderText = "车牌号";
            this.ColVehicleNo.Name = "ColVehicleNo";
            this.ColVehicleNo.ReadOnly = true;
            this.ColVehicleNo.Width = 69;
            // 
            // ColIllegalRunSum
            // 
            this.ColIllegalRunSum.DataPropertyName = "IllegalRunSum";
            this.ColIllegalRunSum.HeaderText = "夜间违规行驶";
            this.ColIllegalRunSum.Name = "ColIllegalRunSum";
            this.ColIllegalRunSum.ReadOnly = true;
            this.ColIllegalRunSum.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColIllegalRunSum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColIllegalRunSum.Width = 105;
            // 
            // ColRouteRunSpeedSum
            // 
            this.ColRouteRunSpeedSum.DataPropertyName = "RouteRunSpeedSum";
            this.ColRouteRunSpeedSum.HeaderText = "带速开门";
            this.ColRouteRunSpeedSum.Name = "ColRouteRunSpeedSum";
            this.ColRouteRunSpeedSum.ReadOnly = true;
            this.ColRouteRunSpeedSum.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColRouteRunSpeedSum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColRouteRunSpeedSum.Width = 81;
            // 
            // ColRouteRunSum
            // 
            this.ColRouteRunSum.DataPropertyName = "RouteRunSum";
            this.ColRouteRunSum.HeaderText = "区域内开门";
            this.ColRouteRunSum.Name = "ColRouteRunSum";
            this.ColRouteRunSum.ReadOnly = true;
            this.ColRouteRunSum.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColRouteRunSum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColRouteRunSum.Width = 93;
            // 
            // ColRouteRunOutSum
            // 
            this.ColRouteRunOutSum.DataPropertyName = "RouteRunOutSum";
            this.ColRouteRunOutSum.HeaderText = "区域外开门";
            this.ColRouteRunOutSum.Name = "ColRouteRunOutSum";
            this.ColRouteRunOutSum.ReadOnly = true;
            this.ColRouteRunOutSum.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColRouteRunOutSum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColRouteRunOutSum.Width = 93;
            // 
            // ColRouteRunStopSum
            // 
            this.ColRouteRunStopSum.DataPropertyName = "RouteRunStopSum";
            this.ColRouteRunStopSum.HeaderText = "区域内停车";
            this.ColRouteRunStopSum.Name = "ColRouteRunStopSum";
            this.ColRouteRunStopSum.ReadOnly = true;
            this.ColRouteRunStopSum.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColRouteRunStopSum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColRouteRunStopSum.Width = 93;
            // 
            // ColRouteRunOutStopSum
            // 
            this.ColRouteRunOutStopSum.DataPropertyName = "RouteRunOutStopSum";
            this.ColRouteRunOutStopSum.HeaderText = "区域外停车";
            this.ColRouteRunOutStopSum.Name = "ColRouteRunOutStopSum";
            this.ColRouteRunOutStopSum.ReadOnly = true;
            this.ColRouteRunOutStopSum.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColRouteRunOutStopSum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColRouteRunOutStopSum.Width = 93;
            // 
            // ColOffLineSum
            // 
            this.ColOffLineSum.DataPropertyName = "OffLineSum";
            this.ColOffLineSum.HeaderText = "偏航";
            this.ColOffLineSum.Name = "ColOffLineSum";
            this.ColOffLineSum.ReadOnly = true;
            this.ColOffLineSum.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColOffLineSum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColOffLineSum.Width = 57;
            // 
            // ColOverspeedAlarmSum
            // 
            this.ColOverspeedAlarmSum.DataPropertyName = "OverspeedAlarmSum";
            this.ColOverspeedAlarmSum.HeaderText = "超速";
            this.ColOverspeedAlarmSum.Name = "ColOverspeedAlarmSum";
            this.ColOverspeedAlarmSum.ReadOnly = true;
            this.ColOverspeedAlarmSum.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColOverspeedAlarmSum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColOverspeedAlarmSum.Width = 57;
            // 
            // ColOvermanSum
            // 
            this.ColOvermanSum.DataPropertyName = "OvermanSum";
            this.ColOvermanSum.HeaderText = "超员";
            this.ColOvermanSum.Name = "ColOvermanSum";
            this.ColOvermanSum.ReadOnly = true;
            this.ColOvermanSum.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColOvermanSum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColOvermanSum.Width = 57;
            // 
            // ColFatigueAlarmSum
            // 
            this.ColFatigueAlarmSum.DataPropertyName = "FatigueAlarmSum";
            this.ColFatigueAlarmSum.HeaderText = "疲劳驾驶";
            this.ColFatigueAlarmSum.Name = "ColFatigueAlarmSum";
            this.ColFatigueAlarmSum.ReadOnly = true;
            this.ColFatigueAlarmSum.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColFatigueAlarmSum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColFatigueAlarmSum.Width = 81;
            // 
            // ColTotal
            // 
            this.ColTotal.DataPropertyName = "Total";
            this.ColTotal.HeaderText = "合计";
            this.ColTotal.Name = "ColTotal";
            this.ColTotal.ReadOnly = true;
            this.ColTotal.Width = 57;
            // 
            // ColRank
            // 
            this.ColRank.DataPropertyName = "Rank";
            this.ColRank.HeaderText = "排名";
            this.ColRank.Name = "ColRank";
            this.ColRank.ReadOnly = true;
            this.ColRank.Width = 57;
            // 
            // ColVID
            // 
            this.ColVID.DataPropertyName = "VID";
            this.ColVID.HeaderText = "VID";
            this.ColVID.Name = "ColVID";
            this.ColVID.ReadOnly = true;
            this.ColVID.Visible = false;
            this.ColVID.Width = 56;
            // 
            // UCViolationStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(236)))), ((int)(((byte)(246)))));
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.ucPageTurning);
            this.Controls.Add(this.dgAlarmHistory);
            this.Controls.Add(this.lblEndTime);
            this.Controls.Add(this.lblStartTime);
            this.Controls.Add(this.dtimepkEnd);
            this.Controls.Add(this.dtimepkStart);
            this.Name = "UCViolationStatistics";
            this.Size = new System.Drawing.Size(1073, 774);
            ((System.ComponentModel.ISupportInitialize)(this.dgAlarmHistory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private List<string> vids = new List<string>();

        private string startDate = string.Empty;
        private string endDate = string.Empty;

        private DataTable dt;

        /// <summary>
        /// 每页显示的行数
        /// </summary>
        private int intRows;
        private MonitorClient.Log.operateLog log = new operateLog();
        private OperateStatReportCtrl osReportCtrl = new OperateStatReportCtrl();

        private OperateStatReport osReportEntity;

        private Label lblEndTime;
        private Label lblStartTime;
        private DateTimePicker dtimepkEnd;
        private DateTimePicker dtimepkStart;

        public DataGridView dgAlarmHistory;

        private MonitorClient.ComponentUI.UCPageTurning ucPageTurning;
        private System.ComponentModel.BackgroundWorker bgWorker;

        private FormExecuteLoading frm = new FormExecuteLoading();
        /// <summary>
        /// 当前页
        /// </summary>
        private int intCurrentPage = 1;
        private MonitorClient.ComponentUI.ButtonEx btnSearch;
        private MonitorClient.ComponentUI.ButtonEx btnExport;
        private DataGridViewTextBoxColumn ColCorpName;
        private DataGridViewTextBoxColumn ColTeamName;
        private DataGridViewTextBoxColumn ColVehicleNo;
        private DataGridViewLinkColumn ColIllegalRunSum;
        private DataGridViewLinkColumn ColRouteRunSpeedSum;
        private DataGridViewLinkColumn ColRouteRunSum;
        private DataGridViewLinkColumn ColRouteRunOutSum;
        private DataGridViewLinkColumn ColRouteRunStopSum;
        private DataGridViewLinkColumn ColRouteRunOutStopSum;
        private DataGridViewLinkColumn ColOffLineSum;
        private DataGridViewLinkColumn ColOverspeedAlarmSum;
        private DataGridViewLinkColumn ColOvermanSum;
        private DataGridViewLinkColumn ColFatigueAlarmSum;
        private DataGridViewTextBoxColumn ColTotal;
        private DataGridViewTextBoxColumn ColRank;
        private DataGridViewTextBoxColumn ColVID;
    }
}
