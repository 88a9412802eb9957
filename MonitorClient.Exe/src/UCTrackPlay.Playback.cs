/*
 * Builds and plays back up to four vehicle tracks on a GMap control. LoadTrack runs on the query
 * worker thread and, for each DataSet in LocusList, marshals a coloured route and a start marker
 * onto the UI thread, starts one BackgroundWorker per track for event markers, then shows the
 * replay controls. Track index i is tied to fields with suffix i+1 (GV_Locus_, lineMapOverlay_,
 * carMapOverlay_, carMapMarker_, eventMapOverlay_), found by reflection. The thisTime timer drives
 * playback: each tick moves thisPoints forward by speedValueJump, thisPlay records whether
 * playback runs, and the speed buttons set the timer interval.
 */
namespace MonitorClient.Exe
{
    using GMap.NET;
    using GMap.NET.WindowsForms;
    using GMap.NET.WindowsForms.Markers;
    using MonitorClient.BLL;
    using MonitorClient.ComponentUI;
    using MonitorClient.Log;
    using MonitorClient.Model;
    using MonitorClient.Skin.Properties;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Threading;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    public partial class UCTrackPlay : UserControl
    {
        /// <summary>
        /// Runs on the thread that calls it (the query worker), so every map and control change
        /// goes through base.Invoke. If a track's first table has no rows, the Rows[0] reads throw;
        /// the outer catch logs this and closes frm.
        /// </summary>
        private void LoadTrack()
        {
            try
            {
                for (int i = 0; i < this.LocusList.Count; i++)
                {
                    // Cancellation is checked once per track and again per row. Either check sets
                    // the global cancel flag and returns without showing the replay controls.
                    if (this.bgWorkerFindTrack.CancellationPending)
                    {
                        clsSysConfig.BOOL_VEHICLE_TRACK_CANNCEL = true;
                        return;
                    }
                    // LocusMaxCount ends as the largest row count across all tracks, and the timer
                    // and track bar use it as the playback length; e.g. tracks of 120 and 300 rows
                    // give 300.
                    if (this.LocusMaxCount < this.LocusList[i].Tables[0].Rows.Count)
                    {
                        this.LocusMaxCount = this.LocusList[i].Tables[0].Rows.Count;
                    }
                    System.Collections.Generic.List<PointLatLng> gMapParams = new System.Collections.Generic.List<PointLatLng>();
                    foreach (DataRow row in this.LocusList[i].Tables[0].Rows)
                    {
                        if (this.bgWorkerFindTrack.CancellationPending)
                        {
                            clsSysConfig.BOOL_VEHICLE_TRACK_CANNCEL = true;
                            return;
                        }
                        // PointLatLng takes latitude first, so the columns are read in that order.
                        // A non-numeric value throws and ends the whole load through the outer
                        // catch.
                        gMapParams.Add(new PointLatLng(Convert.ToDouble(row["latitude"]), Convert.ToDouble(row["longitude"])));
                    }

                    // The start icon's event flag depends only on the first row: a non-empty
                    // EventName there selects the second string, otherwise the first is kept.
                    string Speeding = "无";
                    if (this.LocusList[i].Tables[0].Rows[0]["EventName"].ToString() != "")
                    {
                        Speeding = "有";
                    }
                    int Angle = 0;
                    // Angle stays 0 when the first row's Angle is empty, the text null, or not an
                    // integer. Parse errors are swallowed so a bad angle does not stop the load.
                    try
                    {
                        if (this.LocusList[i].Tables[0].Rows[0]["Angle"].ToString() != "" && this.LocusList[i].Tables[0].Rows[0]["Angle"].ToString() != "null")
                        {
                            Angle = Convert.ToInt32(this.LocusList[i].Tables[0].Rows[0]["Angle"].ToString());
                        }
                    }
                    catch
                    {
                    }

                    // InvokeForm takes a single object, so the arguments are packed as [index,
                    // points]; LoadTrackRoute unpacks them in this order.
                    System.Collections.Generic.List<object> routeArgs = new System.Collections.Generic.List<object>();
                    routeArgs.Add(i);
                    routeArgs.Add(gMapParams);
                    // Invoke blocks until LoadTrackRoute has run on the UI thread, so the route is
                    // on the map before this track's event worker is started.
                    base.Invoke(new InvokeForm(LoadTrackRoute), new object[] { routeArgs });

                    // Each track gets its own BackgroundWorker, kept in bgWorkerAddEventList. It
                    // receives [worker, index] so ThreadAddEventMarker can poll that worker's
                    // CancellationPending, and it runs alongside the remaining loop iterations.
                    object[] thisArray = new object[2];
                    BackgroundWorker bgWorkerAddEvent = new BackgroundWorker();
                    bgWorkerAddEvent.WorkerSupportsCancellation = true;
                    bgWorkerAddEvent.DoWork += new DoWorkEventHandler(bgWorkAddEventMarker_DoWork);
                    bgWorkerAddEvent.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgWorkAddEventMarker_RunWorkerCompleted);
                    bgWorkerAddEventList.Add(bgWorkerAddEvent);
                    thisArray[0] = bgWorkerAddEvent;
                    thisArray[1] = i;
                    bgWorkerAddEvent.RunWorkerAsync(thisArray);

                    // The first row's speed feeds the icon choice. An unparsable speed leaves
                    // intspeed at 0, because TryParse reports failure instead of throwing.
                    double intspeed = 0;
                    double.TryParse(this.LocusList[i].Tables[0].Rows[0]["speed"].ToString(), out intspeed);
                    Bitmap iconBitmap = clsGetCarIcon.GetVehilceIcon("1", "1", Speeding, Angle, intspeed);
                    System.Collections.Generic.List<object> objAddStartMarker = new System.Collections.Generic.List<object>();
                    objAddStartMarker.Add(i);
                    objAddStartMarker.Add(iconBitmap);
                    base.Invoke(new InvokeForm(AddStartMarker), new object[] { objAddStartMarker });
                }
                // Runs once, after every track has been processed. It is not reached when
                // cancellation returns early or an exception is caught.
                base.Invoke(new InvokeForm(ShowReplayControl), new object[]{""});
            }
            catch (Exception exception)
            {
                // Any failure while building tracks is logged, and frm is closed on the UI thread
                // through the parameterless delegate.
                this.clsLog.WriteLog(1, "Exe_ctlLocus_loadLocus：" + exception.Message, 1);
                base.Invoke(new tInvokeForm(frm.thisClose), new object[0]);
            }
        }

