/*
 * Exports vehicle track rows to an .xls file through GemBox.ExcelLite, optionally thinned by a
 * minimum speed and a minimum time gap. The caller fills the public locusDs and strVehicleNo
 * fields before showing the form, and Load preselects "all" in both combo boxes. The Save click
 * validates the data, turns the two selections into thisSpeed and thisTime, asks for a file name,
 * then runs ToExcel on a background thread while a modal loading form blocks the UI thread.
 * ToExcel passes its outcome back through Invoke to ToExcelSave, which closes the loading form,
 * reports and logs the result, after which the click handler closes this form.
 */
namespace MonitorClient.Exe
{
    using GemBox.ExcelLite;
    using MonitorClient.BLL;
    using MonitorClient.ComponentUI;
    using MonitorClient.Log;
    using MonitorClient.Model;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Resources;
    using System.Threading;
    using System.Windows.Forms;

    public class FormLoceusToExcel : FormEx
    {
        private operateLog clsLog = new operateLog();
        private IContainer components;
        private ButtonEx btn_Save;
        private Label label1;
        private ComboBox comboBox1;
        private Label label2;
        private ComboBox comboBox2;
        /// <summary>
        /// Track data supplied by the caller. Only Tables[0] is read, and its rows need at least 14
        /// columns, with receive time at index 4, speed at index 5 and a vehicleNo column.
        /// </summary>
        public DataSet locusDs = new DataSet();
        /// <summary>
        /// Minimum speed a row needs to be exported. With -1 every row passes, including rows whose
        /// speed does not parse and is read as 0.
        /// </summary>
        private int thisSpeed = -1;
        /// <summary>
        /// Minimum number of seconds between exported rows; -1 turns the gap check off for rows in
        /// time order.
        /// </summary>
        private int thisTime = -1;
        /// <summary>
        /// Used only as the default file name offered by the save dialog.
        /// </summary>
        public string strVehicleNo;
        private clsBitmapRegion bll_Bitmap = new clsBitmapRegion();

