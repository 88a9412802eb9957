/*
 * Runs the main window after login. It wires the static events from the socket, login and view
 * classes, starts a heartbeat thread, opens the first view the user's permissions allow, and
 * closes the loading form handed over by FormLogin. The views are user controls created on first
 * use, added to panel_Main and brought to the front. Each menu handler first closes video in the
 * video manager and playback views. Background events reach the UI thread through Invoke and
 * update ucStatusBar: connection state, alarm and monitored-car counts, online rate and the latest
 * alarm text. Three paths end the process: the close button kills it, switching user restarts the
 * executable, and the socket-error dialog closes and restarts.
 */
namespace MonitorClient.Exe
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Linq;
    using System.Media;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Threading;
    using System.Windows.Forms;
    using MonitorClient.BLL;
    using MonitorClient.ComponentUI;
    using MonitorClient.Exe.VideoCtrl;
    using MonitorClient.Log;
    using MonitorClient.Model;
    using MonitorClient.Skin.Properties;

    public partial class FormMain : System.Windows.Forms.Form
    {
        private Panel ThisPanel = new Panel();

        /// <summary>
        /// Each view starts null and is built on its first menu click. After that it is reused,
        /// with BringToFront deciding which one is shown in panel_Main.
        /// </summary>
        private UCMonitoring ucMonitor;
        private UCTrackPlay ucTrackPlay;
        private UCCaptureConfigManage uccManage;
        private UCVideoManager ucVideomanage;
        private UCVideoPlayback ucVideoPlayback;
        private UCAlarmHistory ucAlarmHistory;
        private UCViolationStatistics ucViolationStatistics;

        #region InvokeObj Define its additional properties here.
        private delegate void InvokeObj(object obj);
        #endregion


        #region InvokeWithoutArg Define its additional properties here.
        private delegate void InvokeWithoutArg();
        #endregion


        #region InvokeMonCarPanelMove Define its additional properties here.
        private delegate void InvokeMonCarPanelMove(System.Drawing.Point panelPoint);
        #endregion


        #region showPane_carList Define its additional properties here.
        /// <summary>
        /// The status bar click handlers below raise this static event with "Alarm", "Mon" or "Msg"
        /// to choose which list pane listeners show.
        /// </summary>
        public delegate void showPane_carList(string strPane);
        public static event showPane_carList Event_ShowPane_CarList;
        public void On_Event_ShowPane_CarList(string strPane)
        {
            if (Event_ShowPane_CarList != null)
            {
                Event_ShowPane_CarList(strPane);
            }
        }
        #endregion

        /// <summary>
        /// WSACleanup is called only from the close button, inside a try that ignores a missing
        /// Winsock DLL.
        /// </summary>
        [DllImport("ws2_32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int WSACleanup();

        /// <summary>
        /// SetParent moves a native window handle under panel_Main; see ctlMonitoring_eventAddform.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        private static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        public FormMain()
        {
            InitializeComponent();
            // As in FormLogin, each control's size proportions are saved in Tag.
            Tag = FormResize.GetControlSizeProportion(this);
        }


        clsBitmapRegion clsBit = new clsBitmapRegion();
        private operateLog log = new operateLog();
        /// <summary>
        /// FormLogin.ShowfrmMain sets both references before Show, so both are available by the
        /// time Load runs.
        /// </summary>
        public FormLoading frmLoading;
        public FormLogin frmLogin;
        private void frmMain_Load(object sender, EventArgs e)
        {
            // The order is: skin, heartbeat thread, event subscriptions, the first permitted view,
            // online rate, and finally the menu log.
            try
            {
                loadSkin();
                startSocketPant();//启动socket通讯模块连接指示器

                startMonCar();//monCar Event
                startErrorMsg();

                UCMonitoring.eventAddform += new UCMonitoring.Addform(ctlMonitoring_eventAddform);
                clsReadSocketByte.Event_ShowAlarm += clsReadSocketByte_Event_ShowAlarm;
                clsReadSocketByte.OnLineRateChangedEvent += new clsReadSocketByte.OnLineRateHandle(clsReadSocketByte_OnLineRateChangedEvent);

                // CheckPermission returns a FunctionName. Each case opens that view and sets
                // STR_LOG_FUNID for the menu log below. A value matching no case opens no view and
                // leaves STR_LOG_FUNID as it was. The view handlers do not read sender.
                switch (ucMenuBarTop.CheckPermission())
                {
                    case FunctionName.Monitor:
                        ucMenuBarTop_MonitorClick(ucMenuBarTop.imgbtnMonitor, new EventArgs());
                        clsSysConfig.STR_LOG_FUNID = clsSysConfig.STR_CS_MEMU_MONITOR_TIME;
                        break;

                    case FunctionName.PictureManage:
                        ucMenuBarTop_CaptureViewClick(ucMenuBarTop.imgbtnMonitor, new EventArgs());
                        clsSysConfig.STR_LOG_FUNID = clsSysConfig.STR_CS_MEMU_MONITOR_PHOTO;
                        break;

                    case FunctionName.Track:
                        ucMenuBarTop_TrackClick(ucMenuBarTop.imgbtnMonitor, new EventArgs());
                        clsSysConfig.STR_LOG_FUNID = clsSysConfig.STR_CS_MEMU_MONITOR_TRACK;
                        break;

                    case FunctionName.DvrManage:
                        ucMenuBarTop_VideoManageClick(ucMenuBarTop.imgbtnVideo, new EventArgs());
                        clsSysConfig.STR_LOG_FUNID = clsSysConfig.STR_CS_MEMU_3GVIDEO_MONITOR;
                        break;

                    case FunctionName.HistoryAlarm:
                        ucMenuBarTop_HistoryAlarmClick(ucMenuBarTop.imgbtnStatistic, new EventArgs());
                        clsSysConfig.STR_LOG_FUNID = clsSysConfig.STR_CS_MEMU_STATISTICS_ALARM;
                        break;

                    case FunctionName.CaptureConfigManage:
                        ucMenuBarTop_CaptureConfigClick(ucMenuBarTop.imgbtnCaptureConfig, new EventArgs());
                        clsSysConfig.STR_LOG_FUNID = clsSysConfig.STR_CS_MEMU_PARAMETER_TRIGGER_PHOTO;
                        break;
                }

                GetOnLineRate();

                // The current millisecond count serves as the process id sent with this menu log
                // entry.
                clsSysConfig.STR_LOG_FUNPROCESSID = CommonMethod.TotalMilliseconds().ToString();
                log.WriteMenuLogByHttp(clsSysConfig.STR_LOG_FUNID, clsSysConfig.STR_LOG_FUNPROCESSID);
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.frmMain.frmMain_Load", ex.Message);
            }

            // This block is separate so the window is still maximized and the loading dialog still
            // closed when the block above throws. Otherwise FormLogin's ShowDialog would stay
            // blocked.
            try
            {
                this.MaximizedBounds = Screen.GetWorkingArea(this);
                this.Bounds = this.MaximizedBounds;//无窗口管理器时最大化不生效，按工作区设置大小
                WindowState = FormWindowState.Maximized;

                // Load already runs on the UI thread, so Invoke runs synchronously. Closing
                // frmLoading ends the ShowDialog call in FormLogin.btnLogin_Click. A null
                // frmLoading throws, and the exception is logged.
                Invoke(new InvokeForm(InvokeCloseLoading), frmLoading);
                ucStatusBar.StartOnliteRate();
                // PlayAlarm's SoundPlayer reads from this resource stream.
                soundPlayerAlarm.Stream = Resources._Alarm;

            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.frmMain.frmMain_Load", ex.Message);

            }


        }
        public void GetOnLineRate()
        {
            try
            {
                // Socket events call this off the UI thread, so the update goes through Invoke; a
                // call already on the UI thread runs it directly.
                if (this.InvokeRequired)
                {
                    this.Invoke(new InvokeWithoutArg(ChangeOnLineRateByInvoke));
                }
                else
                {
                    ChangeOnLineRateByInvoke();
                }
            }
            catch { }
        }

        /// <summary>
        /// A non-negative argument is taken as the online count. The default -1 counts online rows
        /// in CarListTable instead. Either way only entType=3 rows form the denominator.
        /// </summary>
        public void GetOnLineRateBySyn(int dbOnLineCount = -1)
        {
            try
            {
                DataRow[] dt = clsSysConfig._SystemDataSet.Tables["CarListTable"].Select("entType=3");
                double onLineRate = 0d;
                if (dbOnLineCount >= 0) //传入参数表示在线车辆数
                {
                    // With 25 online and 200 vehicles of type 3: 2500 / 200.0 = 12.5. If there are
                    // no type-3 rows but the count is positive, the double division gives Infinity
                    // rather than throwing.
                    if (dbOnLineCount > 0)
                    {
                        onLineRate = (dbOnLineCount * 100) / (double)dt.Length;
                    }
                    ucStatusBar.OnLineCount = dbOnLineCount;
                }
                else
                {
                    DataRow[] onlinerow = clsSysConfig._SystemDataSet.Tables["CarListTable"].Select("entType=3 and isOnLine=1");
                    if (dt.Length > 0)
                    {
                        // The int product is turned into a double before the division, so the rate
                        // keeps its fraction: 3 of 8 gives 37.5, not 37.
                        onLineRate = (onlinerow.Length * 100) / (double)dt.Length;
                    }
                    ucStatusBar.OnLineCount = onlinerow.Length;
                }

                ucStatusBar.OnLineRate = onLineRate;
                ucStatusBar.SetOnLineInfo();

            }
            catch { }
        }

        private void clsReadSocketByte_OnLineRateChangedEvent()
        {
            GetOnLineRate();
        }

        /// <summary>
        /// This runs on the socket thread. The string array is wrapped in object[] so Invoke passes
        /// it as the one argument InvokeObj expects, instead of spreading eight strings over the
        /// parameters.
        /// </summary>
        private void clsReadSocketByte_Event_ShowAlarm(string cN, string alarmType, string startTime, string endTime, string alarmSpeed, string alarmLocation, string idarrayStr, string vid)
        {
            try
            {
                string[] data = new string[] { cN, alarmType, startTime, endTime, alarmSpeed, alarmLocation, idarrayStr, vid };
                Invoke(new InvokeObj(InvokeShowAlarm), new object[] { data });
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.frmMain.clsReadSocketByte_Event_ShowAlarm", ex.Message);
            }
        }

        private void InvokeShowAlarm(object obj)
        {
            try
            {
                string[] data = (string[])obj;
                // The status bar text is the time, a comma, and then vehicle and alarm type joined
                // without a separator, for example "14:05:09,<vehicle><type>".
                ShowAlertControl("告警提示", DateTime.Now.ToString("HH:mm:ss") + "," + data[0] + data[1], true);
                // The flag is set on the UI thread before the thread starts, so a second alarm
                // arriving before playback begins starts no second player. Alarms that arrive
                // during playback are not queued.
                if (clsSysConfig._OffTheAssemblyLineMedia_Sound && !boolAlarmPlaying)
                {
                    boolAlarmPlaying = true;
                    new Thread(PlayAlarm) { IsBackground = true }.Start();
                }
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.frmMain.InvokeShowAlarm", ex.Message);
            }
        }
        /// <summary>
        /// The flag is volatile because the player thread clears it while the UI thread reads it.
        /// </summary>
        private volatile bool boolAlarmPlaying = false;
        SoundPlayer soundPlayerAlarm = new SoundPlayer();
        private void PlayAlarm()
        {
            boolAlarmPlaying = true;
            // PlaySync blocks this background thread until the sound ends. The flag is then
            // cleared so the next alarm can play.
            soundPlayerAlarm.PlaySync();
            boolAlarmPlaying = false;
        }

        void ctlMonitoring_eventAddform(IntPtr RHandle)
        {
            // The native window handed over by UCMonitoring is moved into panel_Main, and
            // ucMonitor is set to fill it. This assumes ucMonitor has already been created.
            SetParent(RHandle, panel_Main.Handle);
            ucMonitor.Dock = DockStyle.Fill;
        }

        #region 加载皮肤

        ///<summary>加载皮肤</summary>
        private void loadSkin()
        {
            try
            {
                try
                {
                    // The logo fallback works as in FormLogin: an empty path or a failed load
                    // shows the built-in logo.
                    if (string.IsNullOrEmpty(clsSysConfig.SYSTEM_LOGO_PATH))
                    {
                        picLogo.Image = Resources.kcpt_logo;
                    }
                    else
                    {
                        picLogo.Load(clsSysConfig.SYSTEM_LOGO_PATH);
                    }
                }
                catch
                {
                    picLogo.Image = Resources.kcpt_logo;
                }

                pnlTop.BackgroundImage = Resources.main_banner;
                panel_btnDown.BackgroundImage = Resources.btnDown01;
                panel_btnMinimize.BackgroundImage = Resources._btnMinimize01;
                panel_btnCloseWin.BackgroundImage = Resources._btnCloseWin01;

                //1. 圆角
                clsBit.CreateControlRegion(pnlMenu, Resources.panel_Menu);
                // CreateControlRegion shapes the control to the bitmap, and the same call swaps
                // the region on hover in the menu handlers.
                clsBit.CreateControlRegion(Menu_pic_UserInfo, Resources.Menu_Pic_UserInfo01);
                Menu_Pic_Feedback.Image = Resources.Menu_Pic_Feedback01;
                Menu_Pic_Help.Image = Resources.Menu_Pic_Help01;
                Menu_Pic_Canceled.Image = Resources.Menu_Pic_Canceled01;
                Menu_Pic_About.Image = Resources.Menu_Pic_About01;

            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.frmMain.loadSkin", ex.Message);
            }

        }

        private delegate void InvokeForm(FormLoading frm);
        private void InvokeCloseLoading(FormLoading frm)
        {
            // ShowClosingMsg is cleared first so the loading dialog closes without its closing
            // message.
            frm.ShowClosingMsg = false;
            frm.Close();
        }


        #endregion

        #region 监控车辆事件
        ///<summary>点击监控车辆事件</summary>
        private void startMonCar()
        {
            //监控车辆界面注册刷新监控车辆个数的事件
            UCMonitoring.eventRefreshMonCarCount += new UCMonitoring.refreshMonCarCount(ctlMonitoring_eventRefreshMonCarCount);
            // Both the monitoring view and the monitored-car list route to one handler, which
            // re-reads the count from clsSqlite each time.
            UCMonCar.eventRefreshMonCarCount += new UCMonCar.refreshMonCarCount(ctlMonitoring_eventRefreshMonCarCount);
            //告警界面注册刷新告警个数的事件
            FormLogin.Event_RefreshAlarmCount += new FormLogin.EventRefreshAlarmCount(Event_RefreshAlarmCount);
            // FormLogin raises its static event after every alarm it applies to AlarmTable. The
            // status bar therefore follows alarms even though the login form stays hidden.
            UCAlarmCar.Event_RefreshAlarmCount += new UCAlarmCar.EventRefreshAlarmCount(Event_RefreshAlarmCount);
        }

        private void clsReadSocketByte_Event_UpAlarmTable(DataRow newRow, int alarmCount, bool type)
        {
            try
            {
                // The arguments are packed in the same [row, count, isNew] order that InvokeAlarm
                // unpacks.
                ArrayList arrAlarm = new ArrayList();
                arrAlarm.Add(newRow);
                arrAlarm.Add(alarmCount);
                arrAlarm.Add(type);
                //更新告警表 以便下次循环能取到最新一条告警信息  
                Invoke(new InvokeObj(InvokeAlarm), arrAlarm);

            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.frmLogin.clsReadSocketByte_Event_UpAlarmTable", ex.Message);
            }
        }

        private void ChangeOnLineRateByInvoke()
        {
            try
            {
                //在线比例只统计车辆表中车辆类型为营运车的车辆
                DataRow[] dt = clsSysConfig._SystemDataSet.Tables["CarListTable"].Select("entType=3");//entType为车辆类型，entType=3为营运车
                // With 40 of 160 type-3 vehicles online, the rate is 4000 / 160.0 = 25.0. With no
                // type-3 rows it stays 0. This must run on the UI thread, as GetOnLineRate
                // ensures.
                DataRow[] onlinerow = clsSysConfig._SystemDataSet.Tables["CarListTable"].Select("entType=3 and isOnLine=1");
                double onLineRate = 0d;
                if (dt.Length > 0)
                {
                    onLineRate = (onlinerow.Length * 100) / (double)dt.Length;
                }
                ucStatusBar.OnLineCount = onlinerow.Length;
                ucStatusBar.OnLineRate = onLineRate;
            }
            catch { }
        }

        ///<summary>通过InvokeheadRefreshAlarmCount更新告警表</summary>
        private void InvokeAlarm(object obj)
        {
            try
            {
                ArrayList arrAlarm = new ArrayList();
                arrAlarm = (ArrayList)obj;
                // The rules match FormLogin.InvokeAlarm. For a new alarm the count is the row cap;
                // for an update it is the index of the row to change.
                DataRowCollection alarmRows = clsSysConfig._SystemDataSet.Tables["AlarmTable"].Rows;
                //新增类型；更新类型标志
                if ((bool)(arrAlarm[2]))
                {
                    // A cap of 50 with 50 rows drops index 49 before the insert at 0, so the count
                    // stays 50. An empty table with a cap of 0 makes RemoveAt(-1) throw, and the
                    // exception is logged.
                    if (alarmRows.Count >= (int)(arrAlarm[1]))
                    {
                        alarmRows.RemoveAt(alarmRows.Count - 1);
                    }
                    alarmRows.InsertAt((DataRow)arrAlarm[0], 0);
                }
                else
                {
                    // An index outside the table throws before any field changes, and the count
                    // refresh below is skipped.
                    DataRow tmpRow = alarmRows[(int)arrAlarm[1]];
                    if (((DataRow)arrAlarm[0]).Table.Columns.Contains("cEndTime"))
                    {
                        tmpRow["cEndTime"] = ((DataRow)arrAlarm[0])["cEndTime"];
                    }
                    else//告警结束，回传无结束时间列；取告警结束时间列，赋与原告警结束时间
                    {
                        tmpRow["cEndTime"] = ((DataRow)arrAlarm[0])["cTime"];
                    }

                    if (((DataRow)arrAlarm[0]).Table.Columns.Contains("cEndLocation"))
                    {
                        tmpRow["cEndLocation"] = ((DataRow)arrAlarm[0])["cEndLocation"];
                    }
                    else//告警结束，回传无结束位置列；取实时位置类型告警结束位置，赋与原告警结束位置
                    {
                        tmpRow["cEndLocation"] = ((DataRow)arrAlarm[0])["cLocation"];
                    }

                    if (((DataRow)arrAlarm[0]).Table.Columns.Contains("cEndSpeed"))
                    {
                        tmpRow["cEndSpeed"] = ((DataRow)arrAlarm[0])["cEndSpeed"];
                    }
                    else//告警结束，回传无结束速度列；取实时位置类型告警速度，赋与原告警结束速度
                    {
                        tmpRow["cEndSpeed"] = ((DataRow)arrAlarm[0])["cSpeed"];
                    }

                    // The indexer throws if the incoming row has no cCorpName column. Updates
                    // already written above stay in place, and the rest are skipped.
                    if (((DataRow)arrAlarm[0])["cCorpName"].ToString() != "")
                    {
                        tmpRow["cCorpName"] = ((DataRow)arrAlarm[0])["cCorpName"];
                    }

                    if (((DataRow)arrAlarm[0]).Table.Columns.Contains("cDuration"))
                    {
                        tmpRow["cDuration"] = ((DataRow)arrAlarm[0])["cDuration"];
                    }
                    else//告警持续时间ClsReadSockitByte中自动计算
                    {
                        tmpRow["cDuration"] = clsSysConfig._SystemDataSet.Tables["AlarmTable"].Rows[(int)arrAlarm[1]]["cDuration"];
                    }

                    //增加linename列，告警结束同步更新
                    if (((DataRow)arrAlarm[0]).Table.Columns.Contains("cLine") && ((DataRow)arrAlarm[0])["cLine"].ToString() != "")
                    {
                        tmpRow["cLine"] = ((DataRow)arrAlarm[0])["cLine"];
                    }
                }

                // The refresh runs only if every step above succeeded.
                Event_RefreshAlarmCount();
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.frmLogin.InvokeAlarm", ex.Message);
            }
        }

        private void Event_RefreshAlarmCount()
        {
            // The count is read from the table rather than stepped up, so it stays correct after
            // the cap-driven removals.
            this.ucStatusBar.AlarmCount = clsSysConfig._SystemDataSet.Tables["AlarmTable"].Rows.Count;
        }

        //监控车辆事件
        private void ctlMonitoring_eventRefreshMonCarCount()
        {
            try
            {
                // The monitored-car count comes from clsSqlite.getCount, not from the in-memory
                // tables.
                this.ucStatusBar.MonCarCount = clsSqlite.getCount();
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.frmMain.ctlMonitoring_eventRefreshMonCarCount", ex.Message);
            }
        }

        #endregion

        #region SOCKET连接控制模块
        ///<summary>刷新音视频服务器连接图标</summary>
        private void startSocketPant()
        {
            try
            {
                // The status handler is attached before the heartbeat thread starts, so the first
                // change it reports is seen.
                clsSocket.OnEventSocketIco += new clsSocket.EventSocketLogin(clsSocket_OnEventSocketIco);
                Thread threadSocketPant = new Thread(sendSocketPant);
                threadSocketPant.IsBackground = true;
                threadSocketPant.Start();
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.frmMain.startSocketPant", ex.Message);
            }
        }

        ///<summary>定时刷新连接状态</summary>
        private void sendSocketPant()
        {
            // This loop has no exit. It sends a heartbeat every five seconds, and because the
            // thread is a background thread it dies with the process.
            while (true)
            {
                clsSocket.SendHeartbeat();
                Thread.Sleep(5000);
            }
        }

        ///<summary>连接状态变化</summary>
        private void clsSocket_OnEventSocketIco(bool boolLogin)
        {
            try
            {
                // The state travels to the UI thread as text. InvokeSocketIco treats only the
                // normal-connection text as connected, and any other string counts as
                // disconnected.
                if (boolLogin)
                {
                    this.Invoke(new InvokeStr(InvokeSocketIco), new object[] { "连接正常" });
                }
                else
                {
                    this.Invoke(new InvokeStr(InvokeSocketIco), new object[] { "连接异常" });
                }
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.frmMain.clsSocket_OnEventSocketIco", ex.Message);
            }
        }

        private delegate void InvokeStr(string str);
        ///<summary>无Invoke状态时的修改图标状态方法</summary>
        ///<param name="str">传入连接状态描述</param>
        private void InvokeSocketIco(string str)
        {
            try
            {
                //1. 修改连接状态
                if (str == "连接正常")
                {
                    ucStatusBar.SocketStatus = true;
                }
                else
                {
                    ucStatusBar.SocketStatus = false;
                }
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.frmMain.InvokeSocketIco", ex.Message);
            }
        }
        #endregion

        ///<summary>状态图标悬浮事件</summary>
        private void panel_MainSocketsStatus_MouseEnter(object sender, EventArgs e)
        {
        }
        ///<summary>状态图标悬浮离开事件</summary>
        private void panel_MainSocketsStatus_MouseLeave(object sender, EventArgs e)
        {

        }

        ///<summary>弹出TCP状态错误信息窗体事件</summary>
        private void startErrorMsg()
        {
            // clsSocket raises this event off the UI thread, and the handler below marshals it.
            clsSocket.eventShowSocketErrorMsg += new clsSocket.ShowSocketErrorMsg(clsSocket_eventShowSocketErrorMsg);

        }

        ///<summary>弹出TCP状态错误信息窗体</summary>
        private void clsSocket_eventShowSocketErrorMsg(string strMsg)
        {
            try
            {
                // Invoke blocks the raising thread until the user answers the dialog.
                Invoke(new showMsg(showErrorMsgBox), strMsg);
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.frmMain.clsSocket_eventShowSocketErrorMsg", ex.Message);
            }
        }

        private delegate void showMsg(string strMsg);
        private void showErrorMsgBox(string strMsg)
        {
            try
            {
                // Yes stops monitor video and disposes this form, then asks the application to
                // exit. Application.Exit returns instead of ending the process, so the
                // Process.Start below still runs and launches a new copy of this assembly. No
                // leaves everything as it is.
                DialogResult dr = MonitorClient.ComponentUI.MessageBoxEx.Show(strMsg, string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                if (dr == DialogResult.Yes)
                {
                    if (ucMonitor != null)
                    {
                        ucMonitor.VideoDispose();
                    }

                    //关闭应用程序
                    this.Dispose();
                    Application.ExitThread();
                    Application.Exit();
                    this.Close();
                    //重启程序
                    Process.Start(Assembly.GetExecutingAssembly().Location);
                }
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.frmMain.showErrorMsgBox", ex.Message);
            }
        }


        #region 用户自定460*120带菜单头界面

        #region 点击按钮关闭窗体事件

        ///<summary>点击最小化按钮</summary>
        private void panel_btnMinimize_Click(object sender, EventArgs e)
        {
            try
            {
                WindowState = FormWindowState.Minimized;
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.frmMain.panel_btnMinimize_Click", ex.Message);
            }
        }

        ///<summary>点击关闭按钮</summary>
        private void panel_btnCloseWin_Click(object sender, EventArgs e)
        {
            try
            {
                // On Yes the quit flag is set, the logout is logged, the socket is closed, and all
                // video is stopped. The tray icon is hidden so it does not linger. Kill then ends
                // the process at once, so frmMain_FormClosed never runs.
                DialogResult dr = MonitorClient.ComponentUI.MessageBoxEx.Show("确定要退出本系统吗？", string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    clsSysConfig.BOOL_SYSTEM_QUIT = true;
                    log.WriteLogByHttp("关闭客户端", clsSysConfig.STR_LOG_TYPE_ID_USERLOGOUT, string.Empty, GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
                    clsSysConfig._TcpClient.Close();
                    try { WSACleanup(); } catch (DllNotFoundException) { } // Winsock's DLL: none under Mono
                    if (ucMonitor != null)
                    {
                        ucMonitor.VideoDispose();
                    }
                    if (ucVideomanage != null) { ucVideomanage.CloseAllVideo(false); }
                    if (ucVideoPlayback != null) { ucVideoPlayback.ClosePlayBack(); }
                    notifyIcon_Main.Visible = false;
                    notifyIcon_Main.Dispose();
                    // This is set just before the kill so the close button's MouseLeave handler
                    // does not reset its image while the process is going down.
                    FrmColoe = true;
                    //关闭应用程序
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                }
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.frmMain.panel_btnCloseWin_Click", ex.Message);
            }
        }

        private bool FrmColoe = false;
        #endregion

        #region 鼠标悬浮事件
        ///<summary>悬浮最小化按钮事件</summary>
        private void panel_btnMinimize_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                panel_btnMinimize.BackgroundImage = Resources._btnMinimize02;
            }
            catch (Exception ex)
            {
                log.AddErrorLog("garnerio_exe.frmMain.panel_btnMinimize_MouseEnter", ex.Message);
            }
        }

        ///<summary>离开最小化按钮</summary>
        private void panel_btnMinimize_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                panel_btnMinimize.BackgroundImage = Resources._btnMinimize01;
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.frmMain.panel_btnMinimize_MouseLeave", ex.Message);
            }
        }

        ///<summary>悬浮关闭按钮事件</summary>
        private void panel_btnCloseWin_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                panel_btnCloseWin.BackgroundImage = Resources._btnCloseWin02;
            }
            catch (Exception ex)
            {
                log.AddErrorLog("garnerio_exe.frmMain.panel_btnCloseWin_MouseEnter", ex.Message);
            }
        }

        ///<summary>悬浮关闭按钮事件</summary>
        private void panel_btnCloseWin_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                // Once closing has started, the hover image is left in place.
                if (!FrmColoe)
                    panel_btnCloseWin.BackgroundImage = Resources._btnCloseWin01;
            }
            catch (Exception ex)
            {
                log.AddErrorLog("garnerio_exe.frmMain.panel_btnCloseWin_MouseLeave", ex.Message);
            }
        }

        #endregion
        #endregion

        #region 关闭窗体时结束相关进程

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Video is stopped before ExitThread and Exit end the message loop. FormLogin's
                // FormClosed handler makes the same two calls.
                if (ucMonitor != null)
                {
                    ucMonitor.VideoDispose();
                }

                if (ucVideomanage != null) { ucVideomanage.CloseAllVideo(false); }
                if (ucVideoPlayback != null) { ucVideoPlayback.ClosePlayBack(); }
                Application.ExitThread();
                Application.Exit();
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.frmMain.frmMain_FormClosed", ex.Message);
            }
        }

        #endregion
        #region 菜单

        private void panel_btnDown_MouseEnter(object sender, EventArgs e)
        {
            panel_btnDown.BackgroundImage = Resources.btnDown02;
        }

        private void panel_btnDown_MouseLeave(object sender, EventArgs e)
        {
            panel_btnDown.BackgroundImage = Resources.btnDown01;
        }

        private void panel_btnDown_Click(object sender, EventArgs e)
        {
            pnlMenu.Left = panel_btnDown.Right - pnlMenu.Width;//隐藏的菜单不随窗体大小移动，显示在按钮下方
            pnlMenu.Visible = true;
            // Select gives the menu panel focus, so panel_Menu_Leave fires and hides it as soon as
            // focus moves elsewhere.
            pnlMenu.Select();
        }

        private void panel_Menu_Leave(object sender, EventArgs e)
        {
            pnlMenu.Visible = false;
        }

        ///<summary>鼠标悬浮显示用户信息按钮事件</summary>
        private void Menu_pic_UserInfo_MouseEnter(object sender, EventArgs e)
        {
            // The region is rebuilt from the hover bitmap on each enter and from the normal bitmap
            // on each leave.
            clsBit.CreateControlRegion(Menu_pic_UserInfo, Resources.Menu_Pic_UserInfo02);
        }

        ///<summary>鼠标离开显示用户信息按钮事件</summary>
        private void Menu_pic_UserInfo_MouseLeave(object sender, EventArgs e)
        {
            clsBit.CreateControlRegion(Menu_pic_UserInfo, Resources.Menu_Pic_UserInfo01);
        }

        ///<summary>点击显示用户信息按钮事件</summary>
        private void Menu_pic_UserInfo_Click(object sender, EventArgs e)
        {
            try
            {
                clsBit.CreateControlRegion(Menu_pic_UserInfo, Resources.Menu_Pic_UserInfo01);
                pnlMenu.Visible = false;
                FormUserInfo frm = new FormUserInfo();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.frmMain.Menu_pic_UserInfo_Click", ex.Message);
            }
        }

        ///<summary>鼠标悬浮反馈按钮事件</summary>
        private void Menu_Pic_Feedback_MouseEnter(object sender, EventArgs e)
        {
            Menu_Pic_Feedback.Image = Resources.Menu_Pic_Feedback02;
        }

        ///<summary>鼠标离开反馈按钮事件</summary>
        private void Menu_Pic_Feedback_MouseLeave(object sender, EventArgs e)
        {
            Menu_Pic_Feedback.Image = Resources.Menu_Pic_Feedback01;
        }

        ///<summary>点击反馈按钮事件</summary>
        private void Menu_Pic_Feedback_Click(object sender, EventArgs e)
        {
            Menu_Pic_Feedback.Image = Resources.Menu_Pic_Feedback01;
            pnlMenu.Visible = false;
            // This menu item opens FormResetPassword as a modal dialog.
            FormResetPassword frm = new FormResetPassword();
            frm.ShowDialog();
        }

        ///<summary>鼠标悬浮帮助按钮事件</summary>
        private void Menu_Pic_Help_MouseEnter(object sender, EventArgs e)
        {
            Menu_Pic_Help.Image = Resources.Menu_Pic_Help02;
        }

        ///<summary>鼠标离开帮助按钮事件</summary>
        private void Menu_Pic_Help_MouseLeave(object sender, EventArgs e)
        {
            Menu_Pic_Help.Image = Resources.Menu_Pic_Help01;
        }

        ///<summary>点击帮助按钮事件</summary>
        private void Menu_Pic_Help_Click(object sender, EventArgs e)
        {
            try
            {
                string strHelp = AppDomain.CurrentDomain.BaseDirectory + "UserGuide.pdf";
                // Process.Start on the PDF path relies on the shell's file association. Any
                // failure, including a missing file, shows the same message asking the user to
                // install a PDF viewer.
                Process.Start(strHelp);
            }
            catch
            {
                MonitorClient.ComponentUI.MessageBoxEx.Show("请安装PDF浏览器！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        ///<summary>悬浮切换用户按钮事件</summary>
        private void Menu_Pic_Canceled_MouseEnter(object sender, EventArgs e)
        {
            Menu_Pic_Canceled.Image = Resources.Menu_Pic_Canceled02;
        }


        ///<summary>离开切换用户按钮事件</summary>
        private void Menu_Pic_Canceled_MouseLeave(object sender, EventArgs e)
        {
            Menu_Pic_Canceled.Image = Resources.Menu_Pic_Canceled01;
        }

        ///<summary>悬浮关于按钮事件</summary>
        private void Menu_Pic_About_MouseEnter(object sender, EventArgs e)
        {
            Menu_Pic_About.Image = Resources.Menu_Pic_About02;
        }

        ///<summary>离开关于按钮事件</summary>
        private void Menu_Pic_About_MouseLeave(object sender, EventArgs e)
        {
            Menu_Pic_About.Image = Resources.Menu_Pic_About01;
        }

        ///<summary>点击切换用户按钮事件</summary>
        private void Menu_Pic_Canceled_Click(object sender, EventArgs e)
        {
            try
            {
                Menu_Pic_Canceled.Image = Resources.Menu_Pic_Canceled01;
                pnlMenu.Visible = false;
                string strMainPath = AppDomain.CurrentDomain.BaseDirectory + Application.ProductName;
                DialogResult dr = MonitorClient.ComponentUI.MessageBoxEx.Show("确定要注销本帐号进行重新登录吗？", string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Yes logs the logout, closes the socket and all video, starts a new copy of the
                // executable, and kills this process. Any exception is discarded without logging.
                if (dr == DialogResult.Yes)
                {
                    clsSysConfig.BOOL_SYSTEM_QUIT = true;
                    log.WriteLogByHttp("注销当前的用户", clsSysConfig.STR_LOG_TYPE_ID_USERLOGOUT, string.Empty, GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
                    clsSysConfig._TcpClient.Close();
                    if (ucMonitor != null)
                    {
                        ucMonitor.VideoDispose();
                    }
                    if (ucVideomanage != null)
                    {
                        ucVideomanage.CloseAllVideo(false);
                    }
                    if (ucVideoPlayback != null)
                    {
                        ucVideoPlayback.ClosePlayBack();
                    }
                    Process.Start(Application.ExecutablePath);
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                }
            }
            catch (Exception)
            {
            }
        }

        ///<summary>点击关于按钮事件</summary>
        private void Menu_Pic_About_Click(object sender, EventArgs e)
        {
            try
            {
                Menu_Pic_About.Image = Resources.Menu_Pic_About01;
                pnlMenu.Visible = false;
                FormAbout frm = new FormAbout();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.frmMain.Menu_Pic_About_Click", ex.Message);
            }
        }
        #endregion

        ///<summary>告警弹出框事件</summary>
        ///<param name="AlertTitle">群组标题</param>
        ///<param name="AlertContent">群组标题描述内容</param>
        ///<param name="isAlarm">是否为告警类型</param>
        public void ShowAlertControl(string AlertTitle, string AlertContent, bool isAlarm)
        {
            // The status bar's instant-warning text is set to AlertContent.
            ucStatusBar.InstantWarning = AlertContent;
        }

        ///<summary>双击绿色图标事件，强制重连图传服务器</summary>
        private void panel_MainSocketsStatus_DoubleClick(object sender, EventArgs e)
        {
            clsSysConfig._TcpClient.Close();
            // The socket is closed and reconnected to the configured address. A successful Connect
            // is followed by an alarm subscription; a failed one sends nothing and shows no
            // message.
            if (clsSysConfig._TcpClient.Connect(clsSysConfig._SocketIP, clsSysConfig._SocketPort)) //重连
            {
                new clsCarOperation().SendSubscribe(); //发告警订阅
            }
        }

        #region 状态栏除停靠外触发的事件

        ///<summary>状态栏点击触发告警列表</summary>
        private void ucStatusBar_ShowAlarmList(object sender, EventArgs e)
        {
            // The three status bar handlers raise Event_ShowPane_CarList with "Alarm", "Mon" or
            // "Msg".
            On_Event_ShowPane_CarList("Alarm");
        }

        ///<summary>状态栏点击触发车辆列表</summary>
        private void ucStatusBar_ShowMonitorVehicle(object sender, EventArgs e)
        {
            On_Event_ShowPane_CarList("Mon");
        }

        ///<summary>状态栏点击触发事件列表</summary>
        private void ucStatusBar_ShowOperateList(object sender, EventArgs e)
        {
            On_Event_ShowPane_CarList("Msg");
        }
        #endregion

        #region 实时监控
        ///<summary>监控</summary>
        private void ucMenuBarTop_MonitorClick(object sender, EventArgs e)
        {
            // Video manager and playback are stopped first. The monitoring view is created once,
            // and every selection closes and reopens its video. It is the only view that shows the
            // status bar.
            try
            {
                if (ucVideomanage != null)
                {
                    ucVideomanage.CloseAllVideo(false);
                    ucVideomanage.InitControl();
                }
                if (ucVideoPlayback != null)
                {
                    ucVideoPlayback.ClosePlayBack();
                }

                if (ucMonitor == null)
                {
                    ucMonitor = new UCMonitoring();
                    ucMonitor.Name = "实时监控";
                    ucMonitor.Dock = DockStyle.Fill;
                    ucMonitor.Focus();
                    ucMonitor.FrmMain = this;
                    this.panel_Main.Controls.Add(ucMonitor);
                }
                ucMonitor.Visible = true;
                ucMonitor.BringToFront();
                ucMonitor.VideoClose();
                ucMonitor.VideoOpen();
                ucStatusBar.ShowStatus = true;
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.frmMain.panel_MenuMonitoring_Click", ex.Message);
            }
        }
        #endregion

        #region 图片管理
        private void ucMenuBarTop_CaptureViewClick(object sender, EventArgs e)
        {
            try
            {
                // The monitoring view's video is closed here as well, since the image manager
                // replaces it on screen.
                if (ucVideomanage != null)
                {
                    ucVideomanage.CloseAllVideo(false);
                    ucVideomanage.InitControl();
                }
                if (ucVideoPlayback != null)
                {
                    ucVideoPlayback.ClosePlayBack();
                }
                if (ucMonitor != null)
                {
                    ucMonitor.VideoClose();
                }
                CaptureImageManage();
                ucStatusBar.ShowStatus = false;
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.frmMain.panel_MenuMonitoring_Click", ex.Message);
            }

        }

        private UCCaptureImageManager2 ucCIManage;
        /// <summary>
        /// This method is public, and vehicleNo defaults to "" for the menu click. Exceptions are
        /// rethrown to the caller, whose catch logs them.
        /// </summary>
        public void CaptureImageManage(string vehicleNo = "")
        {
            try
            {
                if (ucCIManage == null)
                {
                    ucCIManage = new UCCaptureImageManager2();
                    ucCIManage.Dock = DockStyle.Fill;
                    this.panel_Main.Controls.Add(ucCIManage);
                }
                ucStatusBar.ShowStatus = false;
                ucCIManage.Visible = true;
                ucCIManage.BringToFront();
                // The vehicle number, possibly empty, is passed through to the image manager's
                // PicManage.
                ucCIManage.PicManage(vehicleNo);

                // The video views are stopped again here so direct callers of this method also get
                // them stopped.
                if (ucVideomanage != null)
                {
                    ucVideomanage.CloseAllVideo(false);
                    ucVideomanage.InitControl();
                }
                if (ucVideoPlayback != null)
                {
                    ucVideoPlayback.ClosePlayBack();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 轨迹回放
        ///<summary>轨迹回放</summary>
        private void ucMenuBarTop_TrackClick(object sender, EventArgs e)
        {
            try
            {
                // With no vehicles loaded the click does nothing, and the current view stays in
                // front.
                if (clsSysConfig._SystemDataSet.Tables["CarListTable"].Rows.Count == 0)
                {
                    return;
                }
                if (ucMonitor != null)
                {
                    ucMonitor.VideoClose();
                }

                if (ucVideomanage != null)
                {
                    ucVideomanage.CloseAllVideo(false);
                    ucVideomanage.InitControl();
                }
                if (ucVideoPlayback != null)
                {
                    ucVideoPlayback.ClosePlayBack();
                }
                if (ucTrackPlay == null)
                {
                    ucTrackPlay = new UCTrackPlay();
                    ucTrackPlay.Name = "历史轨迹";
                    ucTrackPlay.Dock = DockStyle.Fill;
                    ucTrackPlay.Focus();
                    this.panel_Main.Controls.Add(ucTrackPlay);
                }
                ucTrackPlay.BringToFront();
                ucStatusBar.ShowStatus = false;
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.frmMain.panel_MenuLocus_Click", ex.Message);
            }
        }
        #endregion

        #region 配置
        private void ucMenuBarTop_CaptureConfigClick(object sender, EventArgs e)
        {
            try
            {
                if (ucVideomanage != null)
                {
                    ucVideomanage.CloseAllVideo(false);
                    ucVideomanage.InitControl();
                }
                if (ucVideoPlayback != null)
                {
                    ucVideoPlayback.ClosePlayBack();
                }
                // The capture-configuration view is created once and reused on later clicks.
                if (uccManage == null)
                {
                    uccManage = new UCCaptureConfigManage();
                    uccManage.Dock = DockStyle.Fill;
                    this.panel_Main.Controls.Add(uccManage);
                }
                uccManage.Visible = true;
                uccManage.BringToFront();
                ucStatusBar.ShowStatus = false;
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.frmMain.panel_MenuMonitoring_Click", ex.Message);
            }
        }
        #endregion
        private void pnlTop_Click(object sender, EventArgs e)
        {
            // Clicking the top banner hides the drop-down menu, as losing focus does.
            pnlMenu.Visible = false;
        }

        #region 视频点击时调用
        /// <summary>
        /// 实时视频
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucMenuBarTop_VideoManageClick(object sender, EventArgs e)
        {
            try
            {
                // An existing video manager is closed and reset before VideoManage starts it
                // again. The menu log entry for this view is written with its own function id and
                // a fresh process id.
                if (ucVideomanage != null)
                {
                    ucVideomanage.CloseAllVideo(false);
                    ucVideomanage.InitControl();
                }
                if (ucVideoPlayback != null)
                {
                    ucVideoPlayback.ClosePlayBack();
                }
                if (ucVideomanage == null)
                {
                    ucVideomanage = new UCVideoManager();
                    ucVideomanage.Dock = DockStyle.Fill;
                    this.panel_Main.Controls.Add(ucVideomanage);
                }
                ucVideomanage.BringToFront();
                ucVideomanage.VideoManage();
                ucStatusBar.ShowStatus = false;

                //点击3G视频写日志
                clsSysConfig.STR_LOG_FUNID = clsSysConfig.STR_CS_MEMU_3GVIDEO_MONITOR;
                clsSysConfig.STR_LOG_FUNPROCESSID = CommonMethod.TotalMilliseconds().ToString();
                log.WriteMenuLogByHttp(clsSysConfig.STR_LOG_FUNID, clsSysConfig.STR_LOG_FUNPROCESSID);
            }
            catch { }
        }
        #endregion

        ///<summary>查询-报警记录</summary>
        private void ucMenuBarTop_HistoryAlarmClick(object sender, EventArgs e)
        {
            // Any exception while opening the alarm history view is discarded without logging.
            try
            {
                if (ucVideomanage != null)
                {
                    ucVideomanage.CloseAllVideo(false);
                    ucVideomanage.InitControl();
                }
                if (ucVideoPlayback != null)
                {
                    ucVideoPlayback.ClosePlayBack();
                }
                if (ucAlarmHistory == null)
                {
                    ucAlarmHistory = new UCAlarmHistory();
                    ucAlarmHistory.Dock = DockStyle.Fill;
                    this.panel_Main.Controls.Add(ucAlarmHistory);
                }
                ucAlarmHistory.Visible = true;
                ucAlarmHistory.BringToFront();
                ucStatusBar.ShowStatus = false;
            }
            catch { }
        }
        /// <summary>
        /// 查询-运营统计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucMenuBarTop_OperateStatisticClick(object sender, EventArgs e)
        {
            try
            {
                if (ucVideomanage != null)
                {
                    ucVideomanage.CloseAllVideo(false);
                    ucVideomanage.InitControl();
                }
                if (ucVideoPlayback != null)
                {
                    ucVideoPlayback.ClosePlayBack();
                }
                // The statistics view is created once and shown again on later clicks. Exceptions
                // are discarded.
                if (ucViolationStatistics == null)
                {
                    ucViolationStatistics = new UCViolationStatistics();
                    ucViolationStatistics.Dock = DockStyle.Fill;
                    this.panel_Main.Controls.Add(ucViolationStatistics);
                }
                ucViolationStatistics.Visible = true;
                ucViolationStatistics.BringToFront();
                ucStatusBar.ShowStatus = false;
            }
            catch { }
        }

        #region 视频点击时调用
        /// <summary>
        /// 回放视频
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucMenuBarTop_VideoPlayBackClick(object sender, EventArgs e)
        {
            try
            {
                // Live video in the manager is stopped and reset before playback opens.
                // VideoManage is then called on the playback control on every click.
                if (ucVideomanage != null)
                {
                    ucVideomanage.CloseAllVideo(false);
                    ucVideomanage.InitControl();
                }
                if (ucVideoPlayback == null)
                {
                    ucVideoPlayback = new UCVideoPlayback();
                    ucVideoPlayback.Dock = DockStyle.Fill;
                    this.panel_Main.Controls.Add(ucVideoPlayback);
                }
                ucVideoPlayback.BringToFront();
                ucVideoPlayback.VideoManage();
                ucStatusBar.ShowStatus = false;
            }
            catch { }
        }
        #endregion

        private FormSysConfig formSysConfig;
        private void ucMenuBarTop_SysConfigClick(object sender, EventArgs e)
        {
            try
            {
                // One FormSysConfig instance is kept, and its two handlers are attached once, when
                // it is created. Later clicks reopen the same dialog.
                if (formSysConfig == null)
                {
                    formSysConfig = new FormSysConfig();
                    formSysConfig.OnLogoChanged += ucSystemConfig_OnLogoChanged;
                    formSysConfig.OnMarkChanged += ucSystemConfig_OnMarkChanged;
                }
                formSysConfig.ShowDialog();
            }
            catch { }
        }

        private void ucSystemConfig_OnMarkChanged(object sender, EventArgs e)
        {
            try
            {
                // A mark change is passed to the monitoring view only if that view has been
                // created.
                if (ucMonitor != null)
                {
                    ucMonitor.RefreshMark();
                }
            }
            catch { }
        }

        private void ucSystemConfig_OnLogoChanged(object sender, EventArgs e)
        {
            try
            {
                // A logo change reloads the logo with the same built-in fallback used at load
                // time.
                if (string.IsNullOrEmpty(clsSysConfig.SYSTEM_LOGO_PATH))
                {
                    picLogo.Image = Resources.kcpt_logo;
                }
                else
                {
                    picLogo.Load(clsSysConfig.SYSTEM_LOGO_PATH);
                }
            }
            catch
            {
                picLogo.Image = Resources.kcpt_logo;
            }
        }

        private void FormMain_Resize(object sender, EventArgs e)
        {

        }

        #region 巡检
        private void ucMenuBarTop_VideoPatrolClick(object sender, EventArgs e)
        {
            // Patrol reuses the same UCVideoManager as live video but calls VideoPatrol. It logs
            // with the patrol function id and a fresh process id.
            try
            {
                if (ucVideomanage != null)
                {
                    ucVideomanage.CloseAllVideo(false);
                    ucVideomanage.InitControl();
                }
                if (ucVideoPlayback != null)
                {
                    ucVideoPlayback.ClosePlayBack();
                }
                if (ucVideomanage == null)
                {
                    ucVideomanage = new UCVideoManager();
                    ucVideomanage.Dock = DockStyle.Fill;
                    this.panel_Main.Controls.Add(ucVideomanage);
                }
                ucVideomanage.BringToFront();
                ucVideomanage.VideoPatrol();
                ucStatusBar.ShowStatus = false;

                clsSysConfig.STR_LOG_FUNID = clsSysConfig.STR_CS_MEMU_3GVIDEO_PATRO;
                clsSysConfig.STR_LOG_FUNPROCESSID = CommonMethod.TotalMilliseconds().ToString();
                log.WriteMenuLogByHttp(clsSysConfig.STR_LOG_FUNID, clsSysConfig.STR_LOG_FUNPROCESSID);
            }
            catch { }

        }
        #endregion

        private void panel_Main_Paint(object sender, PaintEventArgs e)
        {

        }

    }
}
