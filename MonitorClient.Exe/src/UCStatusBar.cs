/*
 * A status bar control that shows counts of monitored and alarming vehicles, an instant warning
 * text with a warning light, the socket connection state, a voice toggle, and the fleet online
 * rate. The host pushes values in through properties: MonCarCount and AlarmCount update their
 * labels at once, while OnLineRate and OnLineCount only store values that SetOnLineInfo later
 * draws. StartOnliteRate computes the rate from the shared CarListTable, draws it, and starts a
 * 60-second timer whose ticks call SetOnLineInfo. Panel clicks raise events for the host and log
 * the action over HTTP, and a double-click on the socket panel reconnects and resubscribes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using MonitorClient.BLL;
using MonitorClient.ComponentUI;
using MonitorClient.Model;
using MonitorClient.Skin.Properties;

namespace MonitorClient.Exe
{
    public partial class UCStatusBar : UserControl
    {
        #region 字段

        // 日志处理
        private Log.operateLog log = new Log.operateLog();
        
        /// <summary>
        /// Backing fields for the display properties. ignoreVoice starts false, so alarm sound
        /// begins switched on.
        /// </summary>
        private int monCarCount;
        private int alarmCount;
        private bool ignoreVoice;
        /// <summary>
        /// Online percentage in the range 0 to 100, not a fraction; StartOnliteRate overwrites it
        /// on each run.
        /// </summary>
        private double dblOnLineRate;
        private int intCount;

        #endregion

        #region 属性

        /// <summary>
        /// 即时报警
        /// </summary>
        public string InstantWarning
        {
            get { return lblInstantWarning.Text; }
            set
            {
                // The text is always shown. The light appears only when the text contains "告警",
                // and the 3000 ms timer then hides it again on its first tick.
                lblInstantWarning.Text = value;
                if (string.IsNullOrEmpty(value) || !value.Contains("告警"))
                {
                    picWarningLight.Visible = false;
                }
                else
                {
                    picWarningLight.Visible = true;
                    timerWarningLight.Start();
                }
            }
        }

        public int MonCarCount
        {
            get { return monCarCount; }
            set
            {
                monCarCount = value;
                // The label is refreshed on every set, even when the value is unchanged.
                this.lblMonCar.Text = monCarCount.ToString();
            }
        }
        /// <summary>
        /// 在线率
        /// </summary>
        public double OnLineRate
        {
            get { return dblOnLineRate; }
            // Only stores the value; nothing is redrawn until SetOnLineInfo runs, directly or from
            // the timer tick.
            set { dblOnLineRate = value; }
        }
        /// <summary>
        /// 当前在线车辆数
        /// </summary>
        public int OnLineCount
        {
            get { return intCount; }
            set { intCount = value; }
        }

        public int AlarmCount
        {
            get { return alarmCount; }
            set
            {
                alarmCount = value;
                this.lblAlarmCount.Text = alarmCount.ToString();
            }
        }

        /// <summary>
        /// Read-only to callers; only pnlVoice_Click changes the underlying flag.
        /// </summary>
        public bool IgnoreVoice
        {
            get { return ignoreVoice; }
        }

        private bool showStatus = true;
        /// <summary>
        /// 设置状态栏可见性
        /// </summary>
        public bool ShowStatus
        {
            get
            {
                return showStatus;
            }
            set
            {
                // All seven panels follow the one flag, so hiding the status bar hides every
                // indicator together.
                showStatus = value;
                pnlMonCar.Visible = value;
                pnlAlarmCar.Visible = value;

                pnlInstantWarning.Visible = value;
                pnlOperateList.Visible = value;
                pnlVoice.Visible = value;
                pnlSocket.Visible = value;
                pnlRate.Visible = value;
            }
        }

        private bool socketStatus = true;
        /// <summary>
        /// Socket服务状态
        /// </summary>
        public bool SocketStatus
        {
            get
            {
                return socketStatus;
            }
            set
            {
                socketStatus = value;
                // The image and tooltip are swapped together so that the icon and its hover text
                // always match. The default true matches the image set in the constructor.
                if (socketStatus)
                {
                    pnlSocket.BackgroundImage = Resources._MainSocketsStatus01;
                    this.toolTipMsg.SetToolTip(pnlSocket, "连接正常");
                }
                else
                {
                    pnlSocket.BackgroundImage = Resources.MainSocketsStatus03;
                    this.toolTipMsg.SetToolTip(pnlSocket, "连接异常");
                }
            }
        }

        #endregion
        
        #region 构造函数，初始化

        public UCStatusBar()
        {
            // Images are assigned after InitializeComponent because the panels and picture boxes
            // do not exist before it runs.
            InitializeComponent();
            picWarningLight.Image = Resources.alarm;
            picOnLine.Image = Resources.online;
            pnlMonCar.BackgroundImage = Resources._MainFoor_MonCar;
            pnlAlarmCar.BackgroundImage = Resources._MainFoor_AlarmCar;
            pnlOperateList.BackgroundImage = Resources._setMsgList;
            pnlVoice.BackgroundImage = Resources._MainFoor_Ann;
            pnlSocket.BackgroundImage = Resources._MainSocketsStatus01;
        }

        #endregion

        #region 事件

        private void pnlVoice_Click(object sender, EventArgs e)
        {
            try
            {
                // The global sound flag is kept as the inverse of ignoreVoice, so the first click
                // turns alarm sound off and a second click turns it back on.
                ignoreVoice = !ignoreVoice;
                clsSysConfig._OffTheAssemblyLineMedia_Sound = !ignoreVoice;
                if (ignoreVoice)
                {
                    pnlVoice.BackgroundImage = Resources._MainFoor_Ann_False;
                    this.toolTipMsg.SetToolTip(pnlVoice, "告警声音提示（关）");
                }
                else
                {
                    pnlVoice.BackgroundImage = Resources._MainFoor_Ann;
                    this.toolTipMsg.SetToolTip(pnlVoice, "告警声音提示（开）");
                }
            }
            catch
            {
                MessageBoxEx.Show("系统错误！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void pnlSocket_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // The existing connection is closed before connecting again. Vehicle subscriptions
                // are sent only when Connect returns true.
                clsSysConfig._TcpClient.Close();
                if (clsSysConfig._TcpClient.Connect(clsSysConfig._SocketIP, clsSysConfig._SocketPort))//连接服务器       
                {
                   //订阅车辆
                    clsCarOperation co = new clsCarOperation();
                    co.SendSubscribe();
                }
            }
            catch
            {
                MessageBoxEx.Show("系统错误！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 查看操作记录
        /// </summary>
        public event EventHandler ShowOperateList;
        /// <summary>
        /// 查看即时告警
        /// </summary>
        public event EventHandler ShowAlarmList;
        /// <summary>
        /// 查看监控车辆
        /// </summary>
        public event EventHandler ShowMonitorVehicle;

        private void pnlOperateList_Click(object sender, EventArgs e)
        {
            // Both the event and the log entry happen only when a handler is attached; with no
            // subscriber the click does nothing.
            if (ShowOperateList != null)
            {
                ShowOperateList(sender, e);
                log.WriteLogByHttp("点击查看操作记录", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
            }
        }

        /// <summary>
        /// The instant-warning panel and label are also wired to this handler, so clicking the
        /// warning text opens the alarm list too.
        /// </summary>
        private void pnlAlarmCar_Click(object sender, EventArgs e)
        {
            if (ShowAlarmList != null)
            {
                ShowAlarmList(sender, e);
                log.WriteLogByHttp("点击查看实时告警", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
            }
        }

        private void pnlMonCar_Click(object sender, EventArgs e)
        {
            if (ShowMonitorVehicle != null)
            {
                ShowMonitorVehicle(sender, e);
                log.WriteLogByHttp("点击查看实时数据", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
            }
        }

        private void timerWarningLight_Tick(object sender, EventArgs e)
        {
            // Acts as a one-shot: the first tick flips the light and stops the timer, and the
            // timer runs again only when InstantWarning is set.
            picWarningLight.Visible = !picWarningLight.Visible;
            this.timerWarningLight.Stop();
        }

        /// <summary>
        /// 刷新在线率
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerOnlineRate_Tick(object sender, EventArgs e)
        {
            SetOnLineInfo();
        }

        #endregion

        #region 方法

        /// <summary>
        /// 设置在线率
        /// </summary>
        public void SetOnLineInfo()
        {
            try
            {
                // The f2 format gives two decimals, so 37.5 becomes "在线率：37.50%". The method
                // redraws the stored values only and does not recalculate them.
                lblRate.Text = string.Format("在线率：{0:f2}%", dblOnLineRate);
                lblOnLineCount.Text = string.Format("当前在线车辆数：{0}", intCount);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 开始计算在线率
        /// </summary>
        public void StartOnliteRate()
        {
            try
            {
                // The query runs on a copy of the shared table, so Select works on a snapshot
                // taken at this moment.
                DataTable dt = clsSysConfig._SystemDataSet.Tables["CarListTable"].Copy();
                //企业类型为3的车辆总数
                DataRow[] allRows = dt.Select("EntType=3");
                //企业类型为3的在线车辆
                DataRow[] rows = dt.Select("ENTTYPE=3 AND ISONLINE=1");
                intCount = rows.Count();

                if (allRows.Length > 0)
                {
                    // Multiplying by 100.0 forces floating-point division. For example, 15 online
                    // out of 40 gives 15 * 100.0 / 40 = 37.5. An empty fleet takes the branch
                    // below and gives 0 instead of dividing by zero.
                    dblOnLineRate = rows.Length * 100.0 / allRows.Length;
                }
                else
                {
                    dblOnLineRate = 0;
                }

                lblRate.Text = string.Format("在线率：{0:f2}%", dblOnLineRate);
                lblOnLineCount.Text = string.Format("当前在线车辆数：{0}", intCount);

                // Starting the timer again on a later call does no harm. Its ticks only redraw the
                // stored values, so the rate changes only when this method runs again.
                timerOnlineRate.Start();
            }
            catch
            {
            }
        }

        #endregion
    }
}
