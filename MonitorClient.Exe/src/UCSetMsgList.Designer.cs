namespace MonitorClient.Exe
{
    partial class UCSetMsgList
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.DataGridView GV_SetMsgList;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSetType;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSetVehicleNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSetContent;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSetManner;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSetStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSetTime;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.GV_SetMsgList = new System.Windows.Forms.DataGridView();
            this.cSetType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSetVehicleNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSetContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSetManner = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSetStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSetTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.GV_SetMsgList)).BeginInit();
            this.SuspendLayout();
            // 
            // GV_SetMsgList
            // 
            this.GV_SetMsgList.AllowUserToAddRows = false;
            this.GV_SetMsgList.AllowUserToDeleteRows = false;
            this.GV_SetMsgList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.GV_SetMsgList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.GV_SetMsgList.BackgroundColor = System.Drawing.Color.White;
            this.GV_SetMsgList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GV_SetMsgList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.GV_SetMsgList.ColumnHeadersHeight = 25;
            this.GV_SetMsgList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GV_SetMsgList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cSetType,
            this.cSetVehicleNo,
            this.cSetContent,
            this.cSetManner,
            this.cSetStatus,
            this.cSetTime});
            this.GV_SetMsgList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GV_SetMsgList.EnableHeadersVisualStyles = false;
            this.GV_SetMsgList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(192)))), ((int)(((byte)(232)))));
            this.GV_SetMsgList.Location = new System.Drawing.Point(0, 0);
            this.GV_SetMsgList.Name = "GV_SetMsgList";
            this.GV_SetMsgList.ReadOnly = true;
            this.GV_SetMsgList.RowHeadersVisible = false;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(172)))), ((int)(((byte)(138)))));
            this.GV_SetMsgList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.GV_SetMsgList.RowTemplate.Height = 29;
            this.GV_SetMsgList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GV_SetMsgList.Size = new System.Drawing.Size(1000, 155);
            this.GV_SetMsgList.TabIndex = 2;
            this.GV_SetMsgList.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.GV_SetMsgList_CellPainting);
            this.GV_SetMsgList.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.GV_SetMsgList_RowsAdded);
            // 
            // cSetType
            // 
            this.cSetType.DataPropertyName = "cSetType";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.cSetType.DefaultCellStyle = dataGridViewCellStyle4;
            this.cSetType.FillWeight = 104.4162F;
            this.cSetType.HeaderText = "发送类型";
            this.cSetType.Name = "cSetType";
            this.cSetType.ReadOnly = true;
            this.cSetType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSetType.Width = 90;
            // 
            // cSetVehicleNo
            // 
            this.cSetVehicleNo.DataPropertyName = "cSetVehicleNo";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.cSetVehicleNo.DefaultCellStyle = dataGridViewCellStyle5;
            this.cSetVehicleNo.HeaderText = "发送至";
            this.cSetVehicleNo.Name = "cSetVehicleNo";
            this.cSetVehicleNo.ReadOnly = true;
            this.cSetVehicleNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSetVehicleNo.Width = 90;
            // 
            // cSetContent
            // 
            this.cSetContent.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cSetContent.DataPropertyName = "cSetContent";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.cSetContent.DefaultCellStyle = dataGridViewCellStyle6;
            this.cSetContent.FillWeight = 104.4162F;
            this.cSetContent.HeaderText = "发送内容";
            this.cSetContent.Name = "cSetContent";
            this.cSetContent.ReadOnly = true;
            this.cSetContent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cSetManner
            // 
            this.cSetManner.DataPropertyName = "cSetManner";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.cSetManner.DefaultCellStyle = dataGridViewCellStyle7;
            this.cSetManner.FillWeight = 104.4162F;
            this.cSetManner.HeaderText = "发送方式";
            this.cSetManner.Name = "cSetManner";
            this.cSetManner.ReadOnly = true;
            this.cSetManner.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSetManner.Width = 90;
            // 
            // cSetStatus
            // 
            this.cSetStatus.DataPropertyName = "cSetStatus";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.cSetStatus.DefaultCellStyle = dataGridViewCellStyle8;
            this.cSetStatus.FillWeight = 104.4162F;
            this.cSetStatus.HeaderText = "发送状态";
            this.cSetStatus.Name = "cSetStatus";
            this.cSetStatus.ReadOnly = true;
            this.cSetStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSetStatus.Width = 160;
            // 
            // cSetTime
            // 
            this.cSetTime.DataPropertyName = "cSetTime";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.cSetTime.DefaultCellStyle = dataGridViewCellStyle9;
            this.cSetTime.FillWeight = 104.4162F;
            this.cSetTime.HeaderText = "发送时间";
            this.cSetTime.Name = "cSetTime";
            this.cSetTime.ReadOnly = true;
            this.cSetTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSetTime.Width = 130;
            // 
            // ctlSetMsgList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GV_SetMsgList);
            this.Name = "ctlSetMsgList";
            this.Size = new System.Drawing.Size(1000, 155);
            ((System.ComponentModel.ISupportInitialize)(this.GV_SetMsgList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
