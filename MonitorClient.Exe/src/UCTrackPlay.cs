/*
 * Lets the user choose up to four vehicles from a tree or through a search box with suggestions,
 * pick a time window of at most three days, and start a background track query whose results feed
 * a map, four grids and a chart. On load, the control sets up skin images, the map and its twelve
 * overlays, the grids, the one-second playback timer and the vehicle tree. Checking tree nodes
 * fills listTree. The inquiry button checks the dates, clears all prior results through
 * ResetLocus, and calls FindTrack. FindTrack runs bgWorkerFindTrack behind a modal loading form.
 * Typing in the plate box filters a copy of the shared vehicle table with an escaped LIKE pattern,
 * BindList shows the matches, and keyboard or mouse picks commit a match and call startSearch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MonitorClient.ComponentUI;
using MonitorClient.BLL;
using MonitorClient.Model;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using MonitorClient.Log;
using System.Threading;
using System.Windows.Forms.DataVisualization.Charting;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace MonitorClient.Exe
{
    public partial class UCTrackPlay : UserControl
    {
        /// <summary>
        /// 查询当前点记数
        /// </summary>
        private int thisPoints = 0;
        /// <summary>
        /// Reset to zero together with thisPoints by ResetLocus before every query.
        /// </summary>
        private int BackPoints = 0;

        /// <summary>
        /// 判断播放是否正在播放
        /// </summary>
        private bool thisPlay = false;
        /// <summary>
        /// Cleared by ResetLocus so a new query starts without the event-marker state of the
        /// previous one.
        /// </summary>
        private bool thisEventMarker = false;
        //定时器
        private System.Windows.Forms.Timer thisTime = new System.Windows.Forms.Timer();
        //BLL-表格数据
        private clsLocus locusBLL = new clsLocus();
        private DataSet locusDs = new DataSet();
        /// <summary>
        /// One DataSet per queried vehicle; LoadChartData reads columns cID, speed and
        /// FuelConsumption from Tables[0] of the entry at the given index. ResetLocus empties it
        /// before each query.
        /// </summary>
        private System.Collections.Generic.List<DataSet> LocusList = new System.Collections.Generic.List<DataSet>();
        private DataTable locusTable = new DataTable();

        /// <summary>
        /// 是否导入轨迹
        /// </summary>
        private bool boolImportLocus = false;

        /// <summary>
        /// 日志管理
        /// </summary>
        private operateLog clsLog = new operateLog();

        /// <summary>
        /// 进度条窗口
        /// </summary>
        FormExecuteLoading frm = new FormExecuteLoading();

        /// <summary>
        /// 轨迹图层
        /// </summary>
        private GMapOverlay lineMapOverlay_1 = new GMapOverlay("Line_1");
        /// <summary>
        /// The line, car and event overlays come in sets of four, the same count as the grids and
        /// the four-vehicle limit kept on listTree.
        /// </summary>
        private GMapOverlay lineMapOverlay_2 = new GMapOverlay("Line_2");
        private GMapOverlay lineMapOverlay_3 = new GMapOverlay("Line_3");
        private GMapOverlay lineMapOverlay_4 = new GMapOverlay("Line_4");

        /// <summary>
        /// 车辆图层
        /// </summary>
        private GMapOverlay carMapOverlay_1 = new GMapOverlay("Car_1");
        private GMapOverlay carMapOverlay_2 = new GMapOverlay("Car_2");
        private GMapOverlay carMapOverlay_3 = new GMapOverlay("Car_3");
        private GMapOverlay carMapOverlay_4 = new GMapOverlay("Car_4");

        /// <summary>
        /// 当前事件点图层
        /// </summary>
        private GMapOverlay eventMapOverlay_1 = new GMapOverlay("Event_1");
        private GMapOverlay eventMapOverlay_2 = new GMapOverlay("Event_2");
        private GMapOverlay eventMapOverlay_3 = new GMapOverlay("Event_3");
        private GMapOverlay eventMapOverlay_4 = new GMapOverlay("Event_4");

        /// <summary>
        /// 事件计数  
        /// </summary>
        private int EventCount = 0;
        /// <summary>
        /// Both event counters are zeroed at the start of each inquiry, in step with the "事件点总数"
        /// and "显示事件点" labels that ResetLocus sets to 0.
        /// </summary>
        private int EventCount_True = 0;

        //画图与设备索引对象
        clsBitmapRegion clsBit = new clsBitmapRegion();

        private List<BackgroundWorker> bgWorkerAddEventList = new List<BackgroundWorker>();
        /// <summary>
        /// Emptied at the start of every inquiry so no message from an earlier query carries over.
        /// </summary>
        private string strErrorMessage = string.Empty;

        /// <summary>
        /// Reset to 0 by ResetLocus along with the rest of the per-query state.
        /// </summary>
        private int LocusMaxCount = 0;

        /// <summary>
        /// 当前选中车辆列表
        /// </summary>
        private List<clsTreeVehicleNodeEntity> listTree = new List<clsTreeVehicleNodeEntity>();

        /// <summary>
        /// 速度
        /// </summary>
        private int speedValue = 1;

        private int speedValueJump = 1;

        private int thisTable = 1;

        private clsGetTree cGetTree = new clsGetTree();

        /// <summary>
        /// 构造方法
        /// </summary>
        public UCTrackPlay()
        {
            // Must run before the Init calls below, because it creates the button controls they
            // act on.
            InitializeComponent();

            #region 按键初始化
            btn_Event_points.Init();
            btn_inquire.Init();            
            btn_SaveMap.Init();
            btnImportLocus.Init();
            btnOutLocus.Init();

            #endregion
        }

        /// <summary>
        /// 装载事件 
        /// </summary>
        private void ctlLocus_Load(object sender, EventArgs e)
        {
            // An exception at any step is only logged, and every step after it is skipped, so a
            // failure early on can leave the map, grids or timer only partly set up.
            try
            {
                #region Skin加载背景图片

                panel_LocusTable_Main_ShowOrHidden.BackgroundImage = global::MonitorClient.Skin.Properties.Resources._LocusTable_Main_ShowOrHidden_01_01;
                panel_Chart_ShowOrHidden.BackgroundImage = global::MonitorClient.Skin.Properties.Resources._Chart_ShowOrHidden_02_01;
                panel_Locus_Operating.BackgroundImage = global::MonitorClient.Skin.Properties.Resources._bg_Locus_Title;
                panel_vehicleNo.BackgroundImage = global::MonitorClient.Skin.Properties.Resources._locus_vehicleNo;
                panel_PlaybackControl.BackgroundImage = global::MonitorClient.Skin.Properties.Resources._bg_PlaybackControl;
                panel_Info.BackgroundImage = global::MonitorClient.Skin.Properties.Resources.panel_Info_bg;
                panel_Start.BackgroundImage = global::MonitorClient.Skin.Properties.Resources._Locus_play_02;
                panel_Stop.BackgroundImage = global::MonitorClient.Skin.Properties.Resources._Locus_Stop_01;
                panel_Minus.BackgroundImage = global::MonitorClient.Skin.Properties.Resources._Locus_Decelerate_01;
                panel_Plus.BackgroundImage = global::MonitorClient.Skin.Properties.Resources._Locus_Accelerate_01;
                pic_Full.Image = global::MonitorClient.Skin.Properties.Resources.ViewFull_1;
                pictureBox1.BackgroundImage = global::MonitorClient.Skin.Properties.Resources._locus_vehicleNo;
                pictureBox2.BackgroundImage = global::MonitorClient.Skin.Properties.Resources._locus_vehicleNo;
                pictureBox3.BackgroundImage = global::MonitorClient.Skin.Properties.Resources._locus_vehicleNo;
                pictureBox4.BackgroundImage = global::MonitorClient.Skin.Properties.Resources._locus_vehicleNo;

                #endregion

                #region Map加载

                // Uses the ixnomexMap provider as named by the GMap provider list.
                gMapControl1.MapProvider = GMapProviders.ixnomexMap;

                gMapControl1.Position = new PointLatLng(39.904214, 116.407113); //设置地图中心为中国北京市
                gMapControl1.MinZoom = 1;  //地图缩放取值，最小取值1
                gMapControl1.MaxZoom = 18;
                gMapControl1.Zoom = 10;
                gMapControl1.DefaultZoom = 10;
                // Zoom 10 lies inside the 1 to 18 range set just above; DefaultPosition is copied
                // from the Beijing center, so a reset of the view returns there.
                gMapControl1.DefaultPosition = gMapControl1.Position;
                gMapControl1.MarkersEnabled = true; //标签设置为可用
                gMapControl1.MapScaleInfoEnabled = true; //启用比例尺
                gMapControl1.LevelsKeepInMemmory = 18;  //地图在内存中  
                gMapControl1.FillEmptyTiles = false;    //空白部分是否填充               
                gMapControl1.ShowCopyright = true; //是否显示地图版权
                gMapControl1.Manager.UseRouteCache = true;  //缓存设置
                gMapControl1.Manager.UseGeocoderCache = true;
                gMapControl1.Manager.UsePlacemarkCache = true;
                gMapControl1.Manager.UseDirectionsCache = true;
                gMapControl1.ShowCenter = false;  //不显示地图中心的红色+       
                gMapControl1.ShowMaxCenter = false;

                // GMapProvider.Language is static, so this setting applies to every GMap provider
                // in the process, not only this control's map.
                GMapProvider.Language = LanguageType.ChineseSimplified;

                //左键/右键操作地图
                gMapControl1.DragButton = MouseButtons.Left;

                //增加车辆对象
                gMapControl1.Overlays.Add(this.lineMapOverlay_1);
                gMapControl1.Overlays.Add(this.lineMapOverlay_2);
                gMapControl1.Overlays.Add(this.lineMapOverlay_3);
                gMapControl1.Overlays.Add(this.lineMapOverlay_4);

                // Overlays are drawn in the order of the collection, so event markers draw over
                // the track lines, and the car overlays added next draw over both.
                gMapControl1.Overlays.Add(this.eventMapOverlay_1);
                gMapControl1.Overlays.Add(this.eventMapOverlay_2);
                gMapControl1.Overlays.Add(this.eventMapOverlay_3);
                gMapControl1.Overlays.Add(this.eventMapOverlay_4);

                gMapControl1.Overlays.Add(this.carMapOverlay_1);
                gMapControl1.Overlays.Add(this.carMapOverlay_2);
                gMapControl1.Overlays.Add(this.carMapOverlay_3);
                gMapControl1.Overlays.Add(this.carMapOverlay_4);

                // The mouse wheel zooms toward the pointer position and centers the map there.
                gMapControl1.MouseWheelZoomType = MouseWheelZoomType.MousePositionAndCenter;

                #endregion

                #region 表格GridView加载事件

                //增加4个表格
                GV_Locus_1.AutoGenerateColumns = false;
                // With AutoGenerateColumns off, setting a DataSource shows only the columns
                // defined on each grid, not one column per table field.
                GV_Locus_2.AutoGenerateColumns = false;
                GV_Locus_3.AutoGenerateColumns = false;
                GV_Locus_4.AutoGenerateColumns = false;

                GV_Locus_1.Dock = DockStyle.Fill;
                GV_Locus_2.Dock = DockStyle.Fill;
                GV_Locus_3.Dock = DockStyle.Fill;
                GV_Locus_4.Dock = DockStyle.Fill;

                // All four grids fill their parent, and at start only the first one is visible.
                GV_Locus_1.Visible = true;
                GV_Locus_2.Visible = false;
                GV_Locus_3.Visible = false;
                GV_Locus_4.Visible = false;
                #endregion

                #region 面板位置设置

                // Places the chart toggle at the top, the same position HideChart uses, because
                // the chart starts hidden.
                panel_Chart_ShowOrHidden.Top = 0;
                // Keeps the table toggle 13 px above the bottom of the main panel;
                // DisplayLocusTableList later raises it by the table height with the same 13 px
                // offset.
                panel_LocusTable_Main_ShowOrHidden.Top = panel_LocusMain.Height - 13;         

                #endregion

                #region 控件初始化              

                // Index 0 is the one-day choice in comboBox_Date_SelectedIndexChanged, matching
                // the one-day range set on the next two lines.
                comboBox_Date.SelectedIndex = 0;

                this.dateTimePicker_endTime.Value = System.DateTime.Now;
                this.dateTimePicker_startTime.Value = System.DateTime.Now.AddDays(-1);

                // The timer is only configured here; playback decides when it starts.
                thisTime.Interval = 1000;
                thisTime.Tick += new EventHandler(thisTime_Tick);

                //异常消息处理事件
                clsLocus.Event_MessageBox += new MonitorClient.BLL.clsLocus.EventMessageBox(clsLocus_Event_MessageBox);

                // Owner drawing hands each row to listBox_Search_DrawItem.
                listBox_Search.DrawMode = DrawMode.OwnerDrawFixed;
                listBox_Search.ItemHeight = 20;

                #endregion

                #region 方法调用

                //查询车辆
                thisLoad();

                #endregion

                //公共图表X坐标控制
                chart1.ChartAreas["ChartArea1"].CursorX.IsUserEnabled = true; //启用Cursor：yes
                // Together with the zoomable X axis below, this lets the user drag a range on the
                // chart to zoom along X.
                chart1.ChartAreas["ChartArea1"].CursorX.IsUserSelectionEnabled = true;

                //X坐标轴刻度允许缩放
                chart1.ChartAreas["ChartArea1"].AxisX.ScaleView.Zoomable = true;
            }
            catch (Exception E)
            {
                // The log text carries a fixed prefix naming the control and the handler, so
                // entries can be traced to this method.
                clsLog.WriteLog((int)LogTypes.Error, "Exe_ctlLocus_ctlLocus_Load：" + E.Message, (int)LogLayer.CTL);
            }
        }

        /// <summary>
        /// 输入框输入时，联想输出
        /// </summary>
        private void text_LicensePlateNumber_UserControlValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The watermark text is removed before the emptiness test, so a box showing only
                // its placeholder counts as empty and hides the list.
                if (text_LicensePlateNumber.Caption.Trim().Replace(text_LicensePlateNumber.WaterMark, "") != "")
                {
                    //从ZTreeView中获取得
                    DataTable dt = new DataTable();
                    // Filtering a copy keeps the RowFilter off the shared CarListTable's own
                    // DefaultView.
                    dt = clsSysConfig._SystemDataSet.Tables["CarListTable"].Copy();
                    DataView dv = new DataView();
                    dv = dt.DefaultView;
                    // Matches the typed text as a substring of either entName or vehicleNo, with
                    // wildcards and quotes escaped first; typing "A%1" gives the pattern
                    // '%A[%]1%', so % is matched literally.
                    dv.RowFilter = "[entName] like '%" + EscapeLikeValue(this.text_LicensePlateNumber.Caption.Trim().Replace(text_LicensePlateNumber.WaterMark, "")) + "%' OR [vehicleNo] like '%" + EscapeLikeValue(this.text_LicensePlateNumber.Caption.Trim().Replace(text_LicensePlateNumber.WaterMark, "")) + "%'";

                    // BindList decides the list's visibility; the list is made 23 px wider than
                    // the text box.
                    BindList(dv.ToTable());
                    listBox_Search.Width = text_LicensePlateNumber.Width + 23;
                }
                else
                {
                    // Empty input clears and hides the suggestion list.
                    listBox_Search.Items.Clear();
                    listBox_Search.Visible = false;
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// 转义行过滤条件中的特殊字符
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            // Builds a literal for a DataColumn expression LIKE clause. Wildcards and brackets are
            // wrapped in brackets, and a single quote is doubled because the value sits inside
            // single quotes; "O'Ne*" becomes "O''Ne[*]".
            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%')
                {
                    sb.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
                    sb.Append("''");
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 车牌号KeyDown事件
        /// </summary>
        private void text_LicensePlateNumber_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The Down key moves focus into the suggestion list and leaves only its first item
                // selected.
                if (e.KeyCode == Keys.Down)
                {
                    if (listBox_Search.Visible)
                    {
                        listBox_Search.Focus();

                        if (listBox_Search.SelectedItems.Count > 0)
                        {
                            // Clears the current selection first, so the list never holds two
                            // selected items.
                            listBox_Search.SetSelected(listBox_Search.SelectedIndex, false);
                        }

                        if (listBox_Search.Items.Count > 0)
                        {
                            listBox_Search.SetSelected(0, true);
                            
                        }
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter copies the selected suggestion into the box and hides the list, then
                    // calls startSearch even if no list was showing.
                    if (listBox_Search.Visible == true)
                    {
                        if (listBox_Search.SelectedItems.Count > 0)
                        {
                            text_LicensePlateNumber.Caption = listBox_Search.SelectedItems[0].ToString();
                            listBox_Search.Items.Clear();
                            listBox_Search.Visible = false;
                        }
                    }
                    //查询
                    startSearch();
                }
            }
            catch (Exception E)
            {
                clsLog.WriteLog((int)LogTypes.Error, "Exe_ctlLocus_text_LicensePlateNumber_KeyDown：" + E.Message, (int)LogLayer.CTL);
            }
        }

        /// <summary>
        /// Enter in the list copies the selected item and hides the list, then reuses the text box
        /// handler with the same key. Because the list is now hidden, that handler skips its copy
        /// step and goes straight to startSearch.
        /// </summary>
        private void listBox_Search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (listBox_Search.Visible == true)
                {
                    if (listBox_Search.SelectedItems.Count > 0)
                    {
                        text_LicensePlateNumber.Caption = listBox_Search.SelectedItems[0].ToString();
                        listBox_Search.Visible = false;
                        listBox_Search.Focus();
                        //查询
                        text_LicensePlateNumber_KeyDown(null, e);
                    }
                }
            }
        }

        /// <summary>
        /// 下拉框列控件鼠标移动时触发该函数
        /// listBox的MouseMove事件
        /// </summary>
        private void listBox_Search_MouseMove(object sender, MouseEventArgs e)
        {
            // Hover selection: the item under the pointer becomes the only selected one. When the
            // pointer is over no item, GetItemAt returns -1 and only the deselect step runs, so
            // the list is left with nothing selected.
            int index = GetItemAt(this.listBox_Search, e.X, e.Y);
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
        /// 下拉框选中某个指并赋值
        /// listBox的MouseUp事件
        /// </summary>
        private void listBox_Search_MouseUp(object sender, MouseEventArgs e)
        {
            // A click commits the hovered item, returns focus to the text box and runs the search.
            if (this.listBox_Search.SelectedItems.Count > 0)
            {
                this.text_LicensePlateNumber.Caption = this.listBox_Search.SelectedItems[0].ToString();
                this.listBox_Search.Visible = false;
                this.text_LicensePlateNumber.Focus();
                //查询
                startSearch();
            }
        }

        private void listBox_Search_DrawItem(object sender, DrawItemEventArgs e)
        {

            this.listBox_Search.DrawMode = DrawMode.OwnerDrawFixed;
            // DrawBackground paints the highlight for selected rows, which is why selected text is
            // drawn in white and other rows in black.
            e.DrawBackground();
            Brush myBrush = Brushes.Black;
            FontFamily fontfl = new FontFamily("宋体");
            // The font is created on every draw call and disposed at the end of it.
            Font listfont = new Font(fontfl, 12);

            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                if (e.Index > -1)
                {
                    e.Graphics.DrawString(this.listBox_Search.Items[e.Index].ToString(), listfont, System.Drawing.Brushes.White, e.Bounds, StringFormat.GenericDefault);
                }
            }
            else
            {
                if (e.Index > -1)
                {
                    e.Graphics.DrawString(this.listBox_Search.Items[e.Index].ToString(), listfont, myBrush, e.Bounds, StringFormat.GenericDefault);
                }
            }

            e.DrawFocusRectangle();
            listfont.Dispose();
            fontfl.Dispose();
        }       

        /// <summary>
        /// 绑定列控件
        /// </summary>
        private void BindList(DataTable dt)
        {
            // Each row shows entName, or vehicleNo when entName is empty.
            this.listBox_Search.Items.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["entName"].ToString() == "")
                {
                    this.listBox_Search.Items.Add(dt.Rows[i]["vehicleNo"].ToString());
                }
                else
                {
                    this.listBox_Search.Items.Add(dt.Rows[i]["entName"].ToString());
                }
            }
            // Height grows by 30 px per row plus 30 up to 10 rows, for example 3 rows give 120 px;
            // 11 or more rows are capped at 300 px.
            if (dt.Rows.Count < 11)
            {
                this.listBox_Search.Height = 30 * dt.Rows.Count + 30;
            }
            else
            {
                this.listBox_Search.Height = 300;
            }
            if (this.listBox_Search.Items.Count > 0)
            {
                listBox_Search.Visible = true;
                // Preselecting the first match lets Enter pick it at once.
                this.listBox_Search.SelectedIndex = 0;
            }
            else
            {
                listBox_Search.Visible = false;
            }
        }

        /// <summary>
        /// 获取下拉列中选中的值
        /// </summary>
        private int GetItemAt(ListBox listBox, int X, int Y)
        {
            // Linear hit test: returns the first item whose rectangle holds the point, or -1 if
            // none does.
            int itemselect = -1;
            for (int i = 0; i < listBox.Items.Count; i++)
            {
                if (listBox.GetItemRectangle(i).Contains(new System.Drawing.Point(X, Y)))
                {
                    itemselect = i;
                    break;
                }
            }
            return itemselect;
        }        

        #region 方法

        /// <summary>
        /// 页面装载函数
        /// </summary>
        private void thisLoad()
        {
            // The tree is cleared and reloaded through clsGetTree, and then its first root node is
            // expanded. If the load adds no nodes, indexing Nodes[0] throws, and the catch below
            // logs the error.
            try
            {
                //清空树节点
                treeViewVehicle.Nodes.Clear();

                //加载树状结构目录
                new clsGetTree().LoadTreeViewData(this.treeViewVehicle);
                //加载时显示树状结构第一层
                treeViewVehicle.Nodes[0].Expand();
            }
            catch (Exception E)
            {
                clsLog.WriteLog((int)LogTypes.Error, "Exe_ctlLocus_thisLoad：" + E.Message, (int)LogLayer.CTL);
            }
        }

        /// <summary>
        /// 日期选择
        /// </summary>
        private void comboBox_Date_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Indexes 0, 1 and 2 set the start to 1, 2 and 3 days before now, with the end at
                // now; any other index leaves both pickers as they are. Three days is also the
                // largest span btn_inquire_Click accepts.
                if (this.comboBox_Date.SelectedIndex == 0)
                {
                    this.dateTimePicker_endTime.Value = System.DateTime.Now;
                    this.dateTimePicker_startTime.Value = System.DateTime.Now.AddDays(-1);
                }
                else if (this.comboBox_Date.SelectedIndex == 1)
                {
                    this.dateTimePicker_endTime.Value = System.DateTime.Now;
                    this.dateTimePicker_startTime.Value = System.DateTime.Now.AddDays(-2);
                }
                else if (this.comboBox_Date.SelectedIndex == 2)
                {
                    this.dateTimePicker_endTime.Value = System.DateTime.Now;
                    this.dateTimePicker_startTime.Value = System.DateTime.Now.AddDays(-3);
                }
            }
            catch (Exception E)
            {
                clsLog.WriteLog((int)LogTypes.Error, "Exe_ctlLocus_comboBox_Date_SelectedIndexChanged：" + E.Message, (int)LogLayer.CTL);
            }
        }

        /// <summary>
        /// 树节点选择事件，显示车辆车牌号
        /// </summary>
        private void treeView_Locus_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Changes made by code report TreeViewAction.Unknown and are ignored, so only user
                // actions change listTree.
                if (e.Action != TreeViewAction.Unknown)
                {
                    if (e.Node != null)
                    {
                        //所选节点为车辆
                        clsTreeVehicleNodeEntity vehicleNode = (clsTreeVehicleNodeEntity)e.Node.Tag;
                        // Only nodes with a vehicleNo count as vehicles; checking any other node
                        // is undone.
                        if (!String.IsNullOrEmpty(vehicleNode.vehicleNo))
                        {
                            //所选节点类型      checked=true,选中；checked=false,没选中
                            if (e.Node.Checked)
                            {
                                //list存放树节点车辆信息
                                if (listTree.Count < 4)
                                {
                                    listTree.Add(vehicleNode);
                                }
                                else
                                {
                                    e.Node.Checked = false;
                                    MessageBoxEx.Show("只能同时查询4辆车的轨迹！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                            else
                            {
                                // Unchecking a node drops that vehicle from the query list.
                                listTree.Remove(vehicleNode);
                            }
                            //在表格显示车牌号
                            DisplayLocusTableList();
                        }
                        else
                        {
                            e.Node.Checked = false; ;
                        }

                        // Any handled tree action switches back from imported tracks to query
                        // mode, which btn_inquire_Click needs before it will query.
                        boolImportLocus = false;
                    }
                }
            }
            catch (Exception E)
            {
                clsLog.WriteLog((int)LogTypes.Error, "Exe_ctlLocus_treeView_Locus_AfterSelect：" + E.Message, (int)LogLayer.CTL);
            }
        }    

        /// <summary>
        /// 清理控件相关的状态
        /// </summary>
        private void ResetLocus()
        {
            //清空轨迹列表
            LocusList.Clear();

            //清空chart控件
            ClearChart();

            //初始化savechart控件
            ResetPlayChartHr();

            //table表相关的状态清空
            thisPoints = 0;
            BackPoints = 0;
            // Clearing each DataSource empties all four grids.
            GV_Locus_1.DataSource = null;
            GV_Locus_2.DataSource = null;
            GV_Locus_3.DataSource = null;
            GV_Locus_4.DataSource = null;

            btn_Event_points.Enabled = true;
            // 清理gMapOverlays中的标签
            mapClear();
            
            thisEventMarker = false;
            // The labels go back to their zero or "--" text so nothing from the previous track
            // stays on screen.
            label_LocusPointCount.Text = "轨迹点总数：0";
            label_ThisEventPoint.Text = "当前在第0个轨迹点";
            label_EventCount.Text = "事件点总数：0";
            label_EventCount_True.Text = "显示事件点：0";

            label_Speeds.Text = "速度：--";
            label_Direction.Text = "方向：--";
            label_Location.Text = "位置：--";

            //查询开始结束点
            label2.Text = "";
            label4.Text = "";
            label6.Text = "";
            label8.Text = "";

            //自增长ID最大计数
            LocusMaxCount = 0;

        }

        /// <summary>
        /// 清空Msron控件
        /// </summary>
        private void ClearChart()
        {
            // Series4 is not cleared here; ResetPlayChartHr moves its points instead.
            chart1.Series["Series1"].Points.Clear();
            chart1.Series["Series2"].Points.Clear();
            chart1.Series["Series3"].Points.Clear();
            chart1.Series["Series5"].Points.Clear();
            chart1.Series["Series6"].Points.Clear();
            chart1.Series["Series7"].Points.Clear();
            chart1.Series["Series8"].Points.Clear();
            chart1.Series["Series9"].Points.Clear();
        }

        /// <summary>
        /// 保存文件正在，竖行数据清理
        /// </summary>
        private void ResetPlayChartHr()
        {
            // Moves both points of Series4 to X = 1, spanning Y from 0 to 100, which sets the
            // vertical position marker back to the first track point.
            if (chart1.Series["Series4"].Points.Count > 0)
            {
                chart1.Series["Series4"].Points[0].XValue = 1;
                chart1.Series["Series4"].Points[0].YValues = new double[] { 0, 0, 0, 0 };
                chart1.Series["Series4"].Points[1].XValue = 1;
                chart1.Series["Series4"].Points[1].YValues = new double[] { 100, 0, 0, 0 };
            }
        }

        /// <summary>
        /// 选择多个车辆时，轨迹表格的显示状况
        /// </summary>
        private void DisplayLocusTableList()
        {
            this.panel_LocusTable_Main.Visible = true;
            // The toggle is lifted above the now visible table, keeping the same 13 px gap used on
            // load, and pic_Full sits 5 px above the table.
            this.panel_LocusTable_Main_ShowOrHidden.Top = this.panel_LocusMain.Height - this.panel_LocusTable_Main.Height - 13;
            this.panel_LocusTable_Main_ShowOrHidden.BackgroundImage = global::MonitorClient.Skin.Properties.Resources._LocusTable_Main_ShowOrHidden_02_01;
            this.pic_Full.Top = this.panel_LocusTable_Main.Top - this.pic_Full.Height - 5;
        }

        /// <summary>
        /// 隐藏轨迹图形图表
        /// </summary>
        private void HideChart()
        {
            // HideChart and DisplayChart form a pair: each sets panel visibility, toggle position
            // and toggle image.
            panel_Chart.Visible = false;
            panel_Chart_ShowOrHidden.Top = 0;
            panel_Chart_ShowOrHidden.BackgroundImage = global::MonitorClient.Skin.Properties.Resources._Chart_ShowOrHidden_02_01;
        }

        /// <summary>
        /// 显示轨迹图形图表
        /// </summary>
        private void DisplayChart()
        {
            panel_Chart.Visible = true;
            panel_Chart_ShowOrHidden.Top = panel_Chart.Height;
            panel_Chart_ShowOrHidden.BackgroundImage = global::MonitorClient.Skin.Properties.Resources._Chart_ShowOrHidden_01_01;
        }

        /// <summary>
        /// 事件表显示模式
        /// </summary>
        /// <param name="i"></param>
        private void LoadChartData(int i)
        {
            // Binds speed and FuelConsumption against cID for vehicle i. The pairs that follow
            // draw flat reference lines at 40 to 140 from X = 1 to the row count; 250 rows give a
            // line from (1,40) to (250,40). AddXY appends, so ClearChart has to run before this
            // method is called again.
            chart1.Series["Series1"].Points.DataBindXY(LocusList[i].Tables[0].DefaultView, "cID", LocusList[i].Tables[0].DefaultView, "speed");
            chart1.Series["Series2"].Points.DataBindXY(LocusList[i].Tables[0].DefaultView, "cID", LocusList[i].Tables[0].DefaultView, "FuelConsumption");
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
        }

        /// <summary>
        /// 查询开始后轨迹播放控件界面的状态
        /// </summary>
        private void DisplayPlayControls()
        {
            // The playback and info panels are shown once a query has begun.
            this.panel_PlaybackControl.Visible = true;
            this.panel_Info.Visible = true;
        }

        #endregion     

        #region 按键触发事件

        /// <summary>
        /// 查询按键触发
        /// </summary>
        private void btn_inquire_Click(object sender, EventArgs e)
        {
            try
            {

                // A start later than the end is rejected before any state is cleared.
                if (dateTimePicker_startTime.Value > dateTimePicker_endTime.Value)
                {
                    showMessageBox_Alert("开始时间不能大于结束时间!");
                    return;
                }

                // Both picker values become tick counts, and Duration makes the difference
                // non-negative. A span of 3 days and 1 hour is about 3.04 days and is rejected,
                // while exactly 3 days passes.
                TimeSpan T1 = new TimeSpan(dateTimePicker_startTime.Value.Ticks);
                TimeSpan T2 = new TimeSpan(dateTimePicker_endTime.Value.Ticks);
                TimeSpan subTime = T2.Subtract(T1).Duration();
                if (subTime.TotalDays > 3)//--------------------默认为3天
                {
                    showMessageBox_Alert("时间间隔不能超过3天!");
                    return;
                }
                
                #region  初始化参数
                //轨迹查询平不再取消
                clsSysConfig.BOOL_VEHICLE_TRACK_CANNCEL = false;

                // Counters and the error text are cleared before the reset, so every query starts
                // from zero.
                EventCount = 0;
                EventCount_True = 0;
                strErrorMessage = string.Empty;

                //清理控件和相关状态
                ResetLocus();

                //隐藏chart表格
                HideChart();
                #endregion

                #region 查询轨迹，判断导入还是查询
                // In imported-track mode no query is started from here.
                if (!boolImportLocus)
                {
                    //list选中车辆大于0
                    if (listTree.Count > 0)
                    {
                        //tirckBar值
                        trackBar_Locus.Value = 0;

                        //没播放状态
                        if (!thisPlay)
                        {
                            FindTrack();
                        }
                        //开始状态
                        else
                        {
                            // If playback is running, it is paused, the timer is stopped and the
                            // track bar is rewound before the new query starts.
                            thisPlay = false;
                            ButtonStatusTrackPause();
                            thisTime.Stop();
                            trackBar_Locus.Value = 0;
                            FindTrack();
                        }

                    }
                    else
                    {
                        // With no vehicle checked, the user is only warned.
                        showMessageBox_Alert("请选择车辆!");
                    }
                }  
                #endregion
            }
            catch (Exception ea)
            {
                clsLog.WriteLog((int)LogTypes.Error, "Exe_ctlLocus_btn_inquire_Click：" + ea.Message, (int)LogLayer.CTL);
            }
        }

        /// <summary>
        /// 线程查询轨迹
        /// </summary>
        private void FindTrack()
        {
            try
            {
                // RunWorkerAsync throws InvalidOperationException on a busy worker, so a second
                // query is refused with a message instead.
                if (bgWorkerFindTrack.IsBusy == false)
                {
                    //输入日志
                    clsLog.WriteLogByHttp("选择车辆查询轨迹信息", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName,
                    CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);

                    clsSysConfig.BOOL_RECEVIE_SOCKET_DATA = false;
                    // The worker starts before the dialog opens. ShowDialog blocks this method
                    // until the loading form closes, and that form is handed the same worker
                    // through BGWorker.
                    bgWorkerFindTrack.RunWorkerAsync();

                    frm.Dispose();
                    // A disposed form cannot be shown again, so a fresh loading form is built for
                    // every query.
                    frm = new FormExecuteLoading();
                    frm.ShowCloseButton = true;
                    frm.strLoadingText = "正在查询轨迹,请稍后...";
                    frm.BGWorker = bgWorkerFindTrack;
                    frm.ShowDialog();
                    frm.Dispose();
                }
                else
                {
                    MessageBoxEx.Show("系统忙,请稍后查询。");
                }
            }
            catch (Exception ex)
            {
                // On failure the error is logged and the loading form is closed so it does not
                // stay open.
                clsLog.WriteLog((int)LogTypes.Error, "Exe_ctlLocus_startThreadPaly：" + ex.Message, (int)LogLayer.CTL);
                frm.Close();
            }
        }

        #endregion
    }
}
