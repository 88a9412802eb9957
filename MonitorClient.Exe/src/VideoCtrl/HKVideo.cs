/*
 * Adapts an ActiveX video player control to the BaseVideo contract: it connects to a device
 * through a server, plays a live stream, takes snapshots, records, searches a day's recorded
 * files, plays them back and downloads them. Control events such as window selection, maximise and
 * context-menu commands are forwarded as base-class events, and connection-status notifications
 * are translated before they are raised. Playback and download are started on the control and then
 * tracked by one-second Windows Forms timers that poll it for a percentage and report upward only
 * when it grows. OpenVideo, recording, history search and playback read the DeviceID and ServerIP
 * that InitVideo stores, so InitVideo runs first.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using MonitorClient.Model;

namespace MonitorClient.Exe.VideoCtrl
{
    public class HKVideo : BaseVideo
    {
        private static readonly string STR_PICTURE_FILE_JPG =".jpg";
        /// <summary>
        /// 视频文件扩展名
        /// </summary>
        private static readonly string STR_VIDEO_FILE_MP4 = ".mp4";
        /// <summary>
        /// Built once and shared because an XmlSerializer created with an XmlRootAttribute is not
        /// cached by the framework, and each construction would generate a new serializer assembly.
        /// It reads a root element SearchRemoteRecordFile holding one File element per recorded
        /// file.
        /// </summary>
        private static readonly XmlSerializer fileListSerializer = new XmlSerializer(typeof(List<File>), new XmlRootAttribute("SearchRemoteRecordFile"));
        #region VideoPlayBack
        /// <summary>
        /// Entry most recently passed to PlayBack; it is kept here but not read again in this
        /// class.
        /// </summary>
        private PlayBackEntity playBackEntity;

        /// <summary>
        /// Handle returned by StartDownloadFile; -1 means no download was started, and any value of
        /// zero or more is passed back to GetDownloadPos and StopDownloadFile.
        /// </summary>
        private int lDownloadHandle = -1; // 下载状态  
        private int lParamIn = 0;

        /// <summary>
        /// Both timers are Windows Forms timers, so their Tick handlers run on the UI thread and
        /// can call the control directly.
        /// </summary>
        private System.Windows.Forms.Timer timerPlayBack;
        private System.Windows.Forms.Timer timerDownLoad;

        /// <summary>
        /// Highest percentage already reported for the current download or playback; the tick
        /// handlers only raise an event when the polled value exceeds it, so repeated values are
        /// not re-sent.
        /// </summary>
        private int intDownLoadPercent = 0;
        private int intPlayBackPercent = 0;

        private AxPPVSGUARDLib.AxPpvsguard axPpvsguard = new AxPPVSGUARDLib.AxPpvsguard(); // 播放控件  

        /// <summary>
        /// The control is created by the field initializer, so the handlers can be attached here
        /// before it is placed on a form by ParentAddMe.
        /// </summary>
        public HKVideo()
        {
            try
            {
                axPpvsguard.FullScreenWindow += new EventHandler(axPpvsguard_FullScreenWindow);
                axPpvsguard.SelectWindow += new EventHandler(axPpvsguard_SelectWindow);
                axPpvsguard.MaxWindow += new EventHandler(axPpvsguard_MaxWindow);
                axPpvsguard.PopMenuCloseRealPlay += new EventHandler(axPpvsguard_PopMenuCloseRealPlay);
                axPpvsguard.PopMenuCloseAllRealPlay += new EventHandler(axPpvsguard_PopMenuCloseAllRealPlay);
                axPpvsguard.PopMenuOpenSound += new EventHandler(axPpvsguard_PopMenuOpenSound);
                axPpvsguard.PopMenuSnapShot += new EventHandler(axPpvsguard_PopMenuSnapShot);
                axPpvsguard.NotifyOperation += axPpvsguard_NotifyOperation;

                // Set after the handlers are attached, so an exception while wiring events skips
                // these and leaves the base-class extensions unset.
                ImageExt = STR_PICTURE_FILE_JPG;
                VideoExt = STR_VIDEO_FILE_MP4;
            }

            catch (Exception ex)
            {
                // Construction failures are logged and swallowed, so the object is still returned
                // even if some handlers were not attached.
                log.WriteLog(1, ex.Message + Environment.NewLine + ex.StackTrace, 1);
            }
        }
        /// <summary>
        /// 视频状态检测
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void axPpvsguard_NotifyOperation(object sender, AxPPVSGUARDLib._DPpvsguardEvents_NotifyOperationEvent e)
        {
            // Only event type 128 is handled; every other notification from the control is
            // ignored.
            if (e.lEventType == 128)
            {
                // Values 0 and 1 are swapped before being passed on, so 0 from the control is
                // reported as status 1 and 1 as 0; any other value is passed through unchanged.
                if (e.lParam == 0)
                {
                    e.lParam = 1;
                }
                else if (e.lParam == 1)
                {
                    e.lParam = 0;
                }
                GetVideoConnectStatusEventArgs args = new GetVideoConnectStatusEventArgs();
                args.Status = e.lParam;
                GetVideoConnectStatusEvent(args);
            }
        }
        /// <summary>
        /// Reports whether the player library can be used on this machine; any failure while
        /// loading or inspecting it yields false instead of an exception.
        /// </summary>
        public static bool Validated()
        {
            string dllPath = AppDomain.CurrentDomain.BaseDirectory + @"PPVSGUARDLib.dll";
            try
            {
                System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(dllPath);
                // GetTypes forces every type in the assembly to load, so a missing dependency
                // throws here and is caught below rather than later in use.
                assembly.GetTypes();
                // The final answer comes from the host helper's check on the control's class type.
                return ActiveXHost.AxDeviceHost.HasDevice(assembly.GetType(@"PPVSGUARDLib.PpvsguardClass"));
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Each context-menu and window handler below only forwards to the matching base-class
        /// event, logging instead of throwing so an error in a subscriber never escapes into the
        /// control.
        /// </summary>
        void axPpvsguard_PopMenuCloseRealPlay(object sender, EventArgs e)
        {
            try
            {
                this.SendCloseVideoEvent();
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + Environment.NewLine + ex.StackTrace, 1);
            }
        }

        void axPpvsguard_PopMenuCloseAllRealPlay(object sender, EventArgs e)
        {
            try
            {
                this.SendCloseAllVideokEvent();
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + Environment.NewLine + ex.StackTrace, 1);
            }
        }

        void axPpvsguard_PopMenuOpenSound(object sender, EventArgs e)
        {
            try
            {
                this.SendOpenSoundEvent();
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + Environment.NewLine + ex.StackTrace, 1);
            }
        }

        void axPpvsguard_PopMenuSnapShot(object sender, EventArgs e)
        {
            try
            {
                this.SendCaputureEvent();
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + Environment.NewLine + ex.StackTrace, 1);
            }
        }

        void axPpvsguard_PopMenuStartRecord(object sender, EventArgs e)
        {
            try
            {
                this.SendStartRecordEvent();
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + Environment.NewLine + ex.StackTrace, 1);
            }
        }

        void axPpvsguard_PopMenuStopRecord(object sender, EventArgs e)
        {
            try
            {
                this.SendEndRecordEvent();
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + Environment.NewLine + ex.StackTrace, 1);
            }
        }

        void axPpvsguard_PopMenuSavePath(object sender, EventArgs e)
        {
            try
            {
                this.SendSavePathEvent();
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + Environment.NewLine + ex.StackTrace, 1);
            }
        }

        void axPpvsguard_FullScreenWindow(object sender, EventArgs e)
        {
            try
            {
                this.SendDoubleClickEvent();
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + Environment.NewLine + ex.StackTrace, 1);
            }
        }

        /// <summary>
        /// Maximise is reported as the same double-click event as full screen, so subscribers
        /// cannot tell the two apart.
        /// </summary>
        void axPpvsguard_MaxWindow(object sender, EventArgs e)
        {
            try
            {
                this.SendDoubleClickEvent();
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + Environment.NewLine + ex.StackTrace, 1);
            }
        }

        void axPpvsguard_SelectWindow(object sender, EventArgs e)
        {
            try
            {
                this.SendClickEvent();
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + Environment.NewLine + ex.StackTrace, 1);
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override int InitVideo(string deviceID, string serverIP)
        {
            try
            {
                int ret = 0;

                this.DeviceID = deviceID;
                this.ServerIP = serverIP;
                Console.WriteLine(deviceID);
                // Connects through the access server on fixed port 7660 with both trailing string
                // arguments empty; the control's return code is passed back unchanged, and -1 is
                // returned only when an exception is thrown.
                ret = axPpvsguard.ConnectDeviceByACS(deviceID, ServerIP, Convert.ToInt16(7660), "", "");

                return ret;
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + Environment.NewLine + ex.StackTrace, 1);
                return -1;
            }
        }
        /// <summary>
        /// 开始监控
        /// </summary>
        public override int OpenVideo(int intChannel)
        {
            try
            {
                // Channel is kept zero-based, and the control receives it plus one, so channel 0
                // opens stream 1.
                this.Channel = intChannel;
                axPpvsguard.SetDeviceNetLine(1);
                return axPpvsguard.StreamPlayStartByTCP(ServerIP, 7554, DeviceID, this.Channel + 1, 1, 1);
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + Environment.NewLine + ex.StackTrace, 1);
                return -1;
            }
        }

        public override void SetResolution(object obj)
        {
            // The argument has to be a boxed int; anything else throws InvalidCastException, which
            // this method does not catch.
            int resType = (int)obj;
            axPpvsguard.SetActiveXShowMode(0, resType);
        }

        /// <summary>
        /// 结束监控
        /// </summary>
        public override void CloseVideo()
        {
            try
            {
                // The stop result is only written to the system log; callers get no indication of
                // failure.
                bool retcode = axPpvsguard.StreamPlayStopByTCP();
                this.log.AddSystemLog("海康关闭结果"+retcode, "");
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + Environment.NewLine + ex.StackTrace, 1);
            }
        }
        /// <summary>
        /// 释放所有资源
        /// </summary>
        public override void DisposeVideo()
        {
            try
            {
                axPpvsguard.DisConnectDevice();
                // The connection is always dropped, but the control itself is destroyed only when
                // the application is quitting, so an instance disposed earlier can still be
                // reconnected.
                if(clsSysConfig.BOOL_SYSTEM_QUIT)
                    axPpvsguard.Destroy();
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + Environment.NewLine + ex.StackTrace, 1);
            }
        }
        /// <summary>
        /// 开启或关闭声音
        /// </summary>
        /// <param name="bEnable"></param>
        public override int SetEnableSound(int bEnable)
        {
            try
            {
                bool retcode = false;
                // Only 1 opens sound; every other value, including 0 and 2, closes it. A true
                // result from the control maps to 0 and false to -1.
                if (bEnable == 1)
                {
                    retcode = axPpvsguard.OpenSound();
                }
                else
                {
                    retcode = axPpvsguard.CloseSound();
                }

                if (retcode)
                {
                    return 0;
                }
                return -1;
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + Environment.NewLine + ex.StackTrace, 1);
                return -1;
            }
        }

        /// <summary>
        /// 捕获图象
        /// </summary>
        /// <param name="filePath"></param>
        public override int CaptureImage(string filePath)
        {
            try
            {
                // The control's boolean result is mapped to this class's convention: 0 for
                // success, -1 for failure or an exception.
                bool retcode = axPpvsguard.Snapshot(filePath);
                if (retcode)
                {
                    return 0;
                }
                return -1;
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + Environment.NewLine + ex.StackTrace, 1);
                return -1;
            }
        }

        /// <summary>
        /// 开始录象
        /// </summary>
        /// <param name="filePath"></param>
        public override int StartRecord(string filePath)
        {
            try
            {
                // Uses the stored DeviceID and the zero-based Channel as stored, without the plus
                // one that OpenVideo applies.
                int retcode = axPpvsguard.StartRecord(DeviceID, Channel, filePath);
                // Only a positive return counts as success; 0 and negative values both yield -1.
                if (retcode > 0)
                {
                    return 0;
                }
                return -1;
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + Environment.NewLine + ex.StackTrace, 1);
                return -1;
            }
        }
        /// <summary>
        /// 停止录象
        /// </summary>
        public override void StopRecord()
        {
            try
            {
                axPpvsguard.StopRecord();
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + Environment.NewLine + ex.StackTrace, 1);
            }
        }

        /// <summary>
        /// 获取历史文件列表
        /// </summary>
        /// <param name="dateTime"></param>
        /// <param name="channelList"></param>
        /// <returns></returns>
        public override List<PlayBackEntity> GetHistoryList(DateTime dateTime,List<int> channelList)
        {
            List<PlayBackEntity> playbackList = new List<PlayBackEntity>();

            string result = string.Empty;

            // The custom format keeps the date part and writes the time literally, so the search
            // covers the whole calendar day from midnight to 23:59:59 regardless of the time in
            // dateTime.
            string startTime = dateTime.ToString("yyyy-MM-dd 00:00:00");
            string endTime = dateTime.ToString("yyyy-MM-dd 23:59:59");
            foreach (int ch in channelList)
            {

                List<File> fileList = new List<File>();
                // Each channel is searched on its own; the control returns the matches as an XML
                // string for that channel.
                result = axPpvsguard.PlaybackSearchFile(ch, 0, startTime, endTime);
                XmlSerializer xs = fileListSerializer;
                try
                {
                    StringReader reader = new StringReader(result);
                    // A null or malformed result throws and is caught below, so that channel
                    // simply contributes no entries and the remaining channels are still searched.
                    fileList = xs.Deserialize(reader) as List<File>;
                }
                catch (Exception ex)
                {
                    log.WriteLog(1, ex.Message + Environment.NewLine + ex.StackTrace, 1);
                    fileList = null;
                }

                if (fileList != null)
                {
                    foreach (File file in fileList)//把文件列表集合转换成文件名List
                    {
                        PlayBackEntity entity = new PlayBackEntity();
                        entity.Channel = ch;
                        entity.FileName = file.FileName;
                        entity.FileSize = file.FileSize;
                        entity.StopTime = file.StopTime;
                        entity.StartTime = file.StartTime;
                        entity.DeviceID = DeviceID;
                        entity.ServerIP = ServerIP;
                        // If either time string cannot be parsed, TotalTime keeps its default and
                        // the entry is still added. For example, a start of 10:00:00 and stop of
                        // 10:30:00 on the same day give 30 minutes.
                        try
                        {
                            DateTime t1 = Convert.ToDateTime(file.StartTime);
                            DateTime t2 = Convert.ToDateTime(file.StopTime);
                            TimeSpan t3 = t2 - t1;

                            entity.TotalTime = t3;
                        }
                        catch { }
                        playbackList.Add(entity);
                    }
                }
            }

            return playbackList;
        }

        public override bool PlayBack(PlayBackEntity playBackEntity)
        {
            this.playBackEntity = playBackEntity;
            // The connection is re-established on every playback; only the result of starting the
            // file is checked.
            int ret = axPpvsguard.ConnectDeviceByACS(DeviceID, ServerIP, Convert.ToInt16(7660), "", "");
            ret = axPpvsguard.StartPlaybackByFile(1, playBackEntity.FileName, playBackEntity.FileSize);
            // Any non-negative return from StartPlaybackByFile is treated as success.
            if (ret >= 0)
            {
                // An earlier timer is stopped and disposed first so only one timer ever polls the
                // control and raises playback events.
                if (timerPlayBack != null)
                {
                    timerPlayBack.Stop();
                    timerPlayBack.Dispose();
                }
                timerPlayBack = new System.Windows.Forms.Timer();
                timerPlayBack.Interval = 1000;
                timerPlayBack.Tick += new EventHandler(timerPlayBack_Tick);
                timerPlayBack.Start();
                // The reported percentage is reset so the new file's progress is sent from its
                // first positive value.
                intPlayBackPercent = 0;
                // Blocks the UI thread for 250 ms between starting playback and opening sound.
                System.Threading.Thread.Sleep(250);
                axPpvsguard.OpenSound();
                return true;
            }
            return false;
        }
        /// <summary>
        /// 暂停回放
        /// </summary>
        /// <param name="bPause"></param>
        /// <returns></returns>
        public override bool PausePlayBack(bool bPause)
        {
            int ret = -1;
            if (bPause)
            {
                // Control code 2 pauses and 3 resumes; a return of 0 is success, and the timer is
                // stopped or restarted with it so no progress is polled while paused.
                ret = axPpvsguard.PlaybackControl(2, 0);
                
                if (ret == 0)
                {
                    timerPlayBack.Stop();
                    return true;
                }
                return false;
            }
            else
            {
                ret = axPpvsguard.PlaybackControl(3, 0);
                if (ret == 0)
                {
                    timerPlayBack.Start();
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// 停止回放
        /// </summary>
        /// <returns></returns>
        public override bool StopPlayBack()
        {
            // The control's result is converted to a bool; only a true result stops the poll
            // timer, and the timer is kept for reuse rather than disposed.
            bool ret = Convert.ToBoolean(axPpvsguard.StopPlaybackByFile());
            if (ret && timerPlayBack != null)
            {
                timerPlayBack.Stop();
            }
            return ret;
        }
        /// <summary>
        /// 下载
        /// </summary>
        /// <param name="playBackEntity"></param>
        /// <param name="desFileName"></param>
        /// <returns></returns>
        public override bool Download(PlayBackEntity playBackEntity, string desFileName)
        {
            // The handle is cleared first so a failed start leaves it at -1 rather than the
            // previous download's value.
            lDownloadHandle = -1;
            lDownloadHandle = axPpvsguard.StartDownloadFile(playBackEntity.Channel, playBackEntity.FileName, playBackEntity.FileSize, desFileName);
            if (lDownloadHandle >= 0)
            {
                timerDownLoad = new System.Windows.Forms.Timer();
                timerDownLoad.Interval = 1000;
                timerDownLoad.Tick += new EventHandler(timerDownLoad_Tick);
                timerDownLoad.Start();
                intDownLoadPercent = 0;

                return true;
            }
            return false;
        }

        /// <summary>
        /// 停止下载
        /// </summary>
        /// <returns></returns>
        public override bool StopDownload()
        {
            int ret = -1;
            // Unlike most calls here, only a result greater than 0 counts as success and stops the
            // poll timer.
            ret = axPpvsguard.StopDownloadFile(lDownloadHandle);
            if (ret > 0)
            {
                timerDownLoad.Stop();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Polls the download position once per second. Values from 0 to 99 are reported only when
        /// they rise, for example 5, 5, 12 sends 5 then 12; exactly 100 stops the timer, closes the
        /// download and reports 100.
        /// </summary>
        void timerDownLoad_Tick(object sender, EventArgs e)
        {
            int iPos = axPpvsguard.GetDownloadPos(lDownloadHandle);
            Console.WriteLine(iPos);

            if (iPos >= 0 && iPos < 100)
            {
                if (iPos > intDownLoadPercent)
                {
                    intDownLoadPercent = iPos;
                    this.SendDownLoadEvent(intDownLoadPercent);
                }
            }
            else if (iPos == 100)
            {
                timerDownLoad.Stop();
                axPpvsguard.StopDownloadFile(lDownloadHandle);
                this.SendDownLoadEvent(iPos);
            }
            else
            {
                // A negative or over-100 position stops polling without raising any event, so
                // subscribers never receive a completion value.
                timerDownLoad.Stop();
            }
        }

        /// <summary>
        /// Polls the playback position with control code 4. Values below 100 are reported only when
        /// they rise; a negative value is treated as the end of the file, so playback is stopped
        /// and 100 is reported, the same as reaching exactly 100.
        /// </summary>
        void timerPlayBack_Tick(object sender, EventArgs e)
        {
            int iPos = axPpvsguard.PlaybackControl(4, 0);
            Console.WriteLine(iPos);
            if (iPos < 0)
            {
                timerPlayBack.Stop();
                axPpvsguard.StopPlaybackByFile();
                this.SendPlayBackEvent(100);
                return;
            }
            if (iPos < 100)
            {
                if (iPos > intPlayBackPercent)
                {
                    intPlayBackPercent = iPos;
                    this.SendPlayBackEvent(intPlayBackPercent);
                }
            }
            else if (iPos == 100)
            {
                timerPlayBack.Stop();
                axPpvsguard.StopPlaybackByFile();
                this.SendPlayBackEvent(iPos);
            }
            else
            {
                // A position above 100 stops polling without stopping playback or notifying
                // subscribers.
                timerPlayBack.Stop();
            }
        }

        /// <summary>
        /// 设置进度条
        /// </summary>
        /// <param name="percent"></param>
        /// <returns></returns>
        public override bool PlayBackSeek(int percent)
        {
            try
            {
                // Control code 5 moves playback to the given percentage; any exception makes the
                // method return false.
                axPpvsguard.PlaybackControl(5, percent);
                // The stored percentage is set to the seek target so that after seeking backwards
                // the tick handler resumes reporting from the new position instead of waiting to
                // pass the old maximum.
                intPlayBackPercent = percent;
                return true;
            }
            catch { return false; }
        }

        #endregion

        /// <summary>
        /// One recorded file as it appears in the search XML; each property maps to a child element
        /// of the same name, and FileName with FileSize are what playback and download pass back to
        /// the control.
        /// </summary>
        public class File
        {
            [XmlElement("FileName")]
            public String FileName { get; set; }
            [XmlElement("StartTime")]
            public String StartTime { get; set; }
            [XmlElement("StopTime")]
            public String StopTime { get; set; }
            [XmlElement("FileSize")]
            public int FileSize { get; set; }
            [XmlElement("FileType")]
            public int FileType { get; set; }
        }

        /// <summary>
        /// The add and property changes are bracketed by BeginInit and EndInit, matching the
        /// designer's pattern for ActiveX hosts so the control is initialised once all settings are
        /// applied.
        /// </summary>
        public override void ParentAddMe(Control parent, bool visable = true)
        {
            ((System.ComponentModel.ISupportInitialize)(axPpvsguard)).BeginInit();
            parent.Controls.Add(this.axPpvsguard);
            // The control only fills its parent when it is visible; a hidden control keeps its
            // default size.
            if(visable) axPpvsguard.Dock = System.Windows.Forms.DockStyle.Fill;
            axPpvsguard.Visible = visable;
            ((System.ComponentModel.ISupportInitialize)(axPpvsguard)).EndInit();
        }
    }
}
