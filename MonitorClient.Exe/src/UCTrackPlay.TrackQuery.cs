/*
 * Queries vehicle tracks on a background worker and handles the map and grid controls around
 * playback. bgWorkerFindTrack_DoWork fetches one track per vehicle in listTree for the chosen time
 * range and adds each found DataSet to LocusList. It binds the grid and chart on the UI thread,
 * then calls LoadTrack on the same worker thread. The per-track workers run ThreadAddEventMarker,
 * which walks the rows and passes event rows to addEventMarker through Invoke. Other handlers pick
 * the displayed track (thisTable, locusDs), paint grid headers, save the map image, toggle full
 * screen and manage the vehicle tree.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using System;
using MonitorClient.Skin.Properties;
using MonitorClient.BLL;
using GMap.NET.WindowsForms;
using GMap.NET;
using MonitorClient.ComponentUI;
using System.Data.SqlClient;
using MonitorClient.Log;
using System.ComponentModel;
using MonitorClient.Model;
using System.Net.Sockets;
using System.Drawing.Imaging;
using MonitorClient.Socket;
using GMap.NET.MapProviders;
using MonitorClient.Model.Json;
using MonitorClient.Skin;

namespace MonitorClient.Exe
{
    public partial class UCTrackPlay : UserControl
    {
        #region 车辆树委托

        /// <summary>
        /// 查询进度线程委托
        /// </summary>
        /// <param name="obj"></param>
        delegate void InvokeForm(object obj);
        /// <summary>
        /// Parameterless counterpart of InvokeForm. It marshals frm.thisClose and the row-update
        /// lambda to the UI thread.
        /// </summary>
        delegate void tInvokeForm();

        #endregion

        #region 增加事件标记相关函数
        /// <summary>
        /// 加载事件标记的问题！
        /// </summary>
        private void ThreadAddEventMarker(Object obj)
        {
            try
            {
                // obj is the [BackgroundWorker, track index] array built in LoadTrack.
                object[] arrIncomingParams = (object[])obj;
                BackgroundWorker worker = arrIncomingParams[0] as BackgroundWorker;
                int index = Convert.ToInt32(arrIncomingParams[1]);
                ArrayList arrLocation = new ArrayList();
                // For imported tracks, no address lookup is done. Only rows with an EventName are
                // sent on, as the list returned by new clsLocus().GetLocation(row) with the row
                // position and track index appended.
                if (boolImportLocus)//导入的轨迹
                {
                    bool hasEventName = false;

                    for (int i = 0; i < LocusList[index].Tables[0].Rows.Count; i++)
                    {
                        // Either the query worker or this track's own worker can stop the walk.
                        // Both set the global cancel flag, and returning here skips re-enabling
                        // btn_Event_points.
                        if (bgWorkerFindTrack.CancellationPending)
                        {
                            clsSysConfig.BOOL_VEHICLE_TRACK_CANNCEL = true;
                            return;
                        }
                        if (worker.CancellationPending)
                        {
                            clsSysConfig.BOOL_VEHICLE_TRACK_CANNCEL = true;
                            return;
                        }

                        if (LocusList[index].Tables[0].Rows[i]["EventName"].ToString() != "")
                        {
                            hasEventName = true;
                            arrLocation = new clsLocus().GetLocation(LocusList[index].Tables[0].Rows[i]);
                            arrLocation.Add(i);
                            arrLocation.Add(index);
                            this.Invoke(new InvokeForm(addEventMarker), new object[] { arrLocation });
                        }
                    }
                    // thisEventMarker records whether the imported track had any event row.
                    thisEventMarker = hasEventName;
                }
                else//在线轨迹
                {
                    for (int i = 0; i < LocusList[index].Tables[0].Rows.Count; i++)
                    {

                        if (bgWorkerFindTrack.CancellationPending)
                        {
                            clsSysConfig.BOOL_VEHICLE_TRACK_CANNCEL = true;
                            return;
                        }
                        if (worker.CancellationPending)
                        {
                            clsSysConfig.BOOL_VEHICLE_TRACK_CANNCEL = true;
                            return;
                        }

                        // Coordinates are formatted with 12 decimals before the address lookup,
                        // which runs on this worker thread once for every row, not only for event
                        // rows.
                        string strLongitude = Convert.ToDouble(LocusList[index].Tables[0].Rows[i]["longitude"]).ToString("F12");
                        string strLatitude = Convert.ToDouble(LocusList[index].Tables[0].Rows[i]["latitude"]).ToString("F12");
                        string strAddress = clsLocus.GetLocation(strLongitude, strLatitude);
                        // The address is written into the row on the UI thread because the table's
                        // DefaultView is bound to a grid. Invoke waits for the lambda to finish,
                        // so the captured i still refers to this row.
                        this.Invoke(new tInvokeForm(() => LocusList[index].Tables[0].Rows[i]["Location"] = strAddress));

                        if (LocusList[index].Tables[0].Rows[i]["EventName"].ToString() != "")
                        {
                            // arrLocation is cleared and reused for each event row; this works
                            // because Invoke returns only after addEventMarker has read it. The
                            // order is [row, address, track index, row index], so addEventMarker
                            // reads the track index at element 2.
                            arrLocation.Clear();
                            arrLocation.Add(LocusList[index].Tables[0].Rows[i]);
                            arrLocation.Add(strAddress);
                            arrLocation.Add(index);
                            arrLocation.Add(i);
                            this.Invoke(new InvokeForm(addEventMarker), new object[] { arrLocation });
                        }
                    }
                }

                // Reached only after a full pass with no cancellation or exception.
                this.Invoke(new InvokeForm(btn_Event_points_Enabled), new object[] { true });
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "Exe_ctlLocus_ThreadAddEventMarker：" + ex.Message, 1);
            }
        }

        #endregion

        #region JQGrid列表自绘函数
        /// <summary>
        /// 首行美化
        /// </summary>
        private void GV_Locus_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // Only the header row (index -1) is custom drawn; data cells keep the grid's
                // default painting.
                if (e.RowIndex == -1)
                {
                    int cellLeft = e.CellBounds.X;
                    int cellTop = e.CellBounds.Y;
                    int cellWidth = e.CellBounds.Width;
                    int cellHeight = e.CellBounds.Height;
                    Pen loPen;//自定义线条颜色
                    loPen = new Pen(Color.FromArgb(163, 192, 232));
                    Image image = Resources._GV_Title;
                    TextureBrush brush = new TextureBrush(image);
                    // The header background is tiled from a resource image, and a light-blue
                    // border is drawn over it.
                    e.Graphics.FillRectangle(brush, new Rectangle(cellLeft, cellTop, cellWidth, cellHeight));
                    //if 头为第一个列则四周都画线
                    if (e.ColumnIndex == 0)
                    {
                        e.Graphics.DrawRectangle(loPen, new Rectangle(cellLeft, cellTop + 1, cellWidth - 1, cellHeight - 2));
                    }
                    else
                    {
                        // Other columns start one pixel further left so their border overlaps the
                        // previous cell's right edge; e.g. a cell at x 100 with width 80 is
                        // outlined from 99 to 179 instead of 100 to 179.
                        e.Graphics.DrawRectangle(loPen, new Rectangle(cellLeft - 1, cellTop + 1, cellWidth, cellHeight - 2));
                    }
                    e.PaintContent(e.CellBounds);
                    // PaintContent draws the header text over the custom background, and Handled
                    // stops the grid from painting the cell again.
                    e.Handled = true;
                    loPen.Dispose();
                    brush.Dispose();
                    image.Dispose();
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "Exe_ctlMonCar_GV_MonCar_CellPainting：" + ex.Message, 1);
            }
        }

        private void GV_Locus_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void GV_Locus_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // While stopped or paused, clicking a data row jumps to that row's point. The row
                // index is used directly as the point index.
                if (null != e && e.RowIndex >= 0 && thisPlay == false)
                {
                    thisPoints = e.RowIndex;
                    movePoints();
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "Exe_ctlLocus_GV_Locus_CellMouseClick：" + ex.Message, 1);
            }
        }

        private void GV_Locus_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void btn_Event_points_Enabled(object obj)
        {
            btn_Event_points.Enabled = (bool)obj;
        }

        void gMapControl1_DoubleClick(object sender, EventArgs e)
        {
            // A double click zooms in one level unless that would pass MaxZoom.
            if (gMapControl1.Zoom + 1 > gMapControl1.MaxZoom)
                return;
            gMapControl1.Zoom = gMapControl1.Zoom + 1;
        }
        #endregion

        #region 其他控件事件
        private void treeView_Locus_Leave(object sender, EventArgs e)
        {
            // Keeps the selected node highlighted, blue with white text, after the tree loses
            // focus. treeView_Locus_BeforeSelect restores the old node's colours before the
            // selection moves.
            if (treeViewVehicle.SelectedNode != null)
            {
                treeViewVehicle.SelectedNode.BackColor = System.Drawing.Color.FromArgb(255, 051, 153, 255);
                treeViewVehicle.SelectedNode.ForeColor = Color.White;
            }
        }

        private void treeView_Locus_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (treeViewVehicle.SelectedNode != null)
            {
                //格式化上个节点
                treeViewVehicle.SelectedNode.BackColor = System.Drawing.Color.Empty;
                treeViewVehicle.SelectedNode.ForeColor = Color.Black;
            }

        }

        /// <summary>
        /// 保存地图
        /// </summary>
        private void btn_SaveMap_Click(object sender, EventArgs e)
        {
            try
            {
                // locusDs must hold a non-empty first table. BindDataGridView sets it to the first
                // track, and the pictureBox handlers change it.
                if (locusDs == null)
                {
                    MessageBoxEx.Show("请先查询出轨迹数据！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (locusDs.Tables.Count == 0)
                {
                    MessageBoxEx.Show("当前无轨迹数据！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (locusDs.Tables[0].Rows.Count == 0)
                {
                    MessageBoxEx.Show("当前无轨迹数据！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The map is captured before the dialog opens. The image is disposed whether or
                // not the user saves.
                Bitmap image = (Bitmap)gMapControl1.ToImage();
                SaveFileDialog dlg = new SaveFileDialog();
                // The file name is built from the vehicle label and both query times in
                // yyyyMMddHHmmss form.
                dlg.FileName = "轨迹图_" + this.label_vehicleNo.Text + "_" + this.dateTimePicker_startTime.Value.ToString("yyyyMMddHHmmss") + "_" + this.dateTimePicker_endTime.Value.ToString("yyyyMMddHHmmss") + ".jpg";
                dlg.Filter = "JPEG|*.jpg|所有文件(*.*)|*.*";
                dlg.RestoreDirectory = true;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    using (Graphics g = Graphics.FromImage(image))
                    {
                        SolidBrush b = new SolidBrush(Color.FromArgb(200, 70, 130, 180));
                        // The banner is a 620×20 strip at the top right with an alpha-200 fill;
                        // e.g. on a 1000-pixel-wide image it spans x 380 to 1000. The text is
                        // drawn into the same rectangle.
                        g.FillRectangle(b, image.Width - 620, 0, 620, 20);
                        Font font = new Font("", 12);
                        SolidBrush brush = new SolidBrush(Color.FromArgb(250, 255, 255));
                        g.DrawString("车牌号：" + this.label_vehicleNo.Text + "，查询时间段："
                            + this.dateTimePicker_startTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + "至"
                            + this.dateTimePicker_endTime.Value.ToString("yyyy-MM-dd HH:mm:ss"), font, brush, new RectangleF(image.Width - 620, 0, 620, 20));
                        b.Dispose();
                        font.Dispose();
                        brush.Dispose();
                    }
                    image.Save(dlg.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);

                    //记录日志
                    clsLog.WriteLogByHttp("保存轨迹图片", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, String.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
                }
                image.Dispose();
                dlg.Dispose();
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "Exe_ctlLocus_btn_SaveMap_Click：" + ex.Message, 1);
            }
        }

        private void pic_Full_Click(object sender, EventArgs e)
        {
            // The tooltip component is replaced by a new instance before its text is set below.
            this.toolTip1.Dispose();
            this.toolTip1 = new System.Windows.Forms.ToolTip();

            // pic_Full.Tag holds the current mode. Entering full screen collapses the splitter,
            // and hides the chart and table panels only if they are showing, by calling their own
            // click handlers.
            if (pic_Full.Tag.ToString() == "全屏")
            {
                if ((int)splitContainerEx.SpliterState == (int)MonitorClient.ComponentUI.SpliterPanelState.Expanded)
                {
                    splitContainerEx.OnCollapseClick(e);
                }
                if (this.panel_Chart.Visible)
                {
                    this.panel_Chart_ShowOrHidden_Click(null, null);
                    this.panel_Chart_ShowOrHidden.BackgroundImage = Resources._Chart_ShowOrHidden_02_01;
                }
                if (this.panel_LocusTable_Main.Visible)
                {
                    this.panel_LocusTable_Main_ShowOrHidden_Click(null, null);
                }

                pic_Full.Tag = "退出全屏";
                toolTip1.SetToolTip(pic_Full, "退出全屏");
                pic_Full.Image = Resources.ViewFull_2;
            }
            else
            {
                // Leaving full screen calls the three toggle handlers without checking whether
                // their panels are visible.
                this.panel_Mon_anniuleft_Click(null, null);
                this.panel_Chart_ShowOrHidden_Click(null, null);
                this.panel_LocusTable_Main_ShowOrHidden_Click(null, null);

                pic_Full.Tag = "全屏";
                toolTip1.SetToolTip(pic_Full, "全屏");
                pic_Full.Image = Resources.ViewFull_1;
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Each pictureBox selects its track slot only if that track was loaded. thisTable
            // becomes the 1-based slot, only that slot's grid is shown, the chart and vehicle
            // label are reloaded, and locusDs points to that track.
            if (LocusList.Count > 0)
            {
                thisTable = 1;
                this.GV_Locus_1.Visible = true;
                this.GV_Locus_2.Visible = false;
                this.GV_Locus_3.Visible = false;
                this.GV_Locus_4.Visible = false;
                loadChart(0);
                //专为查询新浪地址
                locusDs = LocusList[0];
            }
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            if (LocusList.Count > 1)
            {
                thisTable = 2;
                this.GV_Locus_1.Visible = false;
                this.GV_Locus_2.Visible = true;
                this.GV_Locus_3.Visible = false;
                this.GV_Locus_4.Visible = false;
                loadChart(1);

                //专为查询新浪地址
                locusDs = LocusList[1];
            }
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            if (LocusList.Count > 2)
            {
                thisTable = 3;
                this.GV_Locus_1.Visible = false;
                this.GV_Locus_2.Visible = false;
                this.GV_Locus_3.Visible = true;
                this.GV_Locus_4.Visible = false;
                loadChart(2);

                //专为查询新浪地址
                locusDs = LocusList[2];
            }
        }

        private void pictureBox4_Click(object sender, EventArgs e)
        {
            // The fourth slot needs exactly four loaded tracks.
            if (LocusList.Count == 4)
            {
                thisTable = 4;
                this.GV_Locus_1.Visible = false;
                this.GV_Locus_2.Visible = false;
                this.GV_Locus_3.Visible = false;
                this.GV_Locus_4.Visible = true;
                loadChart(3);

                //专为查询新浪地址
                locusDs = LocusList[3];
            }
        }

        private void loadChart(int i)
        {
            // Series1 plots speed and Series2 plots FuelConsumption against cID. Series6, 5, 3, 7,
            // 8 and 9 are horizontal lines at 40, 60, 80, 100, 120 and 140 that run from x 1 to
            // the row count; e.g. 250 rows give a line from (1, 40) to (250, 40).
            if (LocusList.Count > i)
            {
                this.label_vehicleNo.Text = LocusList[i].Tables[0].Rows[0]["vehicleNo"].ToString();
                chart1.Series["Series1"].Points.DataBindXY(LocusList[i].Tables[0].DefaultView, "cID", LocusList[i].Tables[0].DefaultView, "speed");
                chart1.Series["Series2"].Points.DataBindXY(LocusList[i].Tables[0].DefaultView, "cID", LocusList[i].Tables[0].DefaultView, "FuelConsumption");
                chart1.Series["Series6"].Points.Clear();
                chart1.Series["Series5"].Points.Clear();
                chart1.Series["Series3"].Points.Clear();
                chart1.Series["Series7"].Points.Clear();
                chart1.Series["Series8"].Points.Clear();
                chart1.Series["Series9"].Points.Clear();
                chart1.Series["Series6"].Points.AddXY(1, 40);
                chart1.Series["Series6"].Points.AddXY(LocusList[i].Tables[0].Rows.Count, 40);
                chart1.Series["Series5"].Points.AddXY(1, 60);
                chart1.Series["Series5"].Points.AddXY(LocusList[i].Tables[0].Rows.Count, 60);
                chart1.Series["Series3"].Points.AddXY(1, 80);
                chart1.Series["Series3"].Points.AddXY(LocusList[i].Tables[0].Rows.Count, 80);
                chart1.Series["Series7"].Points.AddXY(1, 100);
                chart1.Series["Series7"].Points.AddXY(LocusList[i].Tables[0].Rows.Count, 100);
                chart1.Series["Series8"].Points.AddXY(1, 120);
                chart1.Series["Series8"].Points.AddXY(LocusList[i].Tables[0].Rows.Count, 120);
                chart1.Series["Series9"].Points.AddXY(1, 140);
                chart1.Series["Series9"].Points.AddXY(LocusList[i].Tables[0].Rows.Count, 140);
                this.panel_Chart_ShowOrHidden.BackgroundImage = Resources._Chart_ShowOrHidden_01_01;

            }
        }

        private void imgBtnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // After the user confirms, the loading form runs modally in refresh mode. The tree
                // is then rebuilt from scratch, listTree is emptied and the root is expanded.
                DialogResult v = MessageBoxEx.Show("确定要刷新车辆列表吗？", string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (v == DialogResult.Yes)
                {
                    //刷新车辆树
                    FormVehicleLoading frmVehicleLoading = new FormVehicleLoading();
                    frmVehicleLoading.isRefresh = true;
                    frmVehicleLoading.ShowDialog();

                    treeViewVehicle.Nodes.Clear();
                    listTree.Clear();
                    cGetTree.LoadTreeViewData(treeViewVehicle);
                    if (treeViewVehicle.Nodes.Count > 0)
                    {
                        treeViewVehicle.Nodes[0].Expand();
                    }
                }
            }
            catch (Exception ex)
            {
                // Failure is logged and also reported to the user.
                clsLog.WriteLog(1, "Exe_ctlLocus_imgBtnRefresh_Click：" + ex.Message, 1);
                MessageBoxEx.Show("刷新车辆列表失败！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 清空选择的树节点信息
        /// </summary>
        private void imgBtnClear_Click(object sender, EventArgs e)
        {
            // Empties listTree, the vehicle list the query walks, and unchecks the whole tree from
            // its first root. The tree must have at least one root node.
            listTree.Clear();
            CheckAllChildNodes(treeViewVehicle.Nodes[0], false);
        }
        /// <summary>
        /// 选择指定结点下的所有孩子结点
        /// </summary>
        /// <param name="treeNode">结点</param>
        /// <param name="nodeChecked">是否选择</param>
        public void CheckAllChildNodes(TreeNode treeNode, bool nodeChecked)
        {
            // The node itself and every descendant get the same Checked value.
            treeNode.Checked = nodeChecked;
            foreach (TreeNode node in treeNode.Nodes)
            {
                node.Checked = nodeChecked;
                if (node.Nodes.Count > 0)
                {
                    // If the current node has child nodes, call the CheckAllChildsNodes method recursively.
                    this.CheckAllChildNodes(node, nodeChecked);
                }
            }
        }
        #endregion

        #region 获取轨迹

        /// <summary>
        /// 查询车辆轨迹
        /// </summary>
        private void bgWorkerFindTrack_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the query worker. Each pass reads both date pickers, converts them with
            // CommonMethod.ConvertDateTimeInt, and fetches the track of vehicle
            // listTree[InquiryThisCarIndex].
            BackgroundWorker worker = sender as BackgroundWorker;

            InquiryThisCarIndex = 0;
            while (InquiryThisCarIndex < listTree.Count)
            {
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                //构造轨迹参数
                long iStartTime = CommonMethod.ConvertDateTimeInt(dateTimePicker_startTime.Value);
                string iStart = iStartTime.ToString();
                long iEndTime = CommonMethod.ConvertDateTimeInt(dateTimePicker_endTime.Value);
                string iEnd = iEndTime.ToString();
                Track track = locusBLL.GetTrack(iStart, iEnd, listTree[InquiryThisCarIndex].vid);
                ArrayList result = new ArrayList();
                // getGenerateLocus receives bgWorkerFindTrack so it can observe cancellation.
                // result[0] is the success flag, and result[1] is either the DataSet or, on
                // failure, a value whose text "cancel" means the query was cancelled.
                result = locusBLL.getGenerateLocus(listTree[InquiryThisCarIndex].vehicleNo, listTree[InquiryThisCarIndex].vid, track,bgWorkerFindTrack);
                if (!(bool)result[0])
                {
                    if (result[1].ToString().Equals("cancel"))
                    {
                        e.Cancel = true;
                        return;
                    }
                    // Each missing track adds one line per vehicle to strErrorMessage, separated
                    // by \r. The lines are shown together when the worker completes.
                    if (strErrorMessage == "")
                    {
                        strErrorMessage = listTree[InquiryThisCarIndex].vehicleNo + "：查询的车辆轨迹数据不存在！";
                    }
                    else
                    {
                        strErrorMessage = strErrorMessage + "\r" + listTree[InquiryThisCarIndex].vehicleNo + "：查询的车辆轨迹数据不存在！";
                    }
                }
                else
                {
                    // Only found tracks are appended, so a LocusList index is the position among
                    // found tracks, not in listTree; e.g. if the second of three vehicles has no
                    // data, the third becomes index 1.
                    LocusList.Add((DataSet)result[1]);
                }

                InquiryThisCarIndex++;
            }

            // Grid and chart binding run on the UI thread and read LocusList directly. LoadTrack
            // then runs on this worker thread, so its CancellationPending checks see this worker.
            this.Invoke(new InvokeForm(BindDataGridView), new object[] { locusDs });
            this.Invoke(new InvokeForm(BindChartView), new object[] { new string[] { } });
            LoadTrack();
        }

        private void bgWorkerFindTrack_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Socket data reception is switched back on however the query ended.
            clsSysConfig.BOOL_RECEVIE_SOCKET_DATA = true;
            //表示任务已经取消
            if (e.Cancelled)
            {
                // On cancel, any collected errors are discarded and frm is closed without a
                // message.
                strErrorMessage = string.Empty;
                frm.Close();
                return;
            }

            if (!string.IsNullOrEmpty(strErrorMessage))
            {
                if (strErrorMessage.Length > 0)
                {
                    // showMessageBox_Alert closes frm itself, then lists the vehicles with missing
                    // tracks.
                    showMessageBox_Alert(strErrorMessage);
                    //显示查询结果
                    strErrorMessage = string.Empty;
                }
                else
                {
                    frm.Close();
                }
            }
            else
            {
                frm.Close();
            }
        }

        #endregion

        #region 增加事件标记

        /// <summary>
        /// 添加事件标记
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgWorkAddEventMarker_DoWork(object sender, DoWorkEventArgs e)
        {
            // e.Argument is the [worker, index] array from LoadTrack, so ThreadAddEventMarker runs
            // on this worker's thread.
            ThreadAddEventMarker(e.Argument);
        }

        private void bgWorkAddEventMarker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                return;
            }
        }

        #endregion

        #region 其他

        private void splitContainerEx_CollapseClick(object sender, EventArgs e)
        {
        }

        private void trackBar_Locus_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Works with MouseDown to allow dragging during playback: the timer stops on press,
            // and on release playback jumps to the bar position and restarts.
            if (thisPlay)
            {
                thisPoints = trackBar_Locus.Value;
                //跟新控件和轨迹
                movePoints();

                BackPoints = thisPoints;
                thisTime.Start();
            }
        }

        private void trackBar_Locus_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (thisPlay)
            {
                thisTime.Stop();
            }
        }

        /// <summary>
        /// 判断字符串是否为车牌号
        /// </summary>
        /// <param name="str">字符串</param>
        /// <returns>车牌号：true；非车牌号：false</returns>
        bool IsCar(string str)
        {
            bool flag;
            // A string without '(' counts as a plate. Otherwise the text between the first '(' and
            // the first ')' decides: an integer, as in ABC(12), means not a plate, while empty or
            // non-numeric text, as in ABC() or ABC(x), means a plate.
            if (str.IndexOf('(') == -1)
            {
                flag = true;
            }
            else
            {
                //判断括号内是不是数字，如果是数字则不是车牌号，如果是空或字符串都是车牌号
                int openIndex = str.IndexOf('(');
                int closeIndex = str.IndexOf(')');
                // A ')' must come after the first '('. Otherwise the Substring length is negative,
                // and Substring throws outside the try block.
                string s = str.Substring(openIndex + 1, closeIndex - openIndex - 1);
                try
                {
                    int.Parse(s);
                    flag = false;
                }
                catch
                {
                    flag = true;
                }
            }
            return flag;
        }
        #endregion
    }
}
