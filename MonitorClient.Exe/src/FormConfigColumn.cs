/*
 * 自定义列：列出监控车辆列表可显示的全部列（clsMonCarTable.InstallTableColumn 的列），勾选当前显示的列；
 * 确定后按勾选重建 clsSysConfig._ColumnDataTable，存入 <登录名>Column.Dat，并刷新 UCMonCar 的列与数据。
 * 车牌号列始终显示。
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MonitorClient.BLL;
using MonitorClient.ComponentUI;
using MonitorClient.Model;

namespace MonitorClient.Exe
{
    /// <summary>
    /// 自定义列
    /// </summary>
    public class FormConfigColumn : FormEx
    {
        private CheckedListBox chkListColumn;
        private ButtonEx btnOK;
        private ButtonEx btnCancel;
        private UCMonCar ctlMonCar;
        private DataTable allColumns;

        public FormConfigColumn(UCMonCar monCar)
        {
            InitializeComponent();
            this.ctlMonCar = monCar;
            // 全部可选列：由 clsMonCarTable 在一张空表上生成
            DataTable current = clsSysConfig._ColumnDataTable;
            clsSysConfig._ColumnDataTable = current.Clone();
            new clsMonCarTable().InstallTableColumn();
            allColumns = clsSysConfig._ColumnDataTable;
            clsSysConfig._ColumnDataTable = current;
            foreach (DataRow row in allColumns.Rows)
            {
                bool shown = current.Select(clsConstant.STR_COLUMN_VALUE + "='" + row[clsConstant.STR_COLUMN_VALUE].ToString().Replace("'", "''") + "'").Length > 0;
                this.chkListColumn.Items.Add(row[clsConstant.STR_COLUMN_TEXT].ToString(), shown || IsVehicleNo(row));
            }
        }

        private static bool IsVehicleNo(DataRow row)
        {
            return row[clsConstant.STR_COLUMN_VALUE].ToString() == clsConstant.STR_MON_BUS_INFO_COLUMN_VALUE_CN;
        }

        private void chkListColumn_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (IsVehicleNo(allColumns.Rows[e.Index]))
            {
                e.NewValue = CheckState.Checked;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DataTable columns = allColumns.Clone();
            for (int i = 0; i < allColumns.Rows.Count; i++)
            {
                if (this.chkListColumn.GetItemChecked(i))
                {
                    columns.ImportRow(allColumns.Rows[i]);
                }
            }
            clsSysConfig._ColumnDataTable = columns;
            new clsMonCarTable().Save_Dat();
            if (this.ctlMonCar != null)
            {
                this.ctlMonCar.RefreshColumn();
                this.ctlMonCar.GetFirstPageData();
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.chkListColumn = new CheckedListBox();
            this.btnOK = new ButtonEx();
            this.btnCancel = new ButtonEx();
            this.pnlContainer.SuspendLayout();
            this.SuspendLayout();
            this.pnlContainer.Controls.Add(this.btnCancel);
            this.pnlContainer.Controls.Add(this.btnOK);
            this.pnlContainer.Controls.Add(this.chkListColumn);
            this.pnlContainer.Size = new Size(258, 350);
            this.chkListColumn.CheckOnClick = true;
            this.chkListColumn.Location = new Point(14, 12);
            this.chkListColumn.Name = "chkListColumn";
            this.chkListColumn.Size = new Size(230, 290);
            this.chkListColumn.TabIndex = 0;
            this.chkListColumn.ItemCheck += new ItemCheckEventHandler(this.chkListColumn_ItemCheck);
            this.btnOK.Caption = "确定";
            this.btnOK.Location = new Point(112, 312);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(60, 26);
            this.btnOK.TabIndex = 1;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Caption = "取消";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(184, 312);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(60, 26);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.CanResize = false;
            this.ClientSize = new Size(260, 380);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConfigColumn";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "自定义列";
            this.pnlContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
