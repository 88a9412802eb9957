/*
 * 轨迹事件点设置：列出告警类型（clsSysConfig._SystemDataSet 的 AlarmTypeTable），勾选在轨迹上标出的事件，
 * 确定后写回 clsSysConfig._ColumnEventDataTable（EventID 列）并存入 <登录名>CustomEvent.Dat（clsLocusColumnEvent）。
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
    /// 自定义轨迹事件
    /// </summary>
    public class FormCustomEvent : FormEx
    {
        private CheckedListBox chkListEvent;
        private ButtonEx btnOK;
        private ButtonEx btnCancel;
        private DataTable alarmTypes;

        public FormCustomEvent()
        {
            InitializeComponent();
            alarmTypes = clsSysConfig._SystemDataSet.Tables["AlarmTypeTable"];
            foreach (DataRow row in alarmTypes.Rows)
            {
                bool shown = clsSysConfig._ColumnEventDataTable.Select("EventID='" + row["alarmCode"].ToString().Replace("'", "''") + "'").Length > 0;
                this.chkListEvent.Items.Add(row["alarmName"].ToString(), shown);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            clsSysConfig._ColumnEventDataTable.Rows.Clear();
            for (int i = 0; i < alarmTypes.Rows.Count; i++)
            {
                if (this.chkListEvent.GetItemChecked(i))
                {
                    DataRow row = clsSysConfig._ColumnEventDataTable.NewRow();
                    row["EventID"] = alarmTypes.Rows[i]["alarmCode"].ToString();
                    clsSysConfig._ColumnEventDataTable.Rows.Add(row);
                }
            }
            new clsLocusColumnEvent().Save_Dat();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.chkListEvent = new CheckedListBox();
            this.btnOK = new ButtonEx();
            this.btnCancel = new ButtonEx();
            this.pnlContainer.SuspendLayout();
            this.SuspendLayout();
            this.pnlContainer.Controls.Add(this.btnCancel);
            this.pnlContainer.Controls.Add(this.btnOK);
            this.pnlContainer.Controls.Add(this.chkListEvent);
            this.pnlContainer.Size = new Size(258, 350);
            this.chkListEvent.CheckOnClick = true;
            this.chkListEvent.Location = new Point(14, 12);
            this.chkListEvent.Name = "chkListEvent";
            this.chkListEvent.Size = new Size(230, 290);
            this.chkListEvent.TabIndex = 0;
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
            this.Name = "FormCustomEvent";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "事件点设置";
            this.pnlContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
