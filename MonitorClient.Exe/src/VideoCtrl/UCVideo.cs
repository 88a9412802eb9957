/*
 * Hosts one vendor-specific BaseVideo player, built by a factory that LoadVideo picks from the
 * VideoType, and relays every player event into the same handlers that the right-click menu items
 * use, so either route changes the same state. Fields track whether this video, the whole group
 * and the sound are open and whether a recording is running, and the menu captions and enabled
 * flags are kept in step with them. Group actions such as close/open all and exclusive sound walk
 * RelationVideo, a dictionary of sibling controls that must be assigned and already loaded. Each
 * control's Tag must hold a boxed int channel index, which is used for OpenVideo and, plus one, in
 * file names. Captures and recordings are written under clsSysConfig.MeidaFileSavePath in folders
 * named by day.
 */
using MonitorClient.BLL;
using MonitorClient.ComponentUI;
using MonitorClient.Log;
using MonitorClient.Model;
using MonitorClient.Skin.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using MonitorClient.Socket;

namespace MonitorClient.Exe.VideoCtrl
{
    /// <summary>
    /// 视频控件
    /// </summary>
    public partial class UCVideo : UserControl
    {
        /// <summary>
        /// Menu captions swapped as the toggles change; the CLOSE captions and STR_MENU_OPEN_VOICE
        /// match the designer's initial texts because bVideoOpened and bAllVideoOpend start true
        /// and bVoiceOpened starts false.
        /// </summary>
        private static readonly String STR_MENU_OPEN_CURRENT = "打开当前预览";
        private static readonly String STR_MENU_CLOSE_CURRENT = "关闭当前预览";
        private static readonly String STR_MENU_OPEN_ALL = "打开所有预览";
        private static readonly String STR_MENU_CLOSE_ALL = "关闭所有预览";
        private static readonly String STR_MENU_OPEN_VOICE = "打开播放声音";
        private static readonly String STR_MENU_CLOSE_VOICE = "关闭播放声音";
        private static readonly String STR_MESSAGE_RECORD_SUCCESS = "录制视频成功";
        private static readonly String STR_MESSAGE_CAPTURE_SUCCESS = "截图成功";
        /// <summary>
        /// Day folder name pattern: four-digit year, month and day joined by dashes, so all
        /// captures or recordings from one day share one folder.
        /// </summary>
        private static readonly String STR_FOLDER_TEXT_FORMAT = "yyyy-MM-dd";
        /// <summary>
        /// Timestamp in file names, to the second, placed after the vehicle number and channel
        /// label.
        /// </summary>
        private static readonly String STR_FILE_TEXT_FORMAT = "yyyyMMddHHmmss";
        /// <summary>
        /// Success code expected from the player's CaptureImage and StartRecord; any other return
        /// value leaves the menus unchanged and writes no popup or operation log.
        /// </summary>
        private static readonly int INT_RESULT_OK = 0;

        /// <summary>
        /// 事件处理
        /// </summary>
        public event EventHandler OnVideoConnectStatusEvent;

        /// <summary>
        /// RelationVideo
        /// </summary>
        public Dictionary<int, UCVideo> RelationVideo { get; set; }

        /// <summary>
        /// 当前视频声音开启状态
        /// </summary>
        public bool VoiceOpened { get { return bVoiceOpened; } set { bVoiceOpened = value; } }

        /// <summary>
        /// 当前视频连接状态
        /// </summary>
        public bool VideoOpened { get { return bVideoOpened; } set { bVideoOpened = value; } }

        /// <summary>
        /// 全部视频连接状态
        /// </summary>
        public bool AllVideoOpened { get { return bAllVideoOpend; } set { bAllVideoOpend = value; } }

        /// <summary>
        /// 是否正在录制视频
        /// </summary>
        public bool IsRecording { get { return isRecording; } set { isRecording = value; } }

        /// <summary>
        /// 视频对应车辆号
        /// </summary>
        public String VehicleNo { get; set; }