        /// <summary>
        /// Runs on the UI thread through Invoke and works from LocusList rather than obj. Track i
        /// sets the vehicle-number label for its slot; only indexes 0 to 3 have labels.
        /// </summary>
        private void BindDataGridView(object obj)
        {
            for (int i = 0; i < this.LocusList.Count; i++)
            {
                if (this.LocusList[i] != null)
                {
                    if (i == 0)
                    {
                        // Slot 0 also sets label_vehicleNo, which btn_SaveMap_Click uses for the
                        // file name and the banner text.
                        this.label2.Text = this.LocusList[i].Tables[0].Rows[0]["vehicleNo"].ToString();
                        this.label_vehicleNo.Text = this.label2.Text;
                    }
                    else if (i == 1)
                    {
                        this.label4.Text = this.LocusList[i].Tables[0].Rows[0]["vehicleNo"].ToString();
                    }
                    else if (i == 2)
                    {
                        this.label6.Text = this.LocusList[i].Tables[0].Rows[0]["vehicleNo"].ToString();
                    }
                    else if (i == 3)
                    {
                        this.label8.Text = this.LocusList[i].Tables[0].Rows[0]["vehicleNo"].ToString();
                    }

                    // Reflection maps index i to the field GV_Locus_(i+1), so index 0 binds
                    // GV_Locus_1. The grid shows the same DataView whose Location column
                    // ThreadAddEventMarker later fills in.
                    DataGridView vehicledatagrid = (DataGridView)this.GetType().GetField("GV_Locus_" + (i + 1).ToString(), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(this);
                    vehicledatagrid.DataSource = this.LocusList[i].Tables[0].DefaultView;
                    if (i == 0)
                    {
                        // locusDs starts as the first track. btn_SaveMap_Click checks it, and the
                        // pictureBox handlers replace it when another track is selected.
                        this.locusDs = this.LocusList[i];
                    }
                }
            }
        }

        private void BindChartView(object obj)
        {
            try
            {
                // Chart errors are only logged, so bgWorkerFindTrack_DoWork still goes on to
                // LoadTrack if the chart fails.
                this.DisplayChart();
                this.LoadChartData(0);
            }
            catch (Exception exception)
            {
                this.clsLog.WriteLog(1,"Exe_ctlLocus_loadLocus_3：" + exception.Message, 1);
            }
        }

        private void LoadTrackRoute(object obj)
        {
            try
            {
                // obj is the [index, points] list built in LoadTrack.
                System.Collections.Generic.List<object> objList = (System.Collections.Generic.List<object>)obj;
                int iIndex = Convert.ToInt32(objList[0]);
                System.Collections.Generic.List<PointLatLng> gMapParams = (System.Collections.Generic.List<PointLatLng>)objList[1];
                GMapRoute item = new GMapRoute(gMapParams, "车辆轨迹线");
                // Each slot gets its own pen colour: blue, green, cyan and dark orange for indexes
                // 0 to 3.
                if (iIndex == 0)
                {
                    item.Stroke = new Pen(Color.Blue);
                }
                else if (iIndex == 1)
                {
                    item.Stroke = new Pen(Color.Green);
                }
                else if (iIndex == 2)
                {
                    item.Stroke = new Pen(Color.Cyan);
                }
                else if (iIndex == 3)
                {
                    item.Stroke = new Pen(Color.DarkOrange);
                }
                // Width, caps and join are set after the colour is chosen, so every slot's line
                // gets them. The ArrowAnchor end cap draws an arrow at the route's last point.
                item.Stroke.Width = 4f;
                item.Stroke.DashStyle = DashStyle.Solid;
                item.Stroke.StartCap = LineCap.NoAnchor;
                item.Stroke.EndCap = LineCap.ArrowAnchor;
                item.Stroke.LineJoin = LineJoin.Round;
                Type type = this.GetType();
                // The route goes into lineMapOverlay_(i+1), which mapClear empties for that slot.
                GMapOverlay overlay = (GMapOverlay)type.GetField("lineMapOverlay_" + (iIndex + 1).ToString(), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(this);
                overlay.Routes.Add(item);
                // The map is centred on the route's first point. Later route and marker calls move
                // it again.
                gMapControl1.Position = new PointLatLng(gMapParams[0].Lat, gMapParams[0].Lng);
                // Recomputes the route's local (screen) coordinates from its lat/lng points for
                // the current map view.
                gMapControl1.UpdateRouteLocalPosition(item);
            }
            catch (Exception exception)
            {
                this.clsLog.WriteLog(1,"LoadTrackRoute：" + exception.Message, 1);
            }
        }

        private void LoadEventMarker(object obj)
        {
            // Runs ThreadAddEventMarker on a new background thread, which does not keep the
            // process alive. obj must be the [worker, index] array that method expects.
            ParameterizedThreadStart start = new ParameterizedThreadStart(this.ThreadAddEventMarker);
            Thread thread = new Thread(start);
            thread.IsBackground = true;
            thread.Start(obj);
        }

        private void AddStartMarker(object obj)
        {
            // Unpacks [index, icon] from LoadTrack and places the start marker from that track's
            // first row. addMarker takes longitude before latitude, which is the order passed
            // here.
            System.Collections.Generic.List<object> objList = (System.Collections.Generic.List<object>)obj;
            int iIndex = Convert.ToInt32(objList[0]);
            Bitmap iconBitmap = (Bitmap)objList[1];

            this.addMarker(this.LocusList[iIndex].Tables[0].Rows[0]["speed"].ToString(), this.LocusList[iIndex].Tables[0].Rows[0]["longitude"].ToString(), this.LocusList[iIndex].Tables[0].Rows[0]["latitude"].ToString(), iconBitmap, this.LocusList[iIndex].Tables[0].Rows[0]["vehicleNo"].ToString(),
                iIndex);
        }

        private void ShowReplayControl(object obj)
        {
            // With more than two points, the track bar runs from 0 to LocusMaxCount - 2; e.g. 300
            // rows give a maximum of 298, and the label shows 298. With two or fewer, the previous
            // maximum and label stay as they were.
            if (this.LocusMaxCount > 2)
            {
                this.trackBar_Locus.Maximum = this.LocusMaxCount - 2;
                this.label_LocusPointCount.Text = "轨迹点总数：" + (this.LocusMaxCount - 2).ToString();
            }
            this.DisplayPlayControls();
            // The buttons start in the stopped state; playback begins only when panel_Start is
            // clicked.
            this.ButtonStatusTrackStop();
        }

        private void clsLocus_Event_MessageBox(string strMsg)
        {
            // Marshals the message to showMessageBox_Alert on the UI thread.
            base.Invoke(new InvokeForm(this.showMessageBox_Alert), new object[] { strMsg });
        }

        private void showMessageBox_Alert(object obj)
        {
            try
            {
                // Closes frm first, then shows obj's text in a modal box with the error icon.
                frm.thisClose();
                MessageBoxEx.Show(obj.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception exception)
            {
                this.clsLog.WriteLog(1,"Exe_ctlLocus_showMessageBox_Alert：" + exception.Message, 1);
            }
        }

        private void addMarker(string speed,  string strLongitude, string strLatitude, Bitmap iconBitmap, string strVehicleNo, int i)
        {
            try
            {
                Type type = this.GetType();
                GMarkerGoogle item = (GMarkerGoogle)type.GetField("carMapMarker_" + (i + 1).ToString(), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(this);
                // Every call creates a new marker. It is stored in carMapMarker_(i+1) further
                // down, which is where LocusPlayback looks it up on each playback step.
                item = new GMarkerGoogle(new PointLatLng(Convert.ToDouble(strLatitude), Convert.ToDouble(strLongitude)), (Bitmap)iconBitmap);
                gMapControl1.Position = new PointLatLng(Convert.ToDouble(strLatitude), Convert.ToDouble(strLongitude));

                // An offset of minus half the bitmap size centres the icon on the point; e.g. a
                // 32×24 icon gets an offset of (-16, -12).
                item.Offset = new System.Drawing.Point((iconBitmap.Width / -2), (iconBitmap.Height / -2));
                gMapControl1.UpdateMarkerLocalPosition(item);

                // The tooltip shows the vehicle number and the speed with the unit constant and is
                // always visible. LocusPlayback rewrites this text on every step.
                item.ToolTipText = strVehicleNo + "," + speed + clsConstant.STR_KILOMETER_ONE_HOUR;
                item.ToolTipBackground = System.Drawing.Color.FromArgb(242, 239, 233);
                item.ToolTipBackground_rim = System.Drawing.Color.FromArgb(173, 174, 172);
                item.ToolTipTextColor = Brushes.Black;
                item.ToolTipMode = MarkerTooltipMode.Always;
                item.Tag = "轨迹";
                // Only indexes 0 to 3 are stored in a marker field. The overlay lookup below uses
                // the same i+1 suffix.
                if (i == 0)
                {
                    this.carMapMarker_1 = item;
                }
                else if (i == 1)
                {
                    this.carMapMarker_2 = item;
                }
                else if (i == 2)
                {
                    this.carMapMarker_3 = item;
                }
                else if (i == 3)
                {
                    this.carMapMarker_4 = item;
                }
                GMapOverlay overlay = (GMapOverlay)type.GetField("carMapOverlay_" + (i + 1).ToString(), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(this);
                overlay.Markers.Add(item);
            }
            catch (Exception exception)
            {
                this.clsLog.WriteLog(1,"Exe_ctlLocus_addMarker：" + exception.Message, 1);
            }
        }

        private void addEventMarker(object obj)
        {
            try
            {
                // obj is the ArrayList from ThreadAddEventMarker. Element 0 is cast to DataRow,
                // element 1 is the address text, and element 2 is read as the track index for the
                // eventMapOverlay_ lookup.
                ArrayList objList = (ArrayList)obj;
                int iIndex = Convert.ToInt32(objList[2]);
                if (objList.Count != 0)
                {
                    // A null address becomes an empty string, so the objList[1].ToString() in the
                    // tooltip does not throw.
                    if (objList[1] == null)
                    {
                        objList[1] = "";
                    }
                    // EventCount counts every event row passed in. EventCount_True, further down,
                    // counts only rows that got a marker, so the two differ by the rows whose
                    // event IDs are not configured.
                    EventCount++;
                    this.label_EventCount.Text = "事件点总数：" + this.EventCount.ToString();
                    DataRow dr = (DataRow)objList[0];
                    Console.WriteLine(dr["time"]);
                    string strEventNameList = "";
                    // EventID and EventName are comma lists paired by position. Each ID is looked
                    // up in clsSysConfig._ColumnEventDataTable, with quotes doubled for the filter
                    // expression, and only matching names are kept, joined with a full-width
                    // comma; e.g. IDs 3,7 with names A,B, where only 7 is listed, give B.
                    string[] EventNameNo = dr["EventName"].ToString().Split(',');
                    string[] EventTypeNo = dr["EventID"].ToString().Split(',');
                    DataView dv = clsSysConfig._ColumnEventDataTable.DefaultView;
                    for (int i = 0; i < EventTypeNo.Length; i++)
                    {
                        dv.RowFilter = "EventID='" + EventTypeNo[i].Replace("'", "''") + "'";
                        if (dv.ToTable().Rows.Count != 0)
                        {
                            if (strEventNameList == "")
                            {
                                strEventNameList = EventNameNo[i];
                            }
                            else
                            {
                                strEventNameList = strEventNameList + "，" + EventNameNo[i];
                            }
                        }
                    }

                    // If none of the row's event IDs is configured, the method returns here and no
                    // marker is added.
                    if (strEventNameList == "")
                    {
                        return;
                    }
                    int Angle = 0;
                    try
                    {
                        if (dr["Angle"].ToString() != "" && dr["Angle"].ToString() != "null")
                        {
                            Angle = Convert.ToInt32(dr["Angle"].ToString());
                        }
                    }
                    catch
                    {
                    }

                    clsGetCarIcon clsGetCarIcon = new clsGetCarIcon();
                    Bitmap iconBitmap = (Bitmap)clsGetCarIcon.GetImageFromResource("_Locus_Alarm");
                    Type type = this.GetType();
                    GMarkerGoogle item = (GMarkerGoogle)type.GetField("eventMapMarker_" + (iIndex + 1).ToString(), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(this);
                    item = new GMarkerGoogle(new PointLatLng(Convert.ToDouble(dr["latitude"]), Convert.ToDouble(dr["longitude"])), (Bitmap)iconBitmap);
                    // Event markers use a small fixed offset of (-2, -3) rather than the half-size
                    // centring used for car markers.
                    item.Offset = new System.Drawing.Point(-2, -3);
                    gMapControl1.UpdateMarkerLocalPosition(item);

                    item.ToolLic = true;
                    item.Offsetx = 20;
                    item.Offsety = -20;

                    // The tooltip lists the time, direction, speed, the row's full EventName and
                    // the address. It appears only on mouse-over.
                    item.ToolTipText = "时间：" + dr["time"].ToString() + "\n方向：" + dr["Direction"].ToString() + "\n速度：" + dr["speed"].ToString() + " \n事件：" + dr["EventName"].ToString() + "\n位置：" + objList[1].ToString();
                    item.ToolTipBackground = Color.White;
                    item.ToolTipTextColor = Brushes.Black;
                    item.ToolTipMode = MarkerTooltipMode.OnMouseOver;

                    // Markers go into eventMapOverlay_(index+1), so each track's events are
                    // cleared together with its slot.
                    GMapOverlay eventoverlay = (GMapOverlay)type.GetField("eventMapOverlay_" + (iIndex + 1).ToString(), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(this);
                    eventoverlay.Markers.Add(item);

                    this.EventCount_True++;
                    this.label_EventCount_True.Text = "显示事件点：" + this.EventCount_True.ToString();
                }
            }
            catch (Exception exception)
            {
                this.clsLog.WriteLog(1,"Exe_ctlLocus_addEventMarker：" + exception.Message, 1);
            }
        }

        private void mapClear()
        {
            try
            {
                // Clears all twelve overlays, three per slot (car marker, route, events) for slots
                // 1 to 4. Fields such as carMapMarker_1 still hold their marker objects.
                carMapOverlay_1.Clear();
                lineMapOverlay_1.Clear();
                eventMapOverlay_1.Clear();
                carMapOverlay_2.Clear();
                lineMapOverlay_2.Clear();
                eventMapOverlay_2.Clear();
                carMapOverlay_3.Clear();
                lineMapOverlay_3.Clear();
                eventMapOverlay_3.Clear();
                carMapOverlay_4.Clear();
                lineMapOverlay_4.Clear();
                eventMapOverlay_4.Clear();
            }
            catch (Exception exception)
            {
                this.clsLog.WriteLog(1,"Exe_ctlLocus_delMarker：" + exception.Message, 1);
            }
        }

        private void LocusPlayback(string speed, string strEventName, string strDirection, string strLongitude, string strLatitude, string strAngle, string strVehicleNo, int i)
        {
            try
            {
                // Angle defaults to 0 for empty or null text and for non-integer input, as in
                // LoadTrack.
                int intAngle = 0;
                try
                {
                    if (strAngle != "" && strAngle != "null")
                    {
                        intAngle = Convert.ToInt32(strAngle);
                    }
                }
                catch
                { }

                double intspeed = 0;
                double.TryParse(speed, out intspeed);
                // The icon is rebuilt on each step to match this point's event name, angle and
                // speed. An unparsable speed counts as 0.
                Bitmap iconBitmap = clsGetCarIcon.GetVehilceIcon("1", "1", strEventName, intAngle, intspeed);

                Type type = this.GetType();

                // The marker must already exist: it is the one addMarker stored in
                // carMapMarker_(i+1). If that field is null, setting MarketBitmap throws and the
                // step is only logged.
                GMarkerGoogle item = (GMarkerGoogle)type.GetField("carMapMarker_" + (i + 1).ToString(), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(this);
                item.MarketBitmap = (Bitmap)iconBitmap;
                item.ToolTipText = strVehicleNo + "," + speed + clsConstant.STR_KILOMETER_ONE_HOUR;

                // The marker is rendered once into a 20×20 scratch bitmap, which is disposed
                // straight after, before the map refresh.
                using (Bitmap renderBitmap = new Bitmap(20, 20))
                using (Graphics gms = Graphics.FromImage(renderBitmap))
                {
                    item.OnRender(gms);
                }

                gMapControl1.Refresh();

                // The marker is moved after the refresh and its local position is recomputed for
                // the new point.
                item.Position = new PointLatLng(Convert.ToDouble(strLatitude), Convert.ToDouble(strLongitude));
                gMapControl1.UpdateMarkerLocalPosition(item);

                // Only the track shown in the grid recentres the map. thisTable is 1-based, so
                // slot i matches when i+1 equals it; other tracks move without panning.
                if ((i + 1) == thisTable)
                {
                    this.gMapControl1.Position = new PointLatLng(Convert.ToDouble(strLatitude), Convert.ToDouble(strLongitude));
                }
            }
            catch (Exception exception)
            {
                this.clsLog.WriteLog(1,"Exe_ctlLocus_LocusPlayback：" + exception.Message, 1);
            }
        }

        private void panel_Start_Click(object sender, EventArgs e)
        {
            try
            {
                // Toggles between playing and paused. Pausing keeps thisPoints, so the next click
                // resumes from the same point. Each change is reported with WriteLogByHttp.
                if (!this.thisPlay)
                {
                    this.thisPlay = true;
                    this.ButtonStatusTrackPlay();
                    this.thisTime.Start();

                    this.clsLog.WriteLogByHttp("点击轨迹播放", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
                }
                else
                {
                    this.thisPlay = false;
                    this.ButtonStatusTrackPause();
                    this.thisTime.Stop();

                    this.clsLog.WriteLogByHttp("暂停轨迹播放", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
                }
            }
            catch (Exception exception)
            {
                this.clsLog.WriteLog(1,"Exe_ctlLocus_panel_Start_Click：" + exception.Message, 1);
            }
        }

        private void panel_Start_MouseEnter(object sender, EventArgs e)
        {
        }

        private void panel_Start_MouseLeave(object sender, EventArgs e)
        {
        }

        private void panel_Stop_Click(object sender, EventArgs e)
        {
            try
            {
                // thisPlay is cleared before the track bar is reset, because
                // trackBar_Locus_ValueChanged only moves points when not playing. Setting Value to
                // 0 then redraws point 0; if the bar is already at 0, no ValueChanged event fires.
                this.thisPlay = false;
                this.ButtonStatusTrackStop();
                this.trackBar_Locus.Value = 0;
                this.thisTime.Stop();

                this.clsLog.WriteLogByHttp("停止轨迹播放", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
            }
            catch (Exception exception)
            {
                this.clsLog.WriteLog(1,"Exe_ctlLocus_panel_Stop_Click：" + exception.Message, 1);
            }
        }

        private void panel_Stop_MouseEnter(object sender, EventArgs e)
        {
        }

        private void panel_Stop_MouseLeave(object sender, EventArgs e)
        {
        }

        private void panel_Plus_Click(object sender, EventArgs e)
        {
            try
            {
                // Speed rises first through speedValue up to 10, which shortens the timer
                // interval. After that, speedValueJump grows by 10 while it is under 100, and more
                // points are skipped per tick.
                if (this.speedValue < 10)
                {
                    this.speedValue++;
                }
                else if (this.speedValueJump < 100)
                {
                    this.speedValueJump += 10;
                }
                this.speedValueChanged();

                this.clsLog.WriteLogByHttp("点击加速速度", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
            }
            catch (Exception exception)
            {
                this.clsLog.WriteLog(1, "Exe_ctlLocus_panel_Plus_Click：" + exception.Message, 1);
            }
        }

        private void panel_Plus_MouseEnter(object sender, EventArgs e)
        {
        }

        private void panel_Plus_MouseLeave(object sender, EventArgs e)
        {
        }

        private void panel_Minus_Click(object sender, EventArgs e)
        {
            try
            {
                // Steps down in the reverse order: while speedValueJump is 1, speedValue drops but
                // never below 1; otherwise the jump shrinks by 10.
                if (this.speedValueJump == 1)
                {
                    if (this.speedValue > 1)
                    {
                        this.speedValue--;
                    }
                }
                else
                {
                    this.speedValueJump -= 10;
                }
                this.speedValueChanged();

                this.clsLog.WriteLogByHttp("点击减慢速度", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
            }
            catch (Exception exception)
            {
                this.clsLog.WriteLog(1,"Exe_ctlLocus_panel_Minus_Click：" + exception.Message, 1);
            }
        }

        private void panel_Minus_MouseEnter(object sender, EventArgs e)
        {
        }

        private void panel_Minus_MouseLeave(object sender, EventArgs e)
        {
        }

        private void speedValueChanged()
        {
            try
            {
                // The timer is stopped around the interval change only while playing, and it is
                // restarted afterwards.
                if (this.thisPlay)
                {
                    this.thisTime.Stop();
                }
                // The interval falls by 100 ms per step: speedValue 1 gives 1000 ms, 5 gives 600
                // ms, and 10 or more gives 100 ms.
                if (this.speedValue >= 10)
                {
                    this.thisTime.Interval = 100;
                }
                else
                {
                    this.thisTime.Interval = (10 - (this.speedValue - 1)) * 100;
                }
                // The label combines both settings; e.g. speedValue 10 with speedValueJump 11
                // shows 20x, and speedValue 1 with jump 1 shows 1x.
                this.label_Speed.Text = (this.speedValue + this.speedValueJump - 1).ToString() + "x";
                if (this.thisPlay)
                {
                    this.thisTime.Start();
                }
            }
            catch (Exception exception)
            {
                this.clsLog.WriteLog(1, "Exe_ctlLocus_speedValueChanged：" + exception.Message, 1);
            }
        }

        private void trackBar_Locus_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Seeks only while stopped or paused. During playback, trackBar_Locus_MouseDown
                // and MouseUp handle seeking.
                if (!this.thisPlay)
                {
                    this.thisPoints = this.trackBar_Locus.Value;
                    this.movePoints();
                    // BackPoints is set to the point just drawn, the same way the timer sets it.
                    this.BackPoints = this.thisPoints;
                }
            }
            catch (Exception exception)
            {
                this.clsLog.WriteLog(1,"Exe_ctlLocus_trackBar_Locus_ValueChanged：" + exception.Message, 1);
            }
        }

        private void thisTime_Tick(object sender, EventArgs e)
        {
            try
            {
                // Each tick draws point thisPoints and then advances it by speedValueJump; e.g.
                // starting at 0 with jump 11, points 0, 11, 22 and so on are drawn. Once
                // thisPoints reaches LocusMaxCount, the timer stops, thisPoints returns to 0 and
                // the buttons show the paused state.
                if (this.thisPoints < this.LocusMaxCount)
                {
                    this.movePoints();
                    this.BackPoints = this.thisPoints;
                    this.thisPoints += this.speedValueJump;
                }
                else
                {
                    this.thisPoints -= this.speedValueJump;
                    this.thisTime.Stop();
                    this.thisPlay = false;
                    this.thisPoints = 0;
                    this.ButtonStatusTrackPause();
                }
            }
            catch (Exception exception)
            {
                this.clsLog.WriteLog(1,"Exe_ctlLocus_thisTime_Tick：" + exception.Message, 1);
            }
        }

        private void ButtonStatusTrackStop()
        {
            // The stopped state sets all four button images.
            this.panel_Start.BackgroundImage = Resources._Locus_play_02;
            this.panel_Stop.BackgroundImage = Resources._Locus_Stop_01;
            this.panel_Minus.BackgroundImage = Resources._Locus_Decelerate_01;
            this.panel_Plus.BackgroundImage = Resources._Locus_Accelerate_01;
        }

        private void ButtonStatusTrackPlay()
        {
            // The play and pause states change the same three buttons and leave panel_Stop's image
            // as it was.
            this.panel_Start.BackgroundImage = Resources._Locus_play_01;
            this.panel_Minus.BackgroundImage = Resources._Locus_Decelerate_02;
            this.panel_Plus.BackgroundImage = Resources._Locus_Accelerate_02;
        }

        private void ButtonStatusTrackPause()
        {
            this.panel_Start.BackgroundImage = Resources._Locus_play_02;
            this.panel_Minus.BackgroundImage = Resources._Locus_Decelerate_02;
            this.panel_Plus.BackgroundImage = Resources._Locus_Accelerate_02;
        }
    }
}
