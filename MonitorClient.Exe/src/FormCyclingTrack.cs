/*
 * Shows live tracking for up to four vehicles side by side. Each vehicle gets one cell of a 2×2
 * grid that holds a GMap control above a panel of status labels. On load, each map is configured,
 * and then addCyclingTrack fills slot n (field suffix 0n) from the n-th constructor row: it places
 * a marker, attaches a marker overlay and a track overlay, and tags the slot's info panel with the
 * plate number. Only after that does the form subscribe to clsReadSocketByte's car event; each
 * event is marshalled to the UI thread and matched to a slot by that tag, which moves the marker,
 * extends a blue track line and reloads the labels from the record returned by
 * clsSqlite.SelectMoncar. Slot fields are found through reflection by composed names, so renaming
 * a designer field breaks the lookup, and the empty catch blocks hide the resulting exception.
 * Closing unsubscribes from the event and removes each overlay's marker.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using MonitorClient.Model;
using MonitorClient.BLL;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;

namespace MonitorClient.Exe
{
    public partial class FormCyclingTrack : MonitorClient.ComponentUI.FormEx
    {
        #region 构造显示
        /// <summary>
        /// Row i fills slot i+1; addCyclingTrack reads cN, cAngle, carStatus, cSpeed,
        /// cAlarmSituation, cLatitude, cLongitude, cTime, cDirection, cEngineSpeed,
        /// cInstantaneousFuelConsumption and cLocation from each row, and the rows are not read
        /// again after Load.
        /// </summary>
        public FormCyclingTrack(DataRowCollection Row)
        {
            InitializeComponent();
            this.Row = Row;
        }
        #endregion

        #region 加载
        /// <summary>
        /// The order matters: the maps are configured first, the slots are filled next, and only
        /// then is the event hooked, so an incoming update never finds a slot whose panel Tag or
        /// marker field is still unset. The log entry is written after addCyclingTrack returns,
        /// which happens even when that method swallowed an exception.
        /// </summary>
        private void frmCyclingTrack_Load(object sender, EventArgs e)
        {
            // All four info panels share the same background bitmap from the skin resources.
            panel_CyclingTrack_01.BackgroundImage = MonitorClient.Skin.Properties.Resources.CyclingTrack_bg;
            panel_CyclingTrack_02.BackgroundImage = MonitorClient.Skin.Properties.Resources.CyclingTrack_bg;
            panel_CyclingTrack_03.BackgroundImage = MonitorClient.Skin.Properties.Resources.CyclingTrack_bg;
            panel_CyclingTrack_04.BackgroundImage = MonitorClient.Skin.Properties.Resources.CyclingTrack_bg;

            //加载地图
            Load_map_CyclingTrack(map_CyclingTrack_01);
            Load_map_CyclingTrack(map_CyclingTrack_02);
            Load_map_CyclingTrack(map_CyclingTrack_03);
            // Load_map_CyclingTrack sets every map's centre to a fixed point, so it must run
            // before addCyclingTrack recentres each map on its vehicle; reversing the two would
            // leave every map at that fixed point.
            Load_map_CyclingTrack(map_CyclingTrack_04);
            //添加车辆
            addCyclingTrack();            
            //收取实时状态信息
            clsReadSocketByte.Event_EventReceiveCar += new clsReadSocketByte.EventReceiveCar(clsReadSocketByte_Event_EventReceiveCar);
            //记录日志
            log.WriteLogByHttp("跟踪所选车辆信息", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
        }
        #endregion
        #region 加载地图
        /// <summary>
        /// Replaces the designer's zoom limits (MinZoom and MaxZoom both 2, Zoom 0) with a range of
        /// 1 to 18 and a starting zoom of 12, and makes the left mouse button drag the map. If any
        /// setter throws, the properties assigned before it keep their new values and the rest keep
        /// their designer values, because the catch is empty.
        /// </summary>
        private void Load_map_CyclingTrack(GMapControl map_CyclingTrack)
        {
            try
            {                
                map_CyclingTrack.MapProvider = GMap.NET.MapProviders.GMapProviders.zjxlMap;
                map_CyclingTrack.Position = new GMap.NET.PointLatLng(39.904214, 116.407113);// 地图中心位置：北京天安门
                map_CyclingTrack.MinZoom = 1;// 最小缩放
                map_CyclingTrack.MaxZoom = 18;// 最大缩放
                map_CyclingTrack.Zoom = 12;// 当前缩放
                map_CyclingTrack.ShowMaxCenter = false;// 地图中心位置
                map_CyclingTrack.DragButton = System.Windows.Forms.MouseButtons.Left;// 左键拖拽地图
                map_CyclingTrack.MouseWheelZoomType = GMap.NET.MouseWheelZoomType.MousePositionWithoutCenter;// 不使用鼠标所在地为缩放中心 
                // Set to match MaxZoom, raising it from the designer's value of 5.
                map_CyclingTrack.LevelsKeepInMemmory = 18;// 设置地图保持在内存中的级别；默认是5
                map_CyclingTrack.FillEmptyTiles = false;// 设置是否显示底层的色块；默认是True               
                map_CyclingTrack.ShowCopyright = false;//是否显示 google、openstreetmap和Microsoft的版权
                map_CyclingTrack.ShowCenter = false;//是否启用通用的十字标
                map_CyclingTrack.ShowMaxCenter = false;//地图中心位置   

                // These switch on the map manager's caches for routes, geocoding, placemarks and
                // directions, as opposed to settings that only affect this control's view.
                map_CyclingTrack.Manager.UseRouteCache = true;
                map_CyclingTrack.Manager.UseGeocoderCache = true;
                map_CyclingTrack.Manager.UsePlacemarkCache = true;
                map_CyclingTrack.Manager.UseDirectionsCache = true;
            }
            catch
            {
            }
        }
        #endregion
        #region 添加单车跟踪
        /// <summary>
        /// Fills each slot from one row in a single pass. It resolves the slot's controls by name,
        /// builds the vehicle icon and marker, attaches the marker overlay and the track overlay to
        /// the map, empties the slot's point list, writes the labels and, last, tags the panel with
        /// the plate number. After the loop it appends all plates to the window title. Any
        /// exception ends the whole method, leaving later slots empty and the title unchanged.
        /// </summary>
        private void addCyclingTrack()
        {
            try
            {          
                //监控车辆集合
                string CarList = "";

                // Only fields with suffixes 01 to 04 exist. A fifth row makes GetField return
                // null, and the call on that null throws into the empty catch, so the loop stops
                // and the title is not set. An empty collection skips the loop and leaves the
                // title as "单车跟踪".
                for (int i = 0; i < Row.Count; i++)
                {
                    // The suffix is one-based: i = 0 gives i_i = 1, which builds names such as
                    // "panel_CyclingTrack_01".
                    int i_i = i + 1;

                    // The designer fields are private instance fields, so the lookup needs both
                    // the Instance and NonPublic binding flags.
                    Panel panel_CyclingTrack = (Panel)this.GetType().GetField("panel_CyclingTrack_0" + i_i.ToString(), BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);

                    Label label_CyclingTrack_CN = (Label)this.GetType().GetField("label_CyclingTrack_CN_0" + i_i.ToString(), BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
                    label_CyclingTrack_CN.Text = "车牌号码：" + Row[i]["cN"].ToString();

                    // Convert.ToInt32 throws on an empty or non-numeric value (DBNull.ToString()
                    // gives ""), and the throw aborts this row and every later row through the
                    // outer catch.
                    int cAngle = Convert.ToInt32(Row[i]["cAngle"].ToString());//车辆角度
                    string carStatus = Row[i]["carStatus"].ToString();
                    // carStatus is a comma-separated list of status words. Only the exact tokens
                    // "未定位" and "离线" are checked, so a token with surrounding spaces such as " 离线"
                    // does not match.
                    string[] carStatusArry = carStatus.Split(',');
                    // Both flags default to "1" and are lowered to "0" only by their matching
                    // token; they are passed to the icon lookup as strings.
                    string cLocationStatus = "1";//定位状态
                    string cLine = "1";//在离线状态
                    double cSpeed = 0;//车速
                    // A value that fails to parse leaves cSpeed at 0. The sentinel "-1" parses to
                    // -1 and reaches GetVehilceIcon unchanged, unlike the speed label below, which
                    // shows it as 0.
                    double.TryParse(Row[i]["cSpeed"].ToString(), out cSpeed);
                    foreach (string status in carStatusArry)
                    {
                        if ("未定位".Equals(status))
                        {
                            cLocationStatus = "0";
                        }
                        if ("离线".Equals(status))
                        {
                            cLine = "0";
                        }
                    }
                    // GetVehilceIcon receives the online flag, the location flag, the raw
                    // cAlarmSituation text, the angle and the speed, and returns the bitmap used
                    // for the marker.
                    Bitmap Icon = MonitorClient.BLL.clsGetCarIcon.GetVehilceIcon(cLine, cLocationStatus, Row[i]["cAlarmSituation"].ToString(), cAngle, cSpeed);//根据报警标识获取对应的报警图标     
                    GMarkerGoogle Marker_CyclingTrack = (GMarkerGoogle)this.GetType().GetField("Marker_CyclingTrack_0" + i_i.ToString(), BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
                    Marker_CyclingTrack = new GMarkerGoogle(new GMap.NET.PointLatLng(Convert.ToDouble(Row[i]["cLatitude"].ToString()), Convert.ToDouble(Row[i]["cLongitude"].ToString())), (Bitmap)Icon);
                    // Assigning the local variable does not change the field, so this switch
                    // stores the new marker in the numbered field. RefreshCyclingTrack later
                    // drives the marker through that field.
                    switch (i_i)
                    {
                        case 1:
                            Marker_CyclingTrack_01 = Marker_CyclingTrack;
                            break;
                        case 2:
                            Marker_CyclingTrack_02 = Marker_CyclingTrack;
                            break;
                        case 3:
                            Marker_CyclingTrack_03 = Marker_CyclingTrack;
                            break;
                        case 4:
                            Marker_CyclingTrack_04 = Marker_CyclingTrack;
                            break;
                    }
                    GMapControl map_CyclingTrack_0i = (GMapControl)this.GetType().GetField("map_CyclingTrack_0" + i_i.ToString(), BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
                    // Centres this slot's map on the vehicle's starting point.
                    map_CyclingTrack_0i.Position = new GMap.NET.PointLatLng(Convert.ToDouble(Row[i]["cLatitude"].ToString()), Convert.ToDouble(Row[i]["cLongitude"].ToString()));
                    // The offset pulls the icon up and left by half its size so its centre sits on
                    // the coordinate; a 32×24 icon gives an offset of (-16, -12), with integer
                    // division truncating odd sizes.
                    Marker_CyclingTrack.Offset = new Point(Icon.Width / -2, Icon.Height / -2);
                    // Recomputes the marker's pixel position for the map's current view after the
                    // offset and position change.
                    map_CyclingTrack_0i.UpdateMarkerLocalPosition(Marker_CyclingTrack);
                    Marker_CyclingTrack.ToolTipText = "";
                    Marker_CyclingTrack.ToolTipMode = MarkerTooltipMode.Always;//显示车牌号码至地图上
                    GMapOverlay Overlay_CyclingTrack_0i = (GMapOverlay)this.GetType().GetField("Overlay_CyclingTrack_0" + i_i.ToString(), BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
                    // Clearing first keeps exactly one marker per overlay, which is what the
                    // RemoveAt(0) calls in frmCyclingTrack_FormClosing rely on.
                    Overlay_CyclingTrack_0i.Markers.Clear();
                    Overlay_CyclingTrack_0i.Markers.Add(Marker_CyclingTrack);
                    map_CyclingTrack_0i.Overlays.Add(Overlay_CyclingTrack_0i);
                    // The Ranging overlay is added empty; RefreshCyclingTrack later puts the
                    // growing track line into it.
                    GMapOverlay Ranging_CyclingTrack_0i = (GMapOverlay)this.GetType().GetField("Ranging_CyclingTrack_0" + i_i.ToString(), BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
                    map_CyclingTrack_0i.Overlays.Add(Ranging_CyclingTrack_0i);
                    List<GMap.NET.PointLatLng> PointLatLngList = (List<GMap.NET.PointLatLng>)this.GetType().GetField("PointLatLngList_0" + i_i.ToString(), BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
                    // The track starts empty, and the starting position is not added, so the first
                    // update draws a one-point route.
                    PointLatLngList.Clear();

                    Label label_CyclingTrack_ReportingTime = (Label)this.GetType().GetField("label_CyclingTrack_ReportingTime_0" + i_i.ToString(), BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
                    label_CyclingTrack_ReportingTime.Text = "上报时间：" + Row[i]["cTime"].ToString();
                    Label label_CyclingTrack_Direction = (Label)this.GetType().GetField("label_CyclingTrack_Direction_0" + i_i.ToString(), BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
                    label_CyclingTrack_Direction.Text = "方向：" + Row[i]["cDirection"].ToString();
                    Label label_CyclingTrack_VehicleSpeed = (Label)this.GetType().GetField("label_CyclingTrack_VehicleSpeed_0" + i_i.ToString(), BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
                    // Only the exact string "-1" is shown as 0; any other text, such as "-1.0" or
                    // "", is shown exactly as stored.
                    if (Row[i]["cSpeed"].ToString() == "-1")
                    {
                        label_CyclingTrack_VehicleSpeed.Text = "车速：0";
                    }
                    else
                    {
                        label_CyclingTrack_VehicleSpeed.Text = "车速：" + Row[i]["cSpeed"].ToString();
                    }
                    // Engine speed uses the same "-1" rule as vehicle speed.
                    Label label_CyclingTrack_RotationSpeed = (Label)this.GetType().GetField("label_CyclingTrack_RotationSpeed_0" + i_i.ToString(), BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
                    if (Row[i]["cEngineSpeed"].ToString() == "-1")
                    {
                        label_CyclingTrack_RotationSpeed.Text = "转速：0";
                    }
                    else
                    {
                        label_CyclingTrack_RotationSpeed.Text = "转速：" + Row[i]["cEngineSpeed"].ToString();
                    }
                    // Instantaneous fuel consumption follows the same "-1" rule.
                    Label label_CyclingTrack_FuelConsumption = (Label)this.GetType().GetField("label_CyclingTrack_FuelConsumption_0" + i_i.ToString(), BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
                    if (Row[i]["cInstantaneousFuelConsumption"].ToString() == "-1")
                    {
                        label_CyclingTrack_FuelConsumption.Text = "瞬时油耗：0";
                    }
                    else
                    {
                        label_CyclingTrack_FuelConsumption.Text = "瞬时油耗：" + Row[i]["cInstantaneousFuelConsumption"].ToString();
                    }
                    Label label_CyclingTrack_Location = (Label)this.GetType().GetField("label_CyclingTrack_Location_0" + i_i.ToString(), BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
                    label_CyclingTrack_Location.Text = "位置：" + Row[i]["cLocation"].ToString();
                    // The label auto-sizes and can run past the panel's right edge, so the tooltip
                    // carries the full address.
                    toolTip1.SetToolTip(label_CyclingTrack_Location, "位置：" + Row[i]["cLocation"].ToString());

                    // The plate in Tag is the key that RefreshCyclingTrack matches against
                    // incoming events. It is set last, so a row that fails earlier leaves Tag null
                    // and that slot never matches.
                    panel_CyclingTrack.Tag = Row[i]["cN"].ToString();

                    // For plates A and B this builds "【A】【B】", making the title "单车跟踪【A】【B】".
                    CarList += ("【" + Row[i]["cN"].ToString() + "】");
                }

                this.Text = "单车跟踪" + CarList;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Signature used to marshal RefreshCyclingTrack onto the UI thread through BeginInvoke.
        /// </summary>
        private delegate void InvokeForm(object obj);
        /// <summary>
        /// Each refresh creates a new Pen for its route, so the old route's pens are disposed here
        /// before the routes are removed, keeping one route per overlay.
        /// </summary>
        private void ClearRoutes(GMapOverlay overlay)
        {
            foreach (GMapRoute route in overlay.Routes)
            {
                route.Stroke.Dispose();
            }
            overlay.Routes.Clear();
        }
        #endregion
        #region 刷新
        /// <summary>
        /// Receives a car update as an object array and queues RefreshCyclingTrack on the form's
        /// thread with BeginInvoke, which returns without waiting. An argument that is not an
        /// object array, or one with fewer than five elements, throws into the empty catch and the
        /// update is dropped.
        /// </summary>
        private void clsReadSocketByte_Event_EventReceiveCar(object obj)
        {
            try
            {
                // Elements 0 to 3 keep their positions, element 4 moves to index 5 and index 4
                // stays null; RefreshCyclingTrack reads only indexes 0 to 3.
                object[] thisObj = new object[6];
                thisObj[0] = ((object[])(obj))[0];
                thisObj[1] = ((object[])(obj))[1];
                thisObj[2] = ((object[])(obj))[2];
                thisObj[3] = ((object[])(obj))[3];
                thisObj[5] = ((object[])(obj))[4];
                this.BeginInvoke(new InvokeForm(RefreshCyclingTrack), new Object[] { thisObj });
            }
            catch { }
        }
        /// <summary>
        /// Applies one update to the slot whose panel Tag equals the plate in element 0. Element 1
        /// is the longitude, element 2 the latitude and element 3 the new icon bitmap. The labels
        /// are filled from the stored record rather than from the event, and a plate that no slot
        /// holds changes nothing.
        /// </summary>
        private void RefreshCyclingTrack(object obj)
        {
            try
            {
                object[] thisObj = (object[])obj;
                // Single quotes in the plate are doubled before it is put into the filter text, so
                // a plate such as O'B becomes 'O''B'.
                DataSet ds_Moncar = clsSqlite.SelectMoncar(" where [cN] = '" + thisObj[0].ToString().Replace("'", "''") + "'");//根据车牌号码查询出终端ID
                // Select() with no filter returns every row of the result; only the first row
                // feeds the labels.
                DataRow[] _rowlist = ds_Moncar.Tables[0].Select();

                // A plate with no stored record is ignored even when a slot carries that plate.
                if (_rowlist.Length > 0)
                {
                    // The slots are tested in order 01 to 04, so if two slots share a plate only
                    // the first one is updated. A non-null Tag implies the marker field was
                    // already assigned in addCyclingTrack.
                    if (panel_CyclingTrack_01.Tag != null && panel_CyclingTrack_01.Tag.ToString() == thisObj[0].ToString())
                    {
                        //传动图标
                        Bitmap img = (Bitmap)thisObj[3];
                        // Replaces the marker's bitmap with the icon carried by the event.
                        Marker_CyclingTrack_01.MarketBitmap = (Bitmap)img;
                        // The marker is rendered once into a throwaway 20×20 bitmap, and the
                        // graphics and bitmap are disposed right after.
                        using (Bitmap LogoMarker = new Bitmap(20, 20))
                        {
                            using (Graphics gs = Graphics.FromImage(LogoMarker))
                            {
                                Marker_CyclingTrack_01.OnRender(gs);
                            }
                        }
                        map_CyclingTrack_01.Refresh();
                        // The event carries the longitude before the latitude, so PointLatLng
                        // takes element 2 first and element 1 second.
                        Marker_CyclingTrack_01.Position = new GMap.NET.PointLatLng(Convert.ToDouble(thisObj[2].ToString()), Convert.ToDouble(thisObj[1].ToString()));
                        map_CyclingTrack_01.UpdateMarkerLocalPosition(Marker_CyclingTrack_01);
                        // The map follows the vehicle by recentring on each update.
                        map_CyclingTrack_01.Position = new GMap.NET.PointLatLng(Convert.ToDouble(thisObj[2].ToString()), Convert.ToDouble(thisObj[1].ToString()));

                        // The list keeps every position received since load, and each update
                        // redraws the whole line from it.
                        PointLatLngList_01.Add(Marker_CyclingTrack_01.Position);
                        // The previous route must be removed before adding the new one, or every
                        // update would stack another full-length line on the overlay.
                        ClearRoutes(Ranging_CyclingTrack_01);
                        GMapRoute Route_01 = new GMapRoute(PointLatLngList_01, "车辆轨迹线01");
                        Route_01.Stroke = new Pen(Color.Blue);
                        Route_01.Stroke.Width = 4;
                        Route_01.Stroke.DashStyle = DashStyle.Solid;
                        Route_01.Stroke.StartCap = LineCap.NoAnchor;
                        // The arrow cap at the end of the line points in the direction of the
                        // latest movement.
                        Route_01.Stroke.EndCap = LineCap.ArrowAnchor;
                        Route_01.Stroke.LineJoin = LineJoin.Round;
                        Ranging_CyclingTrack_01.Routes.Add(Route_01);
                        // Computes the route's pixel points for the current view so it draws
                        // without waiting for the next pan or zoom.
                        map_CyclingTrack_01.UpdateRouteLocalPosition(Route_01);

                        // These fields come from the stored record, so they show whatever the
                        // store holds at the moment of the update, not values from the event
                        // itself.
                        label_CyclingTrack_ReportingTime_01.Text = "上报时间：" + _rowlist[0]["cTime"].ToString();
                        label_CyclingTrack_Direction_01.Text = "方向：" + _rowlist[0]["cDirection"].ToString();
                        if (_rowlist[0]["cSpeed"].ToString() == "-1")
                        {
                            label_CyclingTrack_VehicleSpeed_01.Text = "车速：0";
                        }
                        else
                        {
                            label_CyclingTrack_VehicleSpeed_01.Text = "车速：" + _rowlist[0]["cSpeed"].ToString();
                        }
                        if (_rowlist[0]["cEngineSpeed"].ToString() == "-1")
                        {
                            label_CyclingTrack_RotationSpeed_01.Text = "转速：0";
                        }
                        else
                        {
                            label_CyclingTrack_RotationSpeed_01.Text = "转速：" + _rowlist[0]["cEngineSpeed"].ToString();
                        }
                        if (_rowlist[0]["cInstantaneousFuelConsumption"].ToString() == "-1")
                        {
                            label_CyclingTrack_FuelConsumption_01.Text = "瞬时油耗：0";
                        }
                        else
                        {
                            label_CyclingTrack_FuelConsumption_01.Text = "瞬时油耗：" + _rowlist[0]["cInstantaneousFuelConsumption"].ToString();
                        }
                        label_CyclingTrack_Location_01.Text = "位置：" + _rowlist[0]["cLocation"].ToString();
                        toolTip1.SetToolTip(label_CyclingTrack_Location_01, "位置：" + _rowlist[0]["cLocation"].ToString());
                    }
                    else if (panel_CyclingTrack_02.Tag != null && panel_CyclingTrack_02.Tag.ToString() == thisObj[0].ToString())
                    {
                        //传动图标
                        Bitmap img = (Bitmap)thisObj[3];
                        // Slot 02 repeats the slot 01 steps with its own marker, map, point list,
                        // route overlay and labels; a change to one branch has to be made in all
                        // four.
                        Marker_CyclingTrack_02.MarketBitmap = (Bitmap)img;
                        using (Bitmap LogoMarker = new Bitmap(20, 20))
                        {
                            using (Graphics gs = Graphics.FromImage(LogoMarker))
                            {
                                Marker_CyclingTrack_02.OnRender(gs);
                            }
                        }
                        map_CyclingTrack_02.Refresh();
                        Marker_CyclingTrack_02.Position = new GMap.NET.PointLatLng(Convert.ToDouble(thisObj[2].ToString()), Convert.ToDouble(thisObj[1].ToString()));
                        map_CyclingTrack_02.UpdateMarkerLocalPosition(Marker_CyclingTrack_02);
                        map_CyclingTrack_02.Position = new GMap.NET.PointLatLng(Convert.ToDouble(thisObj[2].ToString()), Convert.ToDouble(thisObj[1].ToString()));

                        PointLatLngList_02.Add(Marker_CyclingTrack_02.Position);
                        ClearRoutes(Ranging_CyclingTrack_02);
                        GMapRoute Route_02 = new GMapRoute(PointLatLngList_02, "车辆轨迹线02");
                        Route_02.Stroke = new Pen(Color.Blue);
                        Route_02.Stroke.Width = 4;
                        Route_02.Stroke.DashStyle = DashStyle.Solid;
                        Route_02.Stroke.StartCap = LineCap.NoAnchor;
                        Route_02.Stroke.EndCap = LineCap.ArrowAnchor;
                        Route_02.Stroke.LineJoin = LineJoin.Round;
                        Ranging_CyclingTrack_02.Routes.Add(Route_02);
                        map_CyclingTrack_02.UpdateRouteLocalPosition(Route_02);

                        label_CyclingTrack_ReportingTime_02.Text = "上报时间：" + _rowlist[0]["cTime"].ToString();
                        label_CyclingTrack_Direction_02.Text = "方向：" + _rowlist[0]["cDirection"].ToString();
                        if (_rowlist[0]["cSpeed"].ToString() == "-1")
                        {
                            label_CyclingTrack_VehicleSpeed_02.Text = "车速：0";
                        }
                        else
                        {
                            label_CyclingTrack_VehicleSpeed_02.Text = "车速：" + _rowlist[0]["cSpeed"].ToString();
                        }
                        if (_rowlist[0]["cEngineSpeed"].ToString() == "-1")
                        {
                            label_CyclingTrack_RotationSpeed_02.Text = "转速：0";
                        }
                        else
                        {
                            label_CyclingTrack_RotationSpeed_02.Text = "转速：" + _rowlist[0]["cEngineSpeed"].ToString();
                        }
                        if (_rowlist[0]["cInstantaneousFuelConsumption"].ToString() == "-1")
                        {
                            label_CyclingTrack_FuelConsumption_02.Text = "瞬时油耗：0";
                        }
                        else
                        {
                            label_CyclingTrack_FuelConsumption_02.Text = "瞬时油耗：" + _rowlist[0]["cInstantaneousFuelConsumption"].ToString();
                        }
                        label_CyclingTrack_Location_02.Text = "位置：" + _rowlist[0]["cLocation"].ToString();
                        toolTip1.SetToolTip(label_CyclingTrack_Location_02, "位置：" + _rowlist[0]["cLocation"].ToString());
                    }
                    else if (panel_CyclingTrack_03.Tag != null && panel_CyclingTrack_03.Tag.ToString() == thisObj[0].ToString())
                    {
                        //传动图标
                        Bitmap img = (Bitmap)thisObj[3];
                        // Slot 03, with the same steps as slot 01.
                        Marker_CyclingTrack_03.MarketBitmap = (Bitmap)img;
                        using (Bitmap LogoMarker = new Bitmap(20, 20))
                        {
                            using (Graphics gs = Graphics.FromImage(LogoMarker))
                            {
                                Marker_CyclingTrack_03.OnRender(gs);
                            }
                        }
                        map_CyclingTrack_03.Refresh();
                        Marker_CyclingTrack_03.Position = new GMap.NET.PointLatLng(Convert.ToDouble(thisObj[2].ToString()), Convert.ToDouble(thisObj[1].ToString()));
                        map_CyclingTrack_03.UpdateMarkerLocalPosition(Marker_CyclingTrack_03);
                        map_CyclingTrack_03.Position = new GMap.NET.PointLatLng(Convert.ToDouble(thisObj[2].ToString()), Convert.ToDouble(thisObj[1].ToString()));

                        // Each slot grows its own list, so tracks never mix between slots.
                        PointLatLngList_03.Add(Marker_CyclingTrack_03.Position);
                        ClearRoutes(Ranging_CyclingTrack_03);
                        GMapRoute Route_03 = new GMapRoute(PointLatLngList_03, "车辆轨迹线03");
                        Route_03.Stroke = new Pen(Color.Blue);
                        Route_03.Stroke.Width = 4;
                        Route_03.Stroke.DashStyle = DashStyle.Solid;
                        Route_03.Stroke.StartCap = LineCap.NoAnchor;
                        Route_03.Stroke.EndCap = LineCap.ArrowAnchor;
                        Route_03.Stroke.LineJoin = LineJoin.Round;
                        Ranging_CyclingTrack_03.Routes.Add(Route_03);
                        map_CyclingTrack_03.UpdateRouteLocalPosition(Route_03);

                        label_CyclingTrack_ReportingTime_03.Text = "上报时间：" + _rowlist[0]["cTime"].ToString();
                        label_CyclingTrack_Direction_03.Text = "方向：" + _rowlist[0]["cDirection"].ToString();
                        if (_rowlist[0]["cSpeed"].ToString() == "-1")
                        {
                            label_CyclingTrack_VehicleSpeed_03.Text = "车速：0";
                        }
                        else
                        {
                            label_CyclingTrack_VehicleSpeed_03.Text = "车速：" + _rowlist[0]["cSpeed"].ToString();
                        }
                        if (_rowlist[0]["cEngineSpeed"].ToString() == "-1")
                        {
                            label_CyclingTrack_RotationSpeed_03.Text = "转速：0";
                        }
                        else
                        {
                            label_CyclingTrack_RotationSpeed_03.Text = "转速：" + _rowlist[0]["cEngineSpeed"].ToString();
                        }
                        if (_rowlist[0]["cInstantaneousFuelConsumption"].ToString() == "-1")
                        {
                            label_CyclingTrack_FuelConsumption_03.Text = "瞬时油耗：0";
                        }
                        else
                        {
                            label_CyclingTrack_FuelConsumption_03.Text = "瞬时油耗：" + _rowlist[0]["cInstantaneousFuelConsumption"].ToString();
                        }
                        label_CyclingTrack_Location_03.Text = "位置：" + _rowlist[0]["cLocation"].ToString();
                        toolTip1.SetToolTip(label_CyclingTrack_Location_03, "位置：" + _rowlist[0]["cLocation"].ToString());
                    }
                    else if (panel_CyclingTrack_04.Tag != null && panel_CyclingTrack_04.Tag.ToString() == thisObj[0].ToString())
                    {
                        //传动图标
                        Bitmap img = (Bitmap)thisObj[3];
                        // Slot 04, with the same steps as slot 01.
                        Marker_CyclingTrack_04.MarketBitmap = (Bitmap)img;
                        using (Bitmap LogoMarker = new Bitmap(20, 20))
                        {
                            using (Graphics gs = Graphics.FromImage(LogoMarker))
                            {
                                Marker_CyclingTrack_04.OnRender(gs);
                            }
                        }
                        map_CyclingTrack_04.Refresh();
                        Marker_CyclingTrack_04.Position = new GMap.NET.PointLatLng(Convert.ToDouble(thisObj[2].ToString()), Convert.ToDouble(thisObj[1].ToString()));
                        map_CyclingTrack_04.UpdateMarkerLocalPosition(Marker_CyclingTrack_04);
                        map_CyclingTrack_04.Position = new GMap.NET.PointLatLng(Convert.ToDouble(thisObj[2].ToString()), Convert.ToDouble(thisObj[1].ToString()));

                        // The route name passed below is only a label; the line shown is rebuilt
                        // from the full list each time.
                        PointLatLngList_04.Add(Marker_CyclingTrack_04.Position);
                        ClearRoutes(Ranging_CyclingTrack_04);
                        GMapRoute Route_04 = new GMapRoute(PointLatLngList_04, "车辆轨迹线04");
                        Route_04.Stroke = new Pen(Color.Blue);
                        Route_04.Stroke.Width = 4;
                        Route_04.Stroke.DashStyle = DashStyle.Solid;
                        Route_04.Stroke.StartCap = LineCap.NoAnchor;
                        Route_04.Stroke.EndCap = LineCap.ArrowAnchor;
                        Route_04.Stroke.LineJoin = LineJoin.Round;
                        Ranging_CyclingTrack_04.Routes.Add(Route_04);
                        map_CyclingTrack_04.UpdateRouteLocalPosition(Route_04);

                        label_CyclingTrack_ReportingTime_04.Text = "上报时间：" + _rowlist[0]["cTime"].ToString();
                        label_CyclingTrack_Direction_04.Text = "方向：" + _rowlist[0]["cDirection"].ToString();
                        if (_rowlist[0]["cSpeed"].ToString() == "-1")
                        {
                            label_CyclingTrack_VehicleSpeed_04.Text = "车速：0";
                        }
                        else
                        {
                            label_CyclingTrack_VehicleSpeed_04.Text = "车速：" + _rowlist[0]["cSpeed"].ToString();
                        }
                        if (_rowlist[0]["cEngineSpeed"].ToString() == "-1")
                        {
                            label_CyclingTrack_RotationSpeed_04.Text = "转速：0";
                        }
                        else
                        {
                            label_CyclingTrack_RotationSpeed_04.Text = "转速：" + _rowlist[0]["cEngineSpeed"].ToString();
                        }
                        if (_rowlist[0]["cInstantaneousFuelConsumption"].ToString() == "-1")
                        {
                            label_CyclingTrack_FuelConsumption_04.Text = "瞬时油耗：0";
                        }
                        else
                        {
                            label_CyclingTrack_FuelConsumption_04.Text = "瞬时油耗：" + _rowlist[0]["cInstantaneousFuelConsumption"].ToString();
                        }
                        label_CyclingTrack_Location_04.Text = "位置：" + _rowlist[0]["cLocation"].ToString();
                        toolTip1.SetToolTip(label_CyclingTrack_Location_04, "位置：" + _rowlist[0]["cLocation"].ToString());
                    }
                }
            }
            catch 
            { 
            }
        }
        #endregion
        #region 关闭窗体
        /// <summary>
        /// Unsubscribing with a new delegate instance still works, because delegate removal
        /// compares the target object and the method. Without it, events would keep reaching this
        /// closed form. The marker removal assumes each overlay holds at most one marker, as
        /// addCyclingTrack ensures.
        /// </summary>
        private void frmCyclingTrack_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                //收取实时状态信息
                clsReadSocketByte.Event_EventReceiveCar -= new clsReadSocketByte.EventReceiveCar(clsReadSocketByte_Event_EventReceiveCar);
                // The count check avoids an out-of-range exception on slots that addCyclingTrack
                // never filled.
                if (Overlay_CyclingTrack_01.Markers.Count > 0)
                {
                    Overlay_CyclingTrack_01.Markers.RemoveAt(0);
                }
                if (Overlay_CyclingTrack_02.Markers.Count > 0)
                {
                    Overlay_CyclingTrack_02.Markers.RemoveAt(0);
                }
                if (Overlay_CyclingTrack_03.Markers.Count > 0)
                {
                    Overlay_CyclingTrack_03.Markers.RemoveAt(0);
                }
                if (Overlay_CyclingTrack_04.Markers.Count > 0)
                {
                    Overlay_CyclingTrack_04.Markers.RemoveAt(0);
                }
            }
            catch
            {
            }
        }
        #endregion
    }
}
