namespace MonitorClient.Exe
{
    partial class UCMonCar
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.GV_MonCar = new System.Windows.Forms.DataGridView();
            this.ucPageTurning = new MonitorClient.ComponentUI.UCPageTurning();
            ((System.ComponentModel.ISupportInitialize)(this.GV_MonCar)).BeginInit();
            this.SuspendLayout();
            // 
            // GV_MonCar
            // 
            this.GV_MonCar.AllowUserToAddRows = false;
            this.GV_MonCar.AllowUserToDeleteRows = false;
            this.GV_MonCar.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.GV_MonCar.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.GV_MonCar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GV_MonCar.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.GV_MonCar.BackgroundColor = System.Drawing.Color.White;
            this.GV_MonCar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GV_MonCar.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.GV_MonCar.ColumnHeadersHeight = 25;
            this.GV_MonCar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GV_MonCar.EnableHeadersVisualStyles = false;
            this.GV_MonCar.GridColor = System.Drawing.Color.FromArgb(163, 192, 232);
            this.GV_MonCar.Location = new System.Drawing.Point(0, 0);
            this.GV_MonCar.Name = "GV_MonCar";
            this.GV_MonCar.ReadOnly = true;
            this.GV_MonCar.RowHeadersVisible = false;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(141, 172, 138);
            this.GV_MonCar.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.GV_MonCar.RowTemplate.Height = 29;
            this.GV_MonCar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GV_MonCar.Size = new System.Drawing.Size(1000, 124);
            this.GV_MonCar.TabIndex = 1;
            this.GV_MonCar.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GV_MonCar_CellMouseClick);
            this.GV_MonCar.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.GV_MonCar_CellPainting);
            this.GV_MonCar.ColumnDisplayIndexChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.GV_MonCar_ColumnDisplayIndexChanged);
            this.GV_MonCar.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GV_MonCar_DataError);
            this.GV_MonCar.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GV_MonCar_RowEnter);
            this.GV_MonCar.Sorted += new System.EventHandler(this.GV_MonCar_Sorted);
            this.GV_MonCar.Click += new System.EventHandler(this.GV_MonCar_Click);
            this.GV_MonCar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GV_MonCar_KeyDown);
            this.GV_MonCar.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GV_MonCar_PreviewKeyDown);
            // 
            // ucPageTurning
            // 
            this.ucPageTurning.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ucPageTurning.BackColor = System.Drawing.Color.FromArgb(219, 236, 246);
            this.ucPageTurning.CurrentPage = 0;
            this.ucPageTurning.Location = new System.Drawing.Point(0, 124);
            this.ucPageTurning.Name = "ucPageTurning";
            this.ucPageTurning.PageCount = 0;
            this.ucPageTurning.PageInfo = "";
            this.ucPageTurning.ShowRowsNumber = true;
            this.ucPageTurning.Size = new System.Drawing.Size(1000, 31);
            this.ucPageTurning.TabIndex = 2;
            this.ucPageTurning.OnRowsNumberChange += new System.EventHandler(this.ucPageTurning_OnRowsNumberChange);
            this.ucPageTurning.OnPageChange += new System.EventHandler(this.ucPageTurning_OnPageChange);
            this.ucPageTurning.OnRefresh += new System.EventHandler(this.ucPageTurning_OnRefresh);
            // 
            // UCMonCar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ucPageTurning);
            this.Controls.Add(this.GV_MonCar);
            this.Name = "UCMonCar";
            this.Size = new System.Drawing.Size(1000, 155);
            this.Load += new System.EventHandler(this.ctlMonCar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GV_MonCar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.DataGridView GV_MonCar;
        private MonitorClient.ComponentUI.UCPageTurning ucPageTurning;
    }
}