        public FormLoceusToExcel()
        {
            this.InitializeComponent();
            this.btn_Save.Init();
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            try
            {
                // The three checks give a message for no data set, no tables and an empty first
                // table, so ToExcel can read Rows[0] without a guard.
                if (this.locusDs == null)
                {
                    MessageBoxEx.Show("请先查询出轨迹数据！", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if (this.locusDs.Tables.Count == 0)
                {
                    MessageBoxEx.Show("当前无轨迹数据！", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    if (this.locusDs.Tables[0].Rows.Count == 0)
                    {
                        MessageBoxEx.Show("当前无轨迹数据！", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        // Combo indexes map to the speed thresholds named in the item texts: 0
                        // gives -1 (all), 1 gives 0, 2 gives 5 and 3 gives 10 km/h.
                        if (this.comboBox1.SelectedIndex == 0)
                        {
                            this.thisSpeed = -1;
                        }
                        else if (this.comboBox1.SelectedIndex == 1)
                        {
                            this.thisSpeed = 0;
                        }
                        else if (this.comboBox1.SelectedIndex == 2)
                        {
                            this.thisSpeed = 5;
                        }
                        else if (this.comboBox1.SelectedIndex == 3)
                        {
                            this.thisSpeed = 10;
                        }
                        // Interval items map to seconds; for example, index 1 (one minute) gives
                        // 60 and index 3 (thirty minutes) gives 1800. Index 0 gives -1, so no gap
                        // is enforced.
                        if (this.comboBox2.SelectedIndex == 0)
                        {
                            this.thisTime = -1;
                        }
                        else if (this.comboBox2.SelectedIndex == 1)
                        {
                            this.thisTime = 60;
                        }
                        else if (this.comboBox2.SelectedIndex == 2)
                        {
                            this.thisTime = 600;
                        }
                        else if (this.comboBox2.SelectedIndex == 3)
                        {
                            this.thisTime = 0x708;
                        }
                        else if (this.comboBox2.SelectedIndex == 4)
                        {
                            this.thisTime = 0xe10;
                        }
                        else if (this.comboBox2.SelectedIndex == 5)
                        {
                            this.thisTime = 0x2a30;
                        }
                        else if (this.comboBox2.SelectedIndex == 6)
                        {
                            this.thisTime = 0x4650;
                        }
                        SaveFileDialog dialog = new SaveFileDialog();
                        dialog.Filter = "轨迹文件|*.xls";
                        dialog.FilterIndex = 2;
                        dialog.RestoreDirectory = true;
                        dialog.FileName = this.strVehicleNo;
                        if (dialog.ShowDialog() == DialogResult.OK)
                        {
                            // The file name and the loading form reach the worker thread in one
                            // List<object>, which is read back by position: [0] is the path and
                            // [1] is the loading form.
                            FormExecuteLoading loading = new FormExecuteLoading();
                            loading.strLoadingText = "正在进行轨迹导出,请稍后...";
                            List<object> list = new List<object>();
                            list.Add(dialog.FileName);
                            list.Add(loading);
                            new Thread(new ParameterizedThreadStart(this.ToExcel)) { Name = "导出轨迹线程", IsBackground = true }.Start(list);
                            // ShowDialog blocks here until ToExcelSave, run on the UI thread
                            // through Invoke, closes the loading form; only then is this form
                            // closed.
                            loading.ShowDialog();
                            base.Close();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void frmLoceusToExcel_Load(object sender, EventArgs e)
        {
            // Index 0 in both lists makes the default export write every row with no filtering.
            this.comboBox1.SelectedIndex = 0;
            this.comboBox2.SelectedIndex = 0;
            this.clsLog.WriteLogByHttp("点击导出轨迹", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, "", base.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FormLoceusToExcel));
            this.btn_Save = new ButtonEx();
            this.label1 = new Label();
            this.comboBox1 = new ComboBox();
            this.label2 = new Label();
            this.comboBox2 = new ComboBox();
            base.SuspendLayout();
            this.pnlContainer.Size = new Size(0x117, 0x89);
            this.btn_Save.BackgroundImage = (Image) manager.GetObject("btn_Save.BackgroundImage");
            this.btn_Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_Save.Caption = "导 出";
            this.btn_Save.DialogResult = DialogResult.None;
            this.btn_Save.DownImage = (Image) manager.GetObject("btn_Save.DownImage");
            this.btn_Save.Location = new Point(0xd0, 0x8d);
            this.btn_Save.MoveImage = (Image) manager.GetObject("btn_Save.MoveImage");
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.NormalImage = (Image) manager.GetObject("btn_Save.NormalImage");
            this.btn_Save.Size = new Size(60, 0x1a);
            this.btn_Save.TabIndex = 0;
            this.btn_Save.Click += new EventHandler(this.btn_Save_Click);
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(0x1d, 0x35);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x35, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "速度点：";
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] { "所有", "速度大于等于0", "速度大于等于5", "速度大于等于10" });
            this.comboBox1.Location = new Point(100, 50);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(0xa8, 20);
            this.comboBox1.TabIndex = 2;
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(0x1d, 0x62);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x41, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "定时间隔：";
            this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] { "所有", "间隔1分钟", "间隔10分钟", "间隔30分钟", "间隔1小时", "间隔3小时", "间隔5小时" });
            this.comboBox2.Location = new Point(100, 0x5f);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new Size(0xa8, 20);
            this.comboBox2.TabIndex = 4;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CanResize = false;
            this.ClientSize = new Size(0x118, 170);
            base.Controls.Add(this.comboBox2);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.comboBox1);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.btn_Save);
            base.Location = new Point(0, 0);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormLoceusToExcel";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "导出轨迹";
            base.Load += new EventHandler(this.frmLoceusToExcel_Load);
            base.Controls.SetChildIndex(this.pnlContainer, 0);
            base.Controls.SetChildIndex(this.btn_Save, 0);
            base.Controls.SetChildIndex(this.label1, 0);
            base.Controls.SetChildIndex(this.comboBox1, 0);
            base.Controls.SetChildIndex(this.label2, 0);
            base.Controls.SetChildIndex(this.comboBox2, 0);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Runs on the background thread. It writes headers in row 0, copies qualifying data rows
        /// from row 1 down and saves to the chosen path, then hands a [loading form, success flag]
        /// list to ToExcelSave on the UI thread. Any exception takes the failure path instead.
        /// </summary>
        private void ToExcel(object obj)
        {
            List<object> list = (List<object>) obj;
            try
            {
                ExcelFile file = new ExcelFile();
                // The worksheet is named after the first row's vehicleNo value.
                ExcelWorksheet sheet = file.Worksheets.Add(this.locusDs.Tables[0].Rows[0]["vehicleNo"].ToString());
                sheet.Cells[0, 0].Value = "车牌号";
                sheet.Cells[0, 1].Style.Font.Color = Color.Black;
                sheet.Cells[0, 1].Value = "车辆ID";
                sheet.Cells[0, 1].Style.Font.Color = Color.Black;
                sheet.Cells[0, 2].Value = "经度";
                sheet.Cells[0, 2].Style.Font.Color = Color.Black;
                sheet.Cells[0, 3].Value = "纬度";
                sheet.Cells[0, 3].Style.Font.Color = Color.Black;
                sheet.Cells[0, 4].Value = "接收时间";
                sheet.Cells[0, 4].Style.Font.Color = Color.Black;
                sheet.Cells[0, 5].Value = "速度（km/h）";
                sheet.Cells[0, 5].Style.Font.Color = Color.Black;
                sheet.Cells[0, 6].Value = "瞬时油耗（L/h）";
                sheet.Cells[0, 6].Style.Font.Color = Color.Black;
                sheet.Cells[0, 7].Value = "方向";
                sheet.Cells[0, 7].Style.Font.Color = Color.Black;
                sheet.Cells[0, 8].Value = "角度";
                sheet.Cells[0, 8].Style.Font.Color = Color.Black;
                sheet.Cells[0, 9].Value = "转速（rpm）";
                sheet.Cells[0, 9].Style.Font.Color = Color.Black;
                sheet.Cells[0, 10].Value = "总里程（km）";
                sheet.Cells[0, 10].Style.Font.Color = Color.Black;
                sheet.Cells[0, 11].Value = "轨迹里程（km）";
                sheet.Cells[0, 11].Style.Font.Color = Color.Black;
                sheet.Cells[0, 12].Value = "事件";
                sheet.Cells[0, 12].Style.Font.Color = Color.Black;
                sheet.Cells[0, 13].Value = "位置";
                sheet.Cells[0, 13].Style.Font.Color = Color.Black;
                double speed = 0.0;
                DateTime now = DateTime.Now;
                DateTime lastTime = now;
                int index = 1;
                for (int i = 0; i < this.locusDs.Tables[0].Rows.Count; i++)
                {
                    int intValue;
                    double doubleValue;
                    // A row is skipped when its speed is below thisSpeed. With thisSpeed 5, a
                    // speed of 3 is dropped, and so is an unparseable speed, which is left at 0.
                    double.TryParse(this.locusDs.Tables[0].Rows[i][5].ToString(), out speed);
                    if (speed < this.thisSpeed)
                    {
                        continue;
                    }
                    // now serves as a marker that no row has been kept yet, so the first row with
                    // a parseable time becomes the reference without a gap check.
                    if (lastTime == now)
                    {
                        if (!DateTime.TryParse(this.locusDs.Tables[0].Rows[i][4].ToString(), out lastTime))
                        {
                            continue;
                        }
                    }
                    else
                    {
                        DateTime time2;
                        if (!DateTime.TryParse(this.locusDs.Tables[0].Rows[i][4].ToString(), out time2))
                        {
                            continue;
                        }
                        // A later row is kept only if it is at least thisTime seconds after the
                        // last kept row. With thisTime 60, rows at 10:00:00, 10:00:30 and 10:01:05
                        // keep the first and third. Even with -1, a row more than one second
                        // earlier than the reference is skipped.
                        TimeSpan span = time2.Subtract(lastTime);
                        if (this.thisTime > span.TotalSeconds)
                        {
                            continue;
                        }
                        // The reference moves only on kept rows, so each gap is measured from the
                        // last exported point and not from the previous raw row.
                        lastTime = time2;
                    }
                    // Each of the 14 columns is written as an int when it parses as one, otherwise
                    // as a double, otherwise as text; the literal string "null" becomes an empty
                    // cell.
                    for (int j = 0; j < 14; j++)
                    {
                        if (int.TryParse(this.locusDs.Tables[0].Rows[i][j].ToString(), out intValue))
                        {
                            sheet.Cells[index, j].Value = Convert.ToInt32(this.locusDs.Tables[0].Rows[i][j].ToString());
                            continue;
                        }
                        if (double.TryParse(this.locusDs.Tables[0].Rows[i][j].ToString(), out doubleValue))
                        {
                            sheet.Cells[index, j].Value = Convert.ToDouble(this.locusDs.Tables[0].Rows[i][j].ToString());
                            continue;
                        }
                        if (this.locusDs.Tables[0].Rows[i][j].ToString() == "null")
                        {
                            sheet.Cells[index, j].Value = "";
                            continue;
                        }
                        sheet.Cells[index, j].Value = this.locusDs.Tables[0].Rows[i][j].ToString();
                    }
                    // index counts written rows only, so skipped rows leave no blank lines in the
                    // sheet.
                    index++;
                }
                file.SaveXls(list[0].ToString());
                List<object> p = new List<object>();
                p.Add(list[1]);
                p.Add(true);
                base.Invoke(new InvokeForm(this.ToExcelSave), new object[] { p });
            }
            catch
            {
                List<object> list4 = new List<object>();
                list4.Add(list[1]);
                list4.Add(false);
                base.Invoke(new InvokeForm(this.ToExcelSave), new object[] { list4 });
            }
        }

        /// <summary>
        /// Runs on the UI thread through Invoke. list[0] is the loading form, which is closed
        /// first, and list[1] is the success flag that chooses both the message and the logged
        /// result.
        /// </summary>
        private void ToExcelSave(object obj)
        {
            List<object> list = (List<object>) obj;
            FormExecuteLoading loading = (FormExecuteLoading) list[0];
            loading.thisClose();
            string operateResult = clsSysConfig.STR_LOG_OPERATE_OK;
            if ((bool) list[1])
            {
                MessageBoxEx.Show("导出完成！", "", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
            else
            {
                operateResult = clsSysConfig.STR_LOG_OPERATE_FAIL;
                MessageBoxEx.Show("导出失败！", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            this.clsLog.WriteLogByHttp("导出轨迹信息", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, "", base.GetType().FullName, CommonMethod.GetCurrentMethodName(), operateResult);
        }

        /// <summary>
        /// Signature used with Invoke to run ToExcelSave on the UI thread.
        /// </summary>
        private delegate void InvokeForm(object obj);
    }
}
