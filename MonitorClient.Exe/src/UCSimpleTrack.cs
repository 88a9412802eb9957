/*
 * Implements the simple track-playback user control. A search over the start and end pickers runs
 * on bgWorkerFindTrack: GetTrack fetches the rows through clsLocus, and LoadTrack draws the route
 * and starts a separate background thread. That thread resolves an address for every row and adds
 * event markers to four overlays that checkboxes can hide. Map changes from both threads reach the
 * UI thread through Invoke and the two delegate types at the end. Playback is driven by a WinForms
 * timer that advances a row index through dsTrack, fills the info labels and moves the one vehicle
 * marker created by addMarker. btnSearch_Click calls Close before every search, and the speed
 * buttons change both the timer interval and the number of rows skipped per tick.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using MonitorClient.BLL;
using MonitorClient.ComponentUI;
using MonitorClient.Log;
using MonitorClient.Model;
using MonitorClient.Model.Json;
using MonitorClient.Skin.Properties;

namespace MonitorClient.Exe
{
    /// <summary>
    /// 简易轨迹回放控件
    /// </summary>
    public partial class UCSimpleTrack : UserControl
    {
        /// <summary>
        /// Written on the worker thread by GetTrack or by the DoWork exception handler, and read on
        /// the UI thread by bgWorkerFindTrack_RunWorkerCompleted, which shows it once and then
        /// empties it; an empty string means there is nothing to report.
        /// </summary>
        private string strErrorMessage = "";
        /// <summary>
        /// 车辆地图覆盖
        /// </summary>
        private GMapOverlay vehicleMapOverlay = new GMapOverlay("vehicle");
        /// <summary>
        /// 路线地图覆盖
        /// </summary>
        private GMapOverlay routeMapOverlay = new GMapOverlay("Route");
        /// <summary>
        /// 超速覆盖图层
        /// </summary>
        private GMapOverlay overSpeedMapOverlay = new GMapOverlay("overSpeed");
        /// <summary>
        /// 疲劳驾驶覆盖图层
        /// </summary>
        private GMapOverlay wearyDriveMapOverlay = new GMapOverlay("wearyDrive");
        /// <summary>
        /// 紧急报警覆盖图层
        /// </summary>
        private GMapOverlay urgentAlarmMapOverlay = new GMapOverlay("urgentAlarm");
        /// <summary>
        /// 停车覆盖图层
        /// </summary>
        private GMapOverlay stopMapOverlay = new GMapOverlay("stop");
        /// <summary>
        /// 业务操作日志类
        /// </summary>
        private operateLog clsLog = new operateLog();
        /// <summary>
        /// 定位相关业务类
        /// </summary>
        private clsLocus locusBLL = new clsLocus();
        /// <summary>
        /// 生成报警点线程集合
        /// </summary>
        private List<BackgroundWorker> bgWorkerAddEventList = new List<BackgroundWorker>();

        /// <summary>
        /// 轨迹播放时间器
        /// </summary>
        private System.Windows.Forms.Timer thisTime = new System.Windows.Forms.Timer();
        /// <summary>
        /// 是否退出生成报警点线程
        /// </summary>
        private bool bQuitAddEventMarker = true;
        /// <summary>
        /// 当前生成报警点线程
        /// </summary>
        private volatile Thread thAddEventMarkerCurrent = null;

        /// <summary>
        /// 车辆ID
        /// </summary>
        public string VID { get; set; }
        /// <summary>
        /// 车牌号
        /// </summary>
        public string VehicleNo { get; set; }

        /// <summary>
        /// 当前是否轨迹播放中
        /// </summary>
        private bool thisPlay = false;

        /// <summary>
        /// 当前播放的轨迹点序号
        /// </summary>
        private int thisPoints;

        /// <summary>
        /// 上一次播放的轨迹点序号
        /// </summary>
        private int BackPoints;

        /// <summary>
        /// 播放速率 
        /// </summary>
        private int speedValue = 1;

        /// <summary>
        /// 播放速率跳，用于速率大于10倍递增
        /// </summary>
        private int speedValueJump = 1;

        /// <summary>
        /// Builds the designer controls, then configures the map, the overlays and the playback
        /// timer. Everything after InitializeComponent sits in a catch that swallows any failure,
        /// so a missing resource or map provider leaves the control partly configured and shows no
        /// message.
        /// </summary>
        public UCSimpleTrack()
        {
            InitializeComponent();

            try
            {
                // Start with the stopped-state button images, the same four that
                // ButtonStatusTrackStop restores later.
                pnlStart.BackgroundImage = Resources._Locus_play_02; //开始图片
                panel_Stop.BackgroundImage = Resources._Locus_Stop_01;  //暂停图片
                panel_Minus.BackgroundImage = Resources._Locus_Decelerate_01; //减速图片
                panel_Plus.BackgroundImage = Resources._Locus_Accelerate_01; //加速图片

                gMapTrack.MapProvider = GMapProviders.ixnomexMap;
                gMapTrack.Position = new PointLatLng(39.904214, 116.407113);
                // These limits replace the fixed 2..2 zoom range set by the designer, so the zoom
                // of 11 and the default of 10 set next both fall inside 1..18.
                gMapTrack.MinZoom = 1;
                gMapTrack.MaxZoom = 18;
                gMapTrack.Zoom = 11;
                gMapTrack.DefaultZoom = 10;
                // DefaultPosition copies the starting centre, so a reset to the default returns
                // the view to this point.
                gMapTrack.DefaultPosition = gMapTrack.Position;
                gMapTrack.MarkersEnabled = true;
                gMapTrack.MapScaleInfoEnabled = true; //比例尺是否显示
                gMapTrack.LevelsKeepInMemmory = 18;
                gMapTrack.FillEmptyTiles = false; //是否加载低一级地图填充
                gMapTrack.ShowCopyright = true;

                gMapTrack.Manager.UseRouteCache = true;
                gMapTrack.Manager.UseGeocoderCache = true;
                gMapTrack.Manager.UsePlacemarkCache = true;
                gMapTrack.Manager.UseDirectionsCache = true;
                gMapTrack.ShowCenter = false;
                gMapTrack.ShowMaxCenter = false;
                GMapProvider.Language = LanguageType.ChineseSimplified;
                gMapTrack.DragButton = MouseButtons.Left;

                // Overlays go in with the route line first and the vehicle overlay last, so the
                // moving vehicle marker is drawn over the route and the four event layers.
                gMapTrack.Overlays.Add(routeMapOverlay);
                gMapTrack.Overlays.Add(overSpeedMapOverlay);
                gMapTrack.Overlays.Add(wearyDriveMapOverlay);
                gMapTrack.Overlays.Add(urgentAlarmMapOverlay);
                gMapTrack.Overlays.Add(stopMapOverlay);
                gMapTrack.Overlays.Add(vehicleMapOverlay);

                // Each event overlay starts with the visibility of its checkbox; the designer
                // checks all four, and the CheckedChanged handlers keep them in step after this.
                overSpeedMapOverlay.IsVisibile = chkOverSpeed.Checked;
                wearyDriveMapOverlay.IsVisibile = chkWearyDrive.Checked;
                urgentAlarmMapOverlay.IsVisibile = chkUrgentAlarm.Checked;
                stopMapOverlay.IsVisibile = chkStop.Checked;

                //设置滚轮以鼠标位置缩放并居中
                gMapTrack.MouseWheelZoomType = MouseWheelZoomType.MousePositionAndCenter;

                //默认查询当天轨迹数据
                dateTimePicker_endTime.Value = DateTime.Now;
                // Default range is the last 24 hours, matching preset 0 of comboBox_Date, which is
                // selected at the end of this block.
                dateTimePicker_startTime.Value = DateTime.Now.AddDays(-1);

                // 1000 ms is the interval for 1x; speedValueChanged recomputes it from speedValue
                // whenever the speed buttons are used or Close resets them.
                thisTime.Interval = 1000;
                thisTime.Tick += new EventHandler(thisTime_Tick);

                chkOverSpeed.Image = Resources.overspeed;
                chkStop.Image = Resources.parking;
                chkUrgentAlarm.Image = Resources.urgentAlarm;
                chkWearyDrive.Image = Resources.wearyDrive;

                // Setting the index raises comboBox_Date_SelectedIndexChanged, which sets both
                // pickers again to now and one day back.
                comboBox_Date.SelectedIndex = 0;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 轨迹查询结果
        /// </summary>
        private Track track = null;
        /// <summary>
        /// 轨迹数据集
        /// </summary>
        private DataSet dsTrack = null;
        /// <summary>
        /// 获取轨迹数据
        /// </summary>
        private void GetTrack()
        {
            //获得查询时间
            long startTime = CommonMethod.ConvertDateTimeInt(dateTimePicker_startTime.Value);
            // Runs on the worker thread. Both picker values go through
            // CommonMethod.ConvertDateTimeInt and are passed as decimal strings, together with
            // VID, to the query; the result is kept in track for the completion handler and the
            // playback timer.
            string beginNo = startTime.ToString();
            long endTime = CommonMethod.ConvertDateTimeInt(dateTimePicker_endTime.Value);
            string endNo = endTime.ToString();

            //开始查询
            track = locusBLL.GetTrack(beginNo, endNo, VID);
            ArrayList thisList = new ArrayList();

            // The returned list holds a success flag at index 0 and, at index 1, either the
            // generated DataSet or a string; the worker is passed in as well. A "cancel" string
            // leaves no message, and any other failure sets one for the completion handler.
            thisList = locusBLL.getGenerateLocus(VehicleNo, VID, track, bgWorkerFindTrack);
            if (!(bool)thisList[0])
            {
                if (!thisList[1].ToString().Equals("cancel"))
                {
                    // dsTrack is not replaced on failure, so it keeps what Close left in it: an
                    // emptied DataSet, or null before the first search.
                    strErrorMessage = VehicleNo + "：查询的车辆轨迹数据不存在！";
                    return;
                }
            }
            else
            {
                // On success dsTrack becomes the source for LoadTrack, the marker thread, and all
                // playback.
                dsTrack = (DataSet)thisList[1];
            }
        }

        /// <summary>
        /// 查询轨迹数据
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            //验证时间
            if (dateTimePicker_startTime.Value > dateTimePicker_endTime.Value)
            {
                MessageBoxEx.Show("开始时间不能大于结束时间!", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The span is taken as an absolute duration, and exactly 3 days still passes. Example:
            // 10:00 on one day to 10:00:01 three days later is about 3.00001 days and is refused.
            TimeSpan ts1 = new TimeSpan(dateTimePicker_startTime.Value.Ticks);
            TimeSpan ts2 = new TimeSpan(dateTimePicker_endTime.Value.Ticks);
            TimeSpan ts = ts2.Subtract(ts1).Duration();

            if (ts.TotalDays > 3)
            {
                MessageBoxEx.Show("时间间隔不能超过3天!", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            try
            {
                // Close runs before the worker starts. It requests cancellation of any running
                // search, stops playback, retires the marker thread and empties every overlay, so
                // results of two searches never mix.
                this.Close();

                // A new search starts only when the worker is idle; otherwise the user is asked to
                // wait and only the reset done by Close has happened.
                if (!bgWorkerFindTrack.IsBusy)
                {
                    //增加查询报警信息日志
                    clsLog.WriteLogByHttp("选择车辆查询轨迹信息", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);

                    // The global flag clsSysConfig.BOOL_RECEVIE_SOCKET_DATA is cleared here and
                    // set again in bgWorkerFindTrack_RunWorkerCompleted, so the two must stay
                    // paired. The control is disabled until the completion handler runs, which
                    // blocks a second search or a playback click meanwhile.
                    clsSysConfig.BOOL_RECEVIE_SOCKET_DATA = false;
                    this.Enabled = false;
                    this.Cursor = Cursors.WaitCursor;

                    bgWorkerFindTrack.RunWorkerAsync();
                }
                else
                {
                    MessageBoxEx.Show("系统忙,请稍后查询。");
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "Exe_ctlLocus_startThreadPaly：" + ex.Message, 1);
            }
        }

        /// <summary>
        ///  清除标记图层元素
        /// </summary>
        public void Close()
        {
            // Order matters here. The data is emptied before panel_Stop_Click runs, so its redraw
            // branch finds no rows and only resets counters, labels and buttons.
            try
            {
                if (track != null)
                {
                    track.Rows.Clear();
                }
                if (dsTrack != null)
                {
                    dsTrack.Clear();
                }
                // Only requests cancellation; LoadTrack and ThreadAddEventMarker poll
                // CancellationPending and return on their own.
                bgWorkerFindTrack.CancelAsync();
                panel_Stop_Click(panel_Stop, new EventArgs());

                // Every overlay is emptied, including the vehicle marker, so gMarkerGoogleVehicle
                // is no longer shown until addMarker creates a new one.
                vehicleMapOverlay.Clear();
                routeMapOverlay.Clear();
                overSpeedMapOverlay.Clear();
                stopMapOverlay.Clear();
                urgentAlarmMapOverlay.Clear();
                wearyDriveMapOverlay.Clear();

                lblTackNodeCount.Text = "轨迹点：0";
                // Speed returns to 1x, and speedValueChanged resets the timer interval to 1000 ms
                // and the label to "1x".
                speedValue = 1;
                speedValueJump = 1;
                speedValueChanged();

                // Nulling the current-thread reference makes a running ThreadAddEventMarker fail
                // its identity check at the next row and exit without touching the overlays again.
                bQuitAddEventMarker = true;
                thAddEventMarkerCurrent = null;
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "Exe_ctlLocus_delMarker：" + ex.Message, 1);
            }
        }

        /// <summary> 
        /// 加载轨迹到地图上
        /// </summary>
        private void LoadTrack()
        {
            // Runs on the worker thread after GetTrack. It builds the route from every row, then
            // uses the first row for the start marker. Map work goes to the UI thread through
            // Invoke, which waits for each call to finish.
            try
            {
                //线程停止
                if (bgWorkerFindTrack.CancellationPending)
                {
                    return;
                }
                List<PointLatLng> points = new List<PointLatLng>();
                // Each row becomes a PointLatLng, latitude first, and the loop returns early if a
                // cancellation is pending.
                foreach (DataRow row in dsTrack.Tables[0].Rows)
                {
                    //线程停止
                    if (bgWorkerFindTrack.CancellationPending)
                    {
                        return;
                    }
                    points.Add(new PointLatLng(Convert.ToDouble(row["latitude"]), Convert.ToDouble(row["longitude"])));
                }

                // First-row details pick the start icon: any EventName gives the event flag, and a
                // blank, "null" or unparsable Angle falls back to 0. With an empty table these
                // first-row reads throw and the outer catch logs it, so no route, thread or start
                // marker is created.
                string strEventName = "无";
                if (dsTrack.Tables[0].Rows[0]["EventName"].ToString() != "")
                {
                    strEventName = "有";
                }
                int iAngle = 0;
                try
                {
                    if (dsTrack.Tables[0].Rows[0]["Angle"].ToString() != "" && dsTrack.Tables[0].Rows[0]["Angle"].ToString() != "null")
                    {
                        iAngle = Convert.ToInt32(dsTrack.Tables[0].Rows[0]["Angle"].ToString());
                    }
                }
                catch { }
                // The point list is wrapped in a List<object> because InvokeForm passes a single
                // object; LoadTrackRoute unwraps index 0.
                List<object> obj = new List<object>();
                obj.Add(points);

                this.Invoke(new InvokeForm(LoadTrackRoute), new object[] { obj });

                // The quit flag is cleared and the new thread is recorded as current before Start.
                // The thread's own identity check therefore matches, while a thread from an
                // earlier search that is still running sees it is no longer current and exits.
                bQuitAddEventMarker = false;
                Thread thAddEventMarker = new Thread(new ThreadStart(ThreadAddEventMarker));
                // A background thread does not keep the process alive when the application closes.
                thAddEventMarker.IsBackground = true;
                thAddEventMarkerCurrent = thAddEventMarker;
                thAddEventMarker.Start();

                double vehicleSpeed = 0;
                // A speed that does not parse stays 0 for the icon.
                double.TryParse(dsTrack.Tables[0].Rows[0]["speed"].ToString(), out vehicleSpeed);

                Bitmap iconBitmap = MonitorClient.BLL.clsGetCarIcon.GetVehilceIcon("1", "1", strEventName, iAngle, vehicleSpeed);
                this.Invoke(new InvokeForm(AddStartMarker), new object[] { iconBitmap });
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "Exe_ctlLocus_loadLocus：" + ex.Message, 1);
            }
        }

        /// <summary>
        /// 查询轨迹线程
        /// </summary>
        private void bgWorkerFindTrack_DoWork(object sender, DoWorkEventArgs e)
        {
            // Any exception from the query or from loading becomes a message prefixed with the
            // vehicle number. The completion handler shows it, unless the run was cancelled.
            try
            {
                GetTrack();
                LoadTrack();
            }
            catch (Exception ex)
            {
                strErrorMessage = VehicleNo + "：" + ex.Message;
                clsLog.WriteLog(1, "Exe_ctlLocus_bgWorkerFindTrack_DoWork：" + ex.Message, 1);
            }
        }

        /// <summary>
        /// 查询轨迹线程完成
        /// </summary>
        private void bgWorkerFindTrack_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread. It undoes what btnSearch_Click set before starting the
            // worker, then fills the summary from the result.
            try
            {
                this.Enabled = true;
                this.Cursor = Cursors.Default;

                clsSysConfig.BOOL_RECEVIE_SOCKET_DATA = true;
                if (track != null && track.Rows != null)
                {
                    // The slider's maximum equals the row count, so the one-based positions
                    // 1..count set by PlayTrackNode fit it exactly.
                    trackBar_Locus.Maximum = track.Rows.Count;
                    lblTackNodeCount.Text = string.Format("轨迹点：{0}", track.Rows.Count);
                    double TRM = 0;
                    // The mileage shown is the last row's LocusMileage divided by ten with two
                    // decimals: a raw 12345 becomes "1234.50". A missing or unparsable value shows
                    // 0.00.
                    if (dsTrack != null && dsTrack.Tables.Count > 0 && dsTrack.Tables[0].Rows.Count > 0)
                    {
                        double.TryParse(dsTrack.Tables[0].Rows[dsTrack.Tables[0].Rows.Count - 1]["LocusMileage"].ToString(), out TRM);
                    }
                    TRM = TRM / 10;

                    lblTRM.Text = string.Format("终端上报里程数:{0}公里", TRM.ToString("f2"));
                }

                // A cancelled run drops any pending message instead of showing it.
                if (e.Cancelled)
                {
                    strErrorMessage = string.Empty;
                }
                else if (!string.IsNullOrEmpty(strErrorMessage))
                {
                    MessageBoxEx.Show(strErrorMessage, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    strErrorMessage = string.Empty;
                }
            }
            catch
            {
            }
        }

        private void bgWorkAddEventMarker_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void bgWorkAddEventMarker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        #region 轨迹回放
        /// <summary>
        /// 生成报警点线程
        /// </summary>
        private void ThreadAddEventMarker()
        {
            try
            {
                // Runs on its own background thread started by LoadTrack. It keeps a local
                // reference to dsTrack and walks every row, resolving an address for each and
                // handing rows with an event name or zero speed to addEventMarker.
                DataSet ds = dsTrack;
                ArrayList list1 = new ArrayList();
                for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                {
                    // Exit quietly once a newer search or Close has replaced the current-thread
                    // reference.
                    if (thAddEventMarkerCurrent != Thread.CurrentThread)
                    {
                        return;
                    }
                    // On cancellation or the quit flag, all overlays are emptied on the UI thread
                    // before leaving.
                    if (bgWorkerFindTrack.CancellationPending || bQuitAddEventMarker)
                    {
                        this.Invoke(new tInvokeForm(delegate
                        {
                            vehicleMapOverlay.Clear();
                            routeMapOverlay.Clear();
                            overSpeedMapOverlay.Clear();
                            stopMapOverlay.Clear();
                            urgentAlarmMapOverlay.Clear();
                            wearyDriveMapOverlay.Clear();
                        }));
                        return;
                    }
                    // Coordinates are passed to GetLocation as strings with twelve decimals.
                    string strLongitude = Convert.ToDouble(ds.Tables[0].Rows[j]["longitude"]).ToString("F12");
                    string strLatitude = Convert.ToDouble(ds.Tables[0].Rows[j]["latitude"]).ToString("F12");

                    string strLocation = MonitorClient.BLL.clsLocus.GetLocation(strLongitude, strLatitude);
                    // The lookup may take time, so the identity check is repeated before the row
                    // is written.
                    if (thAddEventMarkerCurrent != Thread.CurrentThread)
                    {
                        return;
                    }
                    // The resolved address is stored back into the row; PlayTrackNode and the
                    // slider handler read it for lblLocation, so rows not yet reached show
                    // whatever the Location column held before.
                    ds.Tables[0].Rows[j]["Location"] = strLocation;

                    double thisSpeed = 0;
                    string value = ds.Tables[0].Rows[j]["speed"].ToString();
                    // A speed that is empty or does not parse counts as 0, so such a row is
                    // treated as a stop.
                    double.TryParse(value, out thisSpeed);
                    if (ds.Tables[0].Rows[j]["EventName"].ToString() != "" || thisSpeed == 0)
                    {
                        // list1 is reused for every row. That works because Invoke blocks until
                        // addEventMarker has finished with it.
                        list1.Clear();
                        list1.Add(ds.Tables[0].Rows[j]);
                        list1.Add(strLocation);

                        this.Invoke(new InvokeForm(addEventMarker), new object[] { list1 });
                    }
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "Exe_ctlLocus_ThreadAddEventMarker：" + ex.Message, 1);
            }
        }

        /// <summary>
        /// 加载轨迹线路
        /// </summary>
        /// <param name="obj"></param>
        private void LoadTrackRoute(object obj)
        {
            try
            {
                // Called on the UI thread from LoadTrack. It draws the whole track as one 4-pixel
                // blue line with an arrow at its last point and centres the map on the first
                // point. An empty list makes points[0] throw, and the catch logs it.
                List<object> list = (List<object>)obj;
                List<PointLatLng> points = (List<PointLatLng>)list[0];

                GMapRoute route = new GMapRoute(points, "车辆轨迹线");
                route.Stroke = new System.Drawing.Pen(System.Drawing.Color.Blue);
                route.Stroke.Width = 4;
                route.Stroke.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                route.Stroke.StartCap = System.Drawing.Drawing2D.LineCap.NoAnchor;
                route.Stroke.EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
                route.Stroke.LineJoin = System.Drawing.Drawing2D.LineJoin.Round;
                routeMapOverlay.Routes.Add(route);

                gMapTrack.Position = new PointLatLng(points[0].Lat, points[0].Lng);
                gMapTrack.UpdateRouteLocalPosition(route);
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "LoadTrackRoute：" + ex.Message, 1);
            }
        }

        /// <summary>
        /// 添加开始图标
        /// </summary>
        /// <param name="obj"></param>
        private void AddStartMarker(object obj)
        {
            try
            {
                // Creates the vehicle marker at the first row through addMarker; the bitmap was
                // built on the worker thread from that same row.
                Bitmap iconBitmap = (Bitmap)obj;
                addMarker(dsTrack.Tables[0].Rows[0]["speed"].ToString(), dsTrack.Tables[0].Rows[0]["longitude"].ToString(), dsTrack.Tables[0].Rows[0]["latitude"].ToString(), iconBitmap, dsTrack.Tables[0].Rows[0]["vehicleNo"].ToString());
            }
            catch
            {
            }
        }

        /// <summary>
        /// 车辆图标
        /// </summary>
        private GMarkerGoogle gMarkerGoogleVehicle = null;
        /// <summary>
        /// 在地图上添加图标
        /// </summary>
        private void addMarker(string speed, string strLongitude, string strLatitude, Bitmap iconBitmap, string strVehicleNo)
        {
            try
            {
                // Replaces gMarkerGoogleVehicle with a new marker. LocusPlayback only moves and
                // restyles this instance, so it has to exist before playback; if it is null there,
                // the error is caught and logged.
                gMarkerGoogleVehicle = new GMarkerGoogle(new PointLatLng(Convert.ToDouble(strLatitude), Convert.ToDouble(strLongitude)), iconBitmap);
                gMapTrack.Position = new PointLatLng(Convert.ToDouble(strLatitude), Convert.ToDouble(strLongitude));
                // A negative half-size offset centres the icon on the point: a 32×32 icon is
                // shifted by (-16, -16).
                gMarkerGoogleVehicle.Offset = new System.Drawing.Point(iconBitmap.Width / -2, iconBitmap.Height / -2);
                gMapTrack.UpdateMarkerLocalPosition(gMarkerGoogleVehicle);
                gMarkerGoogleVehicle.ToolTipText = strVehicleNo + "," + speed + clsConstant.STR_KILOMETER_ONE_HOUR;
                gMarkerGoogleVehicle.ToolTipBackground = System.Drawing.Color.FromArgb(242, 239, 233);
                gMarkerGoogleVehicle.ToolTipBackground_rim = System.Drawing.Color.FromArgb(173, 174, 172);
                gMarkerGoogleVehicle.ToolTipTextColor = System.Drawing.Brushes.Black;
                // Unlike the event markers, which show their tooltip on hover, the vehicle tooltip
                // is always shown.
                gMarkerGoogleVehicle.ToolTipMode = MarkerTooltipMode.Always;
                gMarkerGoogleVehicle.Tag = "轨迹";
                vehicleMapOverlay.Markers.Add(gMarkerGoogleVehicle);
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "Exe_ctlLocus_addMarker：" + ex.Message, 1);
            }
        }

        /// <summary>
        /// 添加报警标记
        /// </summary>
        /// <param name="obj"></param>
        private void addEventMarker(object obj)
        {
            try
            {
                // Called on the UI thread with [row, address]. It decides from the row which event
                // overlays receive a marker.
                ArrayList parm1 = (ArrayList)obj;
                if (parm1.Count == 0)
                {
                    return;
                }
                if (parm1[1] == null)
                {
                    parm1[1] = "";
                }
                DataRow row = (DataRow)parm1[0];
                string[] strEventName = row["EventName"].ToString().Split(',');
                // EventID is a comma-separated list, and only "0", "1" and "2" are recognised
                // (urgent, overspeed, weary driving). Example: "1,2" sets overspeed and weary
                // driving and, after the trailing comma is trimmed, gives the description
                // 超速告警,疲劳驾驶告警.
                string[] strEventID = row["EventID"].ToString().Split(',');
                string strDesc = "";
                bool bOverSpeed = false;
                bool bWearyDrive = false;
                bool bUrgentAlarm = false;
                bool bStop = false;

                double thisSpeed = 0;
                string value = row["speed"].ToString();
                double.TryParse(value, out thisSpeed);
                // Zero or unparsable speed marks a stop, independent of the event ids.
                if (thisSpeed == 0)
                {
                    bStop = true;
                }

                for (int i = 0; i < strEventID.Length; i++)
                {
                    if (strEventID[i].Equals("0"))
                    {
                        bUrgentAlarm = true;
                        strDesc += "紧急告警,";
                    }
                    if (strEventID[i].Equals("1"))
                    {
                        bOverSpeed = true;
                        strDesc += "超速告警,";
                    }
                    if (strEventID[i].Equals("2"))
                    {
                        bWearyDrive = true;
                        strDesc += "疲劳驾驶告警,";
                    }
                }
                strDesc = strDesc.TrimEnd(',');

                // A row whose ids are all unrecognised and whose speed is nonzero gets no marker,
                // even when its EventName is set.
                if (!(bStop || bUrgentAlarm || bOverSpeed || bWearyDrive))
                {
                    return;
                }
                int iAngle = 0;
                try
                {
                    if (row["Angle"].ToString() != "" && row["Angle"].ToString() != "null")
                    {
                        iAngle = Convert.ToInt32(row["Angle"].ToString());
                    }
                }
                catch { }

                // One marker is created for each raised flag, centred on its icon, and added to
                // the matching overlay so its checkbox can hide it.
                GMarkerGoogle gMarkerGoogle = null;
                if (bOverSpeed)
                {
                    gMarkerGoogle = new GMarkerGoogle(new PointLatLng(Convert.ToDouble(row["latitude"]), Convert.ToDouble(row["longitude"])), Resources.overspeed);
                    gMarkerGoogle.Offset = new System.Drawing.Point(Resources.overspeed.Width / -2, Resources.overspeed.Height / -2);
                    overSpeedMapOverlay.Markers.Add(gMarkerGoogle);
                }
                if (bWearyDrive)
                {
                    gMarkerGoogle = new GMarkerGoogle(new PointLatLng(Convert.ToDouble(row["latitude"]), Convert.ToDouble(row["longitude"])), Resources.wearyDrive);
                    gMarkerGoogle.Offset = new System.Drawing.Point(Resources.wearyDrive.Width / -2, Resources.wearyDrive.Height / -2);
                    wearyDriveMapOverlay.Markers.Add(gMarkerGoogle);
                }
                if (bUrgentAlarm)
                {
                    gMarkerGoogle = new GMarkerGoogle(new PointLatLng(Convert.ToDouble(row["latitude"]), Convert.ToDouble(row["longitude"])), Resources.urgentAlarm);
                    gMarkerGoogle.Offset = new System.Drawing.Point(Resources.urgentAlarm.Width / -2, Resources.urgentAlarm.Height / -2);
                    urgentAlarmMapOverlay.Markers.Add(gMarkerGoogle);
                }
                if (bStop)
                {
                    gMarkerGoogle = new GMarkerGoogle(new PointLatLng(Convert.ToDouble(row["latitude"]), Convert.ToDouble(row["longitude"])), Resources.parking);
                    gMarkerGoogle.Offset = new System.Drawing.Point(Resources.parking.Width / -2, Resources.parking.Height / -2);
                    stopMapOverlay.Markers.Add(gMarkerGoogle);
                }

                // gMarkerGoogle now holds the last marker created, in the order overspeed, weary
                // driving, urgent, stop, and only that one gets the position update and the hover
                // tooltip. Example: EventID "1" at speed 0 yields an overspeed marker and a stop
                // marker, and the tooltip goes on the stop marker.
                if (gMarkerGoogle != null)
                {
                    gMapTrack.UpdateMarkerLocalPosition(gMarkerGoogle);

                    gMarkerGoogle.ToolLic = true;
                    gMarkerGoogle.Offsetx = 10;
                    gMarkerGoogle.Offsety = -10;
                    string strTip = "时间：" + row["time"].ToString()
                                   + "\n方向：" + row["Direction"].ToString()
                                   + "\n速度：" + row["speed"].ToString();
                    if (!string.IsNullOrEmpty(strDesc))
                    {
                        strTip += "\n事件：" + strDesc;
                    }
                    gMarkerGoogle.ToolTipText = strTip;
                    gMarkerGoogle.ToolTipBackground = System.Drawing.Color.White;
                    gMarkerGoogle.ToolTipTextColor = System.Drawing.Brushes.Black;
                    gMarkerGoogle.ToolTipMode = MarkerTooltipMode.OnMouseOver;
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "Exe_ctlLocus_addEventMarker：" + ex.Message, 1);
            }
        }
        /// <summary>
        /// 超速复选框状态改变
        /// </summary>
        private void chkOverSpeed_CheckedChanged(object sender, EventArgs e)
        {
            // Visibility is toggled per overlay, so hidden markers stay in place and reappear
            // without being rebuilt.
            overSpeedMapOverlay.IsVisibile = chkOverSpeed.Checked;
        }

        /// <summary>
        /// 疲劳复选框状态改变
        /// </summary>
        private void chkWearyDrive_CheckedChanged(object sender, EventArgs e)
        {
            wearyDriveMapOverlay.IsVisibile = chkWearyDrive.Checked;
        }

        /// <summary>
        /// 紧急报警复选框状态改变
        /// </summary>
        private void chkUrgentAlarm_CheckedChanged(object sender, EventArgs e)
        {
            urgentAlarmMapOverlay.IsVisibile = chkUrgentAlarm.Checked;
        }

        /// <summary>
        /// 停车复选框状态改变
        /// </summary>
        private void chkStop_CheckedChanged(object sender, EventArgs e)
        {
            stopMapOverlay.IsVisibile = chkStop.Checked;
        }

        /// <summary>
        /// 播放开始
        /// </summary>
        private void pnlStart_Click(object sender, EventArgs e)
        {
            try
            {
                // The start panel toggles. When stopped or paused it starts the timer from the
                // current thisPoints; when playing it pauses without resetting the index. Starting
                // needs at least one loaded row.
                if (!thisPlay)
                {
                    if (dsTrack == null || dsTrack.Tables.Count <= 0 || dsTrack.Tables[0].Rows.Count <= 0)
                    {
                        return;
                    }
                    thisPlay = true;
                    ButtonStatusTrackPlay();

                    thisTime.Start();
                    clsLog.WriteLogByHttp("点击轨迹播放", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);

                }
                else
                {
                    thisPlay = false;
                    ButtonStatusTrackPause();

                    thisTime.Stop();
                    clsLog.WriteLogByHttp("暂停轨迹播放", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "Exe_ctlLocus_panel_Start_Click：" + ex.Message, 1);
            }
        }

        /// <summary>
        /// 按钮状态为停止
        /// </summary>
        private void ButtonStatusTrackStop()
        {
            // Stop restores the same four images as the constructor. Play and pause differ only in
            // the start image, and neither changes the stop image.
            pnlStart.BackgroundImage = Resources._Locus_play_02; //开始图片
            panel_Stop.BackgroundImage = Resources._Locus_Stop_01;  //暂停图片
            panel_Minus.BackgroundImage = Resources._Locus_Decelerate_01; //减速图片
            panel_Plus.BackgroundImage = Resources._Locus_Accelerate_01; //加速图片

        }

        /// <summary>
        /// 按钮状态为播放
        /// </summary>
        private void ButtonStatusTrackPlay()
        {
            pnlStart.BackgroundImage = Resources._Locus_play_01; //开始图片
            panel_Minus.BackgroundImage = Resources._Locus_Decelerate_02; //减速图片
            panel_Plus.BackgroundImage = Resources._Locus_Accelerate_02; //加速图片
        }

        /// <summary>
        /// 按钮状态为暂停
        /// </summary>
        private void ButtonStatusTrackPause()
        {
            pnlStart.BackgroundImage = Resources._Locus_play_02; //开始图片
            panel_Minus.BackgroundImage = Resources._Locus_Decelerate_02; //减速图片
            panel_Plus.BackgroundImage = Resources._Locus_Accelerate_02; //加速图片
        }

        /// <summary>
        /// 播放停止
        /// </summary>
        private void panel_Stop_Click(object sender, EventArgs e)
        {
            try
            {
                // Resets both indices, the slider and the timer, and clears the info labels. If
                // rows are loaded, it redraws the vehicle marker at row 0. Close calls this
                // directly.
                BackPoints = 0;
                thisPoints = 0;
                thisPlay = false;
                ButtonStatusTrackStop();

                trackBar_Locus.Value = 0;
                thisTime.Stop();

                lblTRM.Text = "终端上报里程数:";
                lblTime.Text = "时间：";
                lblSpeed.Text = "车速：";
                lblRotationalSpeed.Text = "转速：";
                lblIFC.Text = "油耗：";
                lblDirection.Text = "方向：";
                lblAlarm.Text = "告警：";
                lblLocation.Text = "位置：";

                string strEventName = "无";
                if (dsTrack != null && dsTrack.Tables.Count > 0 && dsTrack.Tables[0].Rows.Count > 0)
                {
                    if (dsTrack.Tables[0].Rows[thisPoints]["EventName"].ToString() != "")
                    {
                        strEventName = "有";
                    }
                    // thisPoints was just set to 0, so the marker returns to the first point of
                    // the track.
                    LocusPlayback(dsTrack.Tables[0].Rows[thisPoints]["speed"].ToString(),
                                                  strEventName, dsTrack.Tables[0].Rows[thisPoints]["Direction"].ToString(),
                                                  dsTrack.Tables[0].Rows[thisPoints]["longitude"].ToString(),
                                                  dsTrack.Tables[0].Rows[thisPoints]["latitude"].ToString(),
                                                  dsTrack.Tables[0].Rows[thisPoints]["Angle"].ToString(),
                                                  dsTrack.Tables[0].Rows[thisPoints]["vehicleNo"].ToString());

                    clsLog.WriteLogByHttp("停止轨迹播放", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
                
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "Exe_ctlLocus_panel_Stop_Click：" + ex.Message, 1);
            }
        }

        /// <summary>
        /// 播放减速
        /// </summary>
        private void panel_Minus_Click(object sender, EventArgs e)
        {
            try
            {
                // Slowing down reverses panel_Plus_Click: the jump comes off in steps of 10 first,
                // and only once it is back to 1 does speedValue drop, never below 1. Example: at
                // 20x (speedValue 10, jump 11) one click gives 10x and the next 9x.
                if (speedValueJump == 1)
                {
                    if (speedValue > 1)
                    {
                        speedValue--;
                    }
                }
                else
                {
                    speedValueJump -= 10;
                }

                speedValueChanged();

                clsLog.WriteLogByHttp("点击减慢速度", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "Exe_ctlLocus_panel_Minus_Click：" + ex.Message, 1);
            }
        }

        /// <summary>
        /// 改变加速速率
        /// </summary>
        private void speedValueChanged()
        {
            try
            {
                // The timer is stopped and restarted around the change, so a running playback
                // picks up the new interval.
                if (thisPlay)
                {
                    thisTime.Stop();
                }

                // Interval is 100 ms times (11 - speedValue) up to speedValue 9, and 100 ms from
                // 10 on: 1 gives 1000 ms, 5 gives 600 ms, 9 gives 200 ms. Beyond 10x the tick rate
                // stays the same and speedValueJump makes each tick skip rows instead.
                if (speedValue >= 10)
                {
                    thisTime.Interval = 100;
                }
                else
                {
                    thisTime.Interval = (10 - (speedValue - 1)) * 100;
                }
                // The label adds both parts: speedValue 10 with jump 1 shows "10x", and with jump
                // 21 it shows "30x".
                label_Speed.Text = (speedValue + speedValueJump - 1).ToString() + "x";

                if (thisPlay)
                {
                    thisTime.Start();
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "Exe_ctlLocus_speedValueChanged：" + ex.Message, 1);
            }
        }

        /// <summary>
        /// 播放加速
        /// </summary>
        private void panel_Plus_Click(object sender, EventArgs e)
        {
            try
            {
                // Up to 10x only speedValue rises. Past that, the jump grows by 10 while it is
                // below 100, giving 1, 11, ... 91, 101, so the top label is 110x.
                if (speedValue < 10)
                {
                    speedValue++;
                }
                else
                {
                    if (speedValueJump < 100)
                    {
                        speedValueJump += 10;
                    }
                }

                speedValueChanged();

                clsLog.WriteLogByHttp("点击加速速度", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "Exe_ctlLocus_panel_Plus_Click：" + ex.Message, 1);
            }
        }

        /// <summary>
        /// 播放定时器
        /// </summary>
        private void thisTime_Tick(object sender, EventArgs e)
        {
            try
            {
                // The end test uses the row count of track, while PlayTrackNode indexes dsTrack,
                // which GetTrack generates from track.
                if (this.thisPoints < track.Rows.Count)
                {
                    this.PlayTrackNode();
                    // BackPoints keeps the row just shown, and thisPoints then advances by
                    // speedValueJump. At 20x (jump 11), rows 0, 11, 22 and so on are shown.
                    BackPoints = thisPoints;
                    this.thisPoints += speedValueJump;
                }
                else
                {
                    // Once the index passes the last row, the slider is pinned to its end,
                    // playback stops and the index rewinds to 0. The buttons are left in the
                    // paused state, so Start replays from the beginning.
                    trackBar_Locus.Value = trackBar_Locus.Maximum;
                    thisTime.Stop();
                    thisPlay = false;
                    thisPoints = 0;
                    this.ButtonStatusTrackPause();
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "Exe_ctlLocus_thisTime_Tick：" + ex.Message, 1);
            }
        }

        /// <summary>
        /// Shows row thisPoints: fills every info label, moves the slider and moves the vehicle
        /// marker through LocusPlayback. An index at or past the row count does nothing.
        /// </summary>
        private void PlayTrackNode()
        {
            try
            {
                if (thisPoints < dsTrack.Tables[0].Rows.Count)
                {
                    // Same mileage rule as the completion handler: the raw value is divided by ten
                    // and shown with two decimals, so 12345 becomes 1234.50.
                    double TRM = 0;
                    double.TryParse(dsTrack.Tables[0].Rows[thisPoints]["LocusMileage"].ToString(), out TRM);
                    TRM = TRM / 10;
                    string strTRM = string.Format("终端上报里程数:{0}公里", TRM.ToString("f2"));

                    lblTRM.Text = strTRM;
                    lblTime.Text = string.Format("时间：{0}", dsTrack.Tables[0].Rows[thisPoints]["time"]);
                    lblSpeed.Text = "车速：" + dsTrack.Tables[0].Rows[thisPoints]["speed"].ToString() + clsConstant.STR_KILOMETER_ONE_HOUR;
                    lblRotationalSpeed.Text = "转速：" + dsTrack.Tables[0].Rows[thisPoints]["EngineSpeed"].ToString();
                    lblIFC.Text = string.Format("油耗：{0}", dsTrack.Tables[0].Rows[thisPoints]["FuelConsumption"].ToString());
                    lblDirection.Text = "方向：" + dsTrack.Tables[0].Rows[thisPoints]["Direction"].ToString();

                    lblAlarm.Text = string.Format("告警：{0}", dsTrack.Tables[0].Rows[thisPoints]["EventName"].ToString());
                    lblLocation.Text = "位置：" + dsTrack.Tables[0].Rows[thisPoints]["Location"].ToString();
                    // The slider is one-based: row 0 shows as 1, and the last row as Maximum,
                    // which is the row count. thisPoints is saved and restored around the
                    // assignment, so a handler that copies Value back into it, such as
                    // trackBar_Locus_ValueChanged, cannot shift the zero-based index.
                    if (thisPoints + 1 <= trackBar_Locus.Maximum)
                    {
                        int iPoints = thisPoints;
                        trackBar_Locus.Value = thisPoints + 1;
                        thisPoints = iPoints;
                    }
                    // Any event name switches the vehicle icon to its event form.
                    string strEventName = "无";
                    if (dsTrack.Tables[0].Rows[thisPoints]["EventName"].ToString() != "")
                    {
                        strEventName = "有";
                    }
                    LocusPlayback(dsTrack.Tables[0].Rows[thisPoints]["speed"].ToString(),
                                                  strEventName, dsTrack.Tables[0].Rows[thisPoints]["Direction"].ToString(),
                                                  dsTrack.Tables[0].Rows[thisPoints]["longitude"].ToString(),
                                                  dsTrack.Tables[0].Rows[thisPoints]["latitude"].ToString(),
                                                  dsTrack.Tables[0].Rows[thisPoints]["Angle"].ToString(),
                                                  dsTrack.Tables[0].Rows[thisPoints]["vehicleNo"].ToString());
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "Exe_ctlLocus_movePoints：" + ex.Message, 1);
            }
        }

        /// <summary>
        /// 轨迹回放
        /// </summary>
        private void LocusPlayback(string speed, string strEventName, string strDirection, string strLongitude, string strLatitude, string strAngle, string strVehicleNo)
        {
            try
            {
                // Angle text that is blank, "null" or not an integer leaves the icon angle at 0.
                int iAngle = 0;
                try
                {
                    if (strAngle != "" && strAngle != "null")
                    {
                        iAngle = Convert.ToInt32(strAngle);
                    }
                }
                catch { }

                #region
                double vehicleSpeed = 0;
                double.TryParse(speed, out vehicleSpeed);
                // A fresh icon is built for each step from the event flag, angle and speed, and
                // swapped into the existing vehicle marker instead of creating a new one.
                Bitmap iconBitmap = MonitorClient.BLL.clsGetCarIcon.GetVehilceIcon("1", "1", strEventName, iAngle, vehicleSpeed);
                gMarkerGoogleVehicle.MarketBitmap = iconBitmap;
                gMarkerGoogleVehicle.ToolTipText = strVehicleNo + "," + speed + clsConstant.STR_KILOMETER_ONE_HOUR;
                // The marker is drawn once onto a 20 by 20 canvas that is disposed right away, and
                // the map is then refreshed.
                using (Bitmap drawAreaBitmap = new Bitmap(20, 20))
                {
                    using (Graphics g = Graphics.FromImage(drawAreaBitmap))
                    {
                        gMarkerGoogleVehicle.OnRender(g);
                    }
                }
                gMapTrack.Refresh();
                #endregion
                // The marker is moved and the map recentred on the new point, so the view follows
                // the vehicle.
                gMarkerGoogleVehicle.Position = new PointLatLng(Convert.ToDouble(strLatitude), Convert.ToDouble(strLongitude));
                gMapTrack.UpdateMarkerLocalPosition(gMarkerGoogleVehicle);
                gMapTrack.Position = new PointLatLng(Convert.ToDouble(strLatitude), Convert.ToDouble(strLongitude));
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "Exe_ctlLocus_LocusPlayback：" + ex.Message, 1);
            }
        }
        #endregion

        /// <summary>
        /// 日期类型改变
        /// </summary>
        private void comboBox_Date_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Each preset ends now and starts one, two or three days back. The end is read
                // before the start, so the three-day preset spans just under the limit that
                // btnSearch_Click checks.
                if (comboBox_Date.SelectedIndex == 0)
                {
                    dateTimePicker_endTime.Value = DateTime.Now;
                    dateTimePicker_startTime.Value = DateTime.Now.AddDays(-1);
                }
                else if (comboBox_Date.SelectedIndex == 1)
                {
                    dateTimePicker_endTime.Value = DateTime.Now;
                    dateTimePicker_startTime.Value = DateTime.Now.AddDays(-2);
                }
                else if (comboBox_Date.SelectedIndex == 2)
                {
                    dateTimePicker_endTime.Value = DateTime.Now;
                    dateTimePicker_startTime.Value = DateTime.Now.AddDays(-3);
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "Exe_ctlLocus_comboBox_Date_SelectedIndexChanged：" + ex.Message, 1);
            }
        }

        /// <summary>
        /// 轨迹进度改变
        /// </summary>
        private void trackBar_Locus_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Copies the slider position straight into the row index, without the one-based
                // shift that PlayTrackNode applies.
                thisPoints = trackBar_Locus.Value;
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "Exe_ctlLocus_trackBar_Locus_ValueChanged：" + ex.Message, 1);
            }
        }

        /// <summary>
        /// 拖动轨迹鼠标松开
        /// </summary>
        private void trackBar_Locus_MouseUp(object sender, MouseEventArgs e)
        {
            // The released slider value is taken as the row index. While playing, the timer is
            // restarted around one immediate PlayTrackNode call; while paused or stopped, the same
            // labels and marker are updated here directly.
            thisPoints = trackBar_Locus.Value;
            if (thisPlay)
            {
                thisTime.Stop();
                PlayTrackNode();
                BackPoints = thisPoints;
                thisTime.Start();
            }
            else
            {
                // A value equal to the row count, the slider's end, fails this test, so dragging
                // to the end while paused changes nothing on screen.
                if (dsTrack != null && dsTrack.Tables.Count > 0 && thisPoints < dsTrack.Tables[0].Rows.Count)
                {
                    double TRM = 0;
                    double.TryParse(dsTrack.Tables[0].Rows[thisPoints]["LocusMileage"].ToString(), out TRM);
                    TRM = TRM / 10;
                    string strTRM = string.Format("终端上报里程数:{0}公里", TRM.ToString("f2"));

                    lblTRM.Text = strTRM;
                    lblTime.Text = string.Format("时间：{0}", dsTrack.Tables[0].Rows[thisPoints]["time"]);
                    lblSpeed.Text = "车速：" + dsTrack.Tables[0].Rows[thisPoints]["speed"].ToString() + clsConstant.STR_KILOMETER_ONE_HOUR;
                    lblRotationalSpeed.Text = "转速：" + dsTrack.Tables[0].Rows[thisPoints]["EngineSpeed"].ToString();
                    lblIFC.Text = string.Format("油耗：{0}", dsTrack.Tables[0].Rows[thisPoints]["FuelConsumption"].ToString());
                    lblDirection.Text = "方向：" + dsTrack.Tables[0].Rows[thisPoints]["Direction"].ToString();

                    lblAlarm.Text = string.Format("告警：{0}", dsTrack.Tables[0].Rows[thisPoints]["EventName"].ToString());
                    lblLocation.Text = "位置：" + dsTrack.Tables[0].Rows[thisPoints]["Location"].ToString();
                    string strEventName = "无";
                    if (dsTrack.Tables[0].Rows[thisPoints]["EventName"].ToString() != "")
                    {
                        strEventName = "有";
                    }
                    LocusPlayback(dsTrack.Tables[0].Rows[thisPoints]["speed"].ToString(),
                                                  strEventName, dsTrack.Tables[0].Rows[thisPoints]["Direction"].ToString(),
                                                  dsTrack.Tables[0].Rows[thisPoints]["longitude"].ToString(),
                                                  dsTrack.Tables[0].Rows[thisPoints]["latitude"].ToString(),
                                                  dsTrack.Tables[0].Rows[thisPoints]["Angle"].ToString(),
                                                  dsTrack.Tables[0].Rows[thisPoints]["vehicleNo"].ToString());
                }
            }
        }

        /// <summary>
        /// 拖动轨迹鼠标按下
        /// </summary>
        private void trackBar_Locus_MouseDown(object sender, MouseEventArgs e)
        {
            // Dragging pauses the timer so ticks do not move the slider under the mouse; MouseUp
            // restarts it if playback is still on.
            if (thisPlay)
            {
                thisTime.Stop();
            }
        }

        /// <summary>
        /// Invoke needs a delegate type: InvokeForm carries one argument, and tInvokeForm none, for
        /// the overlay clearing in ThreadAddEventMarker.
        /// </summary>
        private delegate void InvokeForm(object obj);

        private delegate void tInvokeForm();
    }
}
