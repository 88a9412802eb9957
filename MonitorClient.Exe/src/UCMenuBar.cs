/*
 * A bar of image buttons that each open a shared context menu of function items when hovered, and
 * that pass clicks to the host through public events. CheckPermission shows or hides the buttons
 * and enables or disables the menu items by their permission tags. It then returns the function to
 * open first and marks that function's button as pressed. A button click raises the event of the
 * first enabled item in its group. A menu item click raises that item's event and then presses the
 * button that opened the menu, which is held in imgBtnCurrent by the hover and leave handlers.
 * Before most events fire, the static clsSysConfig log fields are set and a menu log is sent
 * through operateLog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MonitorClient.Model;
using MonitorClient.Log;
using MonitorClient.BLL;

namespace MonitorClient.Exe
{
    public partial class UCMenuBar : UserControl
    {
        #region 菜单触发事件
        /// <summary>
        /// Backing delegate for MonitorClick. The explicit add and remove accessors only combine
        /// and remove handlers. The class raises the event by invoking this field directly: from
        /// imageButton_Click for the monitor button when the real-time item is enabled, and from
        /// tsMenuItemMonitor_Click.
        /// </summary>
        private EventHandler monitorClick;
        /// <summary>
        /// 菜单（监控--》监控视频）触发事件
        /// </summary>
        public event EventHandler MonitorClick
        {
            add
            {
                this.monitorClick += value;
            }
            remove
            {
                this.monitorClick -= value;
            }
        }

        /// <summary>
        /// Raised by tsMenuItemImage_Click. It is also raised by the monitor button, but only when
        /// the real-time item is disabled and the photo item is enabled.
        /// </summary>
        private EventHandler captureViewClick;
        /// <summary>
        /// 菜单（监控--》照片管理）触发事件
        /// </summary>
        public event EventHandler CaptureViewClick
        {
            add
            {
                this.captureViewClick += value;
            }
            remove
            {
                this.captureViewClick -= value;
            }
        }

        /// <summary>
        /// Raised by tsMenuItemTrack_Click. It is also raised by the monitor button, but only when
        /// both the real-time item and the photo item are disabled.
        /// </summary>
        private EventHandler trackClick;
        /// <summary>
        /// 菜单（监控--》轨迹分析）触发事件
        /// </summary>
        public event EventHandler TrackClick
        {
            add
            {
                this.trackClick += value;
            }
            remove
            {
                this.trackClick -= value;
            }
        }

        /// <summary>
        /// Raised by tsMenuItemCaptureConfig_Click and by every click on the config button. The
        /// button path does not read the item's Enabled flag; CheckPermission instead hides the
        /// button when this item is disabled.
        /// </summary>
        private EventHandler captureConfigClick;
        /// <summary>
        /// 菜单（配置--》触发拍照设置）触发事件
        /// </summary>
        public event EventHandler CaptureConfigClick
        {
            add
            {
                this.captureConfigClick += value;
            }
            remove
            {
                this.captureConfigClick -= value;
            }
        }

        /// <summary>
        /// Raised by tsMenuItemRealPlay_Click. The video button also raises it whenever the
        /// real-play item, at index 6 of cMenuMonitor, is enabled.
        /// </summary>
        private EventHandler videoManageClick;
        /// <summary>
        /// 菜单（视频--》实时视频）触发事件
        /// </summary>
        public event EventHandler VideoManageClick
        {
            add
            {
                this.videoManageClick += value;
            }
            remove
            {
                this.videoManageClick -= value;
            }
        }

        /// <summary>
        /// Raised by tsMenuItemPlayBack_Click. The video button also raises it when real play is
        /// disabled and playback is enabled.
        /// </summary>
        private EventHandler videoPlayBackClick;
        /// <summary>
        /// 菜单（视频--》视频回放）触发事件
        /// </summary>
        public event EventHandler VideoPlayBackClick
        {
            add
            {
                this.videoPlayBackClick += value;
            }
            remove
            {
                this.videoPlayBackClick -= value;
            }
        }

        /// <summary>
        /// Raised by tsMenuItemVideoPatrol_Click. The video button also raises it, but only when
        /// both real play and playback are disabled.
        /// </summary>
        private EventHandler videoPatrolClick;
        /// <summary>
        /// 菜单（视频--》视频巡检）触发事件
        /// </summary>
        public event EventHandler VideoPatrolClick
        {
            add
            {
                this.videoPatrolClick += value;
            }
            remove
            {
                this.videoPatrolClick -= value;
            }
        }

        /// <summary>
        /// Raised by tsMenuItemHistoryAlarm_Click and by every click on the statistics button. The
        /// statistics button never falls back to the operate-statistic item.
        /// </summary>
        private EventHandler historyAlarmClick;
        /// <summary>
        /// 菜单（统计--》历史告警）触发事件
        /// </summary>
        public event EventHandler HistoryAlarmClick
        {
            add
            {
                this.historyAlarmClick += value;
            }
            remove
            {
                this.historyAlarmClick -= value;
            }
        }

        /// <summary>
        /// Raised only by tsMenuItemOperateStatistic_Click; no button click leads here.
        /// </summary>
        private EventHandler operateStatisticClick;
        /// <summary>
        /// 菜单（统计--》违规统计）触发事件
        /// </summary>
        public event EventHandler OperateStatisticClick
        {
            add
            {
                this.operateStatisticClick += value;
            }
            remove
            {
                this.operateStatisticClick -= value;
            }
        }

        /// <summary>
        /// Raised only by tsMenuItemSysConfig_Click, which is the only item handler that writes no
        /// menu log before raising its event.
        /// </summary>
        private EventHandler sysConfigClick;
        /// <summary>
        /// 菜单（配置--》系统设置）触发事件
        /// </summary>
        public event EventHandler SysConfigClick
        {
            add
            {
                this.sysConfigClick += value;
            }
            remove
            {
                this.sysConfigClick -= value;
            }
        }
        #endregion

        /// <summary>
        /// One logger is shared by every click path. Each log call passes the function id and
        /// process id that were just stored in the static clsSysConfig fields.
        /// </summary>
        private operateLog clsLog = new operateLog();
        
        public UCMenuBar()
        {
            // This call must come first, because it creates the buttons and menu items that the
            // lines below fill with skin images.
            InitializeComponent();

            //按钮
            this.imgbtnMonitor.ImageDown = Skin.Properties.Resources.head_icon_location_on;
            this.imgbtnMonitor.ImageHover = Skin.Properties.Resources.head_icon_location_on;
            this.imgbtnMonitor.ImageNormal = Skin.Properties.Resources.head_icon_location_leave;
            // Puts the monitor button back to Normal, replacing the pressed state that
            // InitializeComponent gave it. As a result, no button starts pressed until
            // CheckPermission or a click chooses one.
            this.imgbtnMonitor.ButtonStatus = ComponentUI.ImageButton.Status.Normal;
            // Removes the single border that the designer gives each button. The same is done for
            // the video, statistics and config buttons. The capture-config button keeps its border
            // and gets no images here.
            this.imgbtnMonitor.BorderStyle = BorderStyle.None;

            //监控子菜单
            this.tsMenuItemMonitor.Image = Skin.Properties.Resources.icon_menu_monitor;
            this.tsMenuItemTrack.Image = Skin.Properties.Resources.icon_menu_track;
            this.tsMenuItemImage.Image = Skin.Properties.Resources.icon_menu_capture_image;

            //视频按钮
            this.imgbtnVideo.ImageDown = Skin.Properties.Resources.video_manage_on;
            this.imgbtnVideo.ImageHover = Skin.Properties.Resources.video_manage_on;
            this.imgbtnVideo.ImageNormal = Skin.Properties.Resources.video_manage_leave;
            this.imgbtnVideo.ButtonStatus = ComponentUI.ImageButton.Status.Normal;
            this.imgbtnVideo.BorderStyle = BorderStyle.None;

            //视频子菜单
            this.tsMenuItemRealPlay.Image = Skin.Properties.Resources.icon_menu_video_monitor;
            this.tsMenuItemPlayBack.Image = Skin.Properties.Resources.icon_menu_video_playback;
            // Video patrol uses the same icon as real play.
            this.tsMenuItemVideoPatrol.Image = Skin.Properties.Resources.icon_menu_video_monitor;

            //统计
            this.imgbtnStatistic.ImageDown = Skin.Properties.Resources.head_icon_statistics_on;
            this.imgbtnStatistic.ImageHover = Skin.Properties.Resources.head_icon_statistics_on;
            this.imgbtnStatistic.ImageNormal = Skin.Properties.Resources.head_icon_statistics_leave;
            this.imgbtnStatistic.ButtonStatus = ComponentUI.ImageButton.Status.Normal;
            this.imgbtnStatistic.BorderStyle = BorderStyle.None;

            //统计子菜单
            this.tsMenuItemHistoryAlarm.Image = Skin.Properties.Resources.icon_menu_history_alarm;
            this.tsMenuItemOperateStatistic.Image = Skin.Properties.Resources.icon_menu_operate_statistic;
            this.tsMenuItemOperateStatistic.HideDropDown();

            //配置
            this.imgbtnConfig.ImageDown = Skin.Properties.Resources.head_icon_set_on;
            this.imgbtnConfig.ImageHover = Skin.Properties.Resources.head_icon_set_on;
            this.imgbtnConfig.ImageNormal = Skin.Properties.Resources.head_icon_set_leave;
            this.imgbtnConfig.ButtonStatus = ComponentUI.ImageButton.Status.Normal;
            this.imgbtnConfig.BorderStyle = BorderStyle.None;

            //配置子菜单
            this.tsMenuItemSysConfig.Image = Skin.Properties.Resources.icon_menu_system_config;
            this.tsMenuItemCaptureConfig.Image = Skin.Properties.Resources.icon_menu_capture_config;

        }

        #region 菜单根据权限控制
        /// <summary>
        /// 菜单根据权限控制
        /// </summary>
        /// <returns></returns>
        public FunctionName CheckPermission()
        {
            // Stays None when none of the first six menu items is enabled and the video button
            // ends up hidden; in that case the caller gets None back.
            FunctionName funtype = FunctionName.None;

            //按钮菜单，根据按钮菜单控制菜单权限
            this.imgbtnMonitor.Visible = CommonMethod.CheckPermission(this.imgbtnMonitor.Tag.ToString());
            // Each check passes the control's designer-assigned Tag string to
            // CommonMethod.CheckPermission. The capture-config button and the system-settings item
            // have no Tag and are not checked, so the system-settings item keeps its designer
            // Enabled value of true.
            this.imgbtnVideo.Visible = CommonMethod.CheckPermission(this.imgbtnVideo.Tag.ToString());
            this.imgbtnStatistic.Visible = CommonMethod.CheckPermission(this.imgbtnStatistic.Tag.ToString());
            this.imgbtnConfig.Visible = CommonMethod.CheckPermission(this.imgbtnConfig.Tag.ToString());

            //3级菜单 监控视频管理
            this.tsMenuItemMonitor.Enabled = CommonMethod.CheckPermission(this.tsMenuItemMonitor.Tag.ToString());
            // Menu items are enabled or disabled here, not hidden. imgbtn_MouseHover later sets
            // each item's visibility from this Enabled flag, so these lines decide what each
            // drop-down shows.
            this.tsMenuItemImage.Enabled = CommonMethod.CheckPermission(this.tsMenuItemImage.Tag.ToString());
            this.tsMenuItemTrack.Enabled = CommonMethod.CheckPermission(this.tsMenuItemTrack.Tag.ToString());
            this.tsMenuItemHistoryAlarm.Enabled = CommonMethod.CheckPermission(this.tsMenuItemHistoryAlarm.Tag.ToString());
            // This replaces the designer's Enabled = false. If the permission is granted, the
            // operate-statistic item becomes enabled and then appears under the statistics button
            // on hover.
            this.tsMenuItemOperateStatistic.Enabled = CommonMethod.CheckPermission(this.tsMenuItemOperateStatistic.Tag.ToString());
            this.tsMenuItemCaptureConfig.Enabled = CommonMethod.CheckPermission(this.tsMenuItemCaptureConfig.Tag.ToString());
            this.tsMenuItemRealPlay.Enabled = CommonMethod.CheckPermission(this.tsMenuItemRealPlay.Tag.ToString());
            this.tsMenuItemPlayBack.Enabled = CommonMethod.CheckPermission(this.tsMenuItemPlayBack.Tag.ToString());
            this.tsMenuItemVideoPatrol.Enabled = CommonMethod.CheckPermission(this.tsMenuItemVideoPatrol.Tag.ToString());

            // A button that passed its own tag check can still be hidden when no item in its group
            // is enabled. For example, with the monitor tag granted but the real-time, photo and
            // track tags denied, the monitor button disappears.
            if (!this.tsMenuItemMonitor.Enabled && !this.tsMenuItemImage.Enabled && !this.tsMenuItemTrack.Enabled)
            {
                this.imgbtnMonitor.Visible = false;
            }

            // The config button depends only on the capture-config item. The system-settings item,
            // which stays enabled, does not keep the button visible.
            if (!this.tsMenuItemCaptureConfig.Enabled)
            {
                this.imgbtnConfig.Visible = false;
            }

            // In the same way, only the history-alarm item keeps the statistics button visible,
            // even when the operate-statistic item is enabled.
            if (!this.tsMenuItemHistoryAlarm.Enabled)
            {
                this.imgbtnStatistic.Visible = false;
            }

            // The video button is hidden only when all three video items are disabled.
            if (!this.tsMenuItemRealPlay.Enabled && !this.tsMenuItemPlayBack.Enabled && !this.tsMenuItemVideoPatrol.Enabled)
            {
                this.imgbtnVideo.Visible = false;
            }

            // Walks the menu in its fixed order: real-time, photo, track, history alarm, operate
            // statistic, capture config, real play, playback, system settings, patrol. It stops at
            // the first enabled item among the first six and presses that item's button. Enabled
            // video items and system settings match no branch, so the loop passes over them.
            // Example: with real-time denied and photo granted, the result is PictureManage and
            // the monitor button is pressed. Every item is a ToolStripMenuItem, so the cast holds.
            foreach (ToolStripMenuItem tsMenu in this.cMenuMonitor.Items)
            {
                if (tsMenu.Enabled)
                {
                    if (tsMenu.Name.Equals(this.tsMenuItemMonitor.Name))
                    {
                        funtype = FunctionName.Monitor;
                        // Other buttons are not reset here; only the chosen button's state is set.
                        this.imgbtnMonitor.ButtonStatus = ComponentUI.ImageButton.Status.Presed;
                        break;
                    }
                    else if (tsMenu.Name.Equals(this.tsMenuItemImage.Name))
                    {
                        funtype = FunctionName.PictureManage;
                        this.imgbtnMonitor.ButtonStatus = ComponentUI.ImageButton.Status.Presed;
                        break;
                    }
                    else if (tsMenu.Name.Equals(this.tsMenuItemTrack.Name))
                    {
                        funtype = FunctionName.Track;
                        this.imgbtnMonitor.ButtonStatus = ComponentUI.ImageButton.Status.Presed;
                        break;
                    }
                    else if (tsMenu.Name.Equals(this.tsMenuItemHistoryAlarm.Name))
                    {
                        funtype = FunctionName.HistoryAlarm;
                        this.imgbtnStatistic.ButtonStatus = ComponentUI.ImageButton.Status.Presed;
                        break;
                    }
                    else if (tsMenu.Name.Equals(this.tsMenuItemOperateStatistic.Name))
                    {
                        funtype = FunctionName.OperateStatReport;
                        this.imgbtnStatistic.ButtonStatus = ComponentUI.ImageButton.Status.Presed;
                        break;
                    }
                    else if (tsMenu.Name.Equals(this.tsMenuItemCaptureConfig.Name))
                    {
                        funtype = FunctionName.CaptureConfigManage;
                        this.imgbtnConfig.ButtonStatus = ComponentUI.ImageButton.Status.Presed;
                        break;
                    }
                }
            }

            // Video is only a fallback for when no monitor, statistics or config function was
            // found. So a user with both monitor and video rights starts on the monitor function.
            if (funtype == FunctionName.None && this.imgbtnVideo.Visible)
            {
                funtype = FunctionName.DvrManage;
                this.imgbtnVideo.ButtonStatus = ComponentUI.ImageButton.Status.Presed;
            }

            return funtype;
        }
        #endregion

        #region 按钮菜单事件
        /// <summary>
        /// 点击按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imageButton_Click(object sender, EventArgs e)
        {
            // Any exception from the logging or from a subscribed handler is caught below and
            // shown in a message box. It does not escape this click handler.
            try
            {
                ComponentUI.ImageButton imgBtn = sender as ComponentUI.ImageButton;
                // Only the monitor, video, statistics and config buttons match a branch below. A
                // click on the capture-config button only resets the other buttons.
                if (imgBtn != null)
                {
                    //按钮处理
                    foreach (Control ctrl in this.flpnlContainer.Controls)
                    {
                        // Every other visible button goes back to Normal. The clicked button's own
                        // state is not changed here, and hidden buttons keep whatever state they
                        // had.
                        if (ctrl.Visible && !ctrl.Equals(imgBtn))
                        {
                            ComponentUI.ImageButton imgTemp = ctrl as ComponentUI.ImageButton;
                            if (imgTemp != null && imgTemp.ButtonStatus != ComponentUI.ImageButton.Status.Normal)
                            {
                                imgTemp.ButtonStatus = ComponentUI.ImageButton.Status.Normal;
                            }
                        }
                    }

                    if (imgBtn.Equals(this.imgbtnMonitor))
                    {
                        // The monitor button opens the first enabled item of its group, in menu
                        // order: real-time, then photo, then track. The choice rests on Enabled
                        // alone. So if real-time is enabled but nothing is subscribed to
                        // MonitorClick, no event is raised, and photo and track are not tried.
                        if (this.tsMenuItemMonitor.Enabled)
                        {
                            //监控视频浏览
                            if (monitorClick != null)
                            {
                                // The log fields are static on clsSysConfig and shared with other
                                // code. They are set before the log call and keep this menu's
                                // values afterwards. The process id is the TotalMilliseconds value
                                // written as a decimal string.
                                clsSysConfig.STR_LOG_FUNID = clsSysConfig.STR_CS_MEMU_MONITOR_TIME;
                                long funVal = CommonMethod.TotalMilliseconds();
                                clsSysConfig.STR_LOG_FUNPROCESSID = funVal.ToString();
                                clsLog.WriteMenuLogByHttp(clsSysConfig.STR_LOG_FUNID, clsSysConfig.STR_LOG_FUNPROCESSID);
                                
                                //菜单触发
                                monitorClick.Invoke(sender, e);
                            }
                        }
                        else if (this.tsMenuItemImage.Enabled)
                        {
                            //照片管理
                            if (this.captureViewClick != null)
                            {
                                clsSysConfig.STR_LOG_FUNID = clsSysConfig.STR_CS_MEMU_MONITOR_PHOTO;
                                long funVal = CommonMethod.TotalMilliseconds();
                                clsSysConfig.STR_LOG_FUNPROCESSID = funVal.ToString();
                                clsLog.WriteMenuLogByHttp(clsSysConfig.STR_LOG_FUNID, clsSysConfig.STR_LOG_FUNPROCESSID);
                                
                                //菜单触发
                                this.captureViewClick.Invoke(sender, e);
                            }
                        }
                        else if (this.tsMenuItemTrack.Enabled)
                        {
                            //轨迹分析
                            if (this.trackClick != null)
                            {
                                clsSysConfig.STR_LOG_FUNID = clsSysConfig.STR_CS_MEMU_MONITOR_TRACK;
                                long funVal = CommonMethod.TotalMilliseconds();
                                clsSysConfig.STR_LOG_FUNPROCESSID = funVal.ToString();
                                clsLog.WriteMenuLogByHttp(clsSysConfig.STR_LOG_FUNID, clsSysConfig.STR_LOG_FUNPROCESSID);
                                
                                //菜单触发
                                this.trackClick.Invoke(sender, e);
                            }
                        }
                    }
                    else if (imgBtn.Equals(this.imgbtnVideo))
                    {
                        // The video group follows the same first-enabled rule: real play, then
                        // playback, then patrol.
                        if (this.tsMenuItemRealPlay.Enabled)
                        {
                            //视频管理
                            if (this.videoManageClick != null)
                            {
                                clsSysConfig.STR_LOG_FUNID = clsSysConfig.STR_CS_MEMU_3GVIDEO_MONITOR;
                                long funVal = CommonMethod.TotalMilliseconds();
                                clsSysConfig.STR_LOG_FUNPROCESSID = funVal.ToString();
                                clsLog.WriteMenuLogByHttp(clsSysConfig.STR_LOG_FUNID,
                                clsSysConfig.STR_LOG_FUNPROCESSID);

                                //菜单触发
                                this.videoManageClick.Invoke(sender, e);
                            }
                        }
                        else if (this.tsMenuItemPlayBack.Enabled)
                        {
                            //视频回放
                            if (this.videoPlayBackClick != null)
                            {
                                clsSysConfig.STR_LOG_FUNID = clsSysConfig.STR_CS_MEMU_3GVIDEO_PLAY;
                                long funVal = CommonMethod.TotalMilliseconds();
                                clsSysConfig.STR_LOG_FUNPROCESSID = funVal.ToString();
                                clsLog.WriteMenuLogByHttp(clsSysConfig.STR_LOG_FUNID,
                                    clsSysConfig.STR_LOG_FUNPROCESSID);

                                //菜单触发
                                this.videoPlayBackClick.Invoke(sender, e);
                            }
                        }
                        else if (this.tsMenuItemVideoPatrol.Enabled)
                        {
                            //视频巡检
                            if (this.videoPatrolClick != null)
                            {
                                clsSysConfig.STR_LOG_FUNID = clsSysConfig.STR_CS_MEMU_3GVIDEO_PATRO;
                                long funVal = CommonMethod.TotalMilliseconds();
                                clsSysConfig.STR_LOG_FUNPROCESSID = funVal.ToString();
                                clsLog.WriteMenuLogByHttp(clsSysConfig.STR_LOG_FUNID,
                                    clsSysConfig.STR_LOG_FUNPROCESSID);

                                //菜单触发
                                this.videoPatrolClick.Invoke(sender, e);
                            }
                        }
                    }
                    else if (imgBtn.Equals(this.imgbtnStatistic))
                    {
                        // The statistics and config buttons each go straight to one event without
                        // checking the item's Enabled flag. They rely on CheckPermission having
                        // hidden the button when that item is disabled.
                        if (this.historyAlarmClick != null)
                        {
                            //统计（历史告警明细）
                            clsSysConfig.STR_LOG_FUNID = clsSysConfig.STR_CS_MEMU_STATISTICS_ALARM;
                            long funVal = CommonMethod.TotalMilliseconds();
                            clsSysConfig.STR_LOG_FUNPROCESSID = funVal.ToString();
                            clsLog.WriteMenuLogByHttp(clsSysConfig.STR_LOG_FUNID, clsSysConfig.STR_LOG_FUNPROCESSID);

                            //菜单触发
                            this.historyAlarmClick.Invoke(sender, e);
                        }
                    }
                    else if (imgBtn.Equals(this.imgbtnConfig))
                    {
                        if (this.captureConfigClick != null)
                        {
                            //配置（触发拍照设置）
                            clsSysConfig.STR_LOG_FUNID = clsSysConfig.STR_CS_MEMU_PARAMETER_TRIGGER_PHOTO;
                            long funVal = CommonMethod.TotalMilliseconds();
                            clsSysConfig.STR_LOG_FUNPROCESSID = funVal.ToString();
                            clsLog.WriteMenuLogByHttp(clsSysConfig.STR_LOG_FUNID, clsSysConfig.STR_LOG_FUNPROCESSID);

                            //菜单触发
                            this.captureConfigClick.Invoke(sender, e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is shown; nothing else about the exception is kept.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The button that last raised a hover or leave event. It links the shared menu to the
        /// button that opened it, so that ButtonStatus can press that button and
        /// cMenuMonitor_MouseLeave can reset it. It is null until the first hover or leave.
        /// </summary>
        private ComponentUI.ImageButton imgBtnCurrent;
        /// <summary>
        /// 鼠标悬停在按钮上
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgbtn_MouseHover(object sender, EventArgs e)
        {
            // Each branch shows only its own group's items, and only those that CheckPermission
            // left enabled. It uses fixed indexes into cMenuMonitor.Items, so reordering the
            // designer's item list would change which items each button shows.
            imgBtnCurrent = sender as ComponentUI.ImageButton;
            if (imgBtnCurrent.Equals(this.imgbtnMonitor))
            {
                // Indexes 0 to 2 are real-time, photo and track.
                this.cMenuMonitor.Items[0].Visible = this.cMenuMonitor.Items[0].Enabled;
                this.cMenuMonitor.Items[1].Visible = this.cMenuMonitor.Items[1].Enabled;
                this.cMenuMonitor.Items[2].Visible = this.cMenuMonitor.Items[2].Enabled;
                this.cMenuMonitor.Items[3].Visible = false;
                this.cMenuMonitor.Items[4].Visible = false;
                this.cMenuMonitor.Items[5].Visible = false;
                this.cMenuMonitor.Items[6].Visible = false;
                this.cMenuMonitor.Items[7].Visible = false;
                this.cMenuMonitor.Items[8].Visible = false;
                this.cMenuMonitor.Items[9].Visible = false;
            }
            else if (imgBtnCurrent.Equals(this.imgbtnVideo))
            {
                this.cMenuMonitor.Items[0].Visible = false;
                this.cMenuMonitor.Items[1].Visible = false;
                this.cMenuMonitor.Items[2].Visible = false;
                this.cMenuMonitor.Items[3].Visible = false;
                this.cMenuMonitor.Items[4].Visible = false;
                this.cMenuMonitor.Items[5].Visible = false;
                // Indexes 6, 7 and 9 are real play, playback and patrol. Index 8, system settings,
                // sits between them but belongs to the config group.
                this.cMenuMonitor.Items[6].Visible = this.cMenuMonitor.Items[6].Enabled;
                this.cMenuMonitor.Items[7].Visible = this.cMenuMonitor.Items[7].Enabled;
                this.cMenuMonitor.Items[8].Visible = false;
                this.cMenuMonitor.Items[9].Visible = this.cMenuMonitor.Items[9].Enabled;
            }
            else if (imgBtnCurrent.Equals(this.imgbtnStatistic))
            {
                this.cMenuMonitor.Items[0].Visible = false;
                this.cMenuMonitor.Items[1].Visible = false;
                this.cMenuMonitor.Items[2].Visible = false;
                // Indexes 3 and 4 are history alarm and operate statistic.
                this.cMenuMonitor.Items[3].Visible = this.cMenuMonitor.Items[3].Enabled;
                this.cMenuMonitor.Items[4].Visible = this.cMenuMonitor.Items[4].Enabled;
                this.cMenuMonitor.Items[5].Visible = false;
                this.cMenuMonitor.Items[6].Visible = false;
                this.cMenuMonitor.Items[7].Visible = false;
                this.cMenuMonitor.Items[8].Visible = false;
                this.cMenuMonitor.Items[9].Visible = false;
            }
            else if (imgBtnCurrent.Equals(this.imgbtnConfig))
            {
                this.cMenuMonitor.Items[0].Visible = false;
                this.cMenuMonitor.Items[1].Visible = false;
                this.cMenuMonitor.Items[2].Visible = false;
                this.cMenuMonitor.Items[3].Visible = false;
                this.cMenuMonitor.Items[4].Visible = false;
                // Index 5 is capture config and index 8 is system settings. CheckPermission never
                // disables system settings, so it always shows here.
                this.cMenuMonitor.Items[5].Visible = this.cMenuMonitor.Items[5].Enabled;
                this.cMenuMonitor.Items[6].Visible = false;
                this.cMenuMonitor.Items[7].Visible = false;
                this.cMenuMonitor.Items[8].Visible = this.cMenuMonitor.Items[8].Enabled;
                this.cMenuMonitor.Items[9].Visible = false;
            }
            else if (imgBtnCurrent.Equals(this.imgbtnCaptureConfig))
            {
                // This branch hides only items 6 to 9. Items 0 to 5 keep the visibility set by the
                // previous hover.
                this.cMenuMonitor.Items[6].Visible = false;
                this.cMenuMonitor.Items[7].Visible = false;
                this.cMenuMonitor.Items[8].Visible = false;
                this.cMenuMonitor.Items[9].Visible = false;
            }
            // Opens the menu at the hovered button's left edge, one control height below the
            // button's top. The buttons sit at the top of the bar and fill its 86-pixel height, so
            // the menu appears just under the bar.
            this.cMenuMonitor.Show(imgBtnCurrent, 0, this.Height);
        }

        /// <summary>
        /// 鼠标离开按钮菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgbtn_MouseLeave(object sender, EventArgs e)
        {
            // The mouse position and the menu's Left and Top are both screen coordinates, because
            // the context menu is a separate top-level drop-down. The rectangle test therefore
            // tells whether the pointer moved from the button onto the open menu.
            Point PointMouse = Control.MousePosition;
            System.Drawing.Rectangle rect = new System.Drawing.Rectangle(this.cMenuMonitor.Left, this.cMenuMonitor.Top, this.cMenuMonitor.Width, this.cMenuMonitor.Height);
            imgBtnCurrent = sender as ComponentUI.ImageButton;
            // The pointer went elsewhere: the hover look is removed unless the button is the
            // pressed one, and the menu closes.
            if (!rect.Contains(PointMouse))
            {
                if (imgBtnCurrent.ButtonStatus != ComponentUI.ImageButton.Status.Presed)
                {
                    imgBtnCurrent.ButtonStatus = ComponentUI.ImageButton.Status.Normal;
                }
                this.cMenuMonitor.Hide();
            }
            else if (imgBtnCurrent.ButtonStatus != ComponentUI.ImageButton.Status.Presed)
            {
                // The pointer moved onto the menu, so the menu stays open. An unpressed button is
                // put in the Mask state while its items are browsed, and cMenuMonitor_MouseLeave
                // resets it later.
                imgBtnCurrent.ButtonStatus = ComponentUI.ImageButton.Status.Mask;
            }
        }
        #endregion

        #region 菜单单击事件
        /// <summary>
        /// 鼠标离开菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cMenuMonitor_MouseLeave(object sender, EventArgs e)
        {
            // Uses imgBtnCurrent, the button that opened the menu, which a hover must already have
            // set. A pressed button stays pressed; any other button returns to Normal.
            if (imgBtnCurrent.ButtonStatus != ComponentUI.ImageButton.Status.Presed)
            {
                imgBtnCurrent.ButtonStatus = ComponentUI.ImageButton.Status.Normal;
            }
            this.cMenuMonitor.Hide();
        }

        /// <summary>
        /// 实时监测
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMenuItemMonitor_Click(object sender, EventArgs e)
        {
            // The click logs, raises MonitorClick and moves the pressed state only when a handler
            // is subscribed. Without a handler, the click does nothing.
            if (monitorClick != null)
            {
                clsSysConfig.STR_LOG_FUNID = clsSysConfig.STR_CS_MEMU_MONITOR_TIME;
                long funVal = CommonMethod.TotalMilliseconds();
                clsSysConfig.STR_LOG_FUNPROCESSID = funVal.ToString();
                clsLog.WriteMenuLogByHttp(clsSysConfig.STR_LOG_FUNID,
                    clsSysConfig.STR_LOG_FUNPROCESSID);

                //菜单触发
                monitorClick.Invoke(sender, e);

                // Runs after the handler returns and presses the button that opened the menu. If
                // the handler throws, the exception leaves this method and the buttons keep their
                // old states.
                ButtonStatus();
            }
        }

        /// <summary>
        /// 图片查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMenuItemImage_Click(object sender, EventArgs e)
        {
            if (this.captureViewClick != null)
            {
                clsSysConfig.STR_LOG_FUNID = clsSysConfig.STR_CS_MEMU_MONITOR_PHOTO;
                long funVal = CommonMethod.TotalMilliseconds();
                clsSysConfig.STR_LOG_FUNPROCESSID = funVal.ToString();
                clsLog.WriteMenuLogByHttp(clsSysConfig.STR_LOG_FUNID,
                    clsSysConfig.STR_LOG_FUNPROCESSID);

                //菜单触发
                this.captureViewClick.Invoke(sender, e);

                // Presses imgBtnCurrent, which is the monitor button when the menu was opened from
                // it.
                ButtonStatus();
            }
        }

        /// <summary>
        /// 轨迹播放
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMenuItemTrack_Click(object sender, EventArgs e)
        {
            // Same order as the other item handlers: log, raise the event, then update the
            // buttons.
            if (this.trackClick != null)
            {
                clsSysConfig.STR_LOG_FUNID = clsSysConfig.STR_CS_MEMU_MONITOR_TRACK;
                long funVal = CommonMethod.TotalMilliseconds();
                clsSysConfig.STR_LOG_FUNPROCESSID = funVal.ToString();
                clsLog.WriteMenuLogByHttp(clsSysConfig.STR_LOG_FUNID,
                    clsSysConfig.STR_LOG_FUNPROCESSID);

                //菜单触发
                this.trackClick.Invoke(sender, e);

                ButtonStatus();
            }
        }

        /// <summary>
        /// 历史告警
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMenuItemHistoryAlarm_Click(object sender, EventArgs e)
        {
            // The statistics button uses the same function id when it is clicked, so both paths
            // write the same log entry.
            if (this.historyAlarmClick != null)
            {
                clsSysConfig.STR_LOG_FUNID = clsSysConfig.STR_CS_MEMU_STATISTICS_ALARM;
                long funVal = CommonMethod.TotalMilliseconds();
                clsSysConfig.STR_LOG_FUNPROCESSID = funVal.ToString();
                clsLog.WriteMenuLogByHttp(clsSysConfig.STR_LOG_FUNID,
                    clsSysConfig.STR_LOG_FUNPROCESSID);

                //菜单触发
                this.historyAlarmClick.Invoke(sender, e);

                ButtonStatus();
            }
        }

        /// <summary>
        /// 触发拍照设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMenuItemCaptureConfig_Click(object sender, EventArgs e)
        {
            // The config button also logs under this id when it is clicked, because it always goes
            // to capture config.
            if (this.captureConfigClick != null)
            {
                clsSysConfig.STR_LOG_FUNID = clsSysConfig.STR_CS_MEMU_PARAMETER_TRIGGER_PHOTO;
                long funVal = CommonMethod.TotalMilliseconds();
                clsSysConfig.STR_LOG_FUNPROCESSID = funVal.ToString();
                clsLog.WriteMenuLogByHttp(clsSysConfig.STR_LOG_FUNID,
                    clsSysConfig.STR_LOG_FUNPROCESSID);

                //菜单触发
                this.captureConfigClick.Invoke(sender, e);

                ButtonStatus();
            }
        }

        /// <summary>
        /// 违章查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMenuItemOperateStatistic_Click(object sender, EventArgs e)
        {
            // The designer hides and disables this item. It can only be clicked when
            // CheckPermission enables it and the statistics hover shows it.
            if (this.operateStatisticClick != null)
            {
                clsSysConfig.STR_LOG_FUNID = clsSysConfig.STR_CS_MEMU_STATISTICS_ILLEGAL;
                long funVal = CommonMethod.TotalMilliseconds();
                clsSysConfig.STR_LOG_FUNPROCESSID = funVal.ToString();
                clsLog.WriteMenuLogByHttp(clsSysConfig.STR_LOG_FUNID,
                    clsSysConfig.STR_LOG_FUNPROCESSID);

                //菜单触发
                this.operateStatisticClick.Invoke(sender, e);

                ButtonStatus();
            }
        }

        /// <summary>
        /// 按钮状态
        /// </summary>
        private void ButtonStatus()
        {
            // imgBtnCurrent becomes pressed and every other visible button goes back to Normal, so
            // at most one visible button stays pressed. Hidden buttons are skipped and keep their
            // state; if imgBtnCurrent is hidden, no button ends up pressed.
            foreach (Control ctrl in this.flpnlContainer.Controls)
            {
                if (ctrl.Visible)
                {
                    if (!ctrl.Equals(this.imgBtnCurrent))
                    {
                        ComponentUI.ImageButton imgTemp = ctrl as ComponentUI.ImageButton;
                        if (imgTemp != null && imgTemp.ButtonStatus != ComponentUI.ImageButton.Status.Normal)
                        {
                            imgTemp.ButtonStatus = ComponentUI.ImageButton.Status.Normal;
                        }
                    }
                    else
                    {
                        this.imgBtnCurrent.ButtonStatus = ComponentUI.ImageButton.Status.Presed;
                    }
                }
            }
        }

        /// <summary>
        /// 实时视频
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMenuItemRealPlay_Click(object sender, EventArgs e)
        {
            // Real play is also what the video button opens first, so both paths log the same
            // function id.
            if (this.videoManageClick != null)
            {
                clsSysConfig.STR_LOG_FUNID = clsSysConfig.STR_CS_MEMU_3GVIDEO_MONITOR;
                long funVal = CommonMethod.TotalMilliseconds();
                clsSysConfig.STR_LOG_FUNPROCESSID = funVal.ToString();
                clsLog.WriteMenuLogByHttp(clsSysConfig.STR_LOG_FUNID,
                    clsSysConfig.STR_LOG_FUNPROCESSID);

                //菜单触发
                this.videoManageClick.Invoke(sender, e);

                ButtonStatus();
            }
        }

        /// <summary>
        /// 视频回放
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMenuItemPlayBack_Click(object sender, EventArgs e)
        {
            // The video button reaches this function id only when real play is disabled.
            if (this.videoPlayBackClick != null)
            {
                clsSysConfig.STR_LOG_FUNID = clsSysConfig.STR_CS_MEMU_3GVIDEO_PLAY;
                long funVal = CommonMethod.TotalMilliseconds();
                clsSysConfig.STR_LOG_FUNPROCESSID = funVal.ToString();
                clsLog.WriteMenuLogByHttp(clsSysConfig.STR_LOG_FUNID,
                    clsSysConfig.STR_LOG_FUNPROCESSID);

                //菜单触发
                this.videoPlayBackClick.Invoke(sender, e);

                ButtonStatus();
            }
        }

        /// <summary>
        /// 系统设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMenuItemSysConfig_Click(object sender, EventArgs e)
        {
            // This is the only item handler that writes no menu log. It still presses the button
            // that opened the menu.
            if (this.sysConfigClick != null)
            {
                //菜单触发
                this.sysConfigClick.Invoke(sender, e);

                ButtonStatus();
            }
        }

        private void tsMenuItemVideoPatrol_Click(object sender, EventArgs e)
        {
            if (this.videoPatrolClick != null)
            {
                // Logs under the patrol function id, which the video button also uses when it
                // falls back to patrol.
                clsSysConfig.STR_LOG_FUNID = clsSysConfig.STR_CS_MEMU_3GVIDEO_PATRO;
                long funVal = CommonMethod.TotalMilliseconds();
                clsSysConfig.STR_LOG_FUNPROCESSID = funVal.ToString();
                clsLog.WriteMenuLogByHttp(clsSysConfig.STR_LOG_FUNID,
                    clsSysConfig.STR_LOG_FUNPROCESSID);

                //菜单触发
                this.videoPatrolClick.Invoke(sender, e);

                ButtonStatus();
            }
        }

        #endregion
    }
}
