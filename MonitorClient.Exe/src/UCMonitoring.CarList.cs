/*
 * Handles the vehicle-list side of the monitoring view: exporting monitored vehicles to an Excel
 * file, filling alarm-type choices from the chosen alarm level, and selecting a vehicle from the
 * grid, alarm panel, tree or tree menu. A selected vehicle's details are shown in
 * ucSingleBusManage and gMapMain is centred on it. Most paths read the local SQLite
 * monitored-vehicle table through clsSqlite.SelectMoncar and share selection state in thisVid,
 * thisLicensePlateNumber and static clsSysConfig fields. Adding a not-yet-checked vehicle takes
 * the same steps in three places: clear the map and dtTemp and check the node, then call
 * EditCarArr, reload dtTemp from getMapData and call AddMarkThread. Marker redraws run on a worker
 * thread behind a modal loading form, while the toolbar handlers toggle measuring modes, panels
 * and a shrinking highlight circle.
 */
using System;
using System.Text;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Collections.Generic;
using System.Data;
using MonitorClient.Log;
using MonitorClient.Model;
using MonitorClient.BLL;
using MonitorClient.ComponentUI;


namespace MonitorClient.Exe
{
    /// <summary>
    /// 主控窗体
    /// 2014/9/1 相对于之前的实时监控主窗口(原ctlMonitoring)进行了改版
    /// </summary>
    public partial class UCMonitoring : UserControl
    {

        #region 导出当前选择的车辆列表

        /// <summary>
        /// 导出按钮Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_btn_ToExcel_Click(object sender, EventArgs e)
        {
            // Exports every monitored vehicle row from the local table, not just the rows visible
            // in the grid. An empty or missing result stops with a warning before any dialog
            // opens.
            try
            {
                DataSet ds = clsSqlite.SelectMoncar("");
                if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                {
                    MessageBoxEx.Show("请选择车辆实时数据。", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                System.Data.DataTable dt = new System.Data.DataTable();
                dt = ds.Tables[0];
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Excel|*.xls";
                saveFileDialog.FilterIndex = 2;
                saveFileDialog.RestoreDirectory = true;
                saveFileDialog.FileName = System.DateTime.Now.ToString("yyyyMMddHHmmss");
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    GemBox.ExcelLite.ExcelFile ef = new GemBox.ExcelLite.ExcelFile();
                    // The workbook has one sheet named with the current time. The header row uses
                    // sheet row 0, and vehicle rows start at row 1.
                    GemBox.ExcelLite.ExcelWorksheet sheet = ef.Worksheets.Add(System.DateTime.Now.ToString("yyyyMMddHHmmss"));

                    //写入表头
                    for (int i = 0; i < ctlMon.GV_MonCar.ColumnCount; i++)
                    {
                        // Only visible grid columns get a header, each at its grid column index. A
                        // hidden column therefore leaves an empty header cell in its position.
                        if (ctlMon.GV_MonCar.Columns[i].Visible)
                        {
                            sheet.Cells[0, i].Value = ctlMon.GV_MonCar.Columns[i].HeaderText;
                            sheet.Cells[0, i].Style.Font.Color = Color.Black;
                        }
                    }

                    //写入内容
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        for (int j = 0; j < clsSysConfig._ColumnDataTable.Rows.Count - 1; j++)
                        {
                            // Sheet column j takes the data column named in the Value field of row
                            // j of clsSysConfig._ColumnDataTable. The column configuration, not
                            // the grid, decides the order of the data cells.
                            string strKey = clsSysConfig._ColumnDataTable.Rows[j]["Value"].ToString();
                            object objValue = dt.Rows[i][strKey];

                            string strValue;
                            // A database null arrives as DBNull rather than null. It therefore
                            // takes the else branch and becomes an empty string through ToString.
                            if (objValue == null)
                            {
                                strValue = "";
                            }
                            else
                            {
                                strValue = objValue.ToString();
                            }

                            int a; double b;
                            // The order of the parse attempts matters: int is tried first, then
                            // double. So "12" is stored as the number 12, "12.5" as 12.5, and
                            // "007" as 7. The literal text "null" becomes an empty cell, and
                            // anything else is stored as text.
                            if (int.TryParse(strValue, out a))
                            {
                                sheet.Cells[i + 1, j].Value = a;
                            }
                            else if (double.TryParse(strValue, out b))
                            {
                                sheet.Cells[i + 1, j].Value = b;
                            }
                            else if (strValue == "null")
                            {
                                sheet.Cells[i + 1, j].Value = "";
                            }
                            else
                            {
                                sheet.Cells[i + 1, j].Value = strValue;
                            }
                        }
                    }
                    ef.SaveXls(saveFileDialog.FileName);
                    MessageBoxEx.Show("导出完成！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.None);
                    // The HTTP log entry is written only after a successful save, and only once
                    // the user has closed the completion box.
                    clsLog.WriteLogByHttp("导出当前已选车辆列表",
                                    clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty,
                                    GetType().FullName,
                                    CommonMethod.GetCurrentMethodName(),
                                    clsSysConfig.STR_LOG_OPERATE_OK);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one from the file write, shows an error box and is
                // logged; nothing is retried.
                MessageBoxEx.Show("导出失败！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                clsLog.WriteLog((int)LOG_LEVEL.IMPORTANT, "Exe_UCMonitoring_panel_btn_ToExcel_Click：" + ex.Message, (int)LOG_TYPE.CLIENT_LOG);
            }
        }
        #endregion
        
        #region 自定义列

        /// <summary>
        /// 自定义列按钮Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_btn_CustomColumn_Click(object sender, EventArgs e)
        {
            // Logs the action, then opens the column editor modally, handing it the grid control
            // ctlMon.
            clsLog.WriteLogByHttp("自定义列",
                                clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty,
                                GetType().FullName,
                                CommonMethod.GetCurrentMethodName(),
                                clsSysConfig.STR_LOG_OPERATE_OK);
            FormConfigColumn frmConfigColumn = new FormConfigColumn(ctlMon);
            frmConfigColumn.ShowDialog();
        }

        #endregion

        #region 选择告警等级
        /// <summary>
        /// 选择告警等级
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_Alarm_Level_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the alarm-type choices. The level text is mapped to a code: "全部" to -1,
            // "严重告警" to 0, "中度告警" to 1 and "一般告警" to 2. clsCar.actionAlarmType then returns the
            // type names for that code. Any other text leaves the list empty, so only the "全部"
            // entry is offered.
            cb_Alarm_Type.Items.Clear();

            List<string> list = new List<string>();
            if (cb_Alarm_Level.Text == "全部")
            {
                list = clsCar.actionAlarmType("-1");
            }
            else if (cb_Alarm_Level.Text == "严重告警")
            {
                list = clsCar.actionAlarmType("0");
            }
            else if (cb_Alarm_Level.Text == "中度告警")
            {
                list = clsCar.actionAlarmType("1");
            }
            else if (cb_Alarm_Level.Text == "一般告警")
            {
                list = clsCar.actionAlarmType("2");
            }
            cb_Alarm_Type.Items.Add("全部");
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    cb_Alarm_Type.Items.Add(list[i]);
                }
            }
            // After Clear the index is -1, so selecting index 0 is a change and makes
            // cb_Alarm_Type raise its own SelectedIndexChanged.
            cb_Alarm_Type.SelectedIndex = 0;
        }
        #endregion

