/*
 * Defines the common surface a video control offers the client: connection, live view, sound,
 * image capture, recording, history search, playback and download. Each of these is a virtual
 * method whose base body does nothing and reports success as 0, true or an empty list, so any
 * subclass can be driven the same way. Subclasses report what happens in their control through the
 * protected Send* helpers, which raise the matching public events. Download and playback progress
 * travel as percentages, and connection status travels in GetVideoConnectStatusEventArgs. A static
 * list is shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MonitorClient.Exe.VideoCtrl
{
    public class BaseVideo
    {
        /// <summary>
        /// Handler shape for OnDownLoadEvent; its args carry the percent given to
        /// SendDownLoadEvent.
        /// </summary>
        public delegate void DownloadEventHandler(Object sender, DownloadEventArgs e);
        /// <summary>
        /// Handler shape for OnPlayBackEvent, filled by SendPlayBackEvent in the same way.
        /// </summary>
        public delegate void PlayBackEventHandler(Object sender, PlayBackEventArgs e);

        /// <summary>
        /// RMVideo stores this with a "dns:" prefix and passes that prefixed form to its control.
        /// </summary>
        protected string DeviceID { get; set; }

        protected int Channel { get; set; }

        /// <summary>
        /// Set by InitVideo; RMVideo reuses it when it re-registers and when playback re-applies
        /// the device info.
        /// </summary>
        protected string ServerIP { get; set; }

        /// <summary>
        /// Assigned by the subclass constructor (RMVideo sets ".jpg") so callers can name captured
        /// images to match the control.
        /// </summary>
        public string ImageExt { get; set; }

        /// <summary>
        /// Assigned by the subclass constructor (RMVideo sets ".264") for recorded and downloaded
        /// video files.
        /// </summary>
        public string VideoExt { get; set; }
      
        /// <summary>
        /// 总时长
        /// </summary>
        public string TotalTime { get; set; }

        /// <summary>
        /// 当前时间
        /// </summary>
        public string CurrentTime { get; set; }

        /// <summary>
        /// 当前下载进度
        /// </summary>
        public int DownloadPercent { get; set; }

        #region Event1 (菜单事件)

        /// <summary>
        /// RMVideo raises this from the control's mouse-up handler when the button code is 2.
        /// </summary>
        public event EventHandler OnMenuShowEvent;
        /// <summary>
        /// Like every Send* helper here, it checks for subscribers first, so raising with none
        /// attached does nothing instead of throwing NullReferenceException.
        /// </summary>
        protected void SendShowMenuEvent(EventArgs args)
        {
            if (OnMenuShowEvent != null)
            {
                OnMenuShowEvent(this, args);
            }
        }


        /// <summary>
        /// RMVideo relays the hosted control's click through SendClickEvent.
        /// </summary>
        public event EventHandler OnClick;
        protected void SendClickEvent()
        {
            if (OnClick != null)
            {
                OnClick(this, new EventArgs());
            }
        }

        public event EventHandler OnDoubleClick;
        protected void SendDoubleClickEvent()
        {
            if (OnDoubleClick != null)
            {
                OnDoubleClick(this, new EventArgs());
            }
        }

        /// <summary>
        /// The close, close-all, capture, record, sound and save-path events follow the same
        /// null-checked pattern and carry empty EventArgs.
        /// </summary>
        public event EventHandler OnCloseVideoEvent;
        protected void SendCloseVideoEvent()
        {
            if (OnCloseVideoEvent != null)
            {
                OnCloseVideoEvent(this, new EventArgs());
            }
        }

        public event EventHandler OnCloseAllVideoEvent;
        protected void SendCloseAllVideokEvent()
        {
            if (OnCloseAllVideoEvent != null)
            {
                OnCloseAllVideoEvent(this, new EventArgs());
            }
        }


        public event EventHandler OnCaputureEvent;
        protected void SendCaputureEvent()
        {
            if (OnCaputureEvent != null)
            {
                OnCaputureEvent(this, new EventArgs());
            }
        }

        public event EventHandler OnStartRecordEvent;
        protected void SendStartRecordEvent()
        {
            if (OnStartRecordEvent != null)
            {
                OnStartRecordEvent(this, new EventArgs());
            }
        }

        public event EventHandler OnEndRecordEvent;
        protected void SendEndRecordEvent()
        {
            if (OnEndRecordEvent != null)
            {
                OnEndRecordEvent(this, new EventArgs());
            }
        }

        public event EventHandler OnOpenSoundEvent;
        protected void SendOpenSoundEvent()
        {
            if (OnOpenSoundEvent != null)
            {
                OnOpenSoundEvent(this, new EventArgs());
            }
        }

        public event EventHandler OnSavePathEvent;
        protected void SendSavePathEvent()
        {
            if (OnSavePathEvent != null)
            {
                OnSavePathEvent(this, new EventArgs());
            }
        }

        public event DownloadEventHandler OnDownLoadEvent;
        /// <summary>
        /// The args object is built only when someone is listening. The percent is forwarded
        /// unchanged, so any filtering happens in the caller; RMVideo passes only rising values.
        /// </summary>
        protected void SendDownLoadEvent(int percent)
        {
            if (OnDownLoadEvent != null)
            {
                DownloadEventArgs args = new DownloadEventArgs();
                args.Percent = percent;
                OnDownLoadEvent(this, args);
            }
        }

        public event PlayBackEventHandler OnPlayBackEvent;
        /// <summary>
        /// Same pattern as SendDownLoadEvent; RMVideo's playback timer supplies the percent.
        /// </summary>
        protected void SendPlayBackEvent(int percent)
        {
            if (OnPlayBackEvent != null)
            {
                PlayBackEventArgs args = new PlayBackEventArgs();
                args.Percent = percent;
                OnPlayBackEvent(this, args);
            }
        }

        /// <summary>
        /// Declared as a plain EventHandler, so subscribers receive GetVideoConnectStatusEventArgs
        /// typed as EventArgs and must cast it to read Status, szDevID and nChannel.
        /// </summary>
        public event System.EventHandler OnGetVideoConnectStatusEvent;
        /// <summary>
        /// Unlike the other helpers, this one takes ready-made args from the caller, which fills
        /// them from the control's open-video message.
        /// </summary>
        protected void GetVideoConnectStatusEvent(GetVideoConnectStatusEventArgs e)
        {
            if (OnGetVideoConnectStatusEvent != null)
            {
                OnGetVideoConnectStatusEvent(this, e);
            }
        }
        #endregion

        #region Function
        /// <summary>
        /// 初始化视频资源
        /// </summary>
        public virtual int InitVideo(string deviceID, string serverIP)
        {
            // The base returns 0, the same value RMVideo treats as success; RMVideo's overrides
            // return -1 when they catch an exception.
            int intResult = 0;
            return intResult;
        }

        /// <summary>
        /// 打开视频
        /// </summary>
        public virtual int OpenVideo(int intChannel)
        {
            int iResult = 0;
            return iResult;
        }

        /// <summary>
        /// 设置分辨率
        /// </summary>
        public virtual void SetResolution(object obj)
        {
        }

        /// <summary>
        /// 关闭视频
        /// </summary>
        public virtual void CloseVideo()
        {
        }

        /// <summary>
        /// 释放视频资源
        /// </summary>
        public virtual void DisposeVideo()
        {
        }

        /// <summary>
        /// 设置是否关闭声音
        /// </summary>
        /// <param name="bEnable"></param>
        /// <returns></returns>
        public virtual int SetEnableSound(int bEnable)
        {
            int iResult = 0;
            return iResult;
        }

        /// <summary>
        /// 捕获图像，截取图像,抓拍
        /// </summary>
        /// <param name="filePath">图像保存路径</param>
        public virtual int CaptureImage(string filePath)
        {
            int iResult = 0;
            return iResult;
        }

        /// <summary>
        /// 录像
        /// </summary>
        /// <param name="filePath">录像保存路径</param>
        public virtual int StartRecord(string filePath)
        {
            int iResult = 0;
            return iResult;
        }

        /// <summary>
        /// 停止录像
        /// </summary>
        public virtual void StopRecord()
        {
        }

        /// <summary>
        /// 获取历史列表
        /// </summary>
        /// <returns></returns>
        public virtual List<PlayBackEntity> GetHistoryList(DateTime dateTime, List<int> channelList)
        {
            // The base returns a new empty list rather than null, so callers can iterate the
            // result without checking it.
            List<PlayBackEntity> PlayBackEntityList = new List<PlayBackEntity>();
            return PlayBackEntityList;
        }

        /// <summary>
        /// 回放
        /// </summary>
        /// <param name="filename"></param>
        public virtual bool PlayBack(PlayBackEntity playBackEntity)
        {
            // The base playback and download methods return true, so a plain BaseVideo looks
            // successful to callers.
            return true;

        }

        public virtual bool PlayBackSeek(int percent)
        {
            return true;
        }

        /// <summary>
        /// 回放暂停
        /// </summary>
        /// <param name="filename"></param>
        public virtual bool PausePlayBack(bool bPause)
        {
            return true;
        }

        /// <summary>
        /// 回放停止
        /// </summary>
        /// <returns></returns>
        public virtual bool StopPlayBack()
        {
            return true;
        }

        /// <summary>
        /// 下载
        /// </summary>
        /// <param name="PlayBackEntity">下载目标</param>
        /// <param name="desFileName">目标位置</param>
        /// <returns></returns>
        public virtual bool Download(PlayBackEntity playBackEntity, string desFileName)
        {
            return true;
        }

        /// <summary>
        /// 停止下载
        /// </summary>
        /// <returns></returns>
        public virtual bool StopDownload()
        {
            return true;
        }

        /// <summary>
        /// 父级添加自己
        /// </summary>
        /// <param name="parent"></param>
        public virtual void ParentAddMe(Control parent, bool visable = true)
        {
        }
        #endregion

        /// <summary>
        /// 日志
        /// </summary>
        protected MonitorClient.Log.operateLog log = new MonitorClient.Log.operateLog();

        /// <summary>
        /// Static, so one list is shared across every BaseVideo and subclass instance in the
        /// process.
        /// </summary>
        public static List<BaseVideo> HKVideoList = new List<BaseVideo>();
    }
}