        /// <summary>
        /// Assigned only in LoadVideo, where it is used once to build baseVideo.
        /// </summary>
        private IVideoFactory videoFactory;
        /// <summary>
        /// The vendor player; null before LoadVideo and again after Dispose(true), which is why
        /// CaptureImage, StartCurrentRecord and StopCurrentRecord test it.
        /// </summary>
        private BaseVideo baseVideo;
        private operateLog opLog = new operateLog();
        /// <summary>
        /// Set inside Dispose(bool) once the player has been torn down, so a repeated dispose does
        /// not close it twice.
        /// </summary>
        private Boolean bDisposed = false;
        /// <summary>
        /// Starts true, so the first toggle through StartCloseCurrentVideo takes the close branch.
        /// </summary>
        private Boolean bVideoOpened = true;
        /// <summary>
        /// Each control keeps its own copy of the group state; a group handler reads the copy of
        /// the control that was clicked and then writes the same value into every sibling, keeping
        /// the copies aligned.
        /// </summary>
        private Boolean bAllVideoOpend = true;
        private Boolean bVoiceOpened = false;
        private Boolean isRecording = false;
        /// <summary>
        /// Path handed to StartRecord by the last StartCurrentRecord; StopCurrentRecord checks it
        /// for an existing file and shows it in the success popup.
        /// </summary>
        private String strVideoPath = String.Empty;
        private Boolean showRightMenu = true;
        /// <summary>
        /// Only read and written through the _videtype property; the branches for HaiKang paths
        /// depend on videoType, which LoadVideo sets.
        /// </summary>
        private VideoType videtype;
        private VideoType videoType;

        /// <summary>
        /// videtype是否支持开始按钮
        /// </summary>
        public Boolean SupportStartButton { get; set; }

        /// <summary>
        /// 是否显示开始开启视频按钮
        /// </summary>
        public Boolean StartButtonVisable
        {
            get
            {
                // Control.Visible reports effective visibility, so this returns false while the
                // control itself is hidden, even if the panel's own flag is true.
                return pnlStartVideo.Visible;
            }

            set
            {
                // When SupportStartButton is false any assignment hides the panel, so callers such
                // as StartCloseCurrentVideo and the group handlers can assign it without checking
                // support first.
                if (SupportStartButton == true)
                {
                    this.pnlStartVideo.Visible = value;
                }
                else
                {
                    this.pnlStartVideo.Visible = false;
                }
            }
        }

        /// <summary>
        /// 是否显示右键菜单
        /// </summary>
        public Boolean ShowRightMenu
        {
            get
            {
                return showRightMenu;
            }

            set
            {
                showRightMenu = value;
            }
        }

        public VideoType _videtype
        {
            set
            {
                this.videtype = value;
            }
            get
            {
                return this.videtype;
            }
        }