        #region 选择车辆
        /// <summary>
        /// 选择车辆
        /// </summary>
        /// <param name="row"></param>
        private void ctlMonCar_Event_ClickDataGridViewRow1(DataGridViewRow row)
        {
            // Handles grid selection. The plate from the cN cell becomes the current vehicle. The
            // monitored table is then scanned for the row whose cCommaddr matches this grid row's
            // comm address. That row supplies thisVid, the engine speed, the coordinates, and
            // whether capture goes through 3G.
            try
            {
                #region 获取当前行数据
                string strVid = String.Empty;
                string Longitude = String.Empty;
                string Latitude = String.Empty;
                string Voltage = String.Empty;
                string OilPressure = String.Empty;
                string CoolantTemperature = String.Empty;
                string EngineCondition = String.Empty;
                string AbsStatus = String.Empty;
                string Error = String.Empty;

                // Set before the lookup, so the static current vehicle changes even when no
                // monitored row matches.
                clsSysConfig.CurrentVehicleNo = row.Cells["cN"].Value.ToString();//当前车牌号写入静态变量
                thisLicensePlateNumber = row.Cells["cN"].Value.ToString();

                //当前行的通讯号
                string siO_Line = row.Cells[clsConstant.STR_MON_BUS_INFO_COLUMN_VALUE_COMMADDR].Value.ToString();

                //加载数据库中数据
                DataTable dt = clsSqlite.SelectMoncar("").Tables[0];
                //遍历查找选择的车辆通讯号
                for (int row1 = 0; row1 < dt.Rows.Count; row1++)
                {
                    if (dt.Rows[row1]["cCommaddr"].ToString() == siO_Line)
                    {
                        strVid = dt.Rows[row1]["cI"].ToString();//当前行Vid
                        thisVid = strVid;
                        string Speed = dt.Rows[row1]["cSpeed"].ToString();
                        string InstantaneousFuelConsumption = dt.Rows[row1]["cInstantaneousFuelConsumption"].ToString();
                        string Mileage = dt.Rows[row1]["cMileage"].ToString();
                        Longitude = dt.Rows[row1]["cLongitude"].ToString();
                        Latitude = dt.Rows[row1]["cLatitude"].ToString();
                        thisRotationSpeed = dt.Rows[row1]["cEngineSpeed"].ToString();
                        Voltage = dt.Rows[row1]["cVoltage"].ToString();
                        OilPressure = dt.Rows[row1]["cOilPressure"].ToString();
                        CoolantTemperature = dt.Rows[row1]["cCoolantTemperature"].ToString();
                        EngineCondition = dt.Rows[row1]["cEngineCondition"].ToString();
                        AbsStatus = dt.Rows[row1]["cAbsStatus"].ToString();
                        Error = dt.Rows[row1]["cError"].ToString();
                        string strG3commaddr = dt.Rows[row1]["g3commaddr"].ToString();

                        // An empty g3commaddr means capture does not use 3G; any non-empty value
                        // turns it on.
                        if (string.IsNullOrEmpty(strG3commaddr))
                        {
                            ucSingleBusManage.SetCaptureBy3G(false);
                        }
                        else
                        {
                            ucSingleBusManage.SetCaptureBy3G(true);
                        }

                        // Only the first row with a matching comm address is used.
                        break;
                    }
                }
                #endregion

                ShowCarInfo();
                gMapMain.Position = new GMap.NET.PointLatLng(System.Convert.ToDouble(Latitude), System.Convert.ToDouble(Longitude));
                MapMove();
            }
            catch
            {

            }
        }

        #endregion

