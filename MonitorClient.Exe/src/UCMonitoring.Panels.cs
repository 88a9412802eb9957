/*
 * Mouse moves over the main map drive three drawing modes. In ranging mode the last ranging marker
 * follows the cursor, RegenerateRoute redraws the dashed route, and the marker's tooltip shows the
 * running distance from GetDistance. In polygon mode RegeneratePolygon redraws the outline the
 * same way. While a fence rectangle is being dragged, one rectangle marker spanning the drag start
 * and the cursor is redrawn. calculateArea picks a planar or a spherical-excess estimate. The
 * other handlers build DataView row-filter strings for the vehicle, alarm and operation-record
 * lists, keep four channel boxes in step with an all-channels box, and resize the vehicle-list
 * panel by a drag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


using MonitorClient.Model;
using MonitorClient.BLL;
using MonitorClient.Log;


using MonitorClient.ComponentUI;

using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;

namespace MonitorClient.Exe
{
    public partial class UCMonitoring : UserControl
    {
        /// <summary>
        /// Runs on every mouse move and first stores the cursor pixel in mPoint. Each block acts
        /// only when its mode flag is set. The ranging and polygon blocks also need at least one
        /// marker, because they index the last marker with Count - 1.
        /// </summary>
        private void gMapMain_MouseMove(object sender, MouseEventArgs e)
        {
            mPoint = new Point(e.X,e.Y);
            //判断是否测距绘制
            if (rangingMapOverlay.Markers.Count > 0&&boolRanging)
            {
                // The last ranging marker is the floating point under the cursor. It is moved to
                // the cursor's lat/lng, and then its pixel position is refreshed so it is drawn
                // where the mouse is.
                rangingMapOverlay.Markers[rangingMapOverlay.Markers.Count - 1].Position = gMapMain.FromLocalToLatLng(e.X, e.Y);

                //数据修正
                gMapMain.UpdateMarkerLocalPosition(rangingMapOverlay.Markers[rangingMapOverlay.Markers.Count - 1]);

                // Rebuilds the route through every ranging marker, including the one just moved.
                RegenerateRoute();
                // RegenerateRoute has just overwritten every marker Tag with its index, so the
                // "Ranging" tag is restored here. The marker-click handler uses that tag to treat
                // the marker as a drawing marker rather than a vehicle.
                this.rangingMapOverlay.Markers[rangingMapOverlay.Markers.Count - 1].Tag = "Ranging";
                // The tooltip is doubleRanging, the distance already accumulated, plus the
                // great-circle km from pointLatLng to the cursor. Example: 1.5 accumulated and
                // 0.25 to the cursor shows "1.75km".
                this.rangingMapOverlay.Markers[rangingMapOverlay.Markers.Count - 1].ToolTipText =
                    (doubleRanging + GetDistance(pointLatLng.Lat, pointLatLng.Lng, gMapMain.FromLocalToLatLng(e.X, e.Y).Lat, gMapMain.FromLocalToLatLng(e.X, e.Y).Lng)) + "km" + "  （双击结束）";
            }

            if (polygonMapOverlay.Markers.Count > 0 && boolPolygon)
            {
                // Same pattern for the polygon: the last marker tracks the cursor, its pixel
                // position is refreshed, then the outline is rebuilt.
                polygonMapOverlay.Markers[polygonMapOverlay.Markers.Count - 1].Position = gMapMain.FromLocalToLatLng(e.X, e.Y);
                //数据修正
                gMapMain.UpdateMarkerLocalPosition(polygonMapOverlay.Markers[polygonMapOverlay.Markers.Count - 1]);

                RegeneratePolygon();


                // Restores the "Polygon" tag that RegeneratePolygon replaced with an index, so a
                // click on this marker is handled as a drawing marker.
                this.polygonMapOverlay.Markers[polygonMapOverlay.Markers.Count - 1].Tag = "Polygon";
                this.polygonMapOverlay.Markers[polygonMapOverlay.Markers.Count - 1].ToolTipText = "双击结束";
            }


            //电子围栏矩形
            if (bElectronicsRailDoing)
            {

                // The rectangle is rebuilt from scratch on each move, so only one rectangle marker
                // exists during the drag.
                rectMapOverlay.Markers.Clear();

                Point pointActStart = new Point();
                Point pointActEnd = new Point();

                // Normalises the drag so pointActStart is the top-left pixel and pointActEnd the
                // bottom-right, whichever way the mouse moved. Example: start (200,50) and cursor
                // (120,90) give start (120,50) and end (200,90).
                if (pointStart.X > e.X)
                {
                    pointActStart.X = e.X;
                    pointActEnd.X = pointStart.X;
                }
                else
                {
                    pointActEnd.X = e.X;
                    pointActStart.X = pointStart.X;
                }



                if (pointStart.Y > e.Y)
                {
                    pointActStart.Y = e.Y;
                    pointActEnd.Y = pointStart.Y;
                }
                else
                {
                    pointActEnd.Y = e.Y;
                    pointActStart.Y = pointStart.Y;
                }

                // The normalised pixel corners become the geographic corners kept in
                // pointLatLngStart and pointLatLngEnd.
                pointLatLngStart = gMapMain.FromLocalToLatLng(pointActStart.X, pointActStart.Y);
                pointLatLngEnd = gMapMain.FromLocalToLatLng(pointActEnd.X, pointActEnd.Y);

                gmr = new GMapMarkerRectangle(pointLatLngStart, pointLatLngEnd);
                // StartPoint and EndPoint keep the raw drag pixels, not the normalised ones, so
                // their order depends on the drag direction.
                gmr.StartPoint = new GPoint(pointStart.X, pointStart.Y);
                gmr.EndPoint = new GPoint(e.X, e.Y);
                this.rectMapOverlay.Markers.Add(gmr);
            }


        }

       


        /// <summary>
        /// 重置测距线路
        /// </summary>
        private void RegenerateRoute()
        {
            // Called on every mouse move in ranging mode. The route object is created once and
            // refilled on later calls, and the points are taken in overlay order.
            var points = new List<PointLatLng>();
            // 1.确定所有点
            foreach (var m in rangingMapOverlay.Markers)
            {
                // Each marker's Tag becomes its index (0, 1, 2 and so on). Callers that need a
                // string tag on a marker must set it again afterwards.
                m.Tag = points.Count;
                points.Add(m.Position);
            }

            // 2.生成线段
            if (rangingRoute == null)
            {
                // First call: builds the route with an orange, dashed, 2-pixel pen ending in an
                // arrow, tags it "Ranging" and adds it to the overlay. It already holds every
                // point, so the method returns without a refill.
                rangingRoute = new GMapRoute(points, "RangingRoute");
                rangingRoute.Stroke = new Pen(Color.FromArgb(253, 105, 3));
                rangingRoute.Stroke.Width = 2.0f;
                rangingRoute.Stroke.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                rangingRoute.Stroke.StartCap = System.Drawing.Drawing2D.LineCap.NoAnchor;
                rangingRoute.Stroke.EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
                rangingRoute.Stroke.LineJoin = System.Drawing.Drawing2D.LineJoin.Round;
                rangingRoute.Tag = "Ranging";
                rangingRoute.IsHitTestVisible = true;
                rangingMapOverlay.Routes.Add(rangingRoute);

                return;
            }

            // Later calls replace the vertex list in place instead of creating a new route.
            rangingRoute.Points.Clear();
            rangingRoute.Points.AddRange(points);

            // 3.第一次清点更新
            if (rangingMapOverlay.Routes.Count == 0)
            {
                // After the overlay was cleared (the close-ranging marker clears the whole
                // overlay), the kept route object is added back instead of refreshed.
                rangingMapOverlay.Routes.Add(rangingRoute);
                return;
            }

            // 4.数据修正
            this.gMapMain.UpdateRouteLocalPosition(rangingRoute);


        }
        /// <summary>
        /// Degrees to radians: 180 gives π.
        /// </summary>
        private static double rad(double d)
        {
            return d * Math.PI / 180.0;
        }

        /// <summary>
        /// 根据经纬度计算距离（km）
        /// </summary>
        public static double GetDistance(double lat1, double lng1, double lat2, double lng2)
        {
            // Haversine formula. a and b are the latitude and longitude differences in radians.
            // The central angle 2·asin(√(sin²(a/2) + cos φ1·cos φ2·sin²(b/2))) is then scaled by
            // EARTH_RADIUS.
            double radLat1 = rad(lat1);
            double radLat2 = rad(lat2);
            double a = radLat1 - radLat2;
            double b = rad(lng1) - rad(lng2);

            double result = 2 * Math.Asin(Math.Sqrt(Math.Pow(Math.Sin(a / 2), 2) + Math.Cos(radLat1) * Math.Cos(radLat2) * Math.Pow(Math.Sin(b / 2), 2)));
            result = result * EARTH_RADIUS;
            // Rounds to four decimals: 12.345678 becomes 12.3457.
            result = Math.Round(result * 10000) / 10000;

            return result;
        }

        /// <summary>
        /// 重置测距区域
        /// </summary>
        private void RegeneratePolygon()
        {
            // Same create-once, refill-later scheme as RegenerateRoute, applied to areaPolygon and
            // the polygon overlay. Each marker's Tag is again overwritten with its index.
            List<PointLatLng> polygonPointList = new List<PointLatLng>();
            // 1.确定所有点
            foreach (var m in polygonMapOverlay.Markers)
            {
                m.Tag = polygonPointList.Count;
                polygonPointList.Add(m.Position);
            }

            // 2.生成线段
            if (areaPolygon == null)
            {
                // First call creates the polygon with the same orange dashed pen, tags it
                // "Polygon" and adds it to the overlay.
                areaPolygon = new GMapPolygon(polygonPointList, "polygon0");
                areaPolygon.Stroke = new Pen(Color.FromArgb(253, 105, 3));
                areaPolygon.Stroke.Width = 2.0f;
                areaPolygon.Stroke.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                areaPolygon.Stroke.StartCap = System.Drawing.Drawing2D.LineCap.NoAnchor;
                areaPolygon.Stroke.EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
                areaPolygon.Stroke.LineJoin = System.Drawing.Drawing2D.LineJoin.Round;
                areaPolygon.Tag = "Polygon";
                areaPolygon.IsHitTestVisible = true;
                polygonMapOverlay.Polygons.Add(areaPolygon);

                return;
            }

            areaPolygon.Points.Clear();
            areaPolygon.Points.AddRange(polygonPointList);

            // 3.第一次清点更新
            if (polygonMapOverlay.Polygons.Count == 0)
            {
                // Adds the kept polygon back after the overlay's polygons were cleared, for
                // example by the close-polygon marker.
                polygonMapOverlay.Polygons.Add(areaPolygon);
                return;
            }

            // 4.数据修正
            this.gMapMain.UpdatePolygonLocalPosition(areaPolygon);


        }

        /// <summary>
        /// Returns the area in square kilometres as text with three decimals, or "0" when there are
        /// fewer than three points.
        /// </summary>
        private string calculateArea(PointLatLng[] points)
        {
            if (points.Length > 2)
            {
                double area=PlanarPolygonAreaMeters2(points);
                // The cheap planar estimate is tried first. Above 1,000,000 m² (1 km²) it is
                // replaced by the spherical-excess estimate, and either result is divided by
                // 1,000,000 for display.
                if (area > 1000000)
                    area = SphericalPolygonAreaMeters2(points);
                return (area / 1000 / 1000).ToString("F3");
            }
            else
                return "0";
        }
        /// <summary>
        /// Projects each vertex to flat metres: x is longitude × metres-per-degree × cos(latitude)
        /// and y is latitude × metres-per-degree. metres-per-degree comes from the circumference
        /// 2π·earthRadiusMeters divided by 360. The shoelace formula is then applied, with j
        /// wrapping to 0 to close the ring. Math.Abs makes the result independent of vertex order.
        /// </summary>
        private double PlanarPolygonAreaMeters2(PointLatLng[] points)
        {
            double a = 0;
            var earthCircumferenceMeters = 2 * Math.PI * earthRadiusMeters;
            var metersPerDegree = earthCircumferenceMeters / 360.0;
            for (int i = 0; i < points.Length; i++)
            {
                int j = (i + 1) % points.Length;
                double xi = points[i].Lng * metersPerDegree * Math.Cos(points[i].Lat * radiansPerDegree);
                double yi = points[i].Lat * metersPerDegree;
                double xj = points[j].Lng * metersPerDegree * Math.Cos(points[j].Lat * radiansPerDegree);
                double yj = points[j].Lat * metersPerDegree;

                a += xi * yj - xj * yi;
            }

            return Math.Abs(a / 2.0);
        }
        /// <summary>
        /// Sums the turn angle at every vertex (j and k wrap around) and subtracts the planar sum
        /// (n − 2)·180°. The remainder, in degrees, is the spherical excess, which is converted to
        /// radians and multiplied by R² to give the area.
        /// </summary>
        private double SphericalPolygonAreaMeters2(PointLatLng[] points)
        {
            //Spherical Excess E / Area = R2
            double totalAngle = 0;
            for (int i = 0; i < points.Length; i++)
            {
                int j = (i + 1) % points.Length;
                int k = (i + 2) % points.Length;
                totalAngle += Angle(points[i], points[j], points[k]);
            }
            double planarTotalAngle = (points.Length - 2) * 180.0;
            double sphericalExcess = totalAngle - planarTotalAngle;

            // Angle measures one fixed turning direction, so for the opposite vertex order each
            // angle comes out as 360° minus the interior angle. n·360 minus the total undoes that.
            // Triangle example: reversed angles summing to 899.9° give an excess of 719.9°. The
            // corrected total is 180.1°, so the excess is 0.1°.
            if (sphericalExcess > 420.0)
            {
                totalAngle = points.Length * 360.0 - totalAngle;
                sphericalExcess = totalAngle - planarTotalAngle;
            }
            else if (sphericalExcess > 300.0 && sphericalExcess < 420.0)
            {
                // Excess values between 300° and 420° are folded back by 360°: 359.5° becomes
                // 0.5°.
                sphericalExcess = Math.Abs(360.0 - sphericalExcess);
            }
            return sphericalExcess * radiansPerDegree * earthRadiusMeters * earthRadiusMeters;
        }
        /// <summary>
        /// Angle at p2 between the directions to p1 and p3, taken as bearing to p1 minus bearing to
        /// p3 and normalised into [0, 360). Bearings 90° and 30° give 60°; bearings 30° and 90°
        /// give 300°.
        /// </summary>
        private double Angle(PointLatLng p1, PointLatLng p2, PointLatLng p3)
        {
            double bearing21 = Bearing(p2, p1);
            double bearing23 = Bearing(p2, p3);
            double angle = bearing21 - bearing23;
            if (angle < 0)
            {
                angle += 360;
            }
            return angle;
        }
        /// <summary>
        /// Initial great-circle bearing in degrees, clockwise from north. Using lon1 − lon2 and
        /// negating the atan2 result gives the same value as the usual formula written with lon2 −
        /// lon1. Negative results get 2π added before conversion with degreesPerRadian.
        /// </summary>
        private double Bearing(PointLatLng from, PointLatLng to)
        {
            double lat1 = from.Lat * radiansPerDegree;
            double lon1 = from.Lng * radiansPerDegree;
            double lat2 = to.Lat * radiansPerDegree;
            double lon2 = to.Lng * radiansPerDegree;
            double angle = -Math.Atan2(Math.Sin(lon1 - lon2) * Math.Cos(lat2),
            Math.Cos(lat1) * Math.Sin(lat2) - Math.Sin(lat1) * Math.Cos(lat2) * Math.Cos(lon1 - lon2));
            if (angle < 0.0)
            {
                angle += Math.PI * 2.0;
            }
            angle = angle * degreesPerRadian;
            return angle;
        }

        /// <summary>
        /// 转义筛选表达式中 like 比较的值
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            // Null or empty input is returned unchanged. Otherwise the text is rebuilt one
            // character at a time for use inside a quoted LIKE pattern of a DataView row filter.
            if (string.IsNullOrEmpty(value))
                return value;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (char c in value)
            {
                // Brackets turn [, ], * and % into literals instead of wildcards, and a quote is
                // doubled so it stays inside the quoted literal. Example: a*b'c becomes a[*]b''c.
                if (c == '[' || c == ']' || c == '*' || c == '%')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// The filter button, the status combo and the three radio buttons all rerun MonCarFilter
        /// and then send the same operation log entry.
        /// </summary>
        private void btn_MonCar_Filter_Click(object sender, EventArgs e)
        {
            MonCarFilter();
            clsLog.WriteLogByHttp("筛选监控车辆", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, MonitorClient.BLL.CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
        }
        private void cb_MonCar_Filter_SelectedIndexChanged(object sender, EventArgs e)
        {
            MonCarFilter();
            clsLog.WriteLogByHttp("筛选监控车辆", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, MonitorClient.BLL.CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
        }
        private void radio_MonCar_Whole_CheckedChanged(object sender, EventArgs e)
        {
            MonCarFilter();
            clsLog.WriteLogByHttp("筛选监控车辆", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, MonitorClient.BLL.CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
        }
        private void radio_MonCar_Online_CheckedChanged(object sender, EventArgs e)
        {
            MonCarFilter();
            clsLog.WriteLogByHttp("筛选监控车辆", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, MonitorClient.BLL.CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
        }
        private void radio_MonCar_NotOnline_CheckedChanged(object sender, EventArgs e)
        {
            MonCarFilter();
            clsLog.WriteLogByHttp("筛选监控车辆", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, MonitorClient.BLL.CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
        }
        /// <summary>
        /// 监控车辆筛选，清除，刷新
        /// </summary>
        private void MonCarFilter()
        {
            // MonCarRowFilter is rebuilt from scratch on every call. It has an optional keyword
            // clause chosen by the field combo, then an optional status clause joined with "and",
            // and it is passed to ctlMon, which reloads its first page.
            try
            {
                MonCarRowFilter = "";
                // A keyword made only of spaces adds no clause, but a keyword that is used is not
                // trimmed first.
                if (text_MonCar_Keyword.Caption.Trim().Length > 0)
                {
                    // The all-fields option matches the keyword against several columns in one
                    // parenthesised OR group. The speed test is included only when the keyword
                    // parses as a number. Example: "60" matches rows whose plate, team, company,
                    // alarm or location contains 60, or whose cSpeed is above 60.
                    if (comboBox_MonCar_FilterFields.Text == "全部")
                    {
                        MonCarRowFilter = "(cN like '%" + EscapeLikeValue(text_MonCar_Keyword.Caption) + "%' OR ";
                        MonCarRowFilter += "cTeamName like '%" + EscapeLikeValue(text_MonCar_Keyword.Caption) + "%' OR ";
                        MonCarRowFilter += "cCorpName like '%" + EscapeLikeValue(text_MonCar_Keyword.Caption) + "%' OR ";
                        double temp;
                        if (Double.TryParse(text_MonCar_Keyword.Caption, out temp))
                            MonCarRowFilter += "cSpeed > " + text_MonCar_Keyword.Caption + " OR ";
                        MonCarRowFilter += "cAlarmSituation like '%" + EscapeLikeValue(text_MonCar_Keyword.Caption) + "%' OR ";
                        MonCarRowFilter += "cLocation like '%" + EscapeLikeValue(text_MonCar_Keyword.Caption) + "%') ";
                    }
                    // Each single-field option replaces the clause with one LIKE test. A combo
                    // text that matches no option leaves the clause empty.
                    if (comboBox_MonCar_FilterFields.Text == "车牌号码")
                        MonCarRowFilter = "cN like '%" + EscapeLikeValue(text_MonCar_Keyword.Caption) + "%' ";
                    if (comboBox_MonCar_FilterFields.Text == "所属车队")
                        MonCarRowFilter = "cTeamName like '%" + EscapeLikeValue(text_MonCar_Keyword.Caption) + "%' ";
                    if (comboBox_MonCar_FilterFields.Text == "所属企业")
                        MonCarRowFilter = "cCorpName like '%" + EscapeLikeValue(text_MonCar_Keyword.Caption) + "%' ";
                    // For the speed option, a keyword that does not parse as a number leaves the
                    // clause empty, so no keyword filtering happens.
                    if (comboBox_MonCar_FilterFields.Text == "车速大于")
                    {
                        double temp;
                        if (Double.TryParse(text_MonCar_Keyword.Caption, out temp))
                            MonCarRowFilter = "cSpeed > " + text_MonCar_Keyword.Caption + " ";
                    }
                    if (comboBox_MonCar_FilterFields.Text == "告警状态")
                        MonCarRowFilter = "cAlarmSituation like '%" + EscapeLikeValue(text_MonCar_Keyword.Caption) + "%' ";
                    if (comboBox_MonCar_FilterFields.Text == "位置描述")
                        MonCarRowFilter = "cLocation like '%" + EscapeLikeValue(text_MonCar_Keyword.Caption) + "%' ";
                }
                // Each status option adds its clause, prefixed with "and" only when a keyword
                // clause already exists. Any other combo text adds nothing.
                if (cb_MonCar_Filter.Text == "在线")
                {
                    if (MonCarRowFilter != "")
                        MonCarRowFilter += " and cOV='1'";
                    else
                        MonCarRowFilter += " cOV='1'";
                }
                else if (cb_MonCar_Filter.Text == "离线")
                {
                    if (MonCarRowFilter != "")
                        MonCarRowFilter += " and cOV<>'1'";
                    else
                        MonCarRowFilter += " cOV<>'1'";
                }
                else if (cb_MonCar_Filter.Text == "停止")
                {
                    if (MonCarRowFilter != "")
                        MonCarRowFilter += " and cSpeed='0'";
                    else
                        MonCarRowFilter += " cSpeed='0'";
                }
                else if (cb_MonCar_Filter.Text == "未定位")
                {
                    if (MonCarRowFilter != "")
                        MonCarRowFilter += " and carStatus like '%未定位%'";
                    else
                        MonCarRowFilter += " carStatus like '%未定位%'";
                }
                else if (cb_MonCar_Filter.Text == "行驶")
                {
                    if (MonCarRowFilter != "")
                        MonCarRowFilter += " and cSpeed>'5'";
                    else
                        MonCarRowFilter += " cSpeed>'5'";
                }
                else if (cb_MonCar_Filter.Text == "告警")
                {
                    if (MonCarRowFilter != "")
                        MonCarRowFilter += " and cAlarmSituation<>'无'";
                    else
                        MonCarRowFilter += " cAlarmSituation<>'无'";
                }

                // The filter must be set on ctlMon before GetFirstPageData so the reload uses it.
                // Errors are logged and shown in a message box.
                ctlMon.MonCarRowFilter = MonCarRowFilter;
                ctlMon.GetFirstPageData();
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "Exe_ctlMonitoring_MonCarFilter：" + ex.Message, 1);
                MessageBoxEx.Show("筛选监控车辆失败：" + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 监控界面【已选车辆】：清空="删除所有被选中的车辆"(将已被选中的车辆都取消选择状态)
        /// </summary>
        private void btn_MonCar_Empty_Click(object sender, EventArgs e)
        {
            // Only a Yes answer clears the selected vehicles, calls clsCar.ClearIllegal, refreshes
            // the count labels with null and writes the log. No changes nothing.
            DialogResult dr = MessageBoxEx.Show("确定要清空已选车辆吗？", string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                ctlMon.MonCarEmpty();
                clsCar.ClearIllegal();
                UpCountLabel(null);
                clsLog.WriteLogByHttp("清空已选车辆", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, MonitorClient.BLL.CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
            }
        }
        /// <summary>
        /// 告警信息筛选
        /// </summary>
        private void btn_Alarm_Filter_Click(object sender, EventArgs e)
        {
            // AlarmRowFilter is rebuilt and applied straight to the default view of AlarmTable in
            // the shared system data set. Exceptions are caught and ignored.
            try
            {
                AlarmRowFilter = "";
                if (text_Alarm_Keyword.Caption.Trim().Length > 0)
                {
                    if (comboBox_Alarm_FilterFields.Text == "车牌号码")
                        AlarmRowFilter = "cN like '%" + EscapeLikeValue(text_Alarm_Keyword.Caption) + "%' ";
                    if (comboBox_Alarm_FilterFields.Text == "告警描述")
                        AlarmRowFilter = "cAlarmDescribe like '%" + EscapeLikeValue(text_Alarm_Keyword.Caption) + "%' ";
                    if (comboBox_Alarm_FilterFields.Text == "开始位置")
                        AlarmRowFilter = "cStartLocation like '%" + EscapeLikeValue(text_Alarm_Keyword.Caption) + "%' ";
                }
                // A specific alarm type adds one LIKE clause on cAlarmDescribe. The level combo is
                // only consulted when the type combo shows the all option.
                if (cb_Alarm_Type.Text != "全部")
                {
                    if (AlarmRowFilter == "")
                        AlarmRowFilter = "cAlarmDescribe like '%" + cb_Alarm_Type.Text + "%' ";
                    else
                        AlarmRowFilter = AlarmRowFilter + "And cAlarmDescribe like '%" + cb_Alarm_Type.Text + "%' ";
                }
                else if (cb_Alarm_Level.Text != "全部")
                {
                    // With a level chosen, every entry of the type combo except the all option is
                    // ORed into one clause. The level's own text is not put into the filter.
                    // Example: items all, A and B give cAlarmDescribe like '%A%' OR cAlarmDescribe
                    // like '%B%'.
                    string AlarmLevel = "";
                    for (int i = 0; i < cb_Alarm_Type.Items.Count; i++)
                    {
                        if (cb_Alarm_Type.Items[i].ToString() != "全部")
                        {
                            if (AlarmLevel == "")
                                AlarmLevel = "cAlarmDescribe like '%" + cb_Alarm_Type.Items[i].ToString() + "%' ";
                            else
                                AlarmLevel = AlarmLevel + "OR cAlarmDescribe like '%" + cb_Alarm_Type.Items[i].ToString() + "%' ";
                        }
                    }
                    // When a keyword clause exists, the OR group is parenthesised before joining
                    // with And, so the ORs cannot bypass the keyword test.
                    if (AlarmRowFilter == "")
                        AlarmRowFilter = AlarmLevel;
                    else
                        AlarmRowFilter = AlarmRowFilter + "And (" + AlarmLevel + ") ";
                }
                clsSysConfig._SystemDataSet.Tables["AlarmTable"].DefaultView.RowFilter = AlarmRowFilter;


                clsLog.WriteLogByHttp("筛选告警列表", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, MonitorClient.BLL.CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
            }
            catch
            {
            }
        }
        /// <summary>
        /// 操作记录筛选
        /// </summary>
        private void panel_btn_SetMsg_Filter_Click(object sender, EventArgs e)
        {
            try
            {
                // SetMsgRowFilter has up to four parts: command type, send manner, send status and
                // a vehicle-number keyword. Each part is joined with "and" when an earlier part
                // exists. The result is applied to the default view of setMsgTable, and exceptions
                // are ignored.
                SetMsgRowFilter = "";
                // Each command-type option maps to one exact cSetType value. Any other combo text
                // adds no type clause.
                if (cmb_SetMsgList_FilterFields.Text == "点名")
                    SetMsgRowFilter = "cSetType='发送点名'";
                else if (cmb_SetMsgList_FilterFields.Text == "消息")
                    SetMsgRowFilter = "cSetType='发送消息'";
                else if (cmb_SetMsgList_FilterFields.Text == "拍照")
                    SetMsgRowFilter = "cSetType='发送拍照'";
                else if (cmb_SetMsgList_FilterFields.Text == "监听")
                    SetMsgRowFilter = "cSetType='单车监听'";
                else if (cmb_SetMsgList_FilterFields.Text == "通话")
                    SetMsgRowFilter = "cSetType='双向通话'";
                else if (cmb_SetMsgList_FilterFields.Text == "录音")
                    SetMsgRowFilter = "cSetType='发送录音'";
                else if (cmb_SetMsgList_FilterFields.Text == "跟踪")
                    SetMsgRowFilter = "cSetType='发送跟踪'";
                if (cmb_SetManner.Text != "全部")
                {
                    if (SetMsgRowFilter == "")
                        SetMsgRowFilter = "cSetManner='" + cmb_SetManner.Text + "'";
                    else
                        SetMsgRowFilter = SetMsgRowFilter + " and cSetManner='" + cmb_SetManner.Text + "'";
                }
                // Status has three outcomes: the all-status option adds nothing, the success
                // option requires the success text, and any other option requires anything except
                // that text.
                if (cmb_SetStatus.Text != "全部状态")
                {
                    if (cmb_SetStatus.Text == "发送成功")
                    {
                        if (SetMsgRowFilter == "")
                            SetMsgRowFilter = "cSetStatus='指令发送成功'";
                        else
                            SetMsgRowFilter += " and cSetStatus='指令发送成功'";
                    }
                    else
                    {
                        if (SetMsgRowFilter == "")
                            SetMsgRowFilter = "cSetStatus<>'指令发送成功'";
                        else
                            SetMsgRowFilter += " and cSetStatus<>'指令发送成功'";
                    }
                }
                // The vehicle keyword is escaped for LIKE and matched as a substring.
                if (txt_SetVehicleNo.Caption.Trim().Length > 0)
                {
                    if (SetMsgRowFilter == "")
                        SetMsgRowFilter = "cSetVehicleNo like '%" + EscapeLikeValue(txt_SetVehicleNo.Caption) + "%' ";
                    else
                        SetMsgRowFilter = SetMsgRowFilter + " and cSetVehicleNo like '%" + EscapeLikeValue(txt_SetVehicleNo.Caption) + "%' ";
                }
                clsSysConfig._SystemDataSet.Tables["setMsgTable"].DefaultView.RowFilter = SetMsgRowFilter;
                clsLog.WriteLogByHttp("操作记录检索", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, MonitorClient.BLL.CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
            }
            catch
            {
            }
        }
        #region 监听回放相关
        /// <summary>
        /// 全选改变时
        /// </summary>
        private void cb_AllChannel_CheckedChanged(object sender, EventArgs e)
        {
            // The channel handlers are detached while the four boxes are set. Otherwise the first
            // change would run cb_Channel_CheckedChanged and reset the all box to false before the
            // other boxes copy its value. They are attached again afterwards.
            cb_Channel1.CheckedChanged -= cb_Channel_CheckedChanged;
            cb_Channel2.CheckedChanged -= cb_Channel_CheckedChanged;
            cb_Channel3.CheckedChanged -= cb_Channel_CheckedChanged;
            cb_Channel4.CheckedChanged -= cb_Channel_CheckedChanged;

            cb_Channel1.Checked = cb_AllChannel.Checked;
            cb_Channel2.Checked = cb_AllChannel.Checked;
            cb_Channel3.Checked = cb_AllChannel.Checked;
            cb_Channel4.Checked = cb_AllChannel.Checked;

            cb_Channel1.CheckedChanged += cb_Channel_CheckedChanged;
            cb_Channel2.CheckedChanged += cb_Channel_CheckedChanged;
            cb_Channel3.CheckedChanged += cb_Channel_CheckedChanged;
            cb_Channel4.CheckedChanged += cb_Channel_CheckedChanged;
        }




        /// <summary>
        /// 选中项状态改变时（监听，回放）
        /// </summary>
        private void cb_Channel_CheckedChanged(object sender, EventArgs e)
        {
            // The all box is checked exactly when all four channels are checked. Its own handler
            // is detached meanwhile, so this update does not push its value back onto the
            // channels.
            cb_AllChannel.CheckedChanged -= cb_AllChannel_CheckedChanged;

            if (cb_Channel1.Checked == true
                && cb_Channel2.Checked == true
                && cb_Channel3.Checked == true
                && cb_Channel4.Checked == true)
            {
                cb_AllChannel.Checked = true;
            }
            else
            {
                cb_AllChannel.Checked = false;
            }


            cb_AllChannel.CheckedChanged += cb_AllChannel_CheckedChanged;
        }
        #endregion
        #region 面板联动调整
        /// <summary>
        /// 鼠标按下联动调整始量
        /// </summary>
        private void panel_VerticalHr_Down_MouseDown(object sender, MouseEventArgs e)
        {
            // GetCursorPos gives screen coordinates, unlike the control-relative event arguments,
            // so press and release are measured in the same space even though they come from
            // different events.
            try
            {
                MoveLeftFlag = true;
                GetCursorPos(out mousePoint);
                mouseDownY = mousePoint.Y;
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "Exe_ctlMonitoring_panel_VerticalHr_Down_MouseDown：" + ex.Message, 1);
            }
        }
        /// <summary>
        /// 鼠标按下调整，联动调整
        /// </summary>
        private void panel_VerticalHr_Down_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Moves the list panel's top edge by the vertical drag distance and shrinks its
                // height by the same amount, so the bottom edge stays put. The change is applied
                // only if the new height stays above 0 and below the map height. Example: press at
                // Y=500 and release at Y=450 give −50, so a 200-high panel moves up 50 and becomes
                // 250 high.
                GetCursorPos(out mousePoint);
                int tempHeight = mousePoint.Y - mouseDownY;
                int tempHeight2 = panel_carList.Height - tempHeight;
                //数据判定，调整后高度在地图高度范围内时进行调整
                if (tempHeight2 > 0 && tempHeight2 < gMapMain.Height)
                {
                    panel_carList.Top = panel_carList.Top + tempHeight;
                    panel_carList.Height = panel_carList.Height - tempHeight;
                }
                // The flag is cleared even when the resize is rejected.
                MoveLeftFlag = false;
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "Exe_ctlMonitoring_panel_VerticalHr_Down_MouseUp：" + ex.Message, 1);
            }
        }

        #endregion
    }
}