        /// <summary>
        /// 当前视频对象
        /// </summary>
        public BaseVideo Video
        {
            get
            {
                // Null until LoadVideo has run; group handlers call Video on each sibling, so
                // every entry in RelationVideo must be loaded before a group action is used.
                return baseVideo;
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public UCVideo()
        {
            // Must run first: the lines below set images and handlers on controls that
            // InitializeComponent creates, and the designer leaves the start button images null.
            this.InitializeComponent();
            picRecord.Image = Resources.record;
            this.pnlStartVideo.Visible = false;
            this.imgBtnStartVideo.ImageDown = Resources.channel_replay_on;
            this.imgBtnStartVideo.ImageHover = Resources.channel_replay_on;
            this.imgBtnStartVideo.ImageNormal = Resources.channel_replay_leave;
            this.imgBtnStartVideo.ButtonStatus = ImageButton.Status.ImageNormal;
            this.imgBtnStartVideo.BorderStyle = BorderStyle.None;

            tsmnItemCloseCurrent.Image = Resources.video_right_menu_close;
            tsmnItemCloseAll.Image = Resources.video_right_menu_close_all;
            tsmnItemCapture.Image = Resources.video_right_menu_cut;
            tsmlItemVoice.Image = Resources.video_right_menu_volume_on;
            tsmnRecordStart.Image = Resources.video_right_menu_start;
            tsmnRecordStop.Image = Resources.video_right_menu_stop;
            tsmnSetSavePath.Image = Resources.video_right_menu_save;

            // Menu clicks are wired here rather than in the designer.
            tsmnItemCloseCurrent.Click += this.tsmnItemCloseCurrent_Click;
            tsmnItemCloseAll.Click += this.tsmnItemCloseAll_Click;
            tsmnItemCapture.Click += this.tsmnItemCapture_Click;
            tsmlItemVoice.Click += this.tsmlItemVoice_Click;
            tsmnRecordStart.Click += this.tsmnRecordStart_Click;
            tsmnRecordStop.Click += this.tsmnRecordStop_Click;
            tsmnSetSavePath.Click += this.tsmnSetSavePath_Click;

            // When the configured function id equals the patrol menu id, both close items start
            // disabled; MenuInit and StopCurrentRecord set them enabled again later.
            if (clsSysConfig.STR_LOG_FUNID == clsSysConfig.STR_CS_MEMU_3GVIDEO_PATRO)
            {
                tsmnItemCloseCurrent.Enabled = false;
                tsmnItemCloseAll.Enabled = false;
            }
        }

        /// <summary>
        /// 析构函数
        /// </summary>
        ~UCVideo()
        {
            // The finalizer passes false, so Dispose(bool) skips closing the player and only calls
            // the base class.
            this.Dispose(false);
        }

        /// <summary>
        /// 关闭当前预览菜单单击处理事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void tsmnItemCloseCurrent_Click(object sender, EventArgs e)
        {
            try
            {
                // Same toggle as the start button and the player's close event; the direction
                // depends on bVideoOpened.
                this.StartCloseCurrentVideo();
            }
            catch (Exception ex)
            {
                opLog.AddErrorLog(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// 关闭所有预览菜单单击处理事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void tsmnItemCloseAll_Click(object sender, EventArgs e)
        {
            try
            {
                String strOpType = String.Empty;
                // The branch follows this control's flag only; every sibling is then forced to the
                // same state whatever its own VideoOpened is, so a sibling closed on its own still
                // gets CloseVideo on close all.
                if (bAllVideoOpend)
                {
                    // Iterates RelationVideo, which should include this control itself, since its
                    // own captions and flags are changed only through the loop.
                    foreach (var item in RelationVideo)
                    {
                        // Assigned inside the loop, so an empty RelationVideo logs an empty
                        // operation type.
                        strOpType = STR_MENU_CLOSE_ALL;
                        // A running recording is stopped before CloseVideo, so StopRecord is
                        // called while the stream is still open and the success popup can be
                        // shown.
                        if (item.Value.IsRecording)
                        {
                            item.Value.StopCurrentRecord();
                        }
                        item.Value.Video.CloseVideo();
                        item.Value.ChangeCloseAllMenuText(STR_MENU_OPEN_ALL);
                        item.Value.ChangeCloseCurrentMenuText(STR_MENU_OPEN_CURRENT);
                        item.Value.VideoOpened = false;
                        item.Value.AllVideoOpened = false;
                        // MenuInit resets the voice caption and the recording items, matching
                        // VoiceOpened being cleared on the next line.
                        item.Value.MenuInit();
                        item.Value.VoiceOpened = false;
                        // Only takes effect on siblings whose SupportStartButton is true; for the
                        // rest the panel stays hidden.
                        item.Value.StartButtonVisable = true;
                    }
                }
                else
                {
                    foreach (var item in RelationVideo)
                    {
                        strOpType = STR_MENU_OPEN_ALL;
                        // Tag is unboxed as int, so a sibling without an int Tag throws here and
                        // leaves the siblings before it reopened and the rest still closed.
                        int videoIndex = (int)item.Value.Tag;
                        item.Value.Video.OpenVideo(videoIndex);
                        item.Value.ChangeCloseAllMenuText(STR_MENU_CLOSE_ALL);
                        item.Value.ChangeCloseCurrentMenuText(STR_MENU_CLOSE_CURRENT);
                        // VoiceOpened is not touched when reopening, since the close branch
                        // already cleared it.
                        item.Value.MenuInit();
                        item.Value.VideoOpened = true;
                        item.Value.AllVideoOpened = true;
                        item.Value.StartButtonVisable = false;
                    }
                }

                // 日志记录
                opLog.WriteLogByHttp(strOpType, clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, String.Empty, GetType().FullName, MonitorClient.BLL.CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
            }
            catch (Exception ex)
            {
                // Failures are only logged; the menu captions of siblings already processed keep
                // their new state.
                opLog.AddErrorLog(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// 截取视频图片
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void tsmnItemCapture_Click(object sender, EventArgs e)
        {
            try
            {
                // Exceptions are swallowed here; CaptureImage catches and logs its own.
                this.CaptureImage();
            }
            catch
            {
                //ignore
            }
        }

        /// <summary>
        /// 视频声音打开关闭的单机事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void tsmlItemVoice_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag is flipped first and then converted: true gives 1 and false gives 0 for
                // SetEnableSound.
                bVoiceOpened = !bVoiceOpened;
                int bOpent = Convert.ToInt32(bVoiceOpened);
                String operType = String.Empty;
                if (bVoiceOpened)
                {
                    // Turning sound on is exclusive: every other sibling is muted with 0 and has
                    // VoiceOpened cleared, so this call leaves sound enabled only on this control
                    // in the group.
                    foreach (var item in RelationVideo)
                    {
                        if (!item.Value.Equals(this))
                        {
                            item.Value.Video.SetEnableSound(0);
                            item.Value.VoiceOpened = false;
                        }
                        else
                        {
                            baseVideo.SetEnableSound(bOpent);
                        }
                        // Every control, this one included, gets the open-voice caption; this
                        // control's own caption is overwritten with the close caption right after
                        // the loop.
                        item.Value.ChangeVoiceMenuText(STR_MENU_OPEN_VOICE);
                    }

                    tsmlItemVoice.Text = STR_MENU_CLOSE_VOICE;
                    operType = STR_MENU_OPEN_VOICE;
                    tsmlItemVoice.Image = Resources.video_right_menu_volume_off;
                }
                else
                {
                    // Turning sound off touches only this control, because the siblings were
                    // already muted when it was turned on.
                    operType = STR_MENU_CLOSE_VOICE;
                    tsmlItemVoice.Text = STR_MENU_OPEN_VOICE;
                    baseVideo.SetEnableSound(bOpent);
                    tsmlItemVoice.Image = Resources.video_right_menu_volume_on;
                }

                // The operation log records the new state, chosen in the branch above.
                opLog.WriteLogByHttp(operType, clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, String.Empty, this.GetType().FullName, MonitorClient.BLL.CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
            }
            catch (Exception ex)
            {
                opLog.AddErrorLog(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// 手动录制单击事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void tsmnRecordStart_Click(object sender, EventArgs e)
        {
            try
            {
                this.StartCurrentRecord();
            }
            catch (Exception ex)
            {
                opLog.AddErrorLog(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// 停止自动录制
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void tsmnRecordStop_Click(object sender, EventArgs e)
        {
            try
            {
                this.StopCurrentRecord();
            }
            catch (Exception ex)
            {
                opLog.AddErrorLog(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// 设置存储路径
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void tsmnSetSavePath_Click(object sender, EventArgs e)
        {
            try
            {
                // Modal dialog; the method waits until it is closed. CaptureImage and
                // StartCurrentRecord read clsSysConfig.MeidaFileSavePath on every call instead of
                // caching it.
                FormSetSavePath frmPath = new FormSetSavePath();
                frmPath.ShowDialog();
                opLog.WriteLogByHttp("右键操作存储路径设置", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, String.Empty, this.GetType().FullName, MonitorClient.BLL.CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
            }
            catch (Exception ex)
            {
                opLog.AddErrorLog(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// 当前预览关闭事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void baseVideo_OnCloseVideoEvent(Object sender, EventArgs e)
        {
            try
            {
                // Player-raised close uses the same toggle as the menu item, so both routes stay
                // in step through bVideoOpened.
                this.StartCloseCurrentVideo();
            }
            catch (Exception ex)
            {
                opLog.AddErrorLog(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// 关闭所有预览事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void baseVideo_OnCloseAllVideoEvent(Object sender, EventArgs e)
        {
            try
            {
                // Same group logic as tsmnItemCloseAll_Click, but no operation log is written for
                // this route.
                if (bAllVideoOpend)
                {
                    foreach (var item in RelationVideo)
                    {
                        if (item.Value.IsRecording)
                        {
                            item.Value.StopCurrentRecord();
                        }
                        item.Value.Video.CloseVideo();
                        item.Value.ChangeCloseAllMenuText(STR_MENU_OPEN_ALL);
                        item.Value.ChangeCloseCurrentMenuText(STR_MENU_OPEN_CURRENT);
                        item.Value.VideoOpened = false;
                        item.Value.AllVideoOpened = false;
                        item.Value.MenuInit();
                        item.Value.VoiceOpened = false;
                        item.Value.StartButtonVisable = true;
                    }
                }
                else
                {
                    foreach (var item in RelationVideo)
                    {
                        int videoIndex = (int)item.Value.Tag;
                        item.Value.Video.OpenVideo(videoIndex);
                        item.Value.ChangeCloseAllMenuText(STR_MENU_CLOSE_ALL);
                        item.Value.ChangeCloseCurrentMenuText(STR_MENU_CLOSE_CURRENT);
                        item.Value.MenuInit();
                        item.Value.VideoOpened = true;
                        item.Value.AllVideoOpened = true;
                        item.Value.StartButtonVisable = false;
                    }
                }
            }
            catch (Exception ex)
            {
                opLog.AddErrorLog(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// 截取视频图片事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void baseVideo_OnCaputureEvent(Object sender, EventArgs e)
        {
            try
            {
                this.CaptureImage();
            }
            catch (Exception ex)
            {
                opLog.AddErrorLog(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// 控制声音开关事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void baseVideo_OnOpenSoundEvent(Object sender, EventArgs e)
        {
            try
            {
                // Mirrors tsmlItemVoice_Click, but without changing the menu icon or writing an
                // operation log.
                bVoiceOpened = !bVoiceOpened;
                int bOpent = Convert.ToInt32(bVoiceOpened);
                if (bVoiceOpened)
                {
                    foreach (var item in RelationVideo)
                    {
                        if (!item.Value.Equals(this))
                        {
                            item.Value.Video.SetEnableSound(0);
                            item.Value.VoiceOpened = false;
                        }
                        else
                        {
                            baseVideo.SetEnableSound(bOpent);
                        }
                        item.Value.ChangeVoiceMenuText(STR_MENU_OPEN_VOICE);
                    }

                    tsmlItemVoice.Text = STR_MENU_CLOSE_VOICE;
                }
                else
                {
                    tsmlItemVoice.Text = STR_MENU_OPEN_VOICE;
                    baseVideo.SetEnableSound(bOpent);
                }
            }
            catch (Exception ex)
            {
                opLog.AddErrorLog(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// 录制视频录制事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void baseVideo_OnStartRecordEvent(Object sender, EventArgs e)
        {
            try
            {
                // Same path as the menu item, so the menu state also changes when recording starts
                // from the player.
                this.StartCurrentRecord();
            }
            catch (Exception ex)
            {
                opLog.AddErrorLog(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// 录制视频停止事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void baseVideo_OnEndRecordEvent(Object sender, EventArgs e)
        {
            try
            {
                this.StopCurrentRecord();
            }
            catch (Exception ex)
            {
                opLog.AddErrorLog(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// 保存路径事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void baseVideo_OnSavePathEvent(Object sender, EventArgs e)
        {
            try
            {
                // Same dialog as the menu item, without the operation log.
                FormSetSavePath frmPath = new FormSetSavePath();
                frmPath.ShowDialog();
            }
            catch (Exception ex)
            {
                opLog.AddErrorLog(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// 双击全屏显示
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void baseVideo_OnDoubleClick(Object sender, EventArgs e)
        {
            try
            {
                // The log is written before the event is raised, so it is recorded even if a
                // DoubleClick subscriber throws (caught below).
                opLog.WriteLogByHttp("双击全屏显示", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, String.Empty, this.GetType().FullName, MonitorClient.BLL.CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
                // Raises this UserControl's own DoubleClick with this control as sender, so
                // containers subscribe to UCVideo instead of the vendor player.
                this.OnDoubleClick(e);
            }
            catch (Exception ex)
            {
                opLog.AddErrorLog(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// 传递单击事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void baseVideo_OnClick(Object sender, EventArgs e)
        {
            try
            {
                // Raises this control's Click the same way; exceptions from subscribers are
                // dropped without logging.
                this.OnClick(e);
            }
            catch
            {
                //ignore
            }
        }

        /// <summary>
        /// 右键单击事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void baseVideo_OnEvent(Object sender, EventArgs e)
        {
            // cntxtMenu is not assigned as the control's ContextMenuStrip; it is shown by hand at
            // the cursor's screen position when the player asks for a menu, and not at all while
            // ShowRightMenu is false.
            if (showRightMenu == true)
            {
                cntxtMenu.Show(Control.MousePosition);
            }
        }

        /// <summary>
        /// 加载视频
        /// </summary>
        public void LoadVideo(VideoType videoType)
        {
            try
            {
                //缓存对应视频的类型
                this.videoType = videoType;
                // A type outside these cases keeps the previous factory; on a first call it is
                // null, GenerateVideo then throws, the error is logged and baseVideo stays null.
                switch (videoType)
                {
                    case VideoType.HongDian:
                        videoFactory = new HDVideoFactory();
                        break;

                    case VideoType.HaiKang:
                        videoFactory = new HKVideoFactory();
                        break;

                    case VideoType.RuiMing:
                        videoFactory = new RMVideoFactory();
                        break;

                    case VideoType.RuiMingN9M:
                        videoFactory = new RMVideoN9MFactory();
                        break;

                    case VideoType.YiMeng:
                        videoFactory = new YMVideoFactory();
                        break;

                    case VideoType.DaHua:
                        videoFactory = new DHVideoFactory();
                        break;

                    case VideoType.YouWei:
                        videoFactory = new YWVideoFactory();
                        break;

                    case VideoType.BoShiJie:
                        videoFactory = new BSJVideoFactory();
                        break;

                    case VideoType.YiJiaWen:
                        videoFactory = new YJWVideoFactory();
                        break;

                    default:
                        break;
                }
                // The player is built and handed this control through ParentAddMe before any of
                // its events are subscribed.
                baseVideo = videoFactory.GenerateVideo();
                baseVideo.ParentAddMe(this, true);
                // Every player event goes to the same methods the context menu uses, so state and
                // captions change the same way whichever route starts the action.
                baseVideo.OnMenuShowEvent += baseVideo_OnEvent;
                baseVideo.OnClick += baseVideo_OnClick;
                baseVideo.OnDoubleClick += baseVideo_OnDoubleClick;
                baseVideo.OnCloseVideoEvent += baseVideo_OnCloseVideoEvent;
                baseVideo.OnCloseAllVideoEvent += baseVideo_OnCloseAllVideoEvent;
                baseVideo.OnCaputureEvent += baseVideo_OnCaputureEvent;
                baseVideo.OnOpenSoundEvent += baseVideo_OnOpenSoundEvent;
                baseVideo.OnStartRecordEvent += baseVideo_OnStartRecordEvent;
                baseVideo.OnEndRecordEvent += baseVideo_OnEndRecordEvent;
                baseVideo.OnSavePathEvent += baseVideo_OnSavePathEvent;
                baseVideo.OnGetVideoConnectStatusEvent += baseVideo_OnGetVideoConnectStatusEvent;
            }
            catch (Exception ex)
            {
                opLog.AddErrorLog(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// 获取视频连接状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void baseVideo_OnGetVideoConnectStatusEvent(object sender, EventArgs e)
        {
            // Cast with as; Status 0 is ignored, 1 is forwarded to OnVideoConnectStatusEvent, and
            // any other value is dropped.
            GetVideoConnectStatusEventArgs status = e as GetVideoConnectStatusEventArgs;
            if (status.Status == 0) return;
            if (status.Status == 1) GetVideoConnectStatus(status);
        }

        /// <summary>
        /// 截图
        /// </summary>
        public void CaptureImage()
        {
            try
            {
                // Folder is the save root, then a pictures folder, then the day folder, for
                // example <root>\图片\<day>.
                String strPicSavePath = clsSysConfig.MeidaFileSavePath
                                    + "\\图片\\"
                                    + DateTime.Now.ToString(STR_FOLDER_TEXT_FORMAT);
                if (baseVideo != null)
                {
                    // The day folder is created before the capture, so it stays even when the
                    // capture fails.
                    if (!Directory.Exists(strPicSavePath))
                    {
                        Directory.CreateDirectory(strPicSavePath);
                    }

                    // Tag is zero-based and the file name is one-based: Tag 0 with VehicleNo V1
                    // gives V1_1路_<timestamp> plus the player's ImageExt.
                    String strVideoIndex = ((int)this.Tag + 1).ToString();
                    String strImageSavePath = strPicSavePath + "\\" + VehicleNo + "_" + strVideoIndex + "路_"
                        + DateTime.Now.ToString(STR_FILE_TEXT_FORMAT) + baseVideo.ImageExt;
                    int iResult = baseVideo.CaptureImage(strImageSavePath);
                    if (INT_RESULT_OK == iResult)
                    {
                        // The popup shows the saved file path; a nonzero result ends the method
                        // with no message.
                        FormPopUpMsg.Instance(STR_MESSAGE_CAPTURE_SUCCESS, strImageSavePath).Show();
                        opLog.WriteLogByHttp("截图操作", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, String.Empty, this.GetType().FullName, MonitorClient.BLL.CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
                    }
                }
            }
            catch (Exception ex)
            {
                opLog.AddErrorLog(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// 关闭/打开当前预览
        /// </summary>
        public void StartCloseCurrentVideo()
        {
            try
            {
                String strOpType = String.Empty;
                // Direction comes from bVideoOpened, which is flipped only after the branch, so if
                // CloseVideo or OpenVideo throws the flag and captions stay as they were.
                if (bVideoOpened)
                {
                    baseVideo.CloseVideo();
                    tsmnItemCloseCurrent.Text = STR_MENU_OPEN_CURRENT;
                    // Closing also resets the voice caption and flag, so the next voice toggle
                    // starts from off.
                    tsmlItemVoice.Text = STR_MENU_OPEN_VOICE;
                    bVoiceOpened = false;
                    strOpType = STR_MENU_CLOSE_CURRENT;
                }
                else
                {
                    int videoIndex = (int)this.Tag;
                    baseVideo.OpenVideo(videoIndex);
                    tsmnItemCloseCurrent.Text = STR_MENU_CLOSE_CURRENT;
                    strOpType = STR_MENU_OPEN_CURRENT;
                }
                bVideoOpened = !bVideoOpened;
                // The start button is shown exactly while the video is closed, subject to
                // SupportStartButton.
                StartButtonVisable = !bVideoOpened;

                opLog.WriteLogByHttp(strOpType, clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, String.Empty, this.GetType().FullName, MonitorClient.BLL.CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
            }
            catch (Exception ex)
            {
                opLog.AddErrorLog(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// 开始录制
        /// </summary>
        public void StartCurrentRecord()
        {
            try
            {
                //获取视频存储路径
                String strSavePath = clsSysConfig.MeidaFileSavePath
                                   + "\\视频\\"
                                   + DateTime.Now.ToString(STR_FOLDER_TEXT_FORMAT);
                // Cleared up front, so a skipped or failed start leaves StopCurrentRecord with no
                // file to find.
                strVideoPath = String.Empty;
                if (baseVideo != null)
                {
                    if (!Directory.Exists(strSavePath))
                    {
                        Directory.CreateDirectory(strSavePath);
                    }
                    //获取索引
                    String strVideoIndex = ((int)this.Tag + 1).ToString();
                    // HaiKang gets only the video root folder, with no day folder or file name;
                    // other types get a full file path ending in VideoExt, named as in
                    // CaptureImage.
                    if (videoType == VideoType.HaiKang)
                    {
                        strVideoPath = clsSysConfig.MeidaFileSavePath + "\\视频\\";
                    }
                    else
                    {
                        strVideoPath = strSavePath + "\\" + VehicleNo + "_" + strVideoIndex + "路_"
                       + DateTime.Now.ToString(STR_FILE_TEXT_FORMAT) + baseVideo.VideoExt;
                    }

                    int iResult = baseVideo.StartRecord(strVideoPath);
                    // On success the close items and the start item are disabled until
                    // StopCurrentRecord enables them again; the group handlers stop a recording
                    // before they close a video.
                    if (INT_RESULT_OK == iResult)
                    {
                        //设置按钮状态
                        picRecord.Visible = true;
                        tsmnRecordStop.Enabled = true;
                        tsmnItemCloseAll.Enabled = false;
                        tsmnItemCloseCurrent.Enabled = false;
                        tsmnRecordStart.Enabled = false;
                        isRecording = true;
                        // 日志记录
                        opLog.WriteLogByHttp("开始录像", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, String.Empty, this.GetType().FullName, MonitorClient.BLL.CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
                    }
                }
            }
            catch (Exception ex)
            {
                opLog.AddErrorLog(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// 停止视频录制
        /// </summary>
        public void StopCurrentRecord()
        {
            try
            {
                //设置菜单状态
                tsmnRecordStart.Enabled = true;
                // The menu is reset on every call, before checking whether a recording was
                // actually running.
                tsmnRecordStop.Enabled = false;
                tsmnItemCloseAll.Enabled = true;
                tsmnItemCloseCurrent.Enabled = true;
                picRecord.Visible = false;

                Boolean bMessage = false;
                // StopRecord is called only when StartCurrentRecord succeeded, because isRecording
                // is set only on a zero result.
                if (baseVideo != null && isRecording)
                {
                    baseVideo.StopRecord();
                    isRecording = false;
                }

                // For HaiKang the popup is shown on every call, and its path is the day folder
                // under the video root, since no file path was built at start.
                if (videoType == VideoType.HaiKang)
                {
                    bMessage = true;
                    strVideoPath = clsSysConfig.MeidaFileSavePath
                           + "\\视频\\"
                           + DateTime.Now.ToString(STR_FOLDER_TEXT_FORMAT);
                }
                else
                {
                    // For other types the popup needs the file named at start to exist on disk.
                    if (!String.IsNullOrEmpty(strVideoPath) && File.Exists(strVideoPath))
                    {
                        bMessage = true;
                    }
                }


                if (bMessage)
                {
                    FormPopUpMsg.Instance(STR_MESSAGE_RECORD_SUCCESS, strVideoPath).Show();
                    opLog.WriteLogByHttp("结束录像", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, String.Empty, this.GetType().FullName, MonitorClient.BLL.CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
                }
            }
            catch (Exception ex)
            {
                opLog.AddErrorLog(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// 更改声音菜单控件文本
        /// </summary>
        /// <param name="text">文本值</param>
        private void ChangeVoiceMenuText(String text)
        {
            // Private, but the group handlers call it on sibling instances, which C# allows
            // because access is checked per class.
            tsmlItemVoice.Text = text;
        }

        /// <summary>
        /// 全部预览菜单控件文本
        /// </summary>
        /// <param name="text">文本值</param>
        private void ChangeCloseAllMenuText(String text)
        {
            // Called on each sibling by the group handlers to switch the close/open-all caption.
            tsmnItemCloseAll.Text = text;
        }

        /// <summary>
        /// 当前预览菜单控件文本
        /// </summary>
        /// <param name="text">文本值</param>
        private void ChangeCloseCurrentMenuText(String text)
        {
            // Called by the group handlers; StartCloseCurrentVideo sets this caption directly for
            // its own control.
            tsmnItemCloseCurrent.Text = text;
        }

        /// <summary>
        /// 菜单控件初始化
        /// </summary>
        private void MenuInit()
        {
            // Restores the designer's initial menu state; it also enables both close items,
            // whatever the patrol check in the constructor set.
            tsmlItemVoice.Text = STR_MENU_OPEN_VOICE;
            tsmnRecordStart.Enabled = true;
            tsmnRecordStop.Enabled = false;
            tsmnItemCloseCurrent.Enabled = true;
            tsmnItemCloseAll.Enabled = true;
            picRecord.Visible = false;
        }

        /// <summary>
        /// 释放视频
        /// </summary>
        public new void Dispose()
        {
            // Hides UserControl.Dispose with new, so only calls through a UCVideo reference reach
            // it; the base Dispose also calls Dispose(true), so the player teardown runs either
            // way.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// 释放视频
        /// </summary>
        /// <param name="disposing">是否强制清理</param>
        protected override void Dispose(bool disposing)
        {
            if (!bDisposed)
            {
                // The player is torn down only on an explicit dispose; the finalizer path leaves
                // it alone.
                if (disposing && baseVideo != null)
                {
                    //关闭视频
                    baseVideo.CloseVideo();
                    // CloseVideo is called before DisposeVideo; clearing the field makes Video
                    // return null afterwards.
                    baseVideo.DisposeVideo();
                    baseVideo = null;
                    bDisposed = true;
                }
            }
            // The base class is called on every call, including repeated ones after bDisposed is
            // set.
            base.Dispose(disposing);
        }

        private void imgBtnStartVideo_Click(object sender, EventArgs e)
        {
            // The panel is shown only while the video is closed, so this click takes the open
            // branch of the toggle.
            this.StartCloseCurrentVideo();
        }

        private void UCVideo_Resize(object sender, EventArgs e)
        {
            // Centers the panel with integer division: a 200x188 control and an 80x109 panel give
            // Left 60 and Top 39.
            this.pnlStartVideo.Left = (this.Width - this.pnlStartVideo.Width) / 2;
            this.pnlStartVideo.Top = (this.Height - this.pnlStartVideo.Height) / 2;
        }

        /// <summary>
        /// GetVideoConnectStatus
        /// </summary>
        /// <param name="e"></param>
        private void GetVideoConnectStatus(GetVideoConnectStatusEventArgs e)
        {
            // Subscribers get this control as sender and the status arguments from the player
            // unchanged.
            if (OnVideoConnectStatusEvent != null)
            {
                OnVideoConnectStatusEvent(this, e);
            }
        }
    }
}