        #region 显示当前车辆实时信息
        /// <summary>
        /// 显示当前车辆实时信息
        /// </summary>
        private void ShowCarInfo()
        {
            try
            {
                // Looks up the selected vehicle by cI, with thisVid escaped for the quoted
                // literal. The first matching row decides video and the comm address.
                DataSet ds = clsSqlite.SelectMoncar(" where cI='" + EscapeSqlValue(thisVid) + "'");
                //添加视频播放标识
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    string dvrID = ds.Tables[0].Rows[0]["dvrID"].ToString();
                    // A dvrID that is empty or "0" turns the pane's video off; any other value
                    // turns it on.
                    if (string.IsNullOrEmpty(dvrID) || "0".Equals(dvrID))
                    {
                        ucSingleBusManage.VideoEnable = false;
                    }
                    else
                    {
                        ucSingleBusManage.VideoEnable = true;
                    }
                    ucSingleBusManage.Commaddr = ds.Tables[0].Rows[0]["cCommaddr"].ToString();
                }
                else
                {
                    // With no matching row the comm address is cleared, but the pane still opens
                    // with the current VID and plate.
                    ucSingleBusManage.Commaddr = string.Empty;
                }

                ucSingleBusManage.VID = thisVid;
                ucSingleBusManage.VehicleNo = thisLicensePlateNumber;
                ucSingleBusManage.Open(UCSingleBusManage.USMType.VhicleInfo);
                ucSingleBusManage.BringToFront();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 转义查询条件中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSqlValue(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL or filter
            // literal. For example, A'1 becomes A''1, and null becomes an empty string instead of
            // throwing.
            return (value ?? string.Empty).Replace("'", "''");
        }
        #endregion

        #region 关闭右侧详考信息
        /// <summary>
        /// 关闭右侧详考信息
        /// </summary>
        private void CloseSingleManage()
        {
            // Clears the selection in the static field, thisLicensePlateNumber and thisVid before
            // closing the pane and its video, so later lookups find no current vehicle.
            clsSysConfig.CurrentVehicleNo = string.Empty;//点击当前详细信息
            thisLicensePlateNumber = null; //当前车辆选择信息
            thisVid = null; //当前
            if (ucSingleBusManage != null)
            {
                ucSingleBusManage.Close();
                ucSingleBusManage.VideoClose();
            }
        }
        #endregion


        #region 多选状态下点击树
        /// <summary>
        /// 单选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires on the radio button that is being unchecked. The Checked
            // guard keeps that event from refreshing the tree, so only the newly chosen filter
            // runs. Each filter handler clears the current vehicle, sets the filter, and reloads
            // the tree by calling the refresh handler directly. Only the multi filter also clears
            // _treeRowFilter.
            if (radioButton5.Checked == true)
            {
                setCurr(string.Empty);
                clsSysConfig._treeRowFilter = "";
                clsSysConfig.treeFilter = FilterType.MULTI;
                Ft = FilterType.MULTI;
                pic_refresh_Tree_Click(sender, null);
            }
        }

