/*
 * Plays back a vehicle's recorded track and moves it in and out of files. An imported .xls sheet
 * is read on a background thread into locusDs, with its columns renamed by position and a 1-based
 * cID added, and UI updates are sent back with Invoke. movePoints then moves the highlighted point
 * on the chart, the info labels, the selected grid row, the track bar and the map to the index
 * thisPoints. Export hands locusDs to a separate form, while ToExcel writes it to a workbook and
 * reports back through ToExcelSave. The rest toggles and drags panels, searches the vehicle tree
 * and shows or hides the event overlay.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using GemBox.ExcelLite;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using MonitorClient.BLL;
using MonitorClient.ComponentUI;
using MonitorClient.Log;
using MonitorClient.Model;

namespace MonitorClient.Exe
{
    /// <summary>
    /// 轨迹查询
    /// </summary>
    public partial class UCTrackPlay : UserControl
    {
        /// <summary>
        /// Moves the display to the point at index thisPoints. thisTable is a 1-based table number:
        /// it picks LocusList[thisTable - 1] for the chart and labels, and the field
        /// GV_Locus_&lt;thisTable&gt; for the grid. When the index is past that table's last row,
        /// the chart and labels are left unchanged.
        /// </summary>
        private void movePoints()
        {
            try
            {
                if (thisPoints < LocusList[thisTable - 1].Tables[0].Rows.Count)//
                {

                    // With no chart points yet, the whole method returns, so the grid, track bar
                    // and map are not updated either.
                    if (chart1.Series["Series1"].Points.Count == 0)
                    {
                        return;
                    }
                    // BackPoints is the previously highlighted index. Its label and marker on both
                    // series are cleared before the new point is marked.
                    if (BackPoints < chart1.Series["Series1"].Points.Count)
                    {
                        chart1.Series["Series1"].Points[BackPoints].Label = "";
                        chart1.Series["Series1"].Points[BackPoints].MarkerStyle = MarkerStyle.None;

                        chart1.Series["Series2"].Points[BackPoints].Label = "";
                        chart1.Series["Series2"].Points[BackPoints].MarkerStyle = MarkerStyle.None;

                    }

                    label_ThisEventPoint.Text = "当前在第" + (thisPoints + 1).ToString() + "个轨迹点";
                    label_Speeds.Text = "速度：" + LocusList[thisTable - 1].Tables[0].Rows[thisPoints]["speed"].ToString() + clsConstant.STR_KILOMETER_ONE_HOUR;
                    label_Direction.Text = "方向：" + LocusList[thisTable - 1].Tables[0].Rows[thisPoints]["Direction"].ToString();
                    label_Location.Text = "位置：" + LocusList[thisTable - 1].Tables[0].Rows[thisPoints]["Location"].ToString();

                    toolTip1.SetToolTip(label_Location, LocusList[thisTable - 1].Tables[0].Rows[thisPoints]["Location"].ToString());

                    // This is the legend text for the speed series. For example, speed 60 at
                    // 08:15:30 gives "速度：60", then the unit constant, then "  时间：08:15:30".
                    string str = "速度：" + LocusList[thisTable - 1].Tables[0].Rows[thisPoints]["speed"].ToString() + clsConstant.STR_KILOMETER_ONE_HOUR + "  时间：" + Convert.ToDateTime(LocusList[thisTable - 1].Tables[0].Rows[thisPoints]["time"]).ToString("HH:mm:ss");
                    #region 结果曲线
                    chart1.Series["Series1"].Points[thisPoints].LabelBackColor = Color.DeepSkyBlue;
                    chart1.Series["Series1"].LegendText = str;//图例名称
                    chart1.Series["Series1"].Points[thisPoints].MarkerStyle = MarkerStyle.Circle;
                    chart1.Series["Series1"].Points[thisPoints].MarkerColor = Color.DodgerBlue;
                    chart1.Series["Series1"].Points[thisPoints].MarkerBorderColor = Color.Black;
                    chart1.Series["Series1"].Points[thisPoints].MarkerSize = 8;
                    chart1.Series["Series2"].Points[thisPoints].LabelBackColor = Color.SlateBlue;

                    string strs = "油耗：" + LocusList[thisTable - 1].Tables[0].Rows[thisPoints]["FuelConsumption"].ToString() + "升/百公里" + "  转速：" + LocusList[thisTable - 1].Tables[0].Rows[thisPoints]["EngineSpeed"].ToString() + "转/分钟";
                    chart1.Series["Series2"].LegendText = strs;//油耗
                    chart1.Series["Series2"].Points[thisPoints].MarkerStyle = MarkerStyle.Circle;
                    chart1.Series["Series2"].Points[thisPoints].MarkerColor = Color.SlateBlue;
                    chart1.Series["Series2"].Points[thisPoints].MarkerBorderColor = Color.Black;
                    chart1.Series["Series2"].Points[thisPoints].MarkerSize = 8;

                    // Series4 is a two-point vertical line at x = thisPoints + 1, running from y 0
                    // to 140. It is created once and afterwards moved by rewriting both points;
                    // for example, thisPoints 4 puts it at x 5.
                    if (chart1.Series["Series4"].Points.Count == 0)
                    {
                        chart1.Series["Series4"].Points.AddXY(thisPoints + 1, 0);
                        chart1.Series["Series4"].Points.AddXY(thisPoints + 1, 140);
                    }
                    else
                    {
                        chart1.Series["Series4"].Points[0].XValue = thisPoints + 1;
                        // A fresh four-element array sets the lower point's Y to 0.
                        chart1.Series["Series4"].Points[0].YValues = new double[4];
                        chart1.Series["Series4"].Points[1].XValue = thisPoints + 1;
                        chart1.Series["Series4"].Points[1].YValues = new double[] { 140, 0, 0, 0 };
                    }
                    #endregion
                }
                // Every table that still has a row at thisPoints passes that row, with its table
                // index i, to LocusPlayback.
                for (int i = 0; i < LocusList.Count; i++)
                {
                    if (thisPoints < LocusList[i].Tables[0].Rows.Count)
                    {
                        //查找对象
                        Type objType = this.GetType();
                        // The grid is found by reflection on a private instance field whose name
                        // is built from thisTable. If no such field exists, GetField returns null,
                        // and the GetValue call throws into the catch, which logs it.
                        DataGridView DT = (DataGridView)objType.GetField("GV_Locus_" + thisTable.ToString(), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(this);

                        if (DT.Rows.Count > thisPoints)
                        {
                            DT.Rows[thisPoints].Selected = true;
                            // The current cell, and with it the scroll position, follows the point
                            // only while thisPlay is set. Otherwise the row is only selected.
                            if (thisPlay)
                            {
                                DT.CurrentCell = DT.Rows[thisPoints].Cells[0];
                            }
                        }

                        // Setting a track bar Value above its Maximum throws, so larger indexes
                        // are not written.
                        if (thisPoints <= trackBar_Locus.Maximum)
                        {
                            trackBar_Locus.Value = thisPoints;
                        }
                        // The event flag passed on is "有" when the row's EventName is non-empty
                        // and "无" otherwise.
                        string bEvent = "无";
                        if (LocusList[i].Tables[0].Rows[thisPoints]["EventName"].ToString() != "")
                        {
                            bEvent = "有";
                        }
                        LocusPlayback(
                            LocusList[i].Tables[0].Rows[thisPoints]["speed"].ToString(),
                            bEvent,
                            LocusList[i].Tables[0].Rows[thisPoints]["Direction"].ToString(),
                            LocusList[i].Tables[0].Rows[thisPoints]["longitude"].ToString(),
                            LocusList[i].Tables[0].Rows[thisPoints]["latitude"].ToString(),
                            LocusList[i].Tables[0].Rows[thisPoints]["Angle"].ToString(),
                            LocusList[i].Tables[0].Rows[thisPoints]["vehicleNo"].ToString(),
                            i);
                    }
                } 
            }
            catch (Exception eMsg)
            {
                clsLog.WriteLog(1, "Exe_ctlLocus_movePoints：" + eMsg.Message, 1);
            }
        }

        #region 打开轨迹文件
        /// <summary>
        /// 打开轨迹文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImportLocus_Click(object sender, EventArgs e)
        {
            try 
	        {	        
                // Lets the user pick an .xls track file and loads it. Playback is stopped and
                // earlier data cleared before loading starts. The load runs on a background thread
                // while a modal loading form holds this handler.
                OpenFileDialog ofdImport = new OpenFileDialog();
                ofdImport.Title = "选择轨迹文件";
                ofdImport.Filter = "轨迹文件 (*.xls)|*.xls";
                ofdImport.FilterIndex = 1;
                ofdImport.RestoreDirectory = true;
                if (ofdImport.ShowDialog() == DialogResult.OK)
                {
                    //触发停止按钮
                    panel_Stop_Click(null, null);
                    // The reset only happens when an earlier track exists. It clears the rows,
                    // every chart series except Series4, the map and the event overlay flag, and
                    // returns the index to 0.
                    if (locusDs.Tables.Count > 0)
                    {
                        locusDs.Tables[0].Clear();

                        chart1.Series["Series1"].Points.Clear();
                        chart1.Series["Series2"].Points.Clear();
                        chart1.Series["Series3"].Points.Clear();

                        chart1.Series["Series5"].Points.Clear();
                        chart1.Series["Series6"].Points.Clear();
                        chart1.Series["Series7"].Points.Clear();
                        chart1.Series["Series8"].Points.Clear();
                        chart1.Series["Series9"].Points.Clear();
                        
                        // Series4 is moved back to x 1, spanning y 0 to 100, rather than deleted,
                        // so movePoints still finds its two points.
                        if (chart1.Series["Series4"].Points.Count >= 2)
                        {
                            chart1.Series["Series4"].Points[0].XValue = 1;
                            chart1.Series["Series4"].Points[0].YValues = new double[4];
                            chart1.Series["Series4"].Points[1].XValue = 1;
                            chart1.Series["Series4"].Points[1].YValues = new double[] { 100, 0, 0, 0 };
                        }
                        btn_Event_points.Enabled = true;
                        thisPoints = 0;
                        mapClear();
                        thisEventMarker = false;

                    }
                    //线程启动
                    Thread thread = new Thread(new ParameterizedThreadStart(InLocus));
                    thread.IsBackground = true;
                    thread.Start(ofdImport);

                    // ShowDialog blocks here until the form kept in the frm field is closed.
                    frm = new FormExecuteLoading();
                    frm.strLoadingText = "正在导入轨迹,请稍后...";
                    frm.ShowDialog();

                }
	        }
	        catch (Exception eMsg)
	        {
                clsLog.WriteLog(1, "Exe_ctlLocus_btnImportLocus_Click：" + eMsg.Message, 1);
	        }

        }
        //导入线程
        private void InLocus(object obj)
        {
            // Runs on the import thread. It reads the first worksheet of the chosen file through
            // the Jet OLE DB provider, renames the columns, numbers the rows and loads the track.
            // On any failure it disposes the connection and shows an alert on the UI thread.
            System.Data.OleDb.OleDbConnection Conn = null;
            try
            {
                OpenFileDialog ofd = (OpenFileDialog)obj;
                //获取文件路径
                string strPath = ofd.FileName;
                //Excel的连接    
                String strCon = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strPath + ";Extended Properties=\"Excel 8.0;HDR=Yes;IMEX=1\"";//IMEX=1  读取特定列  
                DataSet DS = new DataSet();
                //创建Excel连接对象    
                // Mono has no OLE DB: its OleDbConnection constructor throws, and the half-built object's finalizer then ends the process at the next GC.
                if (Type.GetType("Mono.Runtime") != null) throw new NotSupportedException("OleDb");
                // In the connection string, HDR=Yes makes the first sheet row supply the column
                // names, and IMEX=1 reads mixed-type columns as text.
                Conn = new System.Data.OleDb.OleDbConnection(strCon);
                Conn.Open();
                //得到工作表     常用的是如： sheet1 ，sheet2...如果是英文的就是Sheet1所以这边注意下大小写    
                DataTable dtSheetName = Conn.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, null);

                //设置查询语句   
                string strSql = "select * from [" + dtSheetName.Rows[0][2].ToString() + "]";
                //查询出车账户 
                thisVehicleNo = dtSheetName.Rows[0][2].ToString().Replace("$", "");
                // Column 2 of the OLE DB tables schema is TABLE_NAME. The first sheet's name,
                // stripped of its "$" suffix, becomes thisVehicleNo; for example, a sheet
                // "ABC123$" yields "ABC123". Invoke runs the label update on the UI thread.
                Invoke(new InvokeForm(inLabelVehicleNo), thisVehicleNo);
                Conn.Close();
                Conn.Open();
                // The adapter is built from the connection string, not from Conn, so it uses its
                // own connection.
                System.Data.OleDb.OleDbDataAdapter OleDaExcel = new System.Data.OleDb.OleDbDataAdapter(strSql, strCon);
                DS = new DataSet();
                OleDaExcel.Fill(DS);//填充
                Conn.Close();


                // Columns are renamed by position, so the sheet needs at least 14 columns in this
                // order; fewer throws and ends in the alert. If the sheet has no data rows,
                // locusDs keeps its previous contents.
                if(DS.Tables[0].Rows.Count>0)
                {
                    DS.Tables[0].Columns[0].ColumnName = "vehicleNo";
                    DS.Tables[0].Columns[1].ColumnName = "vid";
                    DS.Tables[0].Columns[2].ColumnName = "longitude";
                    DS.Tables[0].Columns[3].ColumnName = "latitude";
                    DS.Tables[0].Columns[4].ColumnName = "time";
                    DS.Tables[0].Columns[5].ColumnName = "speed";
                    DS.Tables[0].Columns[6].ColumnName = "FuelConsumption";
                    DS.Tables[0].Columns[7].ColumnName = "Direction";
                    DS.Tables[0].Columns[8].ColumnName = "Angle";
                    DS.Tables[0].Columns[9].ColumnName = "EngineSpeed";
                    DS.Tables[0].Columns[10].ColumnName = "Mileage";
                    DS.Tables[0].Columns[11].ColumnName = "LocusMileage";
                    DS.Tables[0].Columns[12].ColumnName = "EventName";
                    DS.Tables[0].Columns[13].ColumnName = "Location";
                    locusDs.Clear();
                    // Copy gives locusDs its own schema and rows, separate from DS.
                    locusDs = DS.Copy();
                }
                //添加一列。名字cID
                DataColumn cID = new DataColumn("cID", typeof(Int32));
                locusDs.Tables[0].Columns.Add(cID);
                for (int i = 0; i < locusDs.Tables[0].Rows.Count; i++)
                {
                    locusDs.Tables[0].Rows[i]["cID"] = i + 1;
                }

                // The track is loaded and the import flag set only after locusDs is fully built.
                LoadTrack();

                boolImportLocus = true;

                // The start and end time pickers are filled from DS on the UI thread.
                Invoke(new InvokeForm(frmInLocus), DS);

            }
            catch
            {
                if (Conn != null)
                {
                    Conn.Dispose();
                }
                Invoke(new InvokeForm(showMessageBox_Alert), "导入轨迹错误!请选择正确的轨迹文件!");
            }
        }

        private void inLabelVehicleNo(object obj)
        {
            label_vehicleNo.Text = obj.ToString();
        }

        private void frmInLocus(object obj)
        {
            // Sets the pickers to the first and last rows' times as yyyy-MM-dd HH:mm:ss, so DS
            // needs at least one row.
            DataSet DS = (DataSet)obj;
            dateTimePicker_startTime.Text = Convert.ToDateTime(DS.Tables[0].Rows[0]["time"]).ToString("yyyy-MM-dd HH:mm:ss");
            dateTimePicker_endTime.Text = Convert.ToDateTime(DS.Tables[0].Rows[DS.Tables[0].Rows.Count - 1]["time"]).ToString("yyyy-MM-dd HH:mm:ss");
        }

        #endregion

        #region 导出轨迹文件
        /// <summary>
        /// 导出轨迹文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOutLocus_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns without showing a form when there is no data set, no table or no rows.
                // Otherwise the export form gets the shared locusDs and the plate shown in the
                // label.
                if (locusDs == null)
                {
                    return;
                }
                if (locusDs.Tables.Count == 0)
                {
                    return;
                }
                if (locusDs.Tables[0].Rows.Count == 0)
                {
                    return;
                }
                FormLoceusToExcel frm = new FormLoceusToExcel();
                frm.locusDs = this.locusDs;
                frm.strVehicleNo = label_vehicleNo.Text;
                frm.ShowDialog();
            }
            catch (Exception eMsg)
            {
                clsLog.WriteLog(1, "Exe_ctlLocus_btnOutLocus_Click：" + eMsg.Message, 1);
            }
        }

        /// <summary>
        /// Writes the export workbook on a worker. obj is a list holding the target path at index 0
        /// and the loading form at index 1. Whether the write succeeds or throws, the form and a
        /// success flag go back through Invoke to ToExcelSave.
        /// </summary>
        private void ToExcel(object obj)//生成Excel
        {
            List<object> ls = (List<object>)obj;
            try
            {
                //生成Excel文件
                ExcelFile ef = new ExcelFile();
                // The worksheet is named from the first row's vehicleNo, so an empty table throws
                // here and is reported as a failure.
                ExcelWorksheet ews = ef.Worksheets.Add(locusDs.Tables[0].Rows[0]["vehicleNo"].ToString());
                //Set column and row header text 设置列和行的标头文本  
                ews.Cells[0, 0].Value = "车牌号";
                ews.Cells[0, 1].Style.Font.Color = Color.Black;
                ews.Cells[0, 1].Value = "车辆ID";
                ews.Cells[0, 1].Style.Font.Color = Color.Black;
                ews.Cells[0, 2].Value = "经度";
                ews.Cells[0, 2].Style.Font.Color = Color.Black;
                ews.Cells[0, 3].Value = "纬度";
                ews.Cells[0, 3].Style.Font.Color = Color.Black;
                ews.Cells[0, 4].Value = "读取时间";
                ews.Cells[0, 4].Style.Font.Color = Color.Black;
                ews.Cells[0, 5].Value = "速度";
                ews.Cells[0, 5].Style.Font.Color = Color.Black;
                ews.Cells[0, 6].Value = "瞬时油耗";
                ews.Cells[0, 6].Style.Font.Color = Color.Black;
                ews.Cells[0, 7].Value = "方向";
                ews.Cells[0, 7].Style.Font.Color = Color.Black;
                ews.Cells[0, 8].Value = "角度";
                ews.Cells[0, 8].Style.Font.Color = Color.Black;
                ews.Cells[0, 9].Value = "转速";
                ews.Cells[0, 9].Style.Font.Color = Color.Black;
                ews.Cells[0, 10].Value = "总里程";
                ews.Cells[0, 10].Style.Font.Color = Color.Black;
                ews.Cells[0, 11].Value = "轨迹里程";
                ews.Cells[0, 11].Style.Font.Color = Color.Black;
                ews.Cells[0, 12].Value = "事件";
                ews.Cells[0, 12].Style.Font.Color = Color.Black;
                ews.Cells[0, 13].Value = "位置";
                ews.Cells[0, 13].Style.Font.Color = Color.Black;

                // Row 0 holds the headers, so data row i goes to sheet row i + 1. Only the first
                // 14 columns are written, which leaves cID out.
                for (int i = 0; i < locusDs.Tables[0].Rows.Count; i++)
                {
                    for (int j = 0; j < 14; j++)
                    {
                        int intNum = 0;
                        double doubNum = 0;
                        // Each value is typed by trying int first, then double, then the text
                        // "null", and otherwise kept as a string. For example, "42" becomes 42,
                        // "3.5" becomes 3.5, "null" becomes an empty cell, and other text stays as
                        // it is.
                        if (int.TryParse(locusDs.Tables[0].Rows[i][j].ToString(), out intNum))
                        {
                            ews.Cells[i + 1, j].Value = Convert.ToInt32(locusDs.Tables[0].Rows[i][j].ToString());//Int
                        }
                        else if (double.TryParse(locusDs.Tables[0].Rows[i][j].ToString(), out doubNum))
                        {
                            ews.Cells[i + 1, j].Value = Convert.ToDouble(locusDs.Tables[0].Rows[i][j].ToString());
                        }
                        else if (locusDs.Tables[0].Rows[i][j].ToString() == "null")
                        {
                            ews.Cells[i + 1, j].Value = "";
                        }
                        else
                        {
                            ews.Cells[i + 1, j].Value = locusDs.Tables[0].Rows[i][j].ToString();
                        }
                    }
                }

                // SaveXls writes the workbook in the binary XLS format to the path in ls[0].
                ef.SaveXls(ls[0].ToString());

                List<object> lsEnd = new List<object>();
                lsEnd.Add(ls[1]);
                lsEnd.Add(true);

                Invoke(new InvokeForm(ToExcelSave), lsEnd);

            }
            catch 
            {
                List<object> lsEnd = new List<object>();
                lsEnd.Add(ls[1]);
                lsEnd.Add(false);

                Invoke(new InvokeForm(ToExcelSave), lsEnd);
            }
        }

        /// <summary>
        /// Runs on the UI thread. ls[0] is the loading form to close, and ls[1] is the success flag
        /// that chooses the message.
        /// </summary>
        private void ToExcelSave(object obj)//生成Excel
        {
            List<object> ls = (List<object>)obj;

            FormExecuteLoading frmExe = (FormExecuteLoading)ls[0];
            frmExe.thisClose();
            if ((bool)ls[1])
            {
                MessageBoxEx.Show(  "导出完成！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.None);
            }
            else
            {
                MessageBoxEx.Show(  "导出失败！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 侧边栏展开与收起
        /// <summary>
        /// 侧边栏展开与收起
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_Left_ShowOrHidden_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                //隐藏左边栏
                if (panel_Left.Width < 5)
                {
                    // A side panel dragged narrower than 5 pixels snaps fully closed; a wider
                    // panel keeps its width.
                    panel_Left.Width = 0;
                }
            }
            catch (Exception eMsg)
            {
                clsLog.WriteLog(1, "Exe_ctlLocus_panel_Left_ShowOrHidden_MouseUp：" + eMsg.Message, 1);
            }
        }

        private void panel_Mon_anniuleft_Click(object sender, EventArgs e)
        {
            try
            {
                // The collapse is handed to the split container, along with this click's event
                // args.
                this.splitContainerEx.OnCollapseClick(e);
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "Exe_ctlLocus_panel_Mon_anniuleft_Click：" + ex.Message, 1);
            }
        }
        #endregion

        #region 事件展开与收缩
        /// <summary>
        /// 累计事件表格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_Chart_ShowOrHidden_Click(object sender, EventArgs e)
        {
            try
            {
                // Showing the chart moves the toggle button to just below it; hiding the chart
                // puts the button at the top. The _02 and _01 images mark these two states.
                if (!panel_Chart.Visible)
                {
                    panel_Chart.Visible = true;
                    panel_Chart_ShowOrHidden.Top = panel_Chart.Height;
                    panel_Chart_ShowOrHidden.BackgroundImage = Skin.Properties.Resources._Chart_ShowOrHidden_02_01; ;
                }
                else
                {
                    panel_Chart.Visible = false;
                    panel_Chart_ShowOrHidden.Top = 0;
                    panel_Chart_ShowOrHidden.BackgroundImage = Skin.Properties.Resources._Chart_ShowOrHidden_01_01; ;
                }
            }
            catch (Exception eMsg)
            {
                clsLog.WriteLog(1, "Exe_ctlLocus_panel_Chart_ShowOrHidden_Click：" + eMsg.Message, 1);
            }
        }

        private void panel_LocusTable_Main_ShowOrHidden_Click(object sender, EventArgs e)
        {

            try
            {
                // When the table is shown, the toggle button, panel_Info, pic_Full and the
                // playback control are stacked upward from the table's top. When it is hidden,
                // they stack from the bottom of panel_LocusMain, with the button 13 pixels above
                // that edge.
                if (!panel_LocusTable_Main.Visible)
                {
                    panel_LocusTable_Main.Visible = true;
                    panel_LocusTable_Main_ShowOrHidden.Top = panel_LocusMain.Height - panel_LocusTable_Main.Height - 13;
                    panel_LocusTable_Main_ShowOrHidden.BackgroundImage = Skin.Properties.Resources._LocusTable_Main_ShowOrHidden_02_01; ;

                    panel_Info.Top = panel_LocusTable_Main.Top - panel_Info.Height;
                    pic_Full.Top = panel_LocusTable_Main.Top - pic_Full.Height - 5;
                    panel_PlaybackControl.Top = panel_Info.Top - panel_PlaybackControl.Height;
                }
                else
                {
                    panel_LocusTable_Main.Visible = false;
                    panel_LocusTable_Main_ShowOrHidden.Top = panel_LocusMain.Height - 13;
                    panel_LocusTable_Main_ShowOrHidden.BackgroundImage = Skin.Properties.Resources._LocusTable_Main_ShowOrHidden_01_01; ;

                    panel_Info.Top = panel_LocusMain.Height - panel_Info.Height;
                    pic_Full.Top = panel_LocusMain.Height - pic_Full.Height - 5;
                    panel_PlaybackControl.Top = panel_Info.Top - panel_PlaybackControl.Height;
                }
            }
            catch (Exception eMsg)
            {
                clsLog.WriteLog(1, "Exe_ctlLocus_panel_LocusTable_Main_ShowOrHidden_Click：" + eMsg.Message, 1);
            }
        }


        private void panel_Chart_ShowOrHidden_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // A button Top of 0 is read as the chart being hidden. MouseEnter picks the second
                // image of the chosen pair and MouseLeave the first.
                if (panel_Chart_ShowOrHidden.Top == 0)
                {
                    panel_Chart_ShowOrHidden.BackgroundImage = Skin.Properties.Resources._Chart_ShowOrHidden_02_02;
                }
                else
                {
                    panel_Chart_ShowOrHidden.BackgroundImage = Skin.Properties.Resources._Chart_ShowOrHidden_01_02;
                }
            }
            catch (Exception eMsg)
            {
                clsLog.WriteLog(1, "Exe_ctlLocus_panel_Chart_ShowOrHidden_MouseEnter：" + eMsg.Message, 1);
            }
        }

        private void panel_Chart_ShowOrHidden_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                if (panel_Chart_ShowOrHidden.Top == 0)
                {
                    panel_Chart_ShowOrHidden.BackgroundImage = Skin.Properties.Resources._Chart_ShowOrHidden_02_01;
                }
                else
                {
                    panel_Chart_ShowOrHidden.BackgroundImage = Skin.Properties.Resources._Chart_ShowOrHidden_01_01;
                }
            }
            catch (Exception eMsg)
            {
                clsLog.WriteLog(1, "Exe_ctlLocus_panel_Chart_ShowOrHidden_MouseLeave：" + eMsg.Message, 1);
            }
        }

        private void panel_LocusTable_Main_ShowOrHidden_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // The table button uses the same hover swap, keyed on the table's visibility
                // instead of the button's position.
                if (panel_LocusTable_Main.Visible)
                {
                    panel_LocusTable_Main_ShowOrHidden.BackgroundImage = Skin.Properties.Resources._LocusTable_Main_ShowOrHidden_02_02;
                }
                else
                {
                    panel_LocusTable_Main_ShowOrHidden.BackgroundImage = Skin.Properties.Resources._LocusTable_Main_ShowOrHidden_01_02;
                }
            }
            catch (Exception eMsg)
            {
                clsLog.WriteLog(1, "Exe_ctlLocus_panel_LocusTable_Main_ShowOrHidden_MouseEnter：" + eMsg.Message, 1);
            }
        }

        private void panel_LocusTable_Main_ShowOrHidden_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                if (panel_LocusTable_Main.Visible)
                {
                    panel_LocusTable_Main_ShowOrHidden.BackgroundImage = Skin.Properties.Resources._LocusTable_Main_ShowOrHidden_02_01;
                }
                else
                {
                    panel_LocusTable_Main_ShowOrHidden.BackgroundImage = Skin.Properties.Resources._LocusTable_Main_ShowOrHidden_01_01;
                }
            }
            catch (Exception eMsg)
            {
                clsLog.WriteLog(1, "Exe_ctlLocus_panel_LocusTable_Main_ShowOrHidden_MouseLeave：" + eMsg.Message, 1);
            }
        }


        #endregion

        #region 移动播放框
        /// <summary>
        /// 移动播放框
        /// </summary>
        private void panel_PlaybackControl_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Records where inside the panel the grab happened. MouseMove uses this point
                // until MouseUp clears the flag.
                playMoveFlag = true;
                playgpXpos = e.X;
                playgpYpos = e.Y;
            }
            catch (Exception eMsg)
            {
                clsLog.WriteLog(1, "Exe_ctlLocus_panel_PlaybackControl_MouseDown：" + eMsg.Message, 1);
            }
        }

        private void panel_PlaybackControl_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (playMoveFlag)
                {
                    // Mouse positions are relative to the panel, which moves with the mouse, so
                    // the offset from the grab point is the step. For example, a grab at x 10 with
                    // the mouse now at x 25 moves the panel 15 pixels right. Convert.ToInt16
                    // throws if the step leaves the short range, and the catch logs it.
                    panel_PlaybackControl.Left += Convert.ToInt16(e.X - playgpXpos);
                    panel_PlaybackControl.Top += Convert.ToInt16(e.Y - playgpYpos);

                    // panel_Info is kept directly beneath the playback control.
                    panel_Info.Left = panel_PlaybackControl.Left;
                    panel_Info.Top = panel_PlaybackControl.Top + panel_PlaybackControl.Height;
                }
            }
            catch (Exception eMsg)
            {
                clsLog.WriteLog(1, "Exe_ctlLocus_panel_PlaybackControl_MouseMove：" + eMsg.Message, 1);
            }        
        }

        private void panel_PlaybackControl_MouseUp(object sender, MouseEventArgs e)
        {
            // 当鼠标松开，用来标示鼠标的按钮没有被按下
            try
            {
                playMoveFlag = false;
            }
            catch (Exception eMsg)
            {
                clsLog.WriteLog(1, "Exe_ctlLocus_panel_PlaybackControl_MouseUp：" + eMsg.Message, 1);
            }
        }

        #endregion

        private void VehicleTreeSearch_Click(object sender, EventArgs e)
        {
            try
            {

                startSearch();
            }
            catch (Exception eMsg)
            {
                clsLog.WriteLog(1, "Exe_ctlLocus_panel_Search_02_Click：" + eMsg.Message, 1);
            }
        }

        /// <summary>
        /// 搜索
        /// </summary>
        private void startSearch()
        {
            try
            {
                // The watermark text is removed from the trimmed caption, so a box showing only
                // the hint counts as empty and no search runs. A search starts at the tree's first
                // root node. The log entry is sent whether or not a search ran.
                if (text_LicensePlateNumber.Caption.Trim().Replace(text_LicensePlateNumber.WaterMark, "") != "")
                {
                    checkAllChildNode(treeViewVehicle.Nodes[0], text_LicensePlateNumber.Caption.Trim().Replace(text_LicensePlateNumber.WaterMark, ""));
                }
                //日志记录
                clsLog.WriteLogByHttp("按组织、车辆等查询左侧树", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
            }
            catch (Exception eMsg)
            {
                clsLog.WriteLog(1, "Exe_ctlLocus_startSearch：" + eMsg.Message, 1);
            }
        }

        private void checkAllChildNode(TreeNode nodeThis, string nodeName)
        {
            try
            {
                string strTreeNode = null;
                // For nodes that IsCar rejects, the text after "(" is dropped before comparing;
                // for example, "Fleet(12)" compares as "Fleet". Nodes that IsCar accepts must
                // match their whole text.
                if (!IsCar(nodeThis.Text))
                {
                    strTreeNode = nodeThis.Text.Split('(')[0].ToString();
                }
                else
                {
                    strTreeNode = nodeThis.Text;
                }
                if (strTreeNode == nodeName)
                {
                    // Each match is selected and the walk continues, so the last matching node in
                    // depth-first order stays selected.
                    Invoke(new InvokeForm(this.threadSeatchComplete), nodeThis);
                }
                foreach (TreeNode node in nodeThis.Nodes)
                {
                    // In Windows Forms, Nodes is a collection even on leaf nodes, so every child
                    // is visited.
                    if (node.Nodes != null)
                    {
                        checkAllChildNode(node, nodeName);
                    }
                }
            }
            catch (Exception eMsg)
            {
                clsLog.WriteLog(1, "Exe_ctlLocus_checkAllChildNode：" + eMsg.Message, 1);
            }
        }

        private void threadSeatchComplete(object obj)
        {
            try
            {
                // Focus moves to the tree before the node is selected, and the node is then
                // expanded to show its children.
                this.treeViewVehicle.Select();
                this.treeViewVehicle.SelectedNode = (TreeNode)obj;
                ((TreeNode)obj).Expand();
            }
            catch (Exception eMsg)
            {
                clsLog.WriteLog(1, "Exe_ctlLocus_threadSeatchComplete：" + eMsg.Message, 1);
            }
        }

        #region 轨迹事件

        private void btn_Event_points_Click(object sender, EventArgs e)
        {
            try
            {
                // The custom event dialog is shown first every time. Afterwards the overlay is
                // toggled only if a track table exists.
                using (FormCustomEvent frmCustom = new FormCustomEvent())
                {
                    frmCustom.ShowDialog();
                }

                if (locusDs.Tables.Count == 0)
                {
                    return;
                }
                // thisEventMarker records whether eventMapOverlay_1 is on the map, so adding and
                // removing alternate. Import resets it to false after clearing the map.
                if (thisEventMarker)
                {
                    thisEventMarker = false;
                    gMapControl1.Overlays.Remove(eventMapOverlay_1);
                    gMapControl1.Refresh();
                }
                else
                {
                    thisEventMarker = true;
                    gMapControl1.Overlays.Add(eventMapOverlay_1);
                    gMapControl1.Refresh();
                }
            }
            catch (Exception eMsg)
            {
                clsLog.WriteLog(1, "Exe_ctlLocus_btn_Event_points_Click：" + eMsg.Message, 1); 
            }
        }
        #endregion
    }
}
