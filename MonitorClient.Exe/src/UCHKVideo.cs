/*
 * A user control that wraps an ActiveX video player for one channel and adds a right-click menu
 * for opening and closing previews, sound, snapshots, recording and the save folder. Most internal
 * methods forward straight to the ActiveX control. The menu handlers add state on top of it: flags
 * such as bVideoOpened, bVoiceOpened and isRecording, mirrored in menu texts and enabled states.
 * Actions that span several previews walk the RelationVideo dictionary and change each listed
 * control through its own methods, so that dictionary must be assigned before those menu items are
 * used. Each control's channel comes from its Tag, which must hold a boxed int, and snapshot and
 * recording files go into per-day folders under clsSysConfig.MeidaFileSavePath.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MonitorClient.ComponentUI;
using MonitorClient.Model;
using AxNetVideoLib;
using System.IO;
using MonitorClient.Skin;

namespace MonitorClient.Exe
{
    #region 用户控件功能类
    /// <summary>
    /// 用户控件功能类
    /// </summary>
    public partial class UCHKVideo : UserControl, IDisposable
    {
        #region 全局变量/常量
        /// <summary>
        /// 当前视频播放是否被打开
        /// </summary>
        private bool bVideoOpened = true;

        /// <summary>
        /// 当前视频播放是否被打开
        /// </summary>
        public bool VideoOpened
        {
            // Starts true, so the first call to StartCloseCurrentVideo closes the video;
            // StartCloseCurrentVideo and tsmnItemCloseAll_Click keep it in step with the player.
            get { return bVideoOpened; }
            set { bVideoOpened = value; }
        }

        /// <summary>
        /// 打开全部视频播放
        /// </summary>
        private bool bAllVideoOpend = true;

        /// <summary>
        /// 全部视频是否被打开
        /// </summary>
        public bool AllVideoOpened
        {
            // Starts true. tsmnItemCloseAll_Click reads it on this control to choose between
            // closing and opening the whole RelationVideo set, and writes it on every related
            // control.
            get { return bAllVideoOpend; }
            set { bAllVideoOpend = value; }
        }

        /// <summary>
        /// 当前视频声音播放是否打开
        /// </summary>
        private bool bVoiceOpened = false;

        /// <summary>
        /// 当前视频声音播放是否打开
        /// </summary>
        public bool VoiceOpened
        {
            // tsmlItemVoice_Click sets this to false on the other related controls when it turns
            // sound on here, so among them only this one stays marked as playing sound.
            get { return bVoiceOpened; }
            set { bVoiceOpened = value; }
        }

        /// <summary>
        /// 是否在录像
        /// </summary>
        private bool isRecording = false;

        /// <summary>
        /// 是否在录像
        /// </summary>
        public bool IsRecording
        {
            // Set by StartCurrentRecord on success and cleared by StopCurrentRecord only when it
            // actually stops a file; tsmnItemCloseAll_Click reads it on each related control to
            // stop recording before closing.
            get { return isRecording; }
            set { isRecording = value; }
        }

        /// <summary>
        /// The menu label constants come in open/close pairs, and handlers swap a menu item's text
        /// between the two members of a pair to show which action the next click will take.
        /// </summary>
        private static readonly string STR_MENU_OPEN_CURRENT = "打开当前预览";

        private static readonly string STR_MENU_CLOSE_CURRENT = "关闭当前预览";

        private static readonly string STR_MENU_OPEN_ALL = "打开所有预览";

        private static readonly string STR_MENU_CLOSE_ALL = "关闭所有预览";

        private static readonly string STR_MENU_OPEN_VOICE = "打开播放声音";

        private static readonly string STR_MENU_CLOSE_VOICE = "关闭播放声音";

        /// <summary>
        /// Date pattern for the per-day folder under the media save path: year, month and day as
        /// eight digits run together.
        /// </summary>
        private static readonly string STR_FOLDER_TEXT_FORMAT = "yyyyMMdd";

        /// <summary>
        /// Timestamp pattern for file names, down to the second, so two captures from the same
        /// vehicle and channel within one second produce the same name.
        /// </summary>
        private static readonly string STR_FILE_TEXT_FORMAT = "yyyyMMddHHmmss";

        private static readonly string STR_PICTURE_FILE_JPG = ".jpg";

        private static readonly string STR_VIDEO_FILE_264 = ".264";

        private static readonly string STR_MESSAGE_RECORD_SUCCESS = "录制视频成功";

        private static readonly string STR_MESSAGE_CAPTURE_SUCCESS = "截图成功";

        /// <summary>
        /// Success code compared with the results of the ActiveX Record and CapturePic calls; any
        /// other value counts as failure and gets no message.
        /// </summary>
        private static readonly int INT_RESULT_OK = 0;

        /// <summary>
        /// 设置当前视频文件保存路径
        /// </summary>
        private string strVideoPath = string.Empty;

        /// <summary>
        /// 当前窗口对应车辆号码
        /// </summary>
        public string VehicleNo { get; set; }

        /// <summary>
        /// 是否支持该窗口开始按钮的显示
        /// </summary>
        public bool SupportStartButton { get; set; }

        /// <summary>
        /// 开始按钮是否可见
        /// </summary>
        public bool StartButtonVisable
        {
            get
            {
                // Reports the panel's actual visibility, which stays false after a true assignment
                // when SupportStartButton is off.
                return pnlStartVideo.Visible;
            }
            set
            {
                // SupportStartButton gates the setter: when it is false, any assignment hides the
                // panel, so callers can pass true without checking it first.
                if (SupportStartButton)
                {
                    pnlStartVideo.Visible = value;
                }
                else
                {
                    pnlStartVideo.Visible = false;
                }
            }
        }

        /// <summary>
        /// 相关联的视频
        /// </summary>
        public Dictionary<int, UCHKVideo> RelationVideo { get; set; }
        #endregion

        #region 类构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public UCHKVideo()
        {
            // Designer setup has to run first because every control used below is created there.
            InitializeComponent();

            //添加右键菜单内的点击事件
            tsmnItemCloseCurrent.Click += new EventHandler(tsmnItemCloseCurrent_Click);
            // The menu click handlers are attached here and not in InitializeComponent, once for
            // each constructed control.
            tsmnItemCloseAll.Click += new EventHandler(tsmnItemCloseAll_Click);
            tsmnItemCapture.Click += new EventHandler(tsmnItemCapture_Click);
            tsmlItemVoice.Click += new EventHandler(tsmlItemVoice_Click);
            tsmnRecordStart.Click += new EventHandler(tsmnRecordStart_Click);
            tsmnRecordStop.Click += new EventHandler(tsmnRecordStop_Click);
            tsmnSetSavePath.Click += new EventHandler(tsmnSetSavePath_Click);

            //初始化视频录像提示图标
            picRecord.Image = MonitorClient.Skin.Properties.Resources.record;
            // Reparenting the record icon into the video control puts it among axNetVideo's child
            // controls, so it is drawn over the docked player at its designer position and not
            // hidden behind it.
            picRecord.Parent = axNetVideo;

            //开始按钮相关初始化
            pnlStartVideo.Visible = false;
            // The start button shows the same image when pressed and when hovered, and a separate
            // one when the pointer is away; ButtonStatus starts at Leave so that one shows first.
            imgBtnStartVideo.ImageDown = MonitorClient.Skin.Properties.Resources.channel_replay_on;
            imgBtnStartVideo.ImageHover = MonitorClient.Skin.Properties.Resources.channel_replay_on;
            imgBtnStartVideo.ImageNormal = MonitorClient.Skin.Properties.Resources.channel_replay_leave;
            imgBtnStartVideo.ButtonStatus = ImageButton.Status.Leave;
            imgBtnStartVideo.BorderStyle = BorderStyle.None;
        }
        #endregion
        #region 类事件
        #region 右键菜单
        /// <summary>
        /// 关闭当前预览
        /// </summary>
        /// <param name="sender">事件的触发者</param>
        /// <param name="e">参数传递</param>
        private void tsmnItemCloseCurrent_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from opening or closing is shown in a message box instead of
                // leaving the menu event.
                StartCloseCurrentVideo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
     
            }
        }

        /// <summary>
        /// 关闭所有预览功能
        /// </summary>
        /// <param name="sender">时间的触发者</param>
        /// <param name="e">参数传递</param>
        private void tsmnItemCloseAll_Click(object sender, EventArgs e)
        {
            // This control's own AllVideoOpened sets the direction for the whole group. Each
            // related control, flags included, is then updated to match, so the next click from
            // any of them reverses the action.
            if (bAllVideoOpend)
            {
                foreach (KeyValuePair<int, UCHKVideo> keyValue in RelationVideo)
                {
                    //停止其他视频录像
                    if (keyValue.Value.IsRecording)
                    {
                        // Recording is stopped before the video closes, and directly through
                        // StopRecord, so no success popup appears; MenuInit below then resets the
                        // record menu items and hides the record icon.
                        keyValue.Value.StopRecord();
                        keyValue.Value.IsRecording = false;
                    }
                    //关闭其他视频
                    keyValue.Value.CloseVideo();
                    //更改其它视频菜单
                    keyValue.Value.ChangeCloseAllMenuText(STR_MENU_OPEN_ALL);
                    //更改其他视频菜单
                    keyValue.Value.ChangeCloseCurrentMenuText(STR_MENU_OPEN_CURRENT);
                    //修改其它视频标志
                    keyValue.Value.VideoOpened = false;
                    //修改其他视频标志
                    keyValue.Value.AllVideoOpened = false;
                    //修改视频录像菜单状态
                    keyValue.Value.MenuInit();
                    //显示开始按钮
                    keyValue.Value.StartButtonVisable = true;
                }
            }
            else
            {
                // The open branch does not check recording state; each related control reopens on
                // the channel held in its own Tag.
                foreach (KeyValuePair<int, UCHKVideo> keyValue in RelationVideo)
                {
                    // Throws if a related control's Tag is null or is not a boxed int.
                    int nChannel = (int)keyValue.Value.Tag;
                    //打开其他视频
                    keyValue.Value.OpenVideo(nChannel);
                    //更改其它视频菜单
                    keyValue.Value.ChangeCloseAllMenuText(STR_MENU_CLOSE_ALL);
                    //更改其他视频菜单
                    keyValue.Value.ChangeCloseCurrentMenuText(STR_MENU_CLOSE_CURRENT);
                    //修改视频录像菜单状态
                    keyValue.Value.MenuInit();
                    //修改其他视频标志
                    keyValue.Value.VideoOpened = true;
                    //修改其他视频标志
                    keyValue.Value.AllVideoOpened = true;
                    //不显示开始按钮
                    keyValue.Value.StartButtonVisable = false;
                }
            }
        }

        /// <summary>
        /// 视频截图操作
        /// </summary>
        /// <param name="sender">事件的触发者</param>
        /// <param name="e">参数传递</param>
        private void tsmnItemCapture_Click(object sender, EventArgs e)
        {
            try
            {
                CaptureImage();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }
        }

        /// <summary>
        /// 声音播放操作
        /// </summary>
        /// <param name="sender">事件的触发者</param>
        /// <param name="e">参数传递</param>
        private void tsmlItemVoice_Click(object sender, EventArgs e)
        {
            // The flag flips first and bEnable comes from the new value: 1 when sound is being
            // turned on, 0 when it is being turned off.
            bVoiceOpened = !bVoiceOpened;
            int bEnable = Convert.ToInt32(bVoiceOpened);
            if (bVoiceOpened)
            {
                // Turning sound on here turns it off on every other related preview, so only one
                // of them plays at a time. This control's own sound is enabled only inside the
                // loop, so the call happens only if this control is one of the RelationVideo
                // values.
                foreach (KeyValuePair<int, UCHKVideo> keyValue in RelationVideo)
                {
                    if (!keyValue.Value.Equals(this))
                    {
                        //关闭其他预览的声音播放
                        keyValue.Value.SetEnableSound(0);
                        //更改其他视频的声音标志
                        keyValue.Value.VoiceOpened = false;
                    }
                    else
                    {
                        //打开本视频的声音
                        axNetVideo.SetEnableSound(bEnable);
                    }
                    //修改所有预览视频的菜单
                    keyValue.Value.ChangeVoiceMenuText(STR_MENU_OPEN_VOICE);
                }

                // Runs after the loop because the loop resets every related menu, this one
                // included, to the open-sound label.
                tsmlItemVoice.Text = STR_MENU_CLOSE_VOICE;
            }
            else
            {
                // Turning sound off touches only this control; the other previews keep their
                // state.
                tsmlItemVoice.Text = STR_MENU_OPEN_VOICE;
                axNetVideo.SetEnableSound(bEnable);
            }
        }

        /// <summary>
        /// 开始录制视频
        /// </summary>
        /// <param name="sender">事件的触发者</param>
        /// <param name="e">参数传递</param>
        private void tsmnRecordStart_Click(object sender, EventArgs e)
        {
            StartCurrentRecord();
        }

        /// <summary>
        /// 停止录制视频
        /// </summary>
        /// <param name="sender">事件的触发者</param>
        /// <param name="e">参数传递</param>
        private void tsmnRecordStop_Click(object sender, EventArgs e)
        {
            StopCurrentRecord();
        }

        /// <summary>
        /// 设置视频保存路径
        /// </summary>
        /// <param name="sender">事件的触发者</param>
        /// <param name="e">参数传递</param>
        private void tsmnSetSavePath_Click(object sender, EventArgs e)
        {
            // The dialog is shown modally and disposed when it closes; its result is not read
            // here.
            using (FormSetSavePath formSetSavePath = new FormSetSavePath())
            {
                formSetSavePath.ShowDialog();
            }
        }
        #endregion

        #region 鼠标事件
        /// <summary>
        /// 鼠标单击事件
        /// </summary>
        /// <param name="sender">事件的触发者</param>
        /// <param name="e">参数传递</param>
        private void opnlLayer_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click opens the context menu at the screen cursor position. Every
            // mouse-down, right or not, is then re-raised as this control's own MouseDown.
            if(e.Button == MouseButtons.Right)
            {
                cntxtMenu.Show(MousePosition);
            }

            this.OnMouseDown(e);
        }
        #endregion

        #region 视频鼠标事件
        /// <summary>
        /// 在视频上的鼠标弹起事件
        /// </summary>
        /// <param name="sender">事件的触发者</param>
        /// <param name="e">参数传递</param>
        private void axNetVideo_MouseUpEvent(object sender, _DNetVideoEvents_MouseUpEvent e)
        {
            // The ActiveX event reports the button as a number: 1 maps to Left, 2 to Right and 4
            // to Middle, and any other value keeps the Left default set here.
            MouseButtons mouseButton = MouseButtons.Left;
            if(e.button == 1)
            {
                mouseButton = MouseButtons.Left;
            }
            else if(e.button == 2)
            {
                mouseButton = MouseButtons.Right;
            }
            else if (e.button == 4)
            {
                mouseButton = MouseButtons.Middle;
            }
            // The rebuilt arguments carry the player's x and y, a click count of 1 and a wheel
            // delta of 0.
            MouseEventArgs ev = new MouseEventArgs(mouseButton, 1, e.x, e.y, 0);
            if(mouseButton == MouseButtons.Right)
            {
                // Only a right-button release opens the menu, and it opens at the screen cursor
                // position, not at e.x and e.y.
                cntxtMenu.Show(MousePosition);
            }
            this.OnMouseUp(ev);
        }

        /// <summary>
        /// 在视频上的鼠标单击事件
        /// </summary>
        /// <param name="sender">事件的触发者</param>
        /// <param name="e">参数传递</param>
        private void axNetVideo_OnClick(object sender, EventArgs e)
        {
            // Re-raises the player's click as this control's Click, so handlers on the user
            // control receive clicks made on the video.
            this.OnClick(e);
        }

        /// <summary>
        /// 在视频上的鼠标双击事件
        /// </summary>
        /// <param name="sender">事件的触发者</param>
        /// <param name="e">参数传递</param>
        private void axNetVideo_OnDoubleClick(object sender, _DNetVideoEvents_OnDoubleClickEvent e)
        {
            // The ActiveX double-click data is dropped and an empty EventArgs goes to this
            // control's DoubleClick handlers.
            EventArgs ev = new EventArgs();
            this.OnDoubleClick(ev);
        }

        /// <summary>
        /// 打开视频
        /// </summary>
        /// <param name="nChannel">视频通道</param>
        internal void OpenVideo(int nChannel)
        {
            // The player receives the constant 1 as its second argument on every call from this
            // control.
            axNetVideo.OpenVideo(nChannel, 1);
        }

        /// <summary>
        /// 设置是否自动重新连接
        /// </summary>
        /// <param name="bReconnect">是否自动重新连接</param>
        internal void SetReconnect(int bReconnect)
        {
            // This and the following forwarders pass their arguments to the ActiveX control
            // unchanged and hand back its result without interpreting it.
            axNetVideo.SetReconnect(bReconnect);
        }

        /// <summary>
        /// 设置设备信息
        /// </summary>
        /// <param name="deviceType">设备类型</param>
        /// <param name="deviceID">设备ID</param>
        /// <param name="transmitIP">中转服务器IP</param>
        internal void SetDeviceInfo2(int deviceType, string deviceID, string transmitIP)
        {
            axNetVideo.SetDeviceInfo2(deviceType, deviceID, transmitIP);
        }

        /// <summary>
        /// 打开或关闭视频声音
        /// </summary>
        /// <param name="bEnable">关闭或打开</param>
        /// <returns>操作结果</returns>
        internal int SetEnableSound(int bEnable)
        {
            // Returns the player's result, which tsmlItemVoice_Click does not read when it
            // silences other previews.
            return axNetVideo.SetEnableSound(bEnable);
        }

        /// <summary>
        /// 打开实时声音
        /// </summary>
        /// <param name="nTalkType">打开类型</param>
        /// <param name="nChannel">声音通道</param>
        /// <returns>操作结果</returns>
        internal int OpenSound(int nTalkType, int nChannel)
        {
            return axNetVideo.OpenSound(nTalkType, nChannel);
        }

        /// <summary>
        /// 视频录像
        /// </summary>
        /// <param name="filePath">视频路径</param>
        /// <returns>返回0时表示成功</returns>
        internal int Record(string filePath)
        {
            // Returns 0 on success, as StartCurrentRecord checks; this wrapper leaves isRecording,
            // the menus and the record icon untouched.
            return axNetVideo.Record(filePath);
        }

        /// <summary>
        /// 视频停止录制
        /// </summary>
        internal void StopRecord()
        {
            // Stops only the player's recording. The isRecording flag and the menu state are left
            // to the caller, as tsmnItemCloseAll_Click does.
            axNetVideo.StopRecord();
        }

        /// <summary>
        /// 关闭视频
        /// </summary>
        internal void CloseVideo()
        {
            // Closes the stream without changing bVideoOpened or the menu texts; callers such as
            // tsmnItemCloseAll_Click set those themselves.
            axNetVideo.CloseVideo();
        }

        /// <summary>
        /// 视频截图
        /// </summary>
        /// <param name="filePath">视频图片保存路径</param>
        /// <param name="nParam">参数项</param>
        /// <returns>返回0时表示成功</returns>
        internal int CapturePic(string filePath, int nParam)
        {
            return axNetVideo.CapturePic(filePath, nParam);
        }

        /// <summary>
        /// 前端连接终端设备
        /// </summary>
        /// <returns>操作结果</returns>
        internal int OpenDevice()
        {
            return axNetVideo.OpenDevice();
        }

        /// <summary>
        /// 查询录像信息
        /// </summary>
        /// <param name="nType">录像查询类型</param>
        /// <param name="deviceID">设备ID</param>
        /// <param name="intYaer">年</param>
        /// <param name="intMonth">月</param>
        /// <param name="intDay">日</param>
        /// <param name="channel">通道ID</param>
        /// <returns>操作结果</returns>
        internal int SearchDay(int nType, string deviceID, int intYaer, int intMonth, int intDay, int channel)
        {
            return axNetVideo.SearchDay(nType, deviceID, intYaer, intMonth, intDay, channel);
        }

        /// <summary>
        /// 查询信息获取
        /// </summary>
        /// <returns>返回查询信息字符串</returns>
        internal string SearchGetFileInfo()
        {
            return axNetVideo.SearchGetFileInfo();
        }

        /// <summary>
        /// 查询关闭操作
        /// </summary>
        internal void SearchClose()
        {
            axNetVideo.SearchClose();
        }

        /// <summary>
        /// 录像回放
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <param name="type">录像回放类型</param>
        /// <param name="param">参数项</param>
        /// <returns>操作结果</returns>
        internal int PlayOpen(string fileName, int type, int param)
        {
            return axNetVideo.PlayOpen(fileName, type, param);
        }

        /// <summary>
        /// 录像暂停
        /// </summary>
        /// <param name="bPause">开始或暂停</param>
        /// <returns>操作结果</returns>
        internal int PlayPause(int bPause)
        {
            return axNetVideo.PlayPause(bPause);
        }

        /// <summary>
        /// 停止录像
        /// </summary>
        /// <returns>操作结果</returns>
        internal int PlayStop()
        {
            return axNetVideo.PlayStop();
        }

        /// <summary>
        /// 播放速度设置
        /// </summary>
        /// <param name="nSpeed">播放速度</param>
        /// <returns>操作结果</returns>
        internal int PlaySetSpeed(int nSpeed)
        {
            return axNetVideo.PlaySetSpeed(nSpeed);
        }

        /// <summary>
        /// 视频总时间获取
        /// </summary>
        /// <returns>视频总时间</returns>
        internal int PlayGetTotalTime()
        {
            return axNetVideo.PlayGetTotalTime();
        }

        /// <summary>
        /// 视频当前播放时间获取
        /// </summary>
        /// <returns>视频当前播放时间</returns>
        internal int PlayGetCurTime()
        {
            return axNetVideo.PlayGetCurTime();
        }

        /// <summary>
        /// 视频播放位置控制
        /// </summary>
        /// <param name="nTime">设置时间</param>
        /// <returns>操作结果</returns>
        internal int PlaySeek(int nTime)
        {
            return axNetVideo.PlaySeek(nTime);
        }

        /// <summary>
        /// 改变声音菜单文本
        /// </summary>
        /// <param name="text">文本内容</param>
        private void ChangeVoiceMenuText(string text)
        {
            // These helpers are private, yet tsmnItemCloseAll_Click and tsmlItemVoice_Click call
            // them on other UCHKVideo instances, which C# allows because access is checked per
            // type.
            tsmlItemVoice.Text = text;
        }

        /// <summary>
        /// 改变全部菜单文本
        /// </summary>
        /// <param name="text">文本内容</param>
        private void ChangeCloseAllMenuText(string text)
        {
            tsmnItemCloseAll.Text = text;
        }

        /// <summary>
        /// 改变开关当前预览菜单名
        /// </summary>
        /// <param name="text">文本内容</param>
        private void ChangeCloseCurrentMenuText(string text)
        {
            tsmnItemCloseCurrent.Text = text;
        }

        /// <summary>
        /// 菜单初始化
        /// </summary>
        private void MenuInit()
        {
            // Resets the menu to the not-recording, sound-off layout: record start on, stop off,
            // both close items on and the record icon hidden. It changes labels only, not
            // bVoiceOpened or the player's sound.
            tsmlItemVoice.Text = STR_MENU_OPEN_VOICE;
            tsmnRecordStart.Enabled = true;
            tsmnRecordStop.Enabled = false;
            tsmnItemCloseCurrent.Enabled = true;
            tsmnItemCloseAll.Enabled = true;
            picRecord.Visible = false;
        }
        #endregion
        #endregion
        #region IDispose
        /// <summary>
        /// 是否释放的标志位
        /// </summary>
        bool bDisposed;

        /// <summary>
        /// 实现IDispose接口关闭视频的操作
        /// </summary>
        public new void Dispose()
        {
            // Hides the inherited Dispose with new; the release itself lives in the overridden
            // Dispose(bool), and SuppressFinalize stops the finalizer from running it again.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// 视频截图操作
        /// </summary>
        public void CaptureImage()
        {
            try
            {
                // Builds the path save path\图片\yyyyMMdd; CreateDirectory makes the folder on
                // demand, including any missing parents.
                string fullFolderPath = clsSysConfig.MeidaFileSavePath + "\\图片\\" + DateTime.Now.ToString(STR_FOLDER_TEXT_FORMAT);
                if (null != axNetVideo)
                {
                    if (!Directory.Exists(fullFolderPath))
                    {
                        Directory.CreateDirectory(fullFolderPath);
                    }
                    // The channel in the name is one-based, so a Tag of 0 gives 1路. For VehicleNo
                    // A1 and Tag 2 the name is A1_3路_ followed by the yyyyMMddHHmmss timestamp and
                    // .jpg.
                    string strChannelInfo = ((int)Tag + 1).ToString();
                    string filePath = fullFolderPath + "\\" + VehicleNo + "_" + strChannelInfo
                     + "路_" + DateTime.Now.ToString(STR_FILE_TEXT_FORMAT) + STR_PICTURE_FILE_JPG;
                    // The second argument is always 0 here. A non-zero result leaves the folder in
                    // place but shows no message.
                    int nResult = axNetVideo.CapturePic(filePath, 0);
                    //展示成功提示
                    if (INT_RESULT_OK.Equals(nResult))
                    {
                        FormPopUpMsg.Instance(STR_MESSAGE_CAPTURE_SUCCESS, filePath).Show();
                    }
                }
            }
            catch (IOException ioEx)
            {
                // Exceptions go back to the caller; tsmnItemCapture_Click turns them into a
                // message box.
                throw ioEx;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 启动开关当前预览功能
        /// </summary>
        public void StartCloseCurrentVideo()
        {
            // Toggles on bVideoOpened. Closing resets the sound label to its open text but leaves
            // bVoiceOpened as it was.
            if (bVideoOpened)
            {
                axNetVideo.CloseVideo();
                tsmnItemCloseCurrent.Text = STR_MENU_OPEN_CURRENT;
                tsmlItemVoice.Text = STR_MENU_OPEN_VOICE;

            }
            else
            {
                // Reopens on the channel held in Tag, which must be a boxed int.
                int nChannel = (int)Tag;
                axNetVideo.OpenVideo(nChannel, 1);
                tsmnItemCloseCurrent.Text = STR_MENU_CLOSE_CURRENT;
            }
            // The flag flips only after the player call, so an exception from CloseVideo or
            // OpenVideo leaves the flag, the menu text and the start button unchanged.
            bVideoOpened = !bVideoOpened;

            //修改开始按钮的显示
            StartButtonVisable = !bVideoOpened;
        }

        /// <summary>
        /// 开始当前视频录制
        /// </summary>
        public void StartCurrentRecord()
        {
            // The video folder mirrors the picture folder as save path\视频\yyyyMMdd and is created
            // when it is missing.
            string fullFolderPath = clsSysConfig.MeidaFileSavePath + "\\视频\\" + DateTime.Now.ToString(STR_FOLDER_TEXT_FORMAT);
            // Cleared first, so StopCurrentRecord sees an empty path when no recording starts
            // because axNetVideo is null.
            strVideoPath = string.Empty;
            if (null != axNetVideo)
            {
                if (!Directory.Exists(fullFolderPath))
                {
                    Directory.CreateDirectory(fullFolderPath);
                }
                string strChannelInfo = ((int)Tag + 1).ToString();
                // Same naming as CaptureImage but with a .264 extension; the path is kept in
                // strVideoPath for StopCurrentRecord.
                strVideoPath = fullFolderPath + "\\" + VehicleNo + "_" + strChannelInfo
                 + "路_" + DateTime.Now.ToString(STR_FILE_TEXT_FORMAT) + STR_VIDEO_FILE_264;
                int nResult = axNetVideo.Record(strVideoPath);
                // The close items lock, stop turns on and start turns off only on success. On
                // failure strVideoPath still holds the attempted path and nothing else changes.
                if (INT_RESULT_OK.Equals(nResult))
                {
                    //显示录制图标
                    picRecord.Visible = true;
                    //关闭录制视频操作权限
                    tsmnRecordStop.Enabled = true;
                    tsmnItemCloseAll.Enabled = false;
                    tsmnItemCloseCurrent.Enabled = false;
                    tsmnRecordStart.Enabled = false;
                    isRecording = true;
                }
            }
        }

        /// <summary>
        /// 结束当前视频录制
        /// </summary>
        public void StopCurrentRecord()
        {
            //关闭录制视频操作权限
            tsmnRecordStart.Enabled = true;
            // The menu returns to the not-recording layout unconditionally, before any check on
            // whether a recording file exists.
            tsmnRecordStop.Enabled = false;
            tsmnItemCloseAll.Enabled = true;
            tsmnItemCloseCurrent.Enabled = true;
            picRecord.Visible = false;
            //展示成功提示
            if (null != axNetVideo && !string.IsNullOrEmpty(strVideoPath) && File.Exists(strVideoPath))
            {
                // Reached only when strVideoPath names an existing file; otherwise the player is
                // not told to stop and isRecording keeps its value.
                axNetVideo.StopRecord();
                isRecording = false;
                FormPopUpMsg.Instance(STR_MESSAGE_RECORD_SUCCESS, strVideoPath).Show();
            }
        }

        /// <summary>
        /// 释放掉视频资源
        /// </summary>
        /// <param name="disposing">标志位</param>
        protected override void Dispose(bool disposing)
        {
            // Runs from both Dispose(true) and the finalizer's Dispose(false), but only once:
            // bDisposed and the null check guard it. Setting axNetVideo to null means the
            // forwarding methods must not be called after disposal.
            if (!bDisposed && null != axNetVideo)
            {
                //释放掉资源
                axNetVideo.CloseDevice();
                axNetVideo.CloseVideo();
                axNetVideo = null;
                bDisposed = true;
            }
            // Designer components such as the context menu are released only on explicit disposal,
            // not from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 类型实例释放
        /// </summary>
        ~UCHKVideo()
        {
            //按标准实践释放本类的成员变量
            Dispose(false);
        }
        #endregion

        private void UCHKVideo_Resize(object sender, EventArgs e)
        {
            // Centres the start panel with integer division: a 200 by 188 control and the 80 by
            // 109 panel give Left (200-80)/2 = 60 and Top (188-109)/2 = 39.
            pnlStartVideo.Left = (this.Width - pnlStartVideo.Width) / 2;
            pnlStartVideo.Top = (this.Height - pnlStartVideo.Height) / 2;
        }

        private void imgBtnStartVideo_Click(object sender, EventArgs e)
        {
            // The start button is visible only while the video is closed, and it reuses the
            // preview toggle, so a click reopens the video and hides the button.
            StartCloseCurrentVideo();
        }

    }
    #endregion
}