        /// <summary>
        /// 通信成功
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton6.Checked == true)
            {
                setCurr(string.Empty);
                clsSysConfig.treeFilter = FilterType.SUCCESS;
                Ft = FilterType.SUCCESS;
                pic_refresh_Tree_Click(sender, null);
            }
        }

        /// <summary>
        /// 通信失败
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton7_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton7.Checked == true)
            {
                setCurr(string.Empty);
                clsSysConfig.treeFilter = FilterType.FAILURE;
                Ft = FilterType.FAILURE;
                pic_refresh_Tree_Click(sender, null);
            }
        }

        /// <summary>
        /// 离线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton8_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton8.Checked == true)
            {
                setCurr(string.Empty);
                clsSysConfig.treeFilter = FilterType.OFFLINE;
                Ft = FilterType.OFFLINE;
                pic_refresh_Tree_Click(sender, null);
            }
        }
        #endregion

        #region 左侧面板告警回调事件
        /// <summary>
        /// 左侧面板告警回调事件
        /// </summary>
        /// <param name="vehicleNo"></param>
        /// <param name="bo"></param>
        private void ctlAlarmCar_Event_Alarm_Tree(string vehicleNo, bool bo)
        {
            // Called from the alarm panel with a plate and a check flag. If the vehicle is already
            // monitored, its stored latitude and longitude strings are used directly. Otherwise
            // nothing happens when bo is false. When bo is true, matching tree nodes are checked
            // and the vehicle is looked up in CarListTable. It is loaded onto the map if its
            // generated node is unchecked, and its coordinates are taken from that table.
            try
            {

                string lat = "";
                string lon = "";

                // The plate is escaped for the quoted where-clause literal.
                DataSet ds = clsSqlite.SelectMoncar(" where [cN] = '" + EscapeSqlValue(vehicleNo) + "'");
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    lat = ds.Tables[0].Rows[0]["cLatitude"].ToString();
                    lon = ds.Tables[0].Rows[0]["cLongitude"].ToString();
                }
                else
                {
                    if (!bo)//false不勾选不画
                    {
                        return;
                    }
                    // Only the first root node and its descendants are searched.
                    checkAllChildNode_Alarm(this.treeView_Main.Nodes[0], vehicleNo);

                    // The table is copied before filtering so the RowFilter does not change the
                    // shared CarListTable's default view.
                    DataView dv = clsSysConfig._SystemDataSet.Tables["CarListTable"].Copy().DefaultView;
                    dv.RowFilter = "[vehicleNo] = '" + EscapeSqlValue(vehicleNo) + "'";
                    if (dv.ToTable().Rows.Count > 0)
                    {
                        //从名为"CarListTable"数据集得到设备结点
                        TreeNode node = new TreeNode();
                        clsGetTree clsGT = new clsGetTree();
                        node = clsGT.GenerateNode(dv[0]);
                        if (!node.Checked)
                        {
                            // Map data is cleared first so the reload starts empty. dtTemp is
                            // replaced only when getMapData returns rows; otherwise it stays
                            // empty.
                            ClearMap("");//清空数据
                            dtTemp.Clear();//先清空
                            node.Checked = true;
                            object[] param = { node, true };
                            EditCarArr(param);
                            UpCountLabel(null);
                            DataSet dsUpdate = getMapData();
                            if (dsUpdate != null && dsUpdate.Tables.Count > 0 && dsUpdate.Tables[0].Rows.Count > 0)
                            {
                                dtTemp = dsUpdate.Tables[0].Copy();
                            }
                            //添加地图车辆
                            AddMarkThread();
                            //其他需要处理的事情
                            OnEventRefreshMonCarCount();
                            MonCarFilter();

                        }
                        // CarListTable coordinates are divided by 600000 and formatted to six
                        // decimals; for example, 18000000 becomes "30.000000".
                        lat = (Convert.ToDouble(dv[0]["lat"].ToString()) / 600000).ToString("F6");
                        lon = (Convert.ToDouble(dv[0]["lon"].ToString()) / 600000).ToString("F6");
                    }
                }
                // The map is recentred only when both coordinates were found. A vehicle missing
                // from both tables leaves the map where it is.
                if (lat != "" && lon != "")
                {
                    gMapMain.Position = new GMap.NET.PointLatLng(Convert.ToDouble(lat), Convert.ToDouble(lon));
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog((int)LOG_LEVEL.IMPORTANT, "Exe_ctlMonitoring_ctlAlarmCar_Event_Alarm_Tree：" + ex.Message, (int)LOG_TYPE.CLIENT_LOG);
            }
        }
        #endregion

        #region 遍历所有结点

        /// <summary>
        /// 遍历所有结点
        /// </summary>
        /// <param name="nodeThis"></param>
        /// <param name="nodeName"></param>
        private void checkAllChildNode_Alarm(TreeNode nodeThis, string nodeName)
        {
            // Walks the tree depth first. For every child it compares both the parent's text and
            // the child's text with nodeName, and checks a matching node through Invoke so the
            // change runs on the UI thread. For nodes that IsCar rejects, only the text before the
            // first '(' is compared, so "Fleet(12)" is compared as "Fleet". Each recursive call
            // has its own catch, so an exception stops only the loop at its own level.
            try
            {
                //所有子结点 
                foreach (TreeNode tn in nodeThis.Nodes)
                {
                    string strTmp = null;
                    if (!IsCar(nodeThis.Text))
                    {
                        strTmp = nodeThis.Text.Split('(')[0].ToString();
                    }
                    else
                    {
                        strTmp = nodeThis.Text;
                    }

                    if (strTmp == nodeName)
                    {
                        this.Invoke(new InvokeForm(this.threadSeatchComplete_Alarm), new object[] { nodeThis });
                    }
                    else if (tn.Text == nodeName)
                    {
                        this.Invoke(new InvokeForm(this.threadSeatchComplete_Alarm), new object[] { tn });
                    }

                    //如果子结点中还有孙子结点，则递归调用本过程找到所有子结点 
                    if (tn.Nodes != null) checkAllChildNode_Alarm(tn, nodeName); //递归调用

                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog((int)LOG_LEVEL.IMPORTANT, "Exe_ctlMonitoring_checkAllChildNode_Alarm：" + ex.Message, (int)LOG_TYPE.CLIENT_LOG);
            }
        }

        /// <summary>
        /// 线程跳出
        /// </summary>
        /// <param name="obj"></param>
        private void threadSeatchComplete_Alarm(object obj)
        {
            // Runs on the UI thread through Invoke. An argument that is not a TreeNode throws an
            // InvalidCastException, which is logged.
            try
            {
                ((TreeNode)obj).Checked = true;
            }
            catch (Exception ex)
            {
                clsLog.WriteLog((int)LOG_LEVEL.IMPORTANT, "Exe_ctlMonitoring_threadSeatchComplete_Alarm：" + ex.Message, (int)LOG_TYPE.CLIENT_LOG);
            }
        }

        #endregion

        #region 鼠标右键菜单
        /// <summary>
        /// 隐藏车牌号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_vehicleNoVisibles_Click(object sender, EventArgs e)
        {
            // Flips vehicleNoVisible and redraws every marker so the change shows at once.
            if (!vehicleNoVisible)
            {
                vehicleNoVisible = true;
            }
            else
            {
                vehicleNoVisible = false;
            }
            RefreshMark();
        }
        /// <summary>
        /// 刷新地图图标
        /// </summary>
        public void RefreshMark()
        {
            // Redraws in this order: clear the car and aggregate markers, remove carMapOverlay
            // from the overlay list, refresh, then rebuild on a background thread while a modal
            // loading form blocks the user. The removal loop repeats until Remove finds no further
            // copy. The worker calls MapRight; tClose then runs on the UI thread to close the form
            // and put carMapOverlay back.
            carMapOverlay.Markers.Clear();
            AggregateMapOverlay.Markers.Clear();

            FormExecuteLoading loading = new FormExecuteLoading();
            loading.strLoadingText = "正在执行操作,请稍后...";
            while (gMapMain.Overlays.Remove(carMapOverlay)) ;
            gMapMain.Refresh();
            Thread th = new Thread(ThreadRefreshMark);
            // IsBackground lets the process exit without waiting for this thread.
            th.IsBackground = true;
            th.Start(loading);
            // ShowDialog blocks here until tClose closes the form. Its message loop is what lets
            // the worker's Invoke run.
            loading.ShowDialog();
        }

        /// <summary>
        /// 刷新图标线程
        /// </summary>
        /// <param name="obj"></param>
        private void ThreadRefreshMark(object obj)
        {
            MapRight();
            this.Invoke(new InvokeForm(this.tClose), new object[] { obj });
        }

        /// <summary>
        /// 加载线程
        /// </summary>
        /// <param name="obj"></param>
        private void tClose(object obj)
        {
            FormExecuteLoading f = (FormExecuteLoading)obj;
            f.thisClose();
            // Reinserted at index 1, above the overlay at index 0. Insert needs at least one
            // overlay already present, otherwise it throws.
            gMapMain.Overlays.Insert(1, carMapOverlay);
        }

        /// <summary>
        /// 车辆列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_CarList_Enter(object sender, EventArgs e)
        {
            panel_carList.BringToFront();
        }

        /// <summary>
        /// 显示车牌号或者速度菜单项点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The item's check mark is toggled here rather than by the menu itself. The
            // show-number item drives bShowNumber, and any other item drives bShowSpeed. Markers
            // are redrawn even when the sender is not a menu item.
            if (sender is ToolStripMenuItem)
            {
                ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
                menuItem.Checked = !menuItem.Checked;
                if (menuItem.Name.Equals(toolStripMenuShowNumber.Name))
                {
                    bShowNumber = menuItem.Checked;
                }
                else
                {
                    bShowSpeed = menuItem.Checked;
                }
            }
            RefreshMark();
        }

        /// <summary>
        /// 地图右键菜单弹出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gMapMain_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // Control.MousePosition is in screen coordinates, which is what Show(Point) places
                // the menu by.
                contextMenuStripRight.Show(Control.MousePosition);
            }
        }

        /// <summary>
        /// 根据车辆编号和速度信息判断是否显示车牌号及速度信息
        /// </summary>
        /// <param name="vehicleNo">车辆编号</param>
        /// <param name="speed">速度</param>
        /// <returns></returns>
        private String SetMarkToolTipText(String vehicleNo, String speed)
        {
            // Builds a marker label from the enabled parts, joined by commas. With both on, plate
            // A123 and speed 60 give "A123,60" followed by STR_KILOMETER_ONE_HOUR. With only the
            // plate on, the trailing comma is trimmed, giving "A123". With both off the result is
            // empty.
            String toolTip = String.Empty;
            try
            {
                toolTip = string.Empty;
                List<string> lstTooltip = new List<string>();
                if (bShowNumber)
                {
                    lstTooltip.Add(vehicleNo);
                }
                if (bShowSpeed)
                {
                    lstTooltip.Add(string.Format("{0}{1}", speed, clsConstant.STR_KILOMETER_ONE_HOUR));
                }

                foreach (string info in lstTooltip)
                {
                    toolTip += info + ",";
                }
                toolTip = toolTip.TrimEnd(',');
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return toolTip;
        }
        #endregion

        #region 地图左侧工具条事件
        /// <summary>
        /// 图标按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucLeftToolBar_ImageButtonClick(object sender, EventArgs e)
        {
            // Track, Capture and Message each show their own panel and hide the other two;
            // CallRole leaves the panels as they are. A panel is placed directly above the toolbar
            // by setting its Top to the toolbar's Top minus its Height. For example, a toolbar at
            // 500 and a panel 200 high puts the panel at 300.
            switch (ucLeftToolBar.SelectEventType)
            {
                case UCLeftToolBar.EventType.Track:
                    #region 轨迹调校
                    panel_Mass_Tree.Visible = false;
                    panel_Track_Tree.Top = ucLeftToolBar.Top - panel_Track_Tree.Height;
                    panel_Track_Tree.Visible = true;
                    panel_GroupShot_Tree.Visible = false;
                    #endregion
                    break;
                case UCLeftToolBar.EventType.Capture:
                    #region 群拍
                    panel_Mass_Tree.Visible = false;
                    panel_Track_Tree.Visible = false;
                    panel_GroupShot_Tree.Top = ucLeftToolBar.Top - panel_GroupShot_Tree.Height;
                    panel_GroupShot_Tree.Visible = true;
                    #endregion
                    break;
                case UCLeftToolBar.EventType.CallRole:
                    #region 群点名
                    CallRole();
                    #endregion
                    break;
                case UCLeftToolBar.EventType.Message:
                    panel_Mass_Tree.Top = ucLeftToolBar.Top - panel_Mass_Tree.Height;
                    panel_Mass_Tree.Visible = true;
                    panel_Track_Tree.Visible = false;
                    panel_GroupShot_Tree.Visible = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 群点名
        /// </summary>
        private void CallRole()
        {
            // Group roll call. With no monitored vehicles it asks the user to select some.
            // Otherwise it gathers their comm addresses and says so if none yields vehicle info.
            // After a Yes confirmation it logs and starts clsCar.actionSendNameds on a new thread,
            // so the UI is not held while the command goes out.
            try
            {

                if (clsSqlite.getCount() > 0)
                {
                    string commaddrs = getSelectedVehicleCommaddr();
                    DataTable dt = getCarInfoByCommaddr(commaddrs);
                    if (dt.Rows.Count == 0)
                    {
                        // The tooltip is disposed and recreated before each message so an earlier
                        // balloon does not linger. Each message shows 200 by 10 pixels into the
                        // toolbar for 2000 ms.
                        toolTip_Message.Dispose();
                        toolTip_Message = new ToolTip();
                        toolTip_Message.Show("所选车辆无点名信息!", (IWin32Window)ucLeftToolBar, 200, 10, 2000);
                        return;
                    }
                    DialogResult result = MessageBoxEx.Show("确定对所选车辆进行点名？", string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        clsLog.WriteLogByHttp("点击批量下发信息",
                          clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty,
                          GetType().FullName,
                          CommonMethod.GetCurrentMethodName(),
                          clsSysConfig.STR_LOG_OPERATE_OK);
                        new Thread(new ThreadStart(clsCar.actionSendNameds)).Start();

                        toolTip_Message.Dispose();
                        toolTip_Message = new ToolTip();
                        StringBuilder sb = new StringBuilder();
                        sb.Append("群发点名指令已下发!\n");
                        toolTip_Message.Show(sb.ToString(), (IWin32Window)ucLeftToolBar, 200, 10, 2000);
                    }
                }
                else
                {
                    toolTip_Message.Dispose();
                    toolTip_Message = new ToolTip();
                    toolTip_Message.Show("请选择车辆!", (IWin32Window)ucLeftToolBar, 200, 10, 2000);
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog((int)LOG_LEVEL.IMPORTANT, "Exe_ctlMonitoring_panel_Named_Click：" + ex.Message, (int)LOG_TYPE.CLIENT_LOG);
            }
        }

        /// <summary>
        /// 所选车辆的终端号，以逗号分隔
        /// </summary>
        private string getSelectedVehicleCommaddr()
        {
            // Joins the comm address of every monitored row, for example "1001,1002". An empty
            // table gives an empty string.
            List<string> commaddrs = new List<string>();
            foreach (DataRow row in clsSqlite.SelectMoncar("").Tables[0].Rows)
            {
                commaddrs.Add(row["cCommaddr"].ToString());
            }
            return string.Join(",", commaddrs.ToArray());
        }

        /// <summary>
        /// 按终端号取监控车辆的信息（无终端号的车辆不在其中）
        /// </summary>
        private DataTable getCarInfoByCommaddr(string commaddrs)
        {
            // Queries each address separately and merges the results into one table whose schema
            // is cloned from the first query. Empty entries are queried but not merged, so
            // "1001,,1002" yields rows only for 1001 and 1002. An empty input yields a table with
            // columns but no rows, which CallRole reports as no info.
            DataTable dt = null;
            foreach (string commaddr in commaddrs.Split(','))
            {
                DataTable rows = clsSqlite.GetDataBycCommaddr(commaddr).Tables[0];
                if (dt == null)
                    dt = rows.Clone();
                if (commaddr.Length > 0)
                    dt.Merge(rows);
            }
            return dt;
        }
        #endregion

        #region 视频控制
        /// <summary>
        /// 停止视频播放
        /// </summary>
        public void VideoClose()
        {
            // These three video methods forward to ucSingleBusManage and swallow any exception, so
            // a failure leaves no log entry.
            try
            {
                ucSingleBusManage.VideoClose();
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// 启动视频播放
        /// </summary>
        public void VideoOpen()
        {
            try
            {
                ucSingleBusManage.VideoOpen();
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// 释放视频运行环境
        /// </summary>
        public void VideoDispose()
        {
            try
            {
                ucSingleBusManage.VideoDispose();
            }
            catch (Exception ex)
            {

            }
        }

        #endregion

        #region ucMap地图控件事件

        /// <summary>
        /// 要素检索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucMapControlBar_OnFeatureClick(object sender, EventArgs e)
        {
            // Opens the search box only when it is hidden, aligned with the top of
            // pnlTopMonitorStatus and 5 pixels to its right. It is pointed at diwuMapOverlay and
            // ucFeatureSearchList. Clicking again while it is visible does nothing.
            if (!ucFeatureSearch.Visible)
            {
                this.ucFeatureSearch.Top = pnlTopMonitorStatus.Top;
                this.ucFeatureSearch.Left = pnlTopMonitorStatus.Right + 5;
                this.ucFeatureSearch.Visible = true;
                this.ucFeatureSearch.BringToFront();

                this.ucFeatureSearch.ParentOverlay = diwuMapOverlay;
                this.ucFeatureSearch.FeatureSearchList = ucFeatureSearchList;
            }
        }

        /// <summary>
        /// 距离量算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucMapControlBar_OnDistanceClick(object sender, EventArgs e)
        {
            try
            {
                // Toggles distance measuring. Turning it off clears its overlay and resets
                // pointLatLng.Lng and doubleRanging. Turning it on works only when the overlay
                // holds no markers; otherwise the click does nothing.
                if (boolRanging)
                {
                    //关闭距离量算功能
                    boolRanging = false;
                    rangingMapOverlay.Clear();
                    pointLatLng.Lng = 0;
                    doubleRanging = 0;
                }
                else
                {
                    //开启距离量算功能
                    if (rangingMapOverlay.Markers.Count == 0)
                    {
                        boolRanging = true;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog((int)LOG_LEVEL.IMPORTANT, "Exe_ctlMonitoring_panel_PolyLineControl_Click：" + ex.Message, (int)LOG_TYPE.CLIENT_LOG);
            }
        }

        /// <summary>
        /// 面积量算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucMapControlBar_OnAreaClick(object sender, EventArgs e)
        {
            try
            {
                // Area measuring follows the same toggle rules on polygonMapOverlay, with no extra
                // state to reset.
                if (boolPolygon)
                {
                    //关闭面积量算功能
                    boolPolygon = false;
                    polygonMapOverlay.Clear();
                }
                else
                {
                    //开启面积量算功能
                    if (polygonMapOverlay.Markers.Count == 0)
                    {
                        boolPolygon = true;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog((int)LOG_LEVEL.IMPORTANT, "Exe_ctlMonitoring_panel_PolygonControl_Click：" + ex.Message, (int)LOG_TYPE.CLIENT_LOG);
            }
        }

        /// <summary>
        /// 搜索关键字
        /// </summary>
        /// <param name="strKey"></param>
        private void SearchFeature(string strKey)
        {
            this.ucFeatureSearchList.KeyWords = strKey;
            this.ucFeatureSearchList.ParentMap = gMapMain;
            // The scope is the visible area written as "left bottom,right top". For example, a
            // view from longitude 114.1 to 114.5 and latitude 30.4 to 30.7 gives "114.1 30.4,114.5
            // 30.7".
            this.ucFeatureSearchList.QueryScope = gMapMain.ViewArea.Left.ToString() + " " + gMapMain.ViewArea.Bottom.ToString() + "," + gMapMain.ViewArea.Right.ToString() + " " + gMapMain.ViewArea.Top.ToString();

            this.ucFeatureSearchList.ParentOverlay = diwuMapOverlay;

            this.ucFeatureSearchList.Search(1);
            if (!ucFeatureSearchList.Visible)
            {
                this.ucFeatureSearchList.Visible = true;
            }

            // Brought to front even when it was already visible, so a new result set is not hidden
            // behind other panels.
            ucFeatureSearchList.BringToFront();
        }

        /// <summary>
        /// 放大地图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucMapControlBar_OnZoomIn(object sender, EventArgs e)
        {
            gMapMain.ZoomIn();
        }

        /// <summary>
        /// 缩小地图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucMapControlBar_OnZoomOut(object sender, EventArgs e)
        {
            gMapMain.ZoomOut();
        }

        #endregion

        private void ucSingleBusManage_Enter(object sender, EventArgs e)
        {
            // Bringing the pane to the front on Enter keeps a focused pane from staying behind the
            // map or other panels; the search box handler below does the same.
            ucSingleBusManage.BringToFront();
        }


        private void ucFeatureSearch_Enter(object sender, EventArgs e)
        {
            ucFeatureSearch.BringToFront();
        }

        /// <summary>
        /// 双击车辆树，至于车辆中心
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeView_Main_OnCustomDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking a vehicle node centres the map on it and highlights it. The node is
            // found from the click point; a click off any node gives null, and the resulting
            // exception is only logged. An unchecked vehicle is first checked and loaded onto the
            // map, subscribed through clsCar.SendSubscribe, and counted.
            try
            {
                // The zoom level before the jump is kept in ZoomMap.
                this.ZoomMap = gMapMain.Zoom;
                Point point = new Point(e.X, e.Y);
                TreeNode node = treeView_Main.GetNodeAt(point);
                clsTreeVehicleNodeEntity nodeinfo = node.Tag as clsTreeVehicleNodeEntity;
                if (nodeinfo != null && !string.IsNullOrEmpty(nodeinfo.vehicleNo))
                {
                    // Tree coordinates are divided by 600000, so a maplat of 18000000 becomes
                    // latitude 30.
                    GMap.NET.PointLatLng position = new GMap.NET.PointLatLng(Convert.ToDouble(nodeinfo.maplat) / 600000, Convert.ToDouble(nodeinfo.maplon) / 600000);
                    if (!node.Checked)
                    {
                        node.Checked = true;
                        ClearMap("");//清空数据
                        dtTemp.Clear();//先清空
                        object[] param = { node, true };
                        EditCarArr(param);
                        DataSet dsUpdate = getMapData();
                        if (dsUpdate != null && dsUpdate.Tables.Count > 0 && dsUpdate.Tables[0].Rows.Count > 0)
                        {
                            dtTemp = dsUpdate.Tables[0].Copy();
                        }
                        //添加地图车辆
                        AddMarkThread();
                        clsCar.SendSubscribe();
                        UpCountLabel(null);

                    }
                    setCurr(nodeinfo.vehicleNo);
                    // The old circle is removed before the new one is added, so only one highlight
                    // exists; timerShowCircle then shrinks it.
                    carMapOverlay.Markers.Remove(markCircle);
                    markCircle = new GMap.NET.WindowsForms.GMapMarkerCircle(position, radius);
                    markCircle.IsFilled = false;//是否填充
                    carMapOverlay.Markers.Add(markCircle);
                    gMapMain.Position = position;
                    timerShowCircle.Start();
                    // The vehicle list is shown when ctlMon is not yet created or is hidden.
                    if (ctlMon == null || !ctlMon.Visible)
                    {
                        panel_carList.Visible = true;
                        panel_MonCar_Click(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog((int)LOG_LEVEL.IMPORTANT, "treeView_Main_OnCustomDoubleClick：" + ex.Message, (int)LOG_TYPE.CLIENT_LOG);
            }
        }


        private void tscmMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Handles the tree context menu with the same load-and-centre steps as the
                // double-click, using clickNode. It then opens the single-vehicle pane on the page
                // matching the clicked item. A node without a clsTreeVehicleNodeEntity tag throws,
                // and the exception is only logged.
                this.ZoomMap = gMapMain.Zoom;
                clsTreeVehicleNodeEntity nodeinfo = clickNode.Tag as clsTreeVehicleNodeEntity;//20131028更改tag信息
                GMap.NET.PointLatLng position = new GMap.NET.PointLatLng(Convert.ToDouble(nodeinfo.maplat) / 600000, Convert.ToDouble(nodeinfo.maplon) / 600000);
                if (!clickNode.Checked)
                {
                    ClearMap("");//清空数据
                    dtTemp.Clear();//先清空
                    clickNode.Checked = true;
                    object[] param = { clickNode, true };
                    EditCarArr(param);
                    DataSet dsUpdate = getMapData();
                    if (dsUpdate != null && dsUpdate.Tables.Count > 0 && dsUpdate.Tables[0].Rows.Count > 0)
                    {
                        dtTemp = dsUpdate.Tables[0].Copy();
                    }
                    //添加地图车辆
                    AddMarkThread();
                    clsCar.SendSubscribe();
                    UpCountLabel(null);

                }
                gMapMain.Position = position;


                //刷新单车信息界面 
                ucSingleBusManage.VID = thisVid;
                ucSingleBusManage.VehicleNo = thisLicensePlateNumber;
                clsSysConfig.CurrentVehicleNo = thisLicensePlateNumber;//20131028 
                UCSingleBusManage.USMType type = UCSingleBusManage.USMType.VhicleInfo;

                // The pane type follows the sender; an item not listed here keeps the vehicle-info
                // page.
                if (sender.Equals(tscmItemCapture))
                {
                    type = UCSingleBusManage.USMType.Capture;
                }
                else if (sender.Equals(tscmItemMessage))
                {
                    type = UCSingleBusManage.USMType.Message;
                }
                else if (sender.Equals(tscmItemTrack))
                {
                    type = UCSingleBusManage.USMType.Track;
                }
                else if (sender.Equals(tscmItemVehicleInfo))
                {
                    type = UCSingleBusManage.USMType.VhicleInfo;
                }
                else if (sender.Equals(tscmItemVideo))
                {
                    type = UCSingleBusManage.USMType.Video;
                }

                // thisVid, the 3G capture flag and the comm address are refreshed from the
                // monitored row with this plate. With no such row they keep their earlier values.
                DataSet ds = clsSqlite.SelectMoncar("where cN='" + EscapeSqlValue(thisLicensePlateNumber) + "'");
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    thisVid = ds.Tables[0].Rows[0]["cI"].ToString();

                    //根据G3通信地址判断是否为G3车辆
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["g3commaddr"].ToString()))
                    {
                        ucSingleBusManage.SetCaptureBy3G(true);
                    }
                    else
                    {
                        ucSingleBusManage.SetCaptureBy3G(false);
                    }

                    ucSingleBusManage.Commaddr = ds.Tables[0].Rows[0]["cCommaddr"].ToString();
                }

                ucSingleBusManage.Open(type);
                ucSingleBusManage.BringToFront();

                if (ctlMon == null || !ctlMon.Visible)
                {
                    panel_carList.Visible = true;
                    panel_MonCar_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog((int)LOG_LEVEL.IMPORTANT, "tscmMenuItem_Click：" + ex.Message, (int)LOG_TYPE.CLIENT_LOG);
            }
        }

        /// <summary>
        /// 定时刷新特效
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerShowCircle_Tick(object sender, EventArgs e)
        {
            // Animates the highlight. While showTimes is above 1, each tick redraws the circle 10
            // smaller; otherwise the tick removes it, stops the timer and resets to 3 and 50.
            // Starting from those reset values, the circle shows at 50, then 40, then 30, and the
            // third tick removes it.
            if (showTimes > 1)
            {
                carMapOverlay.Markers.Remove(markCircle);
                radius -= 10;
                markCircle = new GMap.NET.WindowsForms.GMapMarkerCircle(markCircle.Position, radius);
                markCircle.IsFilled = false;
                carMapOverlay.Markers.Add(markCircle);
                showTimes--;
            }
            else
            {
                carMapOverlay.Markers.Remove(markCircle);
                timerShowCircle.Stop();
                showTimes = 3;
                radius = 50;
            }
        }

        #region 视频监控事件（电子警察）
        private void ucMapControlBar_OnElectronicsRailClick(object sender, EventArgs e)
        {
            // Arms rectangle selection. Map dragging is turned off so that a mouse drag does not
            // pan the map.
            boolElectronicsRail = true;
            gMapMain.CanDragMap = false;
        }

        private void gMapMain_MouseDown(object sender, MouseEventArgs e)
        {
            // Records the drag start point only while that mode is armed.
            if (boolElectronicsRail)
            {
                bElectronicsRailDoing = true;
                pointStart = new System.Drawing.Point(e.X, e.Y);
            }
        }
        #endregion

        #region 地图图标说明
        /// <summary>
        /// 地图图标说明
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picLegend_Click(object sender, EventArgs e)
        {
            // Toggles the legend, and swaps the button image to match the new state.
            if (picLegendInfo.Visible)
            {
                picLegendInfo.Visible = false;

                picLegend.Image = Skin.Properties.Resources._EagleEye_true;
            }
            else
            {
                picLegendInfo.Visible = true;

                picLegend.Image = Skin.Properties.Resources._EagleEye_false;
            }
        }
        #endregion

        /// <summary>
        /// 设置当前选择车辆
        /// </summary>
        /// <param name="strVehicleNo"></param>
        private void setCurr(String strVehicleNo)
        {
            // An empty string, as the tree filter handlers pass, clears the current vehicle.
            clsSysConfig.CURR_VEHICLENO = strVehicleNo;
        }
    }
}
