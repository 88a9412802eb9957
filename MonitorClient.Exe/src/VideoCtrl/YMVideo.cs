/*
 * Wraps an ActiveX view control as a BaseVideo. A static check tells whether the control's library
 * can be loaded and hosted. Each instance owns one control and forwards its mouse events to the
 * base class click, double-click and menu events. Callers store the device and server with
 * InitVideo, place the control with ParentAddMe, and then call OpenVideo with a zero-based
 * channel, which the control receives as one-based. Every method catches its own exceptions, and
 * the int-returning ones report -1 when an exception is caught.
 */
using System;
using MonitorClient.Log;
using System.Windows.Forms;
using System.Reflection;

using MonitorClient.Exe.VideoCtrl;
using AxViewControlLib;

namespace MonitorClient.Exe.VideoCtrl
{
    /// <summary>
    /// 室内视频控件
    /// </summary>
    public class YMVideo : BaseVideo
    {
        /// <summary>
        /// 图片文件扩展名
        /// </summary>
        private static readonly string STR_PICTURE_FILE_BMP = ".bmp";

        /// <summary>
        /// 录像文件扩展名
        /// </summary>
        private static readonly string STR_VIDEO_FILE_AVI = ".avi";

        /// <summary>
        /// 是否可用
        /// </summary>
        /// <returns></returns>
        public static bool Validated()
        {
            // The library is looked up next to the executable, so a missing file makes LoadFrom
            // throw and the check returns false.
            String sDll = AppDomain.CurrentDomain.BaseDirectory + "ViewControlLib.dll";
            try
            {
                Assembly ass = Assembly.LoadFrom(sDll);
                // GetTypes forces every type in the assembly to load, so a broken or mismatched
                // library throws here instead of later, when the control is created.
                Type[] ty = ass.GetTypes();
                // The hosting check is given the control class found by its full name; if that
                // check says no, the library counts as unusable even though it loaded.
                if (!ActiveXHost.AxDeviceHost.HasDevice(ass.GetType("ViewControlLib.ViewControlClass")))
                    return false;
            }
            catch
            {
                // Any load, type or hosting failure is turned into false rather than propagated to
                // the caller.
                return false;
            }
            return true;
        }


        /// <summary>
        /// 视频
        /// </summary>
        private AxViewControl axViewControl = new AxViewControl();

