/*
 * Event handlers for the monitoring control's main map, its overview map and the bottom list
 * panel. Three drawing modes share state with code that turns them on: with boolRanging or
 * boolPolygon set, each MouseUp adds a marker to rangingMapOverlay or polygonMapOverlay, and a
 * double-click ends the mode with a close marker showing total length or area. With
 * bElectronicsRailDoing set, MouseUp ends a rectangle drag and lists the car markers inside it.
 * The overview map follows the main map's centre and stays four zoom levels below it, and the
 * bottom buttons switch between three lazily created list controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Timers;
using System.Collections.Generic;

using MonitorClient.Model;
using MonitorClient.BLL;
using MonitorClient.Log;
using MonitorClient.Socket;
using MonitorClient.Skin.Properties;
using MonitorClient.ComponentUI;

using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;

namespace MonitorClient.Exe
{
    public partial class UCMonitoring : UserControl
    {
        #region//-------gMapControl相应控件事件---------------

        /// <summary>
        /// Ends whichever drawing mode is active; ranging is checked first and returns, so polygon
        /// finishing only runs when ranging is off. Both branches index the overlay's last marker
        /// and remove two markers, so they assume the overlay already holds at least two, which the
        /// MouseUp handler ensures by adding a start marker and a vertex marker on the first click.
        /// </summary>
        private void gMapControl1_DoubleClick(object sender, EventArgs e)
        {

            #region//标尺
            if (boolRanging)//标尺
            {
                boolRanging = false;
                // The close marker sits at the last vertex and copies its tooltip style before
                // that vertex is removed below, so all reads of the last marker must come before
                // the RemoveAt calls.
                rangingMapMarker = new GMarkerGoogle(rangingMapOverlay.Markers[rangingMapOverlay.Markers.Count - 1].Position, Resources._close_Line);
                this.gMapMain.UpdateMarkerLocalPosition(rangingMapMarker);
                // The last vertex tooltip reads like "3.5km  （双击结束）"; stripping the hint leaves
                // "总长：3.5km" as the final total.
                rangingMapMarker.ToolTipText = "总长：" + rangingMapOverlay.Markers[rangingMapOverlay.Markers.Count - 1].ToolTipText.Replace("  （双击结束）", "");
                rangingMapMarker.ToolTipBackground = rangingMapOverlay.Markers[rangingMapOverlay.Markers.Count - 1].ToolTipBackground;
                rangingMapMarker.ToolTipTextColor = rangingMapOverlay.Markers[rangingMapOverlay.Markers.Count - 1].ToolTipTextColor;
                rangingMapMarker.ToolTipMode = rangingMapOverlay.Markers[rangingMapOverlay.Markers.Count - 1].ToolTipMode;
                rangingMapMarker.Tag = "CloseRanging";
                rangingMapMarker.Offset = new Point(-2, -3);
                rangingMapMarker.Offsetx = -5;
                rangingMapMarker.Offsety = 45;

                // Two markers are dropped (the latest vertex and the one before it) and the close
                // marker replaces them, so the total length tooltip appears where the drawing
                // ended.
                rangingMapOverlay.Markers.RemoveAt(rangingMapOverlay.Markers.Count - 1);
                rangingMapOverlay.Markers.RemoveAt(rangingMapOverlay.Markers.Count - 1);
                rangingMapOverlay.Markers.Add(rangingMapMarker);
                return;
            }
            #endregion
            #region//多边形
            if (boolPolygon)//画图形
            {
                boolPolygon = false;//关闭绘制多边形
                polygonMapMarker = new GMarkerGoogle(polygonMapOverlay.Markers[polygonMapOverlay.Markers.Count - 1].Position, Resources._close_Line);
                this.gMapMain.UpdateMarkerLocalPosition(polygonMapMarker);

                polygonMapMarker.ToolTipBackground = polygonMapOverlay.Markers[polygonMapOverlay.Markers.Count - 1].ToolTipBackground;
                polygonMapMarker.ToolTipTextColor = polygonMapOverlay.Markers[polygonMapOverlay.Markers.Count - 1].ToolTipTextColor;
                polygonMapMarker.ToolTipMode = polygonMapOverlay.Markers[polygonMapOverlay.Markers.Count - 1].ToolTipMode;
                polygonMapMarker.Tag = "ClosePolygon";
                polygonMapMarker.Offset = new Point(-2, -3);
                polygonMapMarker.Offsetx = -5;
                polygonMapMarker.Offsety = 45;

                polygonMapOverlay.Markers.RemoveAt(polygonMapOverlay.Markers.Count - 1);
                polygonMapOverlay.Markers.RemoveAt(polygonMapOverlay.Markers.Count - 1);//去除最后一个点和最后一条线段
                polygonMapOverlay.Markers.Add(polygonMapMarker);

                // Vertices are collected after the close marker has been added, so the array holds
                // the start marker, the remaining vertices and the close marker in click order,
                // and calculateArea receives them as the polygon outline.
                PointLatLng[] pds = new PointLatLng[polygonMapOverlay.Markers.Count];
                for (int i = 0; i < polygonMapOverlay.Markers.Count; i++)
                {
                    pds[i] = polygonMapOverlay.Markers[i].Position;
                }
                polygonMapMarker.ToolTipText = "总面积：" + calculateArea(pds) + "平方公里";
            }
            #endregion
        }

        private void gMapControl2_DoubleClick(object sender, EventArgs e)
        {
            // Zooms the overview map in one level per double-click, capped at MaxZoom; for example
            // with MaxZoom 18, zoom 17 becomes 18 and a further double-click at 18 does nothing.
            if (gMapControl2.Zoom + 1 > gMapControl2.MaxZoom)
                return;
            gMapControl2.Zoom = gMapControl2.Zoom + 1;
        }
        /// <summary>
        /// 跟踪车辆
        /// </summary>
        /// <param name="strLongitude"></param>
        /// <param name="strLatitude"></param>
        public void setTrackCar(string strLongitude, string strLatitude)
        {
            try
            {
                // Recentring only happens while the map can be dragged; the rectangle selection in
                // MouseUp sets CanDragMap back to true when it finishes, so tracking resumes after
                // a selection ends.
                if (this.gMapMain.CanDragMap)
                {
                    //设置中心点位置
                    this.gMapMain.Position = new PointLatLng(Convert.ToDouble(strLatitude), Convert.ToDouble(strLongitude));
                }
            }
            catch (Exception er)
            {
                clsLog.WriteLog(LogType.Record, "Exe_ctlMonitoring_setTrackCar：" + er.Message, LogLevel.MidRankWarn);
            }
        }

        private void gMapControl1_OnMapZoomChanged()
        {
            // Keeps the overview four levels wider than the main map, for example main zoom 12
            // gives overview zoom 8, and recentres it on the main map.
            gMapControl2.Zoom = (this.gMapMain.Zoom - 4);
            gMapControl2.Position = new PointLatLng(this.gMapMain.Position.Lat, this.gMapMain.Position.Lng);
        }

        private void gMapControl2_OnMapZoomChanged()
        {
            // Inverse of the main map's handler: overview zoom 8 gives main zoom 12, so a change
            // on either map leaves both holding the same four level gap.
            this.gMapMain.Zoom = gMapControl2.Zoom + 4;
        }


        /// <summary>
        /// 全屏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_full_Screen_Click(object sender, EventArgs e)
        {
            try
            {
                // boolFull is only flipped after all steps succeed, so an exception leaves the
                // control in its previous mode and the next click tries the same transition again.
                if (!boolFull)
                {
                    // The control's own handle is stored so the restore branch can pass it to
                    // OnEventAddform.
                    RHandle = this.Handle;
                    this.Dock = DockStyle.None;
                    this.Left = 0;
                    this.Top = 0;
                    // Width comes from the full screen bounds but height from the working area, so
                    // the control does not cover the taskbar vertically.
                    this.Width = Screen.PrimaryScreen.Bounds.Width;
                    this.Height = Screen.PrimaryScreen.WorkingArea.Height;
                    this.Focus();
                    // Passing a zero parent handle detaches the control from its container window
                    // before boolFull marks it as full screen.
                    SetParent(this.Handle, IntPtr.Zero);
                    boolFull = true;
                }
                else
                {
                    OnEventAddform(RHandle);
                    boolFull = false;
                }
            }
            catch (Exception er)
            {
                clsLog.WriteLog(LogType.Record, "Exe_ctlMonitoring_panel_full_Screen_Click：" + er.Message, LogLevel.MidRankWarn);
            }
        }

        protected override void WndProc(ref Message m)
        {
            // 0x0014 is the Windows WM_ERASEBKGND message; returning early means the default
            // background erase never runs, while every other message goes to the base handler.
            if (m.Msg == 0x0014)
            {
                // Ignore background being erased
                return;
            }
            base.WndProc(ref m);
        }

        #endregion
        #region//底线控件按钮
        /// <summary>
        /// 车辆视频监控列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_MonCar_Click(object sender, EventArgs e)
        {
            try
            {
                // The three buttons act as tabs: each shows its own filter panel, hides the other
                // two lists if they exist, and creates its list only on first use.
                panel_MonCar_Filter.Visible = true;
                panel_Alarm_Filter.Visible = false;
                pnl_SetMsgList_Filter.Visible = false;
                if (ctlAlarm != null)
                {
                    ctlAlarm.Visible = false;
                }
                if (ctlSetMsg != null)
                {
                    ctlSetMsg.Visible = false;
                }
                if (ctlMon == null)
                {
                    // Created once and added to panel_carListContent; later clicks only toggle
                    // Visible, so the control and its state persist between tab switches.
                    ctlMon = new UCMonCar();
                    // Gives the vehicle list a reference back to this monitoring control.
                    ctlMon.ctlMonControl = this;
                    ctlMon.Name = "已选车辆";
                    ctlMon.Dock = DockStyle.Fill;
                    ctlMon.Focus();
                    panel_carListContent.Controls.Add(ctlMon);
                }
                else
                {
                    ctlMon.Visible = true;
                }

            }
            catch (Exception er)
            {
                clsLog.WriteLog(LogType.Record, "Exe_ctlMonitoring_panel_MonCar_Click：" + er.Message, LogLevel.MidRankWarn);
            }
        }

        /// <summary>
        /// 告警车辆列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_AlarmCar_Click(object sender, EventArgs e)
        {
            try
            {
                panel_MonCar_Filter.Visible = false;
                panel_Alarm_Filter.Visible = true;
                pnl_SetMsgList_Filter.Visible = false;
                if (ctlMon != null)
                {
                    ctlMon.Visible = false;
                }
                if (ctlSetMsg != null)
                {
                    ctlSetMsg.Visible = false;
                }
                if (ctlAlarm == null)
                {
                    ctlAlarm = new UCAlarmCar();
                    ctlAlarm.Name = "告警车辆";
                    ctlAlarm.Dock = DockStyle.Fill;
                    panel_carListContent.Controls.Add(ctlAlarm);
                    ctlAlarm.Focus();
                }
                else
                {
                    ctlAlarm.Visible = true;
                }
                // Repaints this control after switching to the alarm list.
                this.Invalidate();
            }
            catch (Exception er)
            {
                clsLog.WriteLog(LogType.Record, "Exe_ctlMonitoring_panel_AlarmCar_Click：" + er.Message, LogLevel.MidRankWarn);
            }
        }

        /// <summary>
        /// 发送过的指令列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_SetMsgList_Click(object sender, EventArgs e)
        {
            try
            {
                panel_MonCar_Filter.Visible = false;
                panel_Alarm_Filter.Visible = false;
                pnl_SetMsgList_Filter.Visible = true;
                if (ctlMon != null)
                {
                    ctlMon.Visible = false;
                }
                if (ctlAlarm != null)
                {
                    ctlAlarm.Visible = false;
                }
                if (ctlSetMsg == null)
                {
                    ctlSetMsg = new UCSetMsgList();
                    ctlSetMsg.Name = "发送指令历史记录列表";
                    ctlSetMsg.Dock = DockStyle.Fill;
                    ctlSetMsg.Focus();
                    panel_carListContent.Controls.Add(ctlSetMsg);
                }
                else
                {
                    ctlSetMsg.Visible = true;
                }
            }
            catch (Exception er)
            {
                // Unlike the sibling handlers, this one logs at LowRankInfo.
                clsLog.WriteLog(LogType.Record, "Exe.ctlMonitoring.panel_SetMsgList_Click：" + er.Message, LogLevel.LowRankInfo);
            }
        }

        /// <summary>
        /// 群组关闭菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Mass_Close_Click(object sender, EventArgs e)
        {
            try
            {
                panel_Mass_Tree.Visible = false;
            }
            catch (Exception er)
            {
                clsLog.WriteLog(LogType.Record, "Exe_ctlMonitoring_panel_Mass_Close_Click：" + er.Message, LogLevel.MidRankWarn);
            }
        }
        #endregion

        private void gMapControl1_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // The modes are exclusive in this order: ranging, then polygon, then rectangle
                // selection, and ordinary map movement only when none is active.
                if (boolRanging)//测距工具
                {
                    // pointLatLng holds the previous click; a longitude of zero is treated as no
                    // previous point, so the first click adds no distance. Each later click adds
                    // the GetDistance from the previous point to the current one, for example
                    // clicks A then B 1.2 km apart raise doubleRanging by 1.2.
                    if (pointLatLng.Lng != 0)
                    {
                        doubleRanging += GetDistance(pointLatLng.Lat, pointLatLng.Lng, this.gMapMain.FromLocalToLatLng(e.X, e.Y).Lat, this.gMapMain.FromLocalToLatLng(e.X, e.Y).Lng);
                    }
                    pointLatLng = this.gMapMain.FromLocalToLatLng(e.X, e.Y);
                    if (rangingMapOverlay.Markers.Count > 0)
                    {
                        // Removes the end hint from the previous vertex so only the newest vertex
                        // tells the user to double-click.
                        rangingMapOverlay.Markers[rangingMapOverlay.Markers.Count - 1].ToolTipText = rangingMapOverlay.Markers[rangingMapOverlay.Markers.Count - 1].ToolTipText.Replace("  （双击结束）", "");//去除末尾的提示文字
                    }
                    // On the first click a start marker labelled 起点 is added, and the vertex
                    // marker below is then added at the same point, so the overlay holds two
                    // markers after one click.
                    if (rangingMapOverlay.Markers.Count == 0)//如果地图覆盖物中没有距离标识
                    {
                        rangingMapMarker = new GMarkerGoogle(pointLatLng, Resources._line);
                        rangingMapMarker.Offset = new System.Drawing.Point(-2, -3);
                        rangingMapMarker.ToolTipText = "起点";
                        rangingMapMarker.Tag = "Ranging";
                        rangingMapMarker.ToolTipBackground = Color.FromArgb(251, 251, 218);
                        rangingMapMarker.ToolTipTextColor = new SolidBrush(Color.FromArgb(169, 88, 46));
                        rangingMapMarker.ToolTipMode = MarkerTooltipMode.Always;//一直显示
                        rangingMapMarker.Offsetx = -15;
                        rangingMapMarker.Offsety = 45;
                        this.gMapMain.UpdateMarkerLocalPosition(rangingMapMarker);
                        this.rangingMapOverlay.Markers.Add(rangingMapMarker);
                    }
                    rangingMapMarker = new GMarkerGoogle(pointLatLng, Resources._line);
                    rangingMapMarker.Offset = new System.Drawing.Point(-2, -3);
                    // The running total is written without formatting, so it shows full double
                    // precision followed by km and the end hint.
                    rangingMapMarker.ToolTipText = doubleRanging + "km" + "  （双击结束）";
                    rangingMapMarker.Tag = "Ranging";
                    rangingMapMarker.ToolTipBackground = Color.FromArgb(251, 251, 218);
                    rangingMapMarker.ToolTipTextColor = new SolidBrush(Color.FromArgb(169, 88, 46));
                    rangingMapMarker.ToolTipMode = MarkerTooltipMode.Always;//一直显示
                    rangingMapMarker.Offsetx = -15;
                    rangingMapMarker.Offsety = 45;
                    rangingMapMarker.IsVehicle = false;
                    this.gMapMain.UpdateMarkerLocalPosition(rangingMapMarker);
                    this.rangingMapOverlay.Markers.Add(rangingMapMarker);
                }
                #region//绘制多边形
                else if (boolPolygon)//绘制多边形
                {
                    if (polygonMapOverlay.Markers.Count > 0)
                    {
                        // Polygon vertices use the plain text 双击结束 without the leading spaces and
                        // brackets, so this Replace finds nothing; the previous tooltip is instead
                        // cleared after the new marker is added.
                        polygonMapOverlay.Markers[polygonMapOverlay.Markers.Count - 1].ToolTipText = polygonMapOverlay.Markers[polygonMapOverlay.Markers.Count - 1].ToolTipText.Replace("  （双击结束）", "");//去除末尾的提示文字
                    }
                    if (polygonMapOverlay.Markers.Count == 0)//如果地图覆盖物中没有距离标识
                    {
                        polygonMapMarker = new GMarkerGoogle(this.gMapMain.FromLocalToLatLng(e.X, e.Y), Resources._line);
                        polygonMapMarker.Offset = new System.Drawing.Point(-2, -3);
                        polygonMapMarker.ToolTipText = "起点";
                        polygonMapMarker.Tag = "Polygon";
                        polygonMapMarker.ToolTipBackground = Color.FromArgb(251, 251, 218);
                        polygonMapMarker.ToolTipTextColor = new SolidBrush(Color.FromArgb(169, 88, 46));
                        polygonMapMarker.ToolTipMode = MarkerTooltipMode.Always;//一直显示
                        polygonMapMarker.Offsetx = -15;
                        polygonMapMarker.Offsety = 45;
                        this.gMapMain.UpdateMarkerLocalPosition(polygonMapMarker);
                        this.polygonMapOverlay.Markers.Add(polygonMapMarker);
                    }
                    polygonMapMarker = new GMarkerGoogle(this.gMapMain.FromLocalToLatLng(e.X, e.Y), Resources._line);
                    polygonMapMarker.Offset = new System.Drawing.Point(-2, -3);
                    polygonMapMarker.ToolTipText = "双击结束";
                    polygonMapMarker.Tag = "Polygon";
                    polygonMapMarker.ToolTipBackground = Color.FromArgb(251, 251, 218);
                    polygonMapMarker.ToolTipTextColor = new SolidBrush(Color.FromArgb(169, 88, 46));
                    polygonMapMarker.ToolTipMode = MarkerTooltipMode.Always;//一直显示
                    polygonMapMarker.Offsetx = -15;
                    polygonMapMarker.Offsety = 45;
                    polygonMapMarker.IsVehicle = false;
                    this.gMapMain.UpdateMarkerLocalPosition(polygonMapMarker);
                    this.polygonMapOverlay.Markers.Add(polygonMapMarker);
                    // Clears the marker before the new one. On the first click that marker is the
                    // start marker, so its 起点 label is cleared at once and after each click only
                    // the newest vertex shows text.
                    polygonMapOverlay.Markers[polygonMapOverlay.Markers.Count - 2].ToolTipText = "";
                }
                #endregion
                #region 电子围栏
                else if (bElectronicsRailDoing)//指定电子围栏
                {
                    // The flags are cleared and dragging re-enabled before any work, so the
                    // selection ends even if a later step throws.
                    bElectronicsRailDoing = false;
                    boolElectronicsRail = false;
                    this.gMapMain.CanDragMap = true;
                    string strArea = string.Empty;
                    // gmr is the drawn rectangle marker; without it there is no selection to test
                    // and nothing is removed.
                    if (gmr != null)
                    {
                        foreach (GMarkerGoogle item in carMapOverlay.Markers)
                        {
                            //点经纬度
                            double dpx = item.Position.Lng * 6000000;
                            // Car and corner coordinates are all multiplied by the same 6000000,
                            // so the inside test gives the same answer as comparing plain degrees.
                            double dpy = item.Position.Lat * 6000000;
                            //起点
                            double S_X = pointLatLngStart.Lng * 6000000;
                            double S_Y = pointLatLngStart.Lat * 6000000;
                            //终点
                            double E_X = pointLatLngEnd.Lng * 6000000;
                            double E_Y = pointLatLngEnd.Lat * 6000000;
                            double Temp = 0;
                            // Swapping puts the smaller value in S and the larger in E, so a drag
                            // in any direction works; for example start latitude 30.0 and end 29.9
                            // become S_Y from 29.9 and E_Y from 30.0.
                            if (S_X > E_X)
                            {
                                Temp = S_X;
                                S_X = E_X;
                                E_X = Temp;
                            }
                            if (S_Y > E_Y)
                            {
                                Temp = S_Y;
                                S_Y = E_Y;
                                E_Y = Temp;
                            }
                            // Bounds are inclusive, so a car exactly on an edge counts as inside.
                            if (dpx >= S_X & dpx <= E_X & dpy >= S_Y & dpy <= E_Y)
                            {
                                // A car marker's Tag is split on '-' and its second part is
                                // collected; a tag without '-' makes abc[1] throw, which is only
                                // logged by the outer catch.
                                var abc = item.Tag.ToString().Split('-');
                                // Builds a list like "A,B," whose trailing comma is trimmed before
                                // it is passed to the dialog.
                                strArea += string.Format("{0},", abc[1]);
                            }
                        }
                        if (string.IsNullOrEmpty(strArea))
                        {
                            MessageBoxEx.Show("所选区域内无车辆.", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            // The dialog is modal and disposed by the using block when it closes;
                            // the rectangle is removed only after that.
                            using (FormRegionalVehicles er = new FormRegionalVehicles(strArea.TrimEnd(',')))
                            {
                                er.ShowDialog();
                            }
                        }

                        rectMapOverlay.Markers.Remove(gmr);
                    }

                }
                #endregion
                else
                {
                    // Without an active tool, the overview map is recentred on the main map after
                    // every mouse release, and MapMove runs only if the release ends a drag.
                    this.gMapControl2.Position = this.gMapMain.Position;
                    if (this.gMapMain.IsDragging)
                    {
                        MapMove();//移动地图
                    }
                }
            }
            catch (Exception er)
            {
                clsLog.WriteLog(LogType.Record, "Exe_MonitorPage_gMapControl1_MouseUp：" + er.Message, LogLevel.MidRankWarn);
            }

        }

        /// <summary>
        /// 修改gMapControl2的中心点，同时修改 gMapControl1 的位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gMapControl2_MouseUp(object sender, MouseEventArgs e)
        {
            // The main map follows the overview centre after a drag there; its zoom is kept in
            // step by the zoom changed handlers.
            this.gMapMain.Position = gMapControl2.Position;
        }


        /// <summary>
        /// 选择消息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_Msg_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Item 0 clears the message box; any other item copies its bound value into the
            // editable text.
            if (cb_Msg.SelectedIndex == 0)
            {
                text_Msg.Text = "";
            }
            else
            {
                text_Msg.Text = cb_Msg.SelectedValue.ToString();
            }
        }
    }
}
