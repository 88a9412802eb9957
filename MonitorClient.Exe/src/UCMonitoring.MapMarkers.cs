/*
 * Redraws vehicle markers on the GMap control after the map moves or zooms, merging nearby
 * vehicles into one count icon below zoom level 14 and drawing each vehicle on its own from level
 * 14 up. Move and zoom events only start the one-shot MapTimer while IsStart is true, and they set
 * it to false, so one redraw is pending or running at a time. The redraw reloads dtTemp from
 * getMapData, clears both overlays, then either clusters the rows through the recursive AddMark or
 * draws them in task batches of 100. IsStart and clsSysConfig._LoadTreeStatus go back to true when
 * MouseWheelUpMark ends, even after an exception.
 */
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;
using MonitorClient.BLL;
using MonitorClient.ComponentUI;
using MonitorClient.Log;
using MonitorClient.Model;
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MonitorClient.Exe
{
    /// <summary>
    /// 监控主控件
    /// </summary>
    public partial class UCMonitoring : UserControl
    {
        #region 地图标注处理


        /// <summary>
        /// 地图移动定时
        /// </summary>
        private void MapMove()
        {
            try
            {
                // IsStart is the gate shared with gMapMain_OnMapZoomChanged and MouseWheelUpMark:
                // a move during a pending or running redraw is ignored.
                if (this.IsStart == true)
                {
                    MapTimer.Interval = 10;
                    // A move clears this flag, so MapTimer_Tick redraws even when the zoom level
                    // has not changed.
                    this.IsMapZoomChanged = false;
                    this.IsStart = false;
                    this.MapTimer.Start();
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(EnumLogLevel.错误, "Exe_MonitorPage_MapMove：" + ex.Message);
            }
        }
        /// <summary>
        /// 地图定时
        /// </summary>
        private void MapTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Timer timer = (System.Windows.Forms.Timer)sender;
                // Stopping the sender makes each MapMove or zoom event produce exactly one tick.
                timer.Stop();
                // Zoom holds the level of the last redraw, so a real level change always redraws.
                // Example: stored 12, map now at 13, so Zoom becomes 13 and the markers are
                // rebuilt while IsStart stays false until MouseWheelUpMark finishes.
                if (this.gMapMain.Zoom != Zoom)
                {
                    Zoom = this.gMapMain.Zoom;
                    //画图
                    MapFunction();
                    return;
                }
                // A zoom event whose level equals the stored one needs no redraw, so only the gate
                // is reopened; otherwise IsStart would stay false and block every later move and
                // zoom.
                if (this.IsMapZoomChanged == true)
                {
                    this.IsStart = true;
                    return;
                }
                //画图
                MapFunction();
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(EnumLogLevel.错误, "Exe_MonitorPage_MapTimer_Tick：" + ex.Message);
            }
        }

        /// <summary>
        /// 地图缩放
        /// </summary>
        private void gMapMain_OnMapZoomChanged()
        {
            try
            {
                if (this.IsStart == true)
                {
                    //车辆数大于100
                    if (dtTemp.Rows.Count > 100)
                    {
                        // When the last load held more than 100 vehicles, the redraw starts 200 ms
                        // after the zoom event instead of 10 ms.
                        MapTimer.Interval = 200;
                    }
                    else
                    {
                        MapTimer.Interval = 10;
                    }
                    // Marks the tick as coming from a zoom, so MapTimer_Tick redraws only if the
                    // level really differs from Zoom.
                    this.IsMapZoomChanged = true;
                    this.IsStart = false;
                    MapTimer.Start();
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(EnumLogLevel.错误, "Exe_MonitorPage_MainMap_OnMapZoomChanged：" + ex.Message);
            }
        }

        /// <summary>
        /// 设置地图标注
        /// </summary>
        private void MapFunction()
        {
            //树状结构停止刷新
            clsSysConfig._LoadTreeStatus = false;
            //每次载入监控元素
            if (this.gMapMain.Zoom < 14) //小于14级，要聚合标识
            {
                // ZoomMap is only refreshed on this clustering branch; getRadius reads it to pick
                // the cluster radius.
                ZoomMap = this.gMapMain.Zoom;
                // Starting the thread without an argument passes null to MouseWheelUpMark, which
                // selects clustering; as a background thread it does not keep the process alive.
                new Thread(MouseWheelUpMark) { IsBackground = true }.Start();
            }
            else
            {
                // Any non-null argument makes MouseWheelUpMark draw every vehicle individually.
                new Thread(MouseWheelUpMark) { IsBackground = true }.Start("1");
            }
        }
        /// <summary>
        /// 树状结构选择
        /// </summary>
        private void MapRight()
        {
            // Makes the same choice as MapFunction but runs MouseWheelUpMark on the calling
            // thread, so the caller waits until the map is rebuilt.
            clsSysConfig._LoadTreeStatus = false;
            if (this.gMapMain.Zoom < 14) //小于14级，要聚合标识
            {
                ZoomMap = this.gMapMain.Zoom;
                MouseWheelUpMark();
            }
            else
            {
                MouseWheelUpMark("1");
            }
        }
        /// <summary>
        /// 获取所有的在线可视车辆数据集
        /// </summary>
        private void MouseWheelUpMark(object obj = null)
        {
            try
            {
                // dtTemp is emptied first, so a null or empty result leaves no stale rows;
                // otherwise it is replaced by a copy of the first table.
                dtTemp.Clear();
                DataSet ds = getMapData();
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    dtTemp = ds.Tables[0].Copy();
                }
                if (dtTemp.Rows.Count > 0)
                {
                    // A null obj selects clustering, with the first row as the seed of the first
                    // cluster.
                    if (obj == null)
                    {
                        double dRadius = getRadius();

                        // Invoke blocks until the UI thread has cleared the overlays, so the
                        // markers added afterwards are never wiped by this clear.
                        if (this.InvokeRequired)
                        {
                            this.Invoke(new InvokeForm(ClearMap), "");
                        }
                        else
                        {
                            ClearMap("");
                        }
                        DataRow zpRow = dtTemp.Rows[0];
                        AddMark(dRadius, zpRow, dtTemp);
                    }
                    else
                    {
                        if (this.InvokeRequired)
                        {
                            this.Invoke(new InvokeForm(ClearMap), "");
                        }
                        else
                        {
                            ClearMap("");
                        }
                        addCarsMarkers(dtTemp);
                    }
                }
                else
                {
                    // With no vehicles the map is still cleared, so markers from the previous load
                    // disappear.
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new InvokeForm(ClearMap), "");
                    }
                    else
                    {
                        ClearMap("");
                    }
                }
                // Reopening the gate and tree loading here and again in the catch means a failed
                // redraw does not block later moves, zooms or tree refreshes.
                this.IsStart = true;
                clsSysConfig._LoadTreeStatus = true;
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(EnumLogLevel.错误, "Exe_MonitorPage_MainMap_MouseWheelUpMark：" + ex.Message);
                this.IsStart = true;
                clsSysConfig._LoadTreeStatus = true;
            }
        }

        /// <summary>
        /// 清除所有mark
        /// </summary>
        private void ClearMap(object objNode)
        {
            try
            {
                // Both overlays are cleared because a redraw can switch between cluster markers
                // and vehicle markers.
                AggregateMapOverlay.Markers.Clear();
                carMapOverlay.Markers.Clear();
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(EnumLogLevel.错误, "Exe_MonitorPage_MainMap_ClearMap：" + ex.Message);
            }
        }
        /// <summary>
        /// 采用线程添加mark
        /// </summary>
        private void AddMarkThread()
        {
            // AddMark resolves to the parameterless overload, which reuses the current dtTemp and
            // ZoomMap without reloading data.
            new Thread(AddMark) { IsBackground = true }.Start();
        }

        /// <summary>
        /// 更新mark方法
        /// </summary>
        public void AddMark()
        {
            try
            {
                //采用聚合机制
                //小于14级，要聚合标识
                if (ZoomMap < 14)
                {
                    // With no rows nothing is drawn and the existing markers stay.
                    if (dtTemp.Rows.Count > 0)
                    {
                        DataRow zpRow = dtTemp.Rows[0];
                        AddMark(getRadius(), zpRow, dtTemp);

                    }
                }
                else
                {
                    //14级及以上直接显示
                    addCarsMarkers(dtTemp);
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(EnumLogLevel.错误, "NE_ctlMonitoring_AddMark：" + ex.Message);
            }
        }

        /// <summary>
        /// 生成mark
        /// </summary>
        /// <param name="d">视距</param>
        /// <param name="zp">中扎数据</param>
        /// <param name="list">待添加的车辆信息</param>
        private void AddMark(double d, DataRow zp, DataTable list)
        {
            try
            {
                // Clone copies only the columns, giving two empty tables with the same schema to
                // split the rows into.
                DataTable dtCarNeedClient = list.Clone();
                DataTable dtCarAggregate = list.Clone();
                foreach (DataRow row in list.Rows)
                {
                    // Rows nearer to the seed than d join the cluster; GetDistance's result is
                    // multiplied by 1000 before being compared with the radius in metres. The seed
                    // is at distance 0 from itself, so for a positive d it always joins and each
                    // call removes at least one row.
                    if (GetDistance(Convert.ToDouble(zp["cLatitude"]), Convert.ToDouble(zp["cLongitude"]), Convert.ToDouble(row["cLatitude"]), Convert.ToDouble(row["cLongitude"])) * 1000 < d)
                    {
                        dtCarAggregate.Rows.Add(row.ItemArray);
                    }
                    else
                    {
                        dtCarNeedClient.Rows.Add(row.ItemArray);
                    }
                }
                if (dtCarAggregate.Rows.Count > 0)
                {
                    // A lone vehicle gets its normal vehicle icon rather than a cluster icon
                    // showing 1.
                    if (dtCarAggregate.Rows.Count == 1)
                    {
                        //只有一辆的时候直接加到显示列表中
                        addCarsMarkers(dtCarAggregate);
                    }
                    else
                    {
                        //车辆聚合，得到聚合图标
                        Bitmap bit = clsGetCarIcon.GetAggregateIcon(dtCarAggregate.Rows.Count, "1");
                        // The cluster marker sits at the first aggregated row, which is the seed,
                        // and its icon carries the row count.
                        AggregateMapMarker = new GMarkerGoogle(new PointLatLng(Convert.ToDouble(dtCarAggregate.Rows[0]["cLatitude"]), Convert.ToDouble(dtCarAggregate.Rows[0]["cLongitude"])), (Bitmap)bit);
                        AggregateMapMarker.ToolLic = false;
                        AggregateMapMarker.IsVehicle = false;
                        if (this.InvokeRequired)
                        {
                            // Invoke is synchronous, so the marker held in the shared
                            // AggregateMapMarker field is added before the recursive call
                            // overwrites the field.
                            this.Invoke(new InvokeForm(AddAggregateMarkers), AggregateMapMarker);
                        }
                        else
                        {
                            AddAggregateMarkers(AggregateMapMarker);
                        }
                    }
                    dtCarAggregate.Dispose();
                }

                if (dtCarNeedClient.Rows.Count > 0)
                {
                    DataRow zpRow = dtCarNeedClient.Rows[0];
                    // Recursing on the remaining rows, seeded with their first row, clusters
                    // greedily in row order. Example with d = 500: rows A, B 300 m from A and C 2
                    // km from A give a cluster of 2 at A, then a recursive call in which C alone
                    // gets a vehicle icon.
                    AddMark(d, zpRow, dtCarNeedClient);
                    dtCarNeedClient.Dispose();
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(EnumLogLevel.错误, "Exe_ctlMonitoring_AddMark：" + ex.Message);
            }
        }

        /// <summary>
        /// 标注车辆集合
        /// </summary>
        /// <param name="dt">车辆列表</param>
        private void addCarsMarkers(DataTable dt)
        {
            try
            {
                // top is the index where the current batch starts, j counts rows already handed to
                // tasks, and now is the total.
                int top = 0;//初始值
                int now = dt.Rows.Count;
                int j = 0;
                do //根据车辆数量来循环
                {
                    Task[] tasks = null;
                    int max = 100;
                    // Batches hold at most 100 rows. Example with 250 rows: rows 0-99, then
                    // 100-199, then 50 rows 200-249, after which top is 250 and the loop ends. An
                    // empty table makes one pass with a zero-length array and exits.
                    if (now - j > max)
                    {
                        max = j + max;
                        tasks = new Task[100];
                    }
                    else
                    {
                        max = now;
                        tasks = new Task[now - j];
                    }
                    int m = 0;
                    for (int i = top; i < max; i++)
                    {
                        DataRow newRow = null;
                        lock (dt)
                        {
                            newRow = dt.Rows[i];
                        }
                        // newRow is declared inside the loop, so each lambda captures its own row,
                        // not the last one.
                        tasks[m] = Task.Factory.StartNew(() => TaskAddMarker(newRow));
                        j++;
                        m++;
                    }
                    top = j;
                    // Each batch must finish before the next starts, so this method runs at most
                    // 100 TaskAddMarker calls at once.
                    Task.WaitAll(tasks);
                }
                while (top < now);
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(EnumLogLevel.错误, "Exe_ctlMonitoring_addCarsMarkers：" + ex.Message);
            }
        }
        /// <summary>
        /// 添加车辆Marker
        /// </summary>
        /// <param name="newRow"></param>
        private void TaskAddMarker(DataRow newRow)
        {
            try
            {
                {
                    string Flag = "";
                    // Vehicles whose status contains "已定位" get the normal icon; all others get the
                    // grey one.
                    if (newRow["carStatus"].ToString().Contains("已定位"))
                    {
                        Flag = "1";//正常图标
                    }
                    else
                    {
                        Flag = "0";//灰色图标
                    }
                    int cAngle = 0;
                    // An unparsable angle is swallowed and leaves the angle at 0.
                    try
                    {
                        if (newRow["cAngle"].ToString() != "")
                        {
                            cAngle = Convert.ToInt32(newRow["cAngle"].ToString());
                        }
                    }
                    catch
                    {
                    }
                    double GPSSpeed = 0;
                    // TryParse leaves the speed at 0 when the text is not a number.
                    Double.TryParse(newRow["cSpeed"].ToString(), out GPSSpeed);

                    Bitmap bit = clsGetCarIcon.GetVehilceIcon(newRow["cOV"].ToString(), Flag, newRow["cAlarmSituation"].ToString(), cAngle, GPSSpeed);
                    // The array is all InvokeAddMarker receives: a "cN-cCommaddr" label, longitude
                    // and latitude as strings, the icon, plate colour, speed and engine speed, so
                    // changing the element order changes what that call gets.
                    object[] newObj = new object[7] { string.Format("{0}-{1}", newRow["cN"].ToString(), newRow["cCommaddr"].ToString()), newRow["cLongitude"].ToString(), newRow["cLatitude"].ToString(), bit, newRow["cPlateColor"].ToString(), newRow["cSpeed"].ToString(), newRow["cEngineSpeed"].ToString() };
                    InvokeAddMarker(newObj);
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(EnumLogLevel.错误, "Exe_ctlMonitoring_addCarsMarkers_Task：" + ex.Message);
            }
        }

        /// <summary>
        /// 添加聚合车辆标注
        /// </summary>
        /// <param name="obj"></param>
        private void AddAggregateMarkers(object obj)
        {
            try
            {
                // AddMark calls this through Invoke when it runs off the UI thread; an object that
                // is not a GMapMarker fails the cast, and the error is only logged.
                AggregateMapOverlay.Markers.Add((GMapMarker)obj);
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(EnumLogLevel.错误, "Exe_ctlMonitoring_AddAggregateMarkers：" + ex.Message);
            }
        }
        /// <summary>
        /// 清除所有的mark
        /// </summary>
        private void ClearAll()
        {
            // Re-invokes itself on the UI thread, then clears both overlays and the cached vehicle
            // table there.
            if (this.InvokeRequired)
            {
                this.Invoke(new InvokeNull(ClearAll));
            }
            else
            {
                AggregateMapOverlay.Markers.Clear();
                carMapOverlay.Markers.Clear();
                dtTemp.Clear();
            }
        }
        #endregion

        private double getRadius()
        {
            // Convert.ToInt32 rounds a fractional zoom to the nearest whole level before the
            // lookup.
            int iZoom = Convert.ToInt32(ZoomMap);
            double radius = 1;//（单位：米）
            // Maps the level to a radius in metres; for example, level 10 gives 5000, so vehicles
            // within 5 km of a seed are merged.
            switch (iZoom)
            {
                case 1:
                    radius = 100000000;
                    break;
                case 2:
                    radius = 100000000;
                    break;
                case 3:
                    radius = 10000000;
                    break;
                case 4:
                    radius = 1000000;
                    break;
                case 5:
                    radius = 500000;
                    break;
                case 6:
                    radius = 100000;
                    break;
                case 7:
                    radius = 50000;
                    break;
                case 8:
                    radius = 20000;
                    break;
                case 9:
                    radius = 10000;
                    break;
                case 10:
                    radius = 5000;
                    break;
                case 11:
                    radius = 2000;
                    break;
                case 12:
                    radius = 800;
                    break;
                // Level 13 and above, 0 and negative levels all fall through to 500 m.
                default:
                    radius = 500;
                    break;
            }
            return radius;
        }
        #region 窗体事件

        private void GMapControlEx_Event_MapMove()
        {
            // Forwards the control's move event to MapMove, which applies the IsStart gate.
            MapMove();
        }

        #endregion

        private bool IsCar(string str)
        {
            // A name without '(' counts as a vehicle.
            if (str.IndexOf('(') == -1)
            {
                return true;
            }
            else
            {
                // Reads the text between the first '(' and the first ')': "Fleet(12)" yields 12,
                // which parses, so the result is false, while "Fleet(ab)" or "Fleet()" fail to
                // parse and give true. A missing ')' or one before '(' makes Substring throw
                // outside the try block.
                int a = str.IndexOf('(');
                int b = str.IndexOf(')');
                string id = str.Substring(a + 1, b - a - 1);
                try
                {
                    int.Parse(id);
                    return false;
                }
                catch
                {
                    return true;
                }
            }
        }

        private void gMapMain_Load(object sender, EventArgs e)
        {

        }
    }
}