        /// <summary>
        /// 构造函数
        /// </summary>
        public YMVideo()
        {
            try
            {
                // All three control events are routed to the base class notifications; clicks and
                // double-clicks come from their own events, not from mouse-down.
                axViewControl.OnViewMouseDown += axViewControl_OnViewMouseDown;
                axViewControl.OnViewClick += axViewControl_OnViewClick;
                axViewControl.OnViewDblClick += axViewControl_OnViewDblClick;

                // The base class uses these extensions when naming snapshot and recording files
                // for this control.
                ImageExt = STR_PICTURE_FILE_BMP;
                VideoExt = STR_VIDEO_FILE_AVI;
            }
            catch (Exception ex)
            {
                log.WriteLog((int)EnumLogType.ERROR_LOG, ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// 双击视频时发生
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">参数</param>
        void axViewControl_OnViewDblClick(object sender, AxViewControlLib._DViewControlEvents_OnViewDblClickEvent e)
        {
            try
            {
                // The try keeps an exception thrown by a subscriber from escaping back into the
                // ActiveX event callback; it is logged instead.
                SendDoubleClickEvent();
            }
            catch (Exception ex)
            {
                log.WriteLog((int)EnumLogType.ERROR_LOG, ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// 鼠标单击视频时发生
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">参数</param>
        void axViewControl_OnViewClick(object sender, AxViewControlLib._DViewControlEvents_OnViewClickEvent e)
        {
            try
            {
                // Same forwarding as the double-click handler, with subscriber exceptions logged
                // rather than raised into the control.
                SendClickEvent();
            }
            catch (Exception ex)
            {
                log.WriteLog((int)EnumLogType.ERROR_LOG, ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// 鼠标按下时发生
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">参数</param>
        void axViewControl_OnViewMouseDown(object sender, AxViewControlLib._DViewControlEvents_OnViewMouseDownEvent e)
        {
            try
            {
                // Only a button value of 2 raises the menu event; every other button is ignored
                // here.
                if (2 == e.button)
                {
                    SendShowMenuEvent(new EventArgs());
                }
            }
            catch (Exception ex)
            {
                log.WriteLog((int)EnumLogType.ERROR_LOG, ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }
        #region 视频操作

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="deviceID">设备编号</param>
        /// <param name="serverIP">服务器IP</param>
        /// <returns>0 成功 -1 失败</returns>
        public override int InitVideo(string deviceID, string serverIP)
        {
            try
            {
                // Nothing connects yet; OpenVideo later hands these stored values to the control.
                // On success this returns 1, not the 0 the summary lists.
                DeviceID = deviceID;
                ServerIP = serverIP;
                return 1;
            }
            catch (Exception ex)
            {
                log.WriteLog((int)EnumLogType.ERROR_LOG, ex.Message + Environment.NewLine + ex.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 打开视频
        /// </summary>
        /// <param name="intChannel">视频通道:0,1,2...</param>
        /// <returns>0 成功 -1 失败</returns>
        public override int OpenVideo(int intChannel)
        {
            try
            {
                Channel = intChannel;

                //此通道号必须为Channel+1
                short dwstreamChannel = (short)(Channel + 1);
                // The stream channel and the control channel are both Channel + 1. For example,
                // intChannel 0 gives stream channel 1 and SetChanel(1). Server and channel must be
                // set before InitPlayer, and 0 is returned without checking any of the control's
                // results.
                axViewControl.SetHttpServer(ServerIP, 9015, dwstreamChannel, DeviceID, "", "");
                axViewControl.SetChanel(Channel + 1);//先设置通道号 
                axViewControl.InitPlayer();
                return 0;
            }
            catch (Exception ex)
            {
                log.WriteLog((int)EnumLogType.ERROR_LOG, ex.Message + Environment.NewLine + ex.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 关闭视频
        /// </summary>
        public override void CloseVideo()
        {
            try
            {
                // Playback is stopped, then closed, then the player is uninitialised; if an
                // earlier call throws, the later ones are skipped.
                axViewControl.Stop();
                axViewControl.Close();
                axViewControl.UnInitPlayer();
            }
            catch (Exception ex)
            {
                log.WriteLog((int)EnumLogType.ERROR_LOG, ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// 销毁视频
        /// </summary>
        public override void DisposeVideo()
        {
            try
            {
                // This only disconnects and does not stop or uninitialise the player, so
                // CloseVideo is what releases playback.
                axViewControl.DisConnect();
            }
            catch (Exception ex)
            {
                log.WriteLog((int)EnumLogType.ERROR_LOG, ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// 设置声音开关
        /// </summary>
        /// <param name="bEnable">0关1开</param>
        /// <returns>0 成功 -1 失败</returns>
        public override int SetEnableSound(int bEnable)
        {
            try
            {
                // The flag is inverted into a mute mode: bEnable 1 gives mute mode 0 (sound on),
                // and any other value, including 0 or 2, gives mute mode 1.
                short bValue = 1;

                if (1 == bEnable)
                    bValue = 0;

                return axViewControl.SetMuteMode(bValue);
            }
            catch (Exception ex)
            {
                log.WriteLog((int)EnumLogType.ERROR_LOG, ex.Message + Environment.NewLine + ex.StackTrace);
                return -1;

            }
        }

        /// <summary>
        /// 截图
        /// </summary>
        /// <param name="filePath">文件路径</param>
        /// <returns>0 成功 -1 失败</returns>
        public override int CaptureImage(string filePath)
        {
            try
            {
                // The control's own return code is passed straight through; -1 comes only from a
                // caught exception.
                return axViewControl.SnapshotBitmapEx(filePath);
            }
            catch (Exception ex)
            {
                log.WriteLog((int)EnumLogType.ERROR_LOG, ex.Message + Environment.NewLine + ex.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 开始录像
        /// </summary>
        /// <param name="filePath">文件路径</param>
        /// <returns>0 成功 -1 失败</returns>
        public override int StartRecord(string filePath)
        {
            try
            {
                // The clip file has to be set before StartRecord so that the recording is written
                // to filePath.
                axViewControl.SetClipFile(filePath);
                axViewControl.StartRecord();
                return 0;
            }
            catch (Exception ex)
            {
                log.WriteLog((int)EnumLogType.ERROR_LOG, ex.Message + Environment.NewLine + ex.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// 停止录像
        /// </summary>
        public override void StopRecord()
        {
            try
            {
                axViewControl.StopRecord();
            }
            catch (Exception ex)
            {
                log.WriteLog((int)EnumLogType.ERROR_LOG, ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }
        #endregion

        #region 视频附加操作

        /// <summary>
        /// 添加到父容器中
        /// </summary>
        /// <param name="parent">父容器</param>
        /// <param name="visable">是否可见</param>
        public override void ParentAddMe(Control parent, bool visable = true)
        {
            try
            {
                // Adding and docking are bracketed by BeginInit/EndInit so the control finishes
                // its setup after it is in the parent.
                axViewControl.BeginInit();
                parent.Controls.Add(axViewControl);

                // The control is docked to fill the parent only when it is shown; a hidden control
                // keeps its default bounds. Any exception in this method is ignored without
                // logging.
                if (visable)
                {
                    axViewControl.Dock = DockStyle.Fill;
                }

                axViewControl.Visible = visable;
                axViewControl.EndInit();
            }
            catch { }
        }
        #endregion
    }
}
