/*
 * Holds the state of a vehicle monitoring view built on GMap: overlays for aggregation, cars,
 * ranging, polygon and rectangle drawing, plus timers, flags and child controls. The constructor
 * picks the first entry in each filter combo box and sets the button images. It also gives the
 * vehicle tree an icon list and owner-drawn text, docks the feature-search controls into
 * pnlMonMain, and creates a 500 ms map timer. Finally it subscribes to the static
 * GMapControlEx.Event_MapMove. Leaf tree nodes with a vehicle number and a non-"0" DvrID get a
 * camera icon drawn after their text. Three static events store their handlers through
 * compare-and-swap loops and are raised by small helper methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using MonitorClient.BLL;
using MonitorClient.ComponentUI;
using MonitorClient.Log;
using MonitorClient.Model;
using MonitorClient.Skin.Properties;
using Timer = System.Windows.Forms.Timer;

namespace MonitorClient.Exe
{
    public partial class UCMonitoring : UserControl
    {
        /// <summary>
        /// Earth radius in kilometres, the WGS-84 equatorial value; earthRadiusMeters below holds a
        /// separate radius in metres.
        /// </summary>
        private const double EARTH_RADIUS = 6378.137;
        /// <summary>
        /// Helper objects are created once per control instance and reused by its methods.
        /// </summary>
        private clsDEC bll_Dec = new clsDEC();
        private operateLog clsLog = new operateLog();
        private clsBitmapRegion clsBit = new clsBitmapRegion();
        private clsCarOperation clsCar = new clsCarOperation();

        /// <summary>
        /// Current filter selection of the model's FilterType.
        /// </summary>
        private MonitorClient.Model.FilterType Ft;

        /// <summary>
        /// Backing delegates for the three static events below. Being static, they are shared by
        /// every UCMonitoring instance, so a handler added through any instance is called by all
        /// raises.
        /// </summary>
        private static EventUpPhotograph bx;
        private static refreshMonCarCount bz;
        private static Addform ca;

        public FormMain FrmMain;

        /// <summary>
        /// Width of the left panel in pixels, starting at 250.
        /// </summary>
        private int panel_Left_Width = 250;

        /// <summary>
        /// Each GMapOverlay is constructed with a string id, so every map layer can be told apart.
        /// </summary>
        private GMapOverlay AggregateMapOverlay = new GMapOverlay("Aggregate");

        private Point pMonMain;
        private Rectangle rectMonMain;
        private string thisLicensePlateNumber;
        private string thisVid;
        private string thisRotationSpeed;

        private GMapMarker AggregateMapMarker;

        private GMapMarker carMapMarker;

        private GMapOverlay carMapOverlay = new GMapOverlay("Car");

        //第五轮
        private GMapOverlay diwuMapOverlay = new GMapOverlay("Diwu");

        /// <summary>
        /// Timers created here are not started here; their intervals and Tick handlers are set
        /// elsewhere.
        /// </summary>
        private Timer polyTime = new Timer();

        private GMapOverlay rangingMapOverlay = new GMapOverlay("Ranging");
        private GMapOverlay polygonMapOverlay = new GMapOverlay("Polygon");
        private GMapOverlay rectMapOverlay = new GMapOverlay("rect");
        private Timer photoTime = new Timer();

        /// <summary>
        /// Flags for the map's interactive modes: distance ranging, polygon drawing and
        /// electronic-rail drawing, plus whether a rail drawing is in progress.
        /// </summary>
        private bool boolRanging;
        private bool boolPolygon;
        private bool boolElectronicsRail;
        private bool bElectronicsRailDoing;
        /// <summary>
        /// Default map centre and zoom level used before any vehicle position is known.
        /// </summary>
        private double lat = 39.904214;
        private double lng = 116.407113;
        private double Zoom = 5;

        private GMarkerGoogle rangingMapMarker;
        private GMarkerGoogle polygonMapMarker;
        private GMapRoute rangingRoute;
        private GMapPolygon areaPolygon;
        private Timer DebugTime = new Timer();
        private bool bFlag = true;

        /// <summary>
        /// Accumulated ranging distance together with the point it refers to.
        /// </summary>
        private double doubleRanging;
        private PointLatLng pointLatLng;
        /// <summary>
        ///     Marker Hash检测
        /// </summary>
        private Timer HashTime = new Timer();

        /// <summary>
        ///     点击当前节点标志 由右键菜单跳整车监控的时候，选中节点不改变问题 不设置选中节点的颜色，添加判断
        /// </summary>
        private bool _clickMarker;

        /// <summary>
        ///     树形菜单中点击的节点
        /// </summary>
        private TreeNode clickNode;

        /// <summary>
        /// Map items kept so they can later be removed from or updated in their overlays.
        /// </summary>
        private GMapMarker addedMarker;

        private GMapMarkerCircle markCircle;

        /// <summary>
        /// Holder for the currently selected radio button in a group, starting as a detached
        /// instance rather than null.
        /// </summary>
        private RadioButton rbSelected = new RadioButton();

        private bool isScrollPhoto = true;

        private Point mPoint = new Point();

        /// <summary>
        /// Mean Earth radius in metres, for distance work in metres.
        /// </summary>
        private double earthRadiusMeters = 6371000;

        /// <summary>
        /// Degree to radian factor: 90 * (π/180) gives π/2, about 1.5708.
        /// </summary>
        private double radiansPerDegree = Math.PI/180.0;

        /// <summary>
        /// Inverse factor: π/2 * (180/π) gives back 90 degrees.
        /// </summary>
        private double degreesPerRadian = 180.0/Math.PI;

        /// <summary>
        /// Window handle passed to the Addform event by OnEventAddform.
        /// </summary>
        private IntPtr RHandle;
        private bool boolFull;
        private UCMonCar ctlMon;
        private UCAlarmCar ctlAlarm;
        private UCSetMsgList ctlSetMsg;
        private FormCyclingTrack FrmCyclingTrack;
        private bool MoveLeftFlag;
        private int leftXpos;
        private bool isTimePhoto;
        private Point mousePoint;
        private int mouseDownY;
        private bool vehicleNoVisible;
        private Point pointStart;
        private PointLatLng pointLatLngStart;
        private PointLatLng pointLatLngEnd;
        private GMapMarkerRectangle gmr;
        private Timer MapTimer;
        private double ZoomMap;

        /// <summary>
        /// Row-filter strings for the monitored-car, alarm and set-message lists; each starts
        /// empty.
        /// </summary>
        private string MonCarRowFilter = "";
        private string AlarmRowFilter = "";
        private string SetMsgRowFilter = "";
        private bool bShowNumber = true;
        private bool bShowSpeed = true;
        private UCFeatureSearchList ucFeatureSearchList = new UCFeatureSearchList();
        private UCFeatureSearch ucFeatureSearch = new UCFeatureSearch();
        private int radius = 50;
        private int showTimes = 3;
        private bool IsMapZoomChanged = true;
        private bool IsStart = true;
        private DataTable dtTemp = new DataTable();
        /// <summary>
        /// Vehicle node tags gathered from the tree, of the same type the DrawNode handler reads
        /// from node.Tag.
        /// </summary>
        private List<clsTreeVehicleNodeEntity> LstNodeTag_clsts = new List<clsTreeVehicleNodeEntity>();

        private Panel panel_TreeMain;
        private Panel pnlMonMain;
        private TreeViewEx treeView_Main;
        private ContextMenuStrip contextMenuStrip_Tree;
        private ToolTip toolTip_Main;
        private Panel panel_carList;
        private Panel panel_carListContent;
        private Panel panel_carList_Close;
        private Panel panel_Mass_Tree;
        private TextBox text_Msg;
        private CheckBox cb_AdvertisingScreen;
        private CheckBox cb_TerminalReadBroadcast;
        private CheckBox cb_TerminalDisplay;
        private CheckBox cb_Urgent;
        private ButtonEx btnMessage;
        private ComboBox cb_Msg;
        private Panel panel_GroupShot_Tree;
        private ButtonEx btnPhotographs;
        private CheckBox cb_Channel4;
        private CheckBox cb_Channel2;
        private CheckBox cb_Channel1;
        private RadioButton rb_General;
        private RadioButton rb_Clear;
        private RadioButton rb_HD;
        private Panel panel6;
        private RadioButton rb_10;
        private RadioButton rb_5;
        private RadioButton rb_1;
        private Panel panel_Track_Tree;
        private ButtonEx btnTrack;
        private TextBoxEx text_ValidTime;
        private Label label20;
        private TextBoxEx text_Interval;
        private Label label22;
        private CheckBox cb_Channel3;
        private Panel panel_Left;
        private Panel panel_carList_Top;
        private Panel panel_Search;
        private Panel panel7;
        private TextBoxEx text_Search;
        private ListBox listBox_Search;
        private GMapControlEx gMapMain;
        private Panel panel_EagleEye_bg;
        private GMapControl gMapControl2;
        private PictureBox pictureBox_EagleEye;
        private ComboBox comboBox_MonCar_FilterFields;
        private Label label1;
        private Label label2;
        private Panel panel_MonCar_Filter;
        private TextBoxEx text_MonCar_Keyword;
        private Panel btn_MonCar_Empty;
        private Panel btn_MonCar_Filter;
        private Panel panel_Alarm_Filter;
        private Panel btn_Alarm_Filter;
        private ComboBox comboBox_Alarm_FilterFields;
        private TextBoxEx text_Alarm_Keyword;
        private Label label3;
        private Label label4;
        private Panel pnl_SetMsgList_Filter;
        private ComboBox cmb_SetMsgList_FilterFields;
        private TextBoxEx txt_SetVehicleNo;
        private Label label5;
        private Label label6;
        private ComboBox cmb_SetManner;
        private ComboBox cmb_SetStatus;
        private Label label8;
        private Label label7;
        private PictureBox pic_Search_Tree;
        private PictureBox pic_refresh_Tree;
        private PictureBox pic_clear_Tree;
        private CheckBox cb_AllChannel;
        private CheckBox cb_AllCar;
        private Panel panel_VerticalHr_Down;
        private ComboBox cb_MonCar_Filter;
        private Panel panel_btn_ToExcel;
        private Panel panel_btn_CustomColumn;
        private ComboBox cb_Alarm_Type;
        private Label label10;
        private ComboBox cb_Alarm_Level;
        private Label label9;
        private Panel panel_btn_SetMsg_Filter;
        private ButtonEx btnMassClose;
        private ButtonEx btnGroupShotClose;
        private ButtonEx btnTrackClose;
        private PanelEx pnlTopMonitorStatus;
        private Label label_MonCar_Count;
        private Label label_MonCar_Locate_Count;
        private Label label_MonCar_AlarmSituation_Count;
        private Label label_Moncar_Speed5_Count;
        private Label label_MonCar_OvFalse_Count;
        private Label label_MonCar_Ov_Count;
        private TextBoxEx text_Time;
        private Label label11;
        private ToolStripMenuItem tscmItemVehicleInfo;
        private ToolStripMenuItem tscmItemMessage;
        private ToolStripMenuItem tscmItemCapture;
        private ToolStripMenuItem tscmItemVideo;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolTip toolTip_Message;
        private Label label_phMessage;
        private Label label_ee_Message;
        private RadioButton radioButton8;
        private RadioButton radioButton7;
        private RadioButton radioButton6;
        private RadioButton radioButton5;
        private Panel panel3;
        private ContextMenuStrip contextMenuStripRight;
        private ToolStripMenuItem toolStripMenuShowNumber;
        private ToolStripMenuItem toolStripMenuShowSpeed;
        private UCLeftToolBar ucLeftToolBar;
        private Label lblIllegalLocation;
        private UCMapControlBar ucMapControlBar;
        private UCSingleBusManage ucSingleBusManage;
        private SplitContainerEx splitContainerEx;
        private Panel pnlRight;
        private ToolStripMenuItem tscmItemTrack;
        private Timer timerShowCircle;
        private PanelEx pnlLegend;
        private PictureBox picLegend;
        private Label lblLegend;
        private PictureBox picLegendInfo;

        /// <summary>
        /// Win32 SetParent makes one window the child of another; SetLastError lets
        /// Marshal.GetLastWin32Error report why a call failed.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetParent", SetLastError = true)]
        private static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        /// <summary>
        /// Win32 GetCursorPos returns the cursor position in screen coordinates, not client
        /// coordinates.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetCursorPos")]
        public static extern bool GetCursorPos(out Point pt);

        public UCMonitoring()
        {
            // Must run first, because every following line uses controls that InitializeComponent
            // creates.
            InitializeComponent();

            // Double buffering with painting only in WM_PAINT cuts flicker, and ResizeRedraw
            // repaints the whole control on every resize.
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            // Selecting index 0 throws ArgumentOutOfRangeException if a combo box has no items, so
            // each one needs at least one designer item.
            comboBox_MonCar_FilterFields.SelectedIndex = 0;
            comboBox_Alarm_FilterFields.SelectedIndex = 0;
            cmb_SetMsgList_FilterFields.SelectedIndex = 0;
            cmb_SetManner.SelectedIndex = 0;
            cmb_SetStatus.SelectedIndex = 0;
            cb_Alarm_Level.SelectedIndex = 0;

            btn_MonCar_Filter.BackgroundImage = Resources.searchBtn;
            btn_Alarm_Filter.BackgroundImage = Resources.searchBtn;
            panel_btn_SetMsg_Filter.BackgroundImage = Resources.searchBtn;
            btn_MonCar_Empty.BackgroundImage = Resources.clear;
            panel_btn_ToExcel.BackgroundImage = Resources.Excel;
            panel_btn_CustomColumn.BackgroundImage = Resources.ConfigColumn;

            #region 添加图标

            //添加图标
            var _imgList = new ImageList();
            // 16x16 matches the size of the area that DrawNode uses for the camera icon.
            _imgList.ImageSize = new Size(16, 16);
            // The order of these Add calls fixes the image indexes 0, 1 and 2; DrawNode treats
            // ImageIndex 2 as the camera-on case.
            _imgList.Images.Add(Resources._gjhf_player_stop2); //在线
            _imgList.Images.Add(Resources._Indicator_Falsh); //报警
            _imgList.Images.Add(Resources._Indicator_True); //离线

            // Assigning the list lets nodes pick their icon through ImageIndex.
            treeView_Main.ImageList = _imgList;

            #endregion

            #region 自绘节点

            // With OwnerDrawText the tree still draws icons and lines itself, and only the node
            // text is left to the DrawNode handler.
            treeView_Main.DrawMode = TreeViewDrawMode.OwnerDrawText;
            treeView_Main.DrawNode += treeView_Main_DrawNode;

            #endregion

            // Only the list is docked to the right; ucFeatureSearch is added with its designer
            // layout.
            ucFeatureSearchList.Dock = DockStyle.Right;
            pnlMonMain.Controls.Add(ucFeatureSearchList);
            pnlMonMain.Controls.Add(ucFeatureSearch);

            // The timer is configured but not started; something else must call Start for
            // MapTimer_Tick to run.
            MapTimer = new Timer();
            MapTimer.Interval = 500;
            MapTimer.Tick += MapTimer_Tick;

            // Event_MapMove is static, so this subscription keeps the control reachable from
            // GMapControlEx until it is removed.
            GMapControlEx.Event_MapMove += GMapControlEx_Event_MapMove;
        }

        /// <summary>
        ///     特征搜索
        /// </summary>
        private void ucFeatureSearch_OnSearch(object sender, EventArgs e)
        {
            // Forwards the keywords typed in the search control to SearchFeature.
            SearchFeature(ucFeatureSearch.KeyWords);
        }

        /// <summary>
        ///     绘树形菜单节点（GPS标志）
        /// </summary>
        private void treeView_Main_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            var bounds = e.Bounds;
            // A node whose bounds begin at X <= 0 is skipped entirely, so neither its text nor its
            // icon is drawn.
            if (bounds.X <= 0) return; //修复非本机Bug

            // The brush is disposed after drawing, and the text is pushed 4 pixels down inside the
            // node bounds.
            using (var textBrush = new SolidBrush(treeView_Main.ForeColor))
                e.Graphics.DrawString(e.Node.Text, treeView_Main.Font,
                    textBrush, e.Bounds.X, e.Bounds.Y + 4);

            // Width is measured with the node's own font if it has one, else with the control's
            // Font, so the icon follows the text.
            var font = (e.Node.NodeFont == null) ? Font : e.Node.NodeFont;
            SizeF formSize = e.Graphics.MeasureString(e.Node.Text, font);
            // Example: node X 40 and measured width 60.3 give x = 40 + 60 + 2 = 102, a 2-pixel gap
            // after the text; y sits 2 pixels below the node top.
            int x = e.Node.Bounds.X + (int) formSize.Width + 2;
            int y = e.Node.Bounds.Y + 2;
            var gpsPoint = new Point(x, y);

            //第一次加载树，只有分组的根节点及终端有树形结构，但设备并没有挂载在树形结构里面，所以直接返回
            if (e.Node.Nodes.Count != 0) return;

            // Tags that are not clsTreeVehicleNodeEntity come back as null from the as cast and
            // draw no icon.
            var eLongTag = e.Node.Tag as clsTreeVehicleNodeEntity;
            // The icon needs a vehicle number and a DvrID that is neither empty nor "0"; for
            // example, DvrID "0" draws text only.
            if (eLongTag != null && (!string.IsNullOrEmpty(eLongTag.vehicleNo) && !string.IsNullOrEmpty(eLongTag.DvrID) && !"0".Equals(eLongTag.DvrID)))
            {
                var gpsRect = new Rectangle(gpsPoint, new Size(16, 16));
                // ImageIndex 2 picks the on camera image; every other index, including 0 and 1,
                // picks the off image.
                if (e.Node.ImageIndex == 2)
                    e.Graphics.DrawImage(Resources.video_camera_on, gpsRect);
                else
                    e.Graphics.DrawImage(Resources.video_camera_off, gpsRect);
            }
        }

        #region 照片上传刷新

        /// <summary>
        /// Lock-free add: reads bx, builds the combined delegate, and stores it only if bx is
        /// unchanged; if another thread changed bx in between, CompareExchange returns the newer
        /// value and the loop retries with it.
        /// </summary>
        public static event EventUpPhotograph Event_UpPhotograph
        {
            add
            {
                EventUpPhotograph _UpPhotograph = bx;
                EventUpPhotograph _value;
                do
                {
                    _value = _UpPhotograph;
                    EventUpPhotograph eventUpPhotograph =
                        (EventUpPhotograph)Delegate.Combine(_value, value);
                    _UpPhotograph = Interlocked.CompareExchange(ref bx, eventUpPhotograph, _value);
                } while (_UpPhotograph != _value);
            }

            // Remove works the same way; removing a handler that was never added leaves the
            // delegate unchanged, and removing the last handler sets bx to null.
            remove
            {
                EventUpPhotograph _UpPhotograph = bx;
                EventUpPhotograph _value;
                do
                {
                    _value = _UpPhotograph;
                    EventUpPhotograph eventUpPhotograph =
                        (EventUpPhotograph)Delegate.Remove(_value, value);
                    _UpPhotograph = Interlocked.CompareExchange(ref bx, eventUpPhotograph, _value);
                } while (_UpPhotograph != _value);
            }
        }

        /// <summary>
        /// Static raise helper that passes the list to every subscriber and does nothing when none
        /// is registered.
        /// </summary>
        public static void On_Event_UpPhotograph(List<object> list)
        {
            if (bx != null) bx(list);
        }

        #endregion

        #region 监控车辆数量刷新

        /// <summary>
        /// Same compare-and-swap pattern as Event_UpPhotograph, applied to the bz delegate.
        /// </summary>
        public static event refreshMonCarCount eventRefreshMonCarCount
        {
            add
            {
                refreshMonCarCount _refreshMonCarCount = bz;
                refreshMonCarCount _value;
                do
                {
                    _value = _refreshMonCarCount;
                    refreshMonCarCount monCarCount =
                        (refreshMonCarCount)Delegate.Combine(_value, value);
                    _refreshMonCarCount = Interlocked.CompareExchange(ref bz, monCarCount, _value);
                } while (_refreshMonCarCount != _value);
            }
            remove
            {
                refreshMonCarCount _refreshMonCarCount = bz;
                refreshMonCarCount _value;
                do
                {
                    _value = _refreshMonCarCount;
                    refreshMonCarCount monCarCount =
                        (refreshMonCarCount)Delegate.Remove(_value, value);
                    _refreshMonCarCount = Interlocked.CompareExchange(ref bz, monCarCount, _value);
                } while (_refreshMonCarCount != _value);
            }
        }

        /// <summary>
        /// Instance method that raises the static event, so handlers from every instance run
        /// whichever control calls it.
        /// </summary>
        public void OnEventRefreshMonCarCount()
        {
            if (bz != null) bz();
        }

        #endregion

        #region 实时视频悬浮界面

        /// <summary>
        /// Same compare-and-swap pattern applied to ca, whose handlers receive a window handle.
        /// </summary>
        public static event Addform eventAddform
        {
            add
            {
                Addform addform = ca;
                Addform addform2;
                do
                {
                    addform2 = addform;
                    Addform addform3 = (Addform) Delegate.Combine(addform2, value);
                    addform = Interlocked.CompareExchange(ref ca, addform3, addform2);
                } while (addform != addform2);
            }
            remove
            {
                Addform addform = ca;
                Addform addform2;
                do
                {
                    addform2 = addform;
                    Addform addform3 = (Addform) Delegate.Remove(addform2, value);
                    addform = Interlocked.CompareExchange(ref ca, addform3, addform2);
                } while (addform != addform2);
            }
        }

        /// <summary>
        /// Hands the given window handle to all Addform subscribers; without subscribers nothing
        /// happens.
        /// </summary>
        private void OnEventAddform(IntPtr RHandle)
        {
            if (ca != null) ca(RHandle);
        }

        #endregion
    }
}
