/*
 * Sets up the monitoring view and keeps it up to date. The load handler styles the panels,
 * restores the map centre and zoom from a per-user encoded file, and configures the main and
 * eagle-eye maps. It then starts a 1 ms one-shot timer whose tick shows a loading dialog if the
 * vehicle tree is not ready, subscribes to socket and vehicle-operation events, and loads the
 * tree. Position records, pushed by socket events and replayed every ten seconds from a shared
 * hashtable on a background thread, update tree node tags and reach the UI thread through Invoke
 * and BeginInvoke. A search box suggests tree entries and selects matching nodes, and clicking a
 * vehicle marker opens its details.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;
using MonitorClient.BLL;
using MonitorClient.ComponentUI;
using MonitorClient.Log;
using MonitorClient.Model;
using MonitorClient.Skin;
using MonitorClient.Skin.Properties;

namespace MonitorClient.Exe
{
    public partial class UCMonitoring : UserControl
    {
        #region 初始化
        /// <summary>
        /// 窗体载入事件
        /// </summary>
        private void ctlMonitoring_Load(object sender, EventArgs e)
        {
            //设置风格
            treeView_Main.BackColor = Color.FromArgb(229, 244, 253);
            panel_TreeMain.BackgroundImage = Resources._TreeBg01;
            panel_carList_Top.BackgroundImage = Resources._carList_Top;
            panel_Mass_Tree.BackgroundImage = Resources.tree_Send_bg;
            panel_GroupShot_Tree.BackgroundImage = Resources.tree_Send_bg;
            panel_Track_Tree.BackgroundImage = Resources.tree_Send_bg;
            pic_Search_Tree.Image = Resources.search;
            pic_refresh_Tree.Image = Resources.refresh;
            pic_clear_Tree.Image = Resources.clear;
            panel_carList_Close.BackgroundImage = Resources._windowClose_01;
            panel_EagleEye_bg.BackgroundImage = Resources._EagleEye_bg;
            pictureBox_EagleEye.Image = Resources._EagleEye_false;
            panel3.BackgroundImage = Resources._cskhd_genzong01;
            pictureBox_EagleEye_Click(null, null);

            //设置地图
            gMapMain.MapProvider = GMap.NET.MapProviders.GMapProviders.ixnomexMap;
            // The per-user file holds one line decoded by bll_Dec.DESDeCode and split on commas
            // into latitude, longitude and zoom. If the file is missing, or reading or parsing
            // fails, lat, lng and Zoom keep their current values.
            string datpath = Application.StartupPath + "\\Data\\" + clsSysConfig._OpLoginname + "Map.Dat";
            try
            {
                if (File.Exists(datpath))
                {
                    StreamReader sr = new StreamReader(datpath);
                    string strMapData = sr.ReadLine();
                    sr.Close();
                    string MapData = bll_Dec.DESDeCode(strMapData);
                    string[] strValue = MapData.Split(',');
                    lat = Convert.ToDouble(strValue[0]);
                    lng = Convert.ToDouble(strValue[1]);
                    Zoom = Convert.ToDouble(strValue[2]);
                    gMapMain.Position = new PointLatLng(lat, lng);
                }
            }
            catch { }

            // Applied whether or not the restore worked, so the default and current position match
            // whatever lat and lng hold now.
            this.gMapMain.DefaultPosition = new PointLatLng(lat, lng);
            gMapMain.Position = new PointLatLng(lat, lng);
            //可以缩小到的级别
            gMapMain.MinZoom = 1;
            //可以放大到的级别
            gMapMain.MaxZoom = 18;
            gMapMain.DefaultZoom = Zoom;
            gMapMain.Zoom = Zoom;
            //启用标记
            gMapMain.MarkersEnabled = true;
            //启用显示比例尺
            gMapMain.MapScaleInfoEnabled = true;
            //以鼠标指针的位置缩放
            gMapMain.MouseWheelZoomType = MouseWheelZoomType.MousePositionAndCenter;
            //内存中缓存的地图块总数
            gMapMain.LevelsKeepInMemmory = 18;
            //禁用本地缓存
            gMapMain.FillEmptyTiles = false;
            //显示版本信息
            gMapMain.ShowCopyright = true;

            //用缓存保存路线
            gMapMain.Manager.UseRouteCache = true;
            //用瓦片保存放置的地点
            gMapMain.Manager.UseGeocoderCache = true;
            //用瓦片保存地点信息
            gMapMain.Manager.UsePlacemarkCache = true;
            //其他相关信息的缓存
            gMapMain.Manager.UseDirectionsCache = true;
            gMapMain.IgnoreMarkerOnDraging = true;
            gMapMain.IgnoreMarkerOnMouseWheel = true;
            
            gMapMain.ShowCenter = false;
            gMapMain.ShowMaxCenter = false;

            GMapProvider.Language = GMap.NET.LanguageType.ChineseSimplified;
            //鼠标拖动的实现
            gMapMain.DragButton = System.Windows.Forms.MouseButtons.Left;
            //添加汇聚Markers图层
            gMapMain.Overlays.Add(AggregateMapOverlay);
            //添加车辆Markers图层
            gMapMain.Overlays.Add(carMapOverlay);

            // The ranging and polygon overlays are the ones the mouse-move and marker-click
            // handlers draw in and clear, and rectMapOverlay holds the fence rectangle.
            gMapMain.Overlays.Add(rangingMapOverlay);
            gMapMain.Overlays.Add(polygonMapOverlay);
            gMapMain.Overlays.Add(diwuMapOverlay);
            gMapMain.Overlays.Add(rectMapOverlay);

            //关联地图Marker事件
            gMapMain.OnMarkerClick += new MarkerClick(gMapControl1_OnMarkerClick);
            gMapMain.OnMapZoomChanged += new MapZoomChanged(gMapControl1_OnMapZoomChanged);

            //鹰眼地图配置
            gMapControl2.MapProvider = GMap.NET.MapProviders.GMapProviders.ixnomexMap;
            gMapControl2.Position = new PointLatLng(lat, lng);
            //可以缩小到的级别
            gMapControl2.MinZoom = 1;
            //可以放大到的级别
            gMapControl2.MaxZoom = 18;
            // The eagle-eye map sits four zoom levels further out than the main map, but never
            // below 1: Zoom 12 gives 8 and Zoom 3 gives 1.
            if (Zoom - 4 > 0)
                gMapControl2.Zoom = Zoom - 4;
            else
                gMapControl2.Zoom = 1;
            gMapControl2.ShowMaxCenter = false;

            //鼠标拖动的实现
            gMapControl2.DragButton = System.Windows.Forms.MouseButtons.Left;
            //用缓存保存路线
            gMapControl2.Manager.UseRouteCache = true;
            //用瓦片保存放置的地点
            gMapControl2.Manager.UseGeocoderCache = true;
            //用瓦片保存地点信息
            gMapControl2.Manager.UsePlacemarkCache = true;
            //其他相关信息的缓存
            gMapControl2.Manager.UseDirectionsCache = true;

            gMapControl2.OnMapZoomChanged += new MapZoomChanged(gMapControl2_OnMapZoomChanged);

            // The selected-vehicle list is created here with a back reference to this control.
            // MonCarFilter and the clear button call into it, so it has to exist before they run.
            ctlMon = new UCMonCar();
            ctlMon.ctlMonControl = this;
            ctlMon.Name = "已选车辆";
            ctlMon.Dock = DockStyle.Fill;//布局方式
            ctlMon.Focus();//获得焦点
            panel_carListContent.Controls.Add(ctlMon);

            //控件加载完成执行下面的代码
            System.Windows.Forms.Timer tempTime = new System.Windows.Forms.Timer();
            // The 1 ms WinForms timer only fires once the message loop handles it, so the rest of
            // the loading runs after this Load handler has returned.
            tempTime.Interval = 1;
            tempTime.Tick += new EventHandler(tempTime_Tick);
            tempTime.Start();


            this.cb_MonCar_Filter.SelectedIndex = 0;
            // Static events: the handlers are attached to the classes rather than to an instance.
            UCMonCar.Event_ClickDataGridViewRow1 += new UCMonCar.ClickDataGridViewRow1(ctlMonCar_Event_ClickDataGridViewRow1);
            UCAlarmCar.Event_Alarm_Tree += new UCAlarmCar.EventAlarm_Tree(ctlAlarmCar_Event_Alarm_Tree);

            btnPhotographs.Init();
            btnGroupShotClose.Init();
            btnMessage.Init();
            btnMassClose.Init();
            btnTrack.Init();
            btnTrackClose.Init();
            this.ucFeatureSearch.OnSearch += new EventHandler(ucFeatureSearch_OnSearch);
            this.ucFeatureSearch.Enter += ucFeatureSearch_Enter;

            this.tscmItemVehicleInfo.Image = Resources.icon_menu_vehicle_info;
            this.tscmItemMessage.Image = Resources.icon_menu_send_message;
            this.tscmItemCapture.Image = Resources.icon_menu_vehicle_capture;
            this.tscmItemVideo.Image = Resources.icon_menu_vehicle_video;
            this.tscmItemTrack.Image = Resources.icon_menu_vehicle_track;



            this.picLegend.BackgroundImage = Resources._EagleEye_true;
            this.picLegendInfo.BackgroundImage = Resources.legend;

            // Screen rectangle of the main panel, captured once at load.
            pMonMain = this.pnlMonMain.PointToScreen(new Point(0, 0));
            rectMonMain = new Rectangle(pMonMain, new Size(this.pnlMonMain.Width, this.pnlMonMain.Height));

        }

        /// <summary>
        /// Lets a worker thread run treeLoad on the UI thread. Invoke blocks the caller until
        /// treeLoad finishes.
        /// </summary>
        public void ThreadLoadInvoke(object isLoad)
        {
            this.Invoke(new TreeLoadByThreadDelegate(treeLoad), new object[] { isLoad });
        }

        private void DebugTime_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The timer is stopped first so this tick runs only once. ShowDialog blocks until the
        /// loading form closes, so frmLoad starts only after that.
        /// </summary>
        private void tempTime_Tick(object sender, EventArgs e)
        {
            System.Windows.Forms.Timer tempTime = (System.Windows.Forms.Timer)sender;
            tempTime.Stop();

            if (!(new clsGetTree()).judgeLoadingTree())
            {
                FormVehicleLoading loading = new FormVehicleLoading();
                loading.ShowDialog();
            }
            frmLoad();
        }

        /// <summary>
        /// The static events are subscribed before the tree is loaded. The message combo is then
        /// bound to the parameter list and its first entry selected.
        /// </summary>
        private void frmLoad()
        {

            clsCarOperation.Event_AddMarker += new clsCarOperation.EventAddMarker(clsCarOperation_Event_AddMarker);
            clsCarOperation.Event_AddCar += new clsCarOperation.EventAddCar(clsCarOperation_Event_AddCar);
            clsReadSocketByte.Event_AddMultimediaImages += new clsReadSocketByte.EventAddMultimediaImages(clsReadSocketByte_Event_AddMultimediaImages);
            clsReadSocketByte.Event_OffTheAssemblyLine += new clsReadSocketByte.EventOffTheAssemblyLine(clsReadSocketByte_Event_OffTheAssemblyLine);
            FormMain.Event_ShowPane_CarList += new FormMain.showPane_carList(frmMain_Event_ShowPane_CarList);
            clsCarOperation.Event_MessageBox += new clsCarOperation.EventMessageBox(clsCarOperation_Event_MessageBox);
            clsReadSocketByte.Event_EventReceiveCar += new clsReadSocketByte.EventReceiveCar(clsReadSocketByte_Event_EventReceiveCar);

            clsCarOperation.Event_ReturnMsgInDataTable += new clsCarOperation.EventReturnMsgInDataTable(clsCarOperation_Event_ReturnMsgInDataTable);

            treeLoad(true);

            cb_Msg.DataSource = (new clsMsgByParam()).getMsgByParam();
            cb_Msg.DisplayMember = "Text";
            cb_Msg.ValueMember = "Value";
            cb_Msg.SelectedIndex = 0;

            // HashTime gets a 10 s interval and its handler here but is not started in this
            // method.
            HashTime.Interval = 10000;//10秒执行一次
            HashTime.Tick += new EventHandler(HashTime_Tick);

            listBox_Search.DrawMode = DrawMode.OwnerDrawFixed;
            listBox_Search.ItemHeight = 20;

            this.rbSelected = this.radioButton5;
        }

        #region 搜索框


        /// <summary>
        /// Each suggestion is drawn in a 12-point font: white text on the selection background for
        /// the selected item and black otherwise. An index of -1 draws only the background and the
        /// focus rectangle. The font and family are created for each item and disposed at the end.
        /// </summary>
        private void listBox_Search_DrawItem(object sender, DrawItemEventArgs e)
        {
            //背景颜色
            listBox_Search.DrawMode = DrawMode.OwnerDrawFixed;
            e.DrawBackground();
            Brush myBrush = Brushes.Black;
            //绘制字符串
            FontFamily fontFamily = new FontFamily("宋体");
            System.Drawing.Font font = new System.Drawing.Font(
               fontFamily,
               (float)12);
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                if (e.Index > -1)
                {
                    e.Graphics.DrawString(listBox_Search.Items[e.Index].ToString(), font, Brushes.White, e.Bounds, StringFormat.GenericDefault);
                }
            }
            else
            {
                if (e.Index > -1)
                {
                    e.Graphics.DrawString(listBox_Search.Items[e.Index].ToString(), font, myBrush, e.Bounds, StringFormat.GenericDefault);
                }
            }
            //焦点框
            e.DrawFocusRectangle();
            font.Dispose();
            fontFamily.Dispose();
        }

        /// <summary>
        /// Clicking a suggestion copies it into the search box, hides the list and runs the tree
        /// search.
        /// </summary>
        private void listBox_Search_MouseUp(object sender, MouseEventArgs e)
        {

            if (listBox_Search.SelectedItems.Count > 0)
            {
                text_Search.Caption = listBox_Search.SelectedItems[0].ToString();
                this.listBox_Search.Visible = false;
                this.text_Search.Focus();
                startSearch();
            }
        }

        /// <summary>
        /// Hover selection: the item under the cursor becomes selected and any other selected item
        /// is deselected. When GetItemAt returns -1, no new item is selected.
        /// </summary>
        private void listBox_Search_MouseMove(object sender, MouseEventArgs e)
        {
            int index = this.GetItemAt(this.listBox_Search, e.X, e.Y);
            if (this.listBox_Search.SelectedItems.Count > 0 && this.listBox_Search.SelectedIndex != index)
            {
                this.listBox_Search.SetSelected(this.listBox_Search.SelectedIndex, false);
            }
            if (index != -1 && this.listBox_Search.SelectedIndex != index)
            {
                this.listBox_Search.SetSelected(index, true);
            }
        }

        /// <summary>
        /// Enter copies the selected suggestion into the search box, hides the list and forwards
        /// the key to text_Search_KeyDown, which runs the search.
        /// </summary>
        private void listBox_Search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && listBox_Search.Visible)
            {
                if (listBox_Search.SelectedItems.Count > 0)
                {
                    text_Search.Caption = listBox_Search.SelectedItems[0].ToString();
                    this.listBox_Search.Visible = false;
                    this.listBox_Search.Focus();
                    this.text_Search_KeyDown(null, e);
                }
            }
        }

        /// <summary>
        /// The typed text, with the watermark removed and LIKE characters escaped, is matched as a
        /// substring of entName, vehicleNo or commaddr. When clsSysConfig._treeRowFilter is set, it
        /// is appended after the OR group. Empty input clears and hides the list.
        /// </summary>
        private void text_Search_UserControlValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (text_Search.Caption.Trim().Replace(this.text_Search.WaterMark, "") != "")
                {
                    System.Data.DataTable dt = new System.Data.DataTable();
                    dt = clsSysConfig.MonitorTreeTable;
                    System.Data.DataView dView = new System.Data.DataView();
                    // dView is the table's own DefaultView, not a copy, so MonitorTreeTable's
                    // default view stays filtered after this handler.
                    dView = dt.DefaultView;
                    string strKey = EscapeLikeValue(text_Search.Caption.Trim().Replace(this.text_Search.WaterMark, ""));

                    if (clsSysConfig._treeRowFilter == "")
                    {
                        dView.RowFilter = "[entName] like '%" + strKey + "%' OR [vehicleNo] like '%" + strKey + "%' OR [commaddr] like '%" + strKey + "%'";
                    }
                    else
                    {
                        dView.RowFilter = "[entName] like '%" + strKey + "%' OR [vehicleNo] like '%" + strKey + "%' OR [commaddr] like '%" + strKey + "%' " + clsSysConfig._treeRowFilter;
                    }
                    BindList(dView.ToTable());
                    this.listBox_Search.Width = this.text_Search.Width + 140;
                }
                else
                {
                    this.listBox_Search.Items.Clear();
                    this.listBox_Search.Visible = false;
                }
            }
            catch (Exception ee)
            {
                clsLog.WriteLog(1, "Exe_ctlMonitoring_text_Search_UserControlValueChanged：" + ee.Message, 1);
            }
        }

        /// <summary>
        /// Down moves focus into the visible list and selects its first item. Enter takes the
        /// selected suggestion if the list is showing, clears and hides the list, and always runs
        /// the search.
        /// </summary>
        private void text_Search_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down && listBox_Search.Visible)
                {
                    this.listBox_Search.Focus();
                    if (listBox_Search.SelectedItems.Count > 0)
                    {
                        this.listBox_Search.SetSelected(this.listBox_Search.SelectedIndex, false);
                    }
                    if (listBox_Search.Items.Count > 0)
                    {
                        this.listBox_Search.SetSelected(0, true);
                    }
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    if (this.listBox_Search.Visible)
                    {
                        if (this.listBox_Search.SelectedItems.Count > 0)
                        {
                            this.text_Search.Caption = this.listBox_Search.SelectedItems[0].ToString();
                            this.listBox_Search.Items.Clear();
                            this.listBox_Search.Visible = false;
                        }
                    }
                    startSearch();
                }
            }
            catch (Exception ee)
            {
                clsLog.WriteLog(1, "Exe_ctlMonitoring_text_Search_KeyDown：" + ee.Message, 1);
            }
        }

        /// <summary>
        /// Adds one suggestion per row: entName when it is non-empty, otherwise vehicleNo. A
        /// non-empty list is shown with its first item selected; an empty one is hidden.
        /// </summary>
        private void BindList(DataTable dt)
        {
            listBox_Search.Items.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["entName"].ToString() != "")
                {
                    listBox_Search.Items.Add(dt.Rows[i]["entName"].ToString());
                }
                else
                {
                    listBox_Search.Items.Add(dt.Rows[i]["vehicleNo"].ToString());
                }
            }
            // The height is 30 px per row plus 30 for up to 10 rows (4 rows give 150), and a flat
            // 300 from 11 rows up.
            if (dt.Rows.Count < 11)
            {
                listBox_Search.Height = 30 * dt.Rows.Count + 30;
            }
            else
            {
                listBox_Search.Height = 300;
            }
            if (listBox_Search.Items.Count > 0)
            {
                this.listBox_Search.Visible = true;
                this.listBox_Search.SelectedIndex = 0;
            }
            else
            {
                this.listBox_Search.Visible = false;
            }
        }

        /// <summary>
        /// 取得鼠标位置 处在Item的index
        /// </summary>
        /// <param name="listBox"></param>
        /// <param name="X"></param>
        /// <param name="Y"></param>
        /// <returns></returns>
        private int GetItemAt(ListBox listBox, int X, int Y)
        {
            // Linear scan for the first item whose rectangle contains the point; returns -1 when
            // none does.
            int result = -1;

            for (int i = 0; i < listBox.Items.Count; i++)
            {
                if (listBox.GetItemRectangle(i).Contains(new Point(X, Y)))
                {
                    result = i;
                    break;
                }
            }
            return result;

        }

        private void pic_Search_Tree_Click(object sender, EventArgs e)
        {
            try
            {
                startSearch();
            }
            catch (Exception ee)
            {
                clsLog.WriteLog(1, "Exe_ctlMonitoring_panel_Search_02_Click：" + ee.Message, 1);
            }
        }


        /// <summary>
        /// Looks for an exact match of the box text, not a substring, starting from the tree's
        /// first root. A blank box skips the search, but the log entry is still sent.
        /// </summary>
        private void startSearch()
        {
            try
            {
                string entName = text_Search.Caption.Trim().Replace(this.text_Search.WaterMark, "");
                if (entName != "")
                {
                    checkAllChildNode(this.treeView_Main.Nodes[0], entName);
                }
                clsLog.WriteLogByHttp("按组织、车辆等查询左侧树", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
            }
            catch (Exception ee)
            {
                clsLog.WriteLog(1, "Exe_ctlMonitoring_startSearch：" + ee.Message, 1);
            }
        }
        /// <summary>
        /// Depth-first walk. When IsCar is false, only the text before the first '(' is compared,
        /// so "Team A(12)" compares as "Team A"; vehicle nodes compare their full text. Every match
        /// is selected and expanded through Invoke, so with several matches the last one visited
        /// stays selected.
        /// </summary>
        private void checkAllChildNode(TreeNode nodeThis, string nodeName)
        {
            try
            {
                string thisnodename = null;
                if (!IsCar(nodeThis.Text))
                {
                    thisnodename = nodeThis.Text.Split('(')[0].ToString();
                }
                else
                {
                    thisnodename = nodeThis.Text;
                }

                if (thisnodename == nodeName)
                {
                    this.Invoke(new InvokeForm(threadSeatchComplete), new object[] { nodeThis });
                }

                foreach (TreeNode NodeChildren in nodeThis.Nodes)
                {
                    if (NodeChildren.Nodes != null)
                    {
                        checkAllChildNode(NodeChildren, nodeName);
                    }
                }

            }
            catch (Exception ee)
            {
                clsLog.WriteLog(1, "Exe_ctlMonitoring_checkAllChildNode：" + ee.Message, 1);
            }
        }
        
        /// <summary>
        /// Runs on the UI thread: focuses the tree, selects the found node and expands it.
        /// </summary>
        private void threadSeatchComplete(object obj)
        {
            try
            {
                this.treeView_Main.Select();
                this.treeView_Main.SelectedNode = (TreeNode)obj;
                ((TreeNode)obj).Expand();
            }
            catch (Exception ee)
            {
                clsLog.WriteLog(1, "Exe_ctlMonitoring_threadSeatchComplete：" + ee.Message, 1);
            }
        }
        #endregion

        #endregion
        #region 实时监控
        /// <summary>
        /// Records whose element 4 is null are dropped; the others are processed on the thread that
        /// raised the event.
        /// </summary>
        private void clsReadSocketByte_Event_EventReceiveCar(object obj)
        {
            if (((object[])obj)[4] == null) return;
            timeReceiveCar(obj);

        }

        /// <summary>
        /// Does nothing until clsSysConfig._LoadTreeStatus is true. In obj, elements 0–2 go to
        /// UpTreeLatLon as vehicle number, longitude and latitude, element 4 as speed and element 5
        /// as time. parmObj, passed to ReceiveCar, carries elements 0–3, the matching car marker or
        /// null in slot 4, and element 4 in slot 5; slot 6 stays null.
        /// </summary>
        private void timeReceiveCar(object obj)
        {

            if (!clsSysConfig._LoadTreeStatus) return;
            object[] parmObj = new object[7];
            parmObj[0] = ((object[])obj)[0];
            parmObj[1] = ((object[])obj)[1];
            parmObj[2] = ((object[])obj)[2];
            parmObj[3] = ((object[])obj)[3];
            if (((object[])obj)[4] == null) return;
            //改变树中车辆属性
            UpTreeLatLon(this.treeView_Main.Nodes[0], parmObj[0].ToString(), parmObj[1].ToString(), parmObj[2].ToString(), ((object[])obj)[4].ToString(), ((object[])obj)[5].ToString());

            //在地图中赋值Tag
            for (int i = 0; i < this.carMapOverlay.Markers.Count; i++)
            {
                // Car marker tags have the form vehicle-commaddr. The first marker whose part
                // before '-' equals the vehicle number is used, and tags that do not split into
                // exactly two parts are skipped.
                string[] getTags = this.carMapOverlay.Markers[i].Tag.ToString().Split('-');
                if (getTags.Length == 2 && getTags[0] == parmObj[0].ToString())
                {
                    parmObj[4] = this.carMapOverlay.Markers[i];
                    break;
                }
            }
            parmObj[5] = ((object[])obj)[4];

            // BeginInvoke does not wait, so the calling thread moves on while ReceiveCar runs
            // later on the UI thread.
            this.BeginInvoke(new InvokeForm(ReceiveCar), new object[] { parmObj });

        }

        //HashtabLE 线程
        private void HashTime_Tick(object sender, EventArgs e)
        {
            // The timer is stopped before the background replay starts, so replays cannot overlap.
            // HashTimeThread restarts it when done, so the next replay begins 10 s after the
            // previous one ends.
            HashTime.Stop();
            Thread startHash = new Thread(new ThreadStart(HashTimeThread));
            startHash.IsBackground = true;
            startHash.Start();
        }

        private void HashTimeThread()
        {
            // bFlag is false while every stored record in _Hash_MonCarTableFor is replayed through
            // timeReceiveCar, and set back to true afterwards.
            bFlag = false;
            foreach (DictionaryEntry de in clsSysConfig._Hash_MonCarTableFor)
            {
                timeReceiveCar(de.Value);
            }
            bFlag = true;
            // A WinForms timer belongs to the UI thread, so Start is marshalled there with
            // BeginInvoke.
            this.BeginInvoke(new InvokeTree(HashTime.Start));
        }
        #endregion
        #region 更新车辆信息
        /// <summary>
        /// 弹出提示框
        /// </summary>
        /// <param name="strMsg"></param>
        private void clsCarOperation_Event_MessageBox(string strMsg)
        {
            // Invoke shows the box on the UI thread and blocks the raising thread until the user
            // closes it.
            this.Invoke(new InvokeForm(showMessageBox), new object[] { strMsg });
        }

        private void showMessageBox(object obj)
        {
            MessageBoxEx.Show(obj.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }


        #endregion
        /// <summary>
        /// "Mon", "Msg" and any other value select the selected-vehicle, operation-record and alarm
        /// lists. If the list panel is open and that list is visible, both are hidden. Otherwise
        /// the panel is shown and the list's click handler switches to it. A null list control
        /// counts as not visible.
        /// </summary>
        private void frmMain_Event_ShowPane_CarList(string strPane)
        {
            try
            {
                if (strPane == "Mon")
                {
                    if (panel_carList.Visible)
                    {
                        if (ctlMon == null)
                        {
                            panel_MonCar_Click(null, null);
                        }
                        else
                        {
                            if (ctlMon.Visible)
                            {
                                ctlMon.Visible = false;
                                panel_carList.Visible = false;
                            }
                            else
                            {
                                panel_MonCar_Click(null, null);
                            }
                        }
                    }
                    else
                    {
                        panel_carList.Visible = true;
                        panel_MonCar_Click(null, null);
                    }
                }
                else if (strPane == "Msg")
                {
                    if (panel_carList.Visible)
                    {
                        if (ctlSetMsg == null)
                        {
                            panel_SetMsgList_Click(null, null);
                        }
                        else
                        {
                            if (ctlSetMsg.Visible)
                            {
                                ctlSetMsg.Visible = false;
                                panel_carList.Visible = false;
                            }
                            else
                            {
                                panel_SetMsgList_Click(null, null);
                            }
                        }
                    }
                    else
                    {
                        panel_carList.Visible = true;
                        panel_SetMsgList_Click(null, null);
                    }
                }
                else
                {
                    if (panel_carList.Visible)
                    {
                        if (ctlAlarm == null)
                        {
                            panel_AlarmCar_Click(null, null);
                        }
                        else
                        {
                            if (ctlAlarm.Visible)
                            {
                                ctlAlarm.Visible = false;
                                panel_carList.Visible = false;
                            }
                            else
                            {
                                panel_AlarmCar_Click(null, null);
                            }
                        }
                    }
                    else
                    {
                        panel_carList.Visible = true;
                        panel_AlarmCar_Click(null, null);
                    }
                }
                if (panel_carList.Visible)
                {
                    panel_carList.Focus();
                }
            }
            catch (Exception ee)
            {
                clsLog.WriteLog(1, "Exe_ctlMonitoring_frmMain_Event_ShowPane_CarList：" + ee.Message, 1);
            }
        }

        private void clsReadSocketByte_Event_UpdataCarStatus(System.Data.DataRow thisRow, string strLine, string strColumnName)
        {
        }
        private void UpDataTable(List<object> list)
        {
        }

        /// <summary>
        /// Recursive walk under nodeThis. Any node whose text equals vehicleNo is updated through
        /// UpTreeLatLons on the UI thread, and Invoke blocks until each update is done.
        /// </summary>
        private void UpTreeLatLon(TreeNode nodeThis, string vehicleNo, string lon, string lat, string gpsSpeed, string time)
        {
            try
            {
                foreach (TreeNode NodeChildren in nodeThis.Nodes)
                {
                    if (nodeThis.Text == vehicleNo)
                    {
                        List<object> list = new List<object>();
                        list.Add(nodeThis);
                        list.Add(lon);
                        list.Add(lat);
                        list.Add(gpsSpeed);
                        list.Add(time);
                        this.Invoke(new InvokeForm(UpTreeLatLons), new object[] { list });
                    }
                    else if (NodeChildren.Text == vehicleNo)
                    {
                        List<object> list = new List<object>();
                        list.Add(NodeChildren);
                        list.Add(lon);
                        list.Add(lat);
                        list.Add(gpsSpeed);
                        list.Add(time);
                        this.Invoke(new InvokeForm(UpTreeLatLons), new object[] { list });
                    }
                    if (NodeChildren.Nodes != null)
                    {
                        UpTreeLatLon(NodeChildren, vehicleNo, lon, lat, gpsSpeed, time);
                    }
                }
            }
            catch (Exception ee)
            {
                clsLog.WriteLog(1, "Exe_ctlMonitoring_UpTreeLatLon：" + ee.Message, 1);
            }

        }

        /// <summary>
        /// Writes into the node's clsTreeVehicleNodeEntity tag: longitude and latitude times
        /// 600000, speed times 10, and the time converted by CommonMethod.ConvertDateTimeInt. A
        /// parse failure is logged and stops the update at that field.
        /// </summary>
        private void UpTreeLatLons(object obj)
        {
            try
            {
                List<object> list = (List<object>)obj;
                TreeNode nodeChild = (TreeNode)list[0];
                string lon = list[1].ToString();
                string lat = (list)[2].ToString();
                string gpsSpeed = (list)[3].ToString();
                string utc = (list)[4].ToString();

                //经纬度乘600000，主要是数据库是INT格式，然后便于GOOGLE地图显示 
                clsTreeVehicleNodeEntity ee = (clsTreeVehicleNodeEntity)nodeChild.Tag;
                // Example: longitude 116.5 is stored as "69900000", and speed 42.5 as "425".
                ee.maplon = (Convert.ToDouble(lon) * 600000).ToString();
                ee.maplat = (Convert.ToDouble(lat) * 600000).ToString();
                ee.gpsSpeed = (Convert.ToDouble(gpsSpeed) * 10).ToString();
                DateTime dt = DateTime.Parse(utc);
                ee.utc = CommonMethod.ConvertDateTimeInt(dt).ToString();
                nodeChild.Tag = ee;
            }
            catch (Exception ee)
            {
                clsLog.WriteLog(1, "Exe_ctlMonitoring_UpTreeLatLons：" + ee.Message, 1);
            }
        }
        #region 地图事件

        /// <summary>
        /// 地图单击事件
        /// </summary>
        /// <param name="item"></param>
        /// <param name="e"></param>
        private void gMapControl1_OnMarkerClick(GMap.NET.WindowsForms.GMapMarker item, MouseEventArgs e)
        {
            _clickMarker = true;
            // Markers without a Tag, and aggregate markers whose tag contains '|', are ignored.
            if (item.Tag == null) return;
            //汇聚车辆处理
            if (item.Tag.ToString().Split('|').Length > 1)
            {
                return;
            }
            // Close markers clear the whole drawing overlay. For ranging, the stored longitude and
            // the accumulated distance are also reset to 0, so the next measurement starts fresh.
            if (item.Tag.ToString() == "CloseRanging")
            {
                this.rangingMapOverlay.Clear();
                pointLatLng.Lng = 0;
                doubleRanging = 0;
            }
            else if (item.Tag.ToString() == "ClosePolygon")
            {
                this.polygonMapOverlay.Clear();
            }
            else if (item.Tag.ToString() != "Ranging" && item.Tag.ToString() != "Polygon")
            {
                // Ranging and polygon markers fall through without action. Other markers act only
                // if they are vehicles and only on a left click.
                if (!item.IsVehicle) return;
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    this.gMapMain.UpdateMarkerLocalPosition(item);
                    try
                    {
                        if (thisLicensePlateNumber == null || (thisLicensePlateNumber != item.Tag.ToString())||(!this.ucSingleBusManage.Visible))
                        {
                            string strVehicleNo = string.Empty;
                            if (item.Tag.ToString().Split('|').Length <= 1)
                            {
                                // Vehicle tags have the form vehicle-commaddr. The plate becomes
                                // the highlighted vehicle, and commaddr is used to look up the row
                                // in clsSqlite for thisVid. 3G capture is enabled only when
                                // g3commaddr is non-empty.
                                strVehicleNo = item.Tag.ToString().Split('-')[0];
                                string commaddr = item.Tag.ToString().Split('-')[1];
                                //记录高亮车辆
                                clsSysConfig.CurrentVehicleNo = strVehicleNo;
                                this.setCurr(strVehicleNo);
                                thisLicensePlateNumber = strVehicleNo;
                                DataSet dsMySql = clsSqlite.GetDataBycCommaddr(commaddr);
                                if (dsMySql != null && dsMySql.Tables.Count > 0 && dsMySql.Tables[0].Rows.Count > 0)
                                {
                                    thisVid = dsMySql.Tables[0].Rows[0]["cI"].ToString();
                                    if (!string.IsNullOrEmpty(dsMySql.Tables[0].Rows[0]["g3commaddr"].ToString()))
                                        this.ucSingleBusManage.SetCaptureBy3G(true);
                                    else
                                        this.ucSingleBusManage.SetCaptureBy3G(false);

                                    string strLon = dsMySql.Tables[0].Rows[0]["cLongitude"].ToString();
                                    string strLat = dsMySql.Tables[0].Rows[0]["cLatitude"].ToString();
                                }
                            }
                            // ShowCarInfo runs even when the lookup returned no row.
                            ShowCarInfo();
                        }
                    }
                    catch (Exception ee)
                    {
                        clsLog.WriteLog(1, "Exe_ctlMonitoring_clsMapOperate_Event_jsShowPane：" + ee.Message + "    StackTrace:" + ee.StackTrace, 1);
                    }
                    _clickMarker = false;
                }
            }
            _clickMarker = false;
        }
        #endregion

    }
}
