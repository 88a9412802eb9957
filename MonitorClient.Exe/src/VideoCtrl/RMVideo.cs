/*
 * Adapts the NetVideo ActiveX control (AxNetVideo) to the BaseVideo contract: each override
 * forwards to a control call and maps its integer result, where 0 or true means success and most
 * overrides turn exceptions into -1 or false. InitVideo must run first, because it stores the
 * prefixed device ID and server address that GetHistoryList and PlayBack reuse. PlayBack creates a
 * one-second timer that polls playback progress; the tick handler, StopPlayBack and DisposeVideo
 * stop it. Download progress arrives through the control's download-info event. Both progress
 * streams are forwarded only when the percentage rises, and clicks, mouse-up and connection
 * messages are relayed as the base events.
 */
using AxNetVideoLib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MonitorClient.Exe.VideoCtrl
{
    /// <summary>
    /// 客户端视频控件
    /// </summary>
    public class RMVideo : BaseVideo
    {
        /// <summary>
        /// Returns true only if NetVideoLib.dll loads from the application base directory, its
        /// types enumerate, and the host's HasDevice check passes for NetVideoLib.NetVideoClass.
        /// Any exception, such as a missing file or a type load failure, yields false.
        /// </summary>
        public static bool Validated()
        {
            string path = AppDomain.CurrentDomain.BaseDirectory + "NetVideoLib.dll";

            try
            {
                System.Reflection.Assembly dll = System.Reflection.Assembly.LoadFrom(path);
                Type[] Types = dll.GetTypes();
                return ActiveXHost.AxDeviceHost.HasDevice(dll.GetType("NetVideoLib.NetVideoClass"));
            }
            catch
            {
                return false;
            }
        }

        #region 私有属性
        /// <summary>
        /// 视频控件
        /// </summary>
        private AxNetVideo axNetVideo = new AxNetVideo();

        /// <summary>
        /// Published through ImageExt and VideoExt by the constructor.
        /// </summary>
        private static readonly string STR_PICTURE_FILE_JPG = ".jpg";
        private static readonly string STR_VIDEO_FILE_264 = ".264";

        /// <summary>
        /// The raw device ID without the "dns:" prefix that DeviceID carries; GetHistoryList stamps
        /// it onto each PlayBackEntity.
        /// </summary>
        private string deviceID = string.Empty;

        /// <summary>
        /// 定时器
        /// </summary>
        private System.Windows.Forms.Timer timerPlayBack;

        //当前播放状态
        private bool bPlayBack;

        /// <summary>
        /// 当前下载进度
        /// </summary>
        private int intDownLoadPercent;
        /// <summary>
        /// 当前回放进度
        /// </summary>
        private int intPlayBackPercent;

                /// <summary>
        /// 总时长
        /// </summary>
        private int intTotalTime;
        #endregion


        /// <summary>
        /// 构造方法
        /// </summary>
        public RMVideo()
        {
            try
            {
                // All five control events are wired once per instance, and each handler translates
                // its event into the base class event.
                axNetVideo.MouseUpEvent += new AxNetVideoLib._DNetVideoEvents_MouseUpEventHandler(axNetVideo_MouseUpEvent);
                axNetVideo.OnClick += new EventHandler(axNetVideo_OnClick);
                axNetVideo.OnDoubleClick += new AxNetVideoLib._DNetVideoEvents_OnDoubleClickEventHandler(axNetVideo_OnDoubleClick);
                axNetVideo.OnDownloadInfo += new AxNetVideoLib._DNetVideoEvents_OnDownloadInfoEventHandler(axNetVideo_OnDownloadInfo);
                axNetVideo.OnGetOpenVideoMessage += new AxNetVideoLib._DNetVideoEvents_OnGetOpenVideoMessageEventHandler(axNetVideo_OnGetOpenVideoMessage);

                this.ImageExt = STR_PICTURE_FILE_JPG;
                this.VideoExt = STR_VIDEO_FILE_264;
            }
            catch (Exception ex)
            {
                // A failure here is only logged, so the object is still created, possibly with
                // some handlers unwired and the extensions unset.
                log.WriteLog(1, ex.Message + System.Environment.NewLine + ex.StackTrace, 1);
            }

        }

        /// <summary>
        /// Copies the control's message code, device ID and channel into the base status args and
        /// raises OnGetVideoConnectStatusEvent.
        /// </summary>
        void axNetVideo_OnGetOpenVideoMessage(object sender, _DNetVideoEvents_OnGetOpenVideoMessageEvent e)
        {
            GetVideoConnectStatusEventArgs args = new GetVideoConnectStatusEventArgs();
            args.Status = e.nMessage;
            args.szDevID = e.szDevID;
            args.nChannel = e.nChannel;
            this.GetVideoConnectStatusEvent(args);
        }

        void axNetVideo_OnDownloadInfo(object sender, _DNetVideoEvents_OnDownloadInfoEvent e)
        {
            System.Console.WriteLine(e.nPercent);
            // Only increases are forwarded: reports of 10, 10, 8, 15 raise events for 10 and 15.
            // Download resets the stored value to 0, so a new download starts counting again.
            if (e.nPercent > this.intDownLoadPercent)
            {
                this.intDownLoadPercent = e.nPercent;
                this.SendDownLoadEvent(e.nPercent);
            }
        }

        public override int InitVideo(string deviceID, string serverIP)
        {
            try
            {
                int iResult = 0;

                // For deviceID "abc", DeviceID becomes "dns:abc", which is the form passed to
                // SetDeviceInfo, SearchTime and playback; the private field keeps "abc".
                this.DeviceID = string.Format("dns:{0}", deviceID);
                this.deviceID = deviceID;
                this.ServerIP = serverIP;
                // PlayBack repeats this exact call with the same fixed arguments, so a change to
                // one call must be made in both places.
                iResult = axNetVideo.SetDeviceInfo(123, "", this.DeviceID, 5556, serverIP, 17891, "", "");
                
                axNetVideo.SetReconnect(1);
                //重连处理
              string szRemoteIpPort= axNetVideo.GetRegIpAndPort();

              // The registered address is read as "ip,port". Any other shape leaves remoteIp
              // empty, which differs from any non-empty serverIP and so forces re-registration.
              string[] ipArr = szRemoteIpPort.Split(',');
              string remoteIp = string.Empty;
              if (ipArr.Length == 2)
              {
                  remoteIp = ipArr[0];
              }
              if (!remoteIp.Equals(serverIP))
              {
                  // Re-registers only when the address differs, and in that case this result
                  // replaces the SetDeviceInfo result as the return value.
                  iResult = axNetVideo.SetRegIPAndPort(this.ServerIP, 5556);
              }
              return iResult;
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + System.Environment.NewLine + ex.StackTrace, 1);
                // Any exception is logged and reported as -1, including a null address string from
                // the control, which makes Split throw.
                return -1;
            }
        }

        public override int OpenVideo(int intChannel)
        {
            try
            {
                // The control's result code is returned unchanged.
                return axNetVideo.OpenVideo(intChannel, 0);
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + System.Environment.NewLine + ex.StackTrace, 1);
                return -1;
            }

        }

        public override void CloseVideo()
        {
            try
            {
                axNetVideo.CloseVideo();
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + System.Environment.NewLine + ex.StackTrace, 1);
            }
        }

        public override void DisposeVideo()
        {
            try
            {
                // The playback timer is stopped first so that no tick reaches the control after it
                // is closed and disposed.
                if (this.timerPlayBack != null)
                {
                    this.timerPlayBack.Stop();
                    this.timerPlayBack.Dispose();
                }
                // Nothing in the class recreates axNetVideo, so the instance cannot play or record
                // after this call.
                axNetVideo.CloseDevice();
                this.axNetVideo.Dispose();
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + System.Environment.NewLine + ex.StackTrace, 1);
            }
        }

        /// <summary>
        /// 设置是否关闭声音
        /// </summary>
        /// <param name="bEnable"></param>
        /// <returns></returns>
        public override int SetEnableSound(int bEnable)
        {
            try
            {
                return axNetVideo.SetEnableSound(bEnable);
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + System.Environment.NewLine + ex.StackTrace, 1);
                return -1;
            }
        }

        /// <summary>
        /// 截图
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public override int CaptureImage(string filePath)
        {
            try
            {
                // The path is passed as given, and no extension is added here.
                return axNetVideo.CapturePic(filePath, 0);
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + System.Environment.NewLine + ex.StackTrace, 1);
                return -1;
            }

        }

        public override int StartRecord(string filePath)
        {
            try
            {
                // As with capture, the path goes to the control unchanged and its result code is
                // returned.
                return axNetVideo.Record(filePath);
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + System.Environment.NewLine + ex.StackTrace, 1);
                return -1;
            }

        }

        public override void StopRecord()
        {
            try
            {
                axNetVideo.StopRecord();
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + System.Environment.NewLine + ex.StackTrace, 1);
            }

        }

        public override List<PlayBackEntity> GetHistoryList(DateTime dateTime, List<int> channelList)
        {
            string strInfo = string.Empty;
            List<PlayBackEntity> PlayBackEntityList = new List<PlayBackEntity>();
            int iResult = axNetVideo.OpenDevice();
            // Relies on InitVideo having set DeviceID with its "dns:" prefix. Without it this line
            // throws, and the exception leaves the method because it is outside the per-record
            // try.
            string strDeviceID = DeviceID.Split(':')[1];
            // Only the year, month and day come from dateTime; the remaining arguments are fixed.
            axNetVideo.SearchTime(this.DeviceID, dateTime.Year, dateTime.Month, dateTime.Day, 0, 0, 0, 0, 0, 0, 0, 1);

            strInfo += axNetVideo.SearchGetFileInfo();
            axNetVideo.SearchClose();
            // Records are split on ';' and fields on ','. A record such as
            // "a.264,0,x,08:00:00-09:00:00,1024" gives file a.264, channel 1, a one-hour TotalTime
            // and size 1024.
            string[] strArr = strInfo.Split(';');
            for (int i = 0; i < strArr.Length; i++)
            {
                // A record with fewer than five fields, or with no '-' in field 3, throws an index
                // error; this try swallows it, so only that record is lost.
                try
                {
                    string strItem = strArr[i];
                    // Empty pieces, such as the one after a trailing ';', are skipped.
                    if (!string.IsNullOrEmpty(strItem))
                    {
                        PlayBackEntity model = new PlayBackEntity();
                        string[] strItemArr = strItem.Split(',');
                        model.FileName = strItemArr[0];
                        string[] strTimes = strItemArr[3].Split('-');
                        model.StartTime = strTimes[0];
                        model.StopTime = strTimes[1];
                        // Times that do not parse leave TotalTime at its default, but the record
                        // is still kept.
                        try
                        {
                            DateTime startTime = Convert.ToDateTime(model.StartTime);
                            DateTime stopTime = Convert.ToDateTime(model.StopTime);
                            TimeSpan tmpTime = stopTime - startTime;
                            model.TotalTime = tmpTime;
                        }
                        catch { }
                        int intChannel = 0;
                        int.TryParse(strItemArr[1], out intChannel);
                        // Field 1 is read as zero-based, so 0 becomes channel 1; a value that does
                        // not parse also ends up as channel 1.
                        model.Channel = intChannel + 1;
                        // Records on channels not in channelList are dropped. A null channelList
                        // throws here for every record, so the list comes back empty.
                        if (!channelList.Contains(model.Channel))
                            continue;
                        int intFileSize = 0;
                        int.TryParse(strItemArr[4], out intFileSize);
                        model.FileSize = intFileSize;
                        if (channelList.Contains(intChannel + 1))
                        {
                            // The raw ID and the server are stamped on each entry so later
                            // playback and download calls know which device it came from.
                            model.DeviceID = this.deviceID;
                            model.ServerIP = this.ServerIP;
                            PlayBackEntityList.Add(model);
                        }

                    }
                }
                catch
                {

                }

            }

            return PlayBackEntityList;

        }

        /// <summary>
        /// 回放
        /// </summary>
        /// <param name="filename"></param>
        public override bool PlayBack(PlayBackEntity playBackEntity)
        {
            // Re-applies the same device info as InitVideo before opening. Each step returns false
            // at the first nonzero code.
            int iResult = axNetVideo.SetDeviceInfo(123, "", this.DeviceID, 5556, ServerIP, 17891, "", "");
            if (iResult != 0)
            {
                return false;
            }
            iResult = axNetVideo.OpenDevice();
            if (iResult != 0)
            {
                return false;
            }
            iResult = axNetVideo.PlayOpen(playBackEntity.FileName, 121, 1);
            if (iResult == 0)
            {
                bPlayBack = true;
                // Progress is reset so the timer reports from 0 again for the new file.
                intPlayBackPercent = 0;
                // Read once here and used as the divisor on every tick; a value of 0 or less makes
                // the ticks do nothing.
                intTotalTime = axNetVideo.PlayGetTotalTime();
                // Disposing any earlier timer keeps a single Tick subscription, so each second
                // raises at most one progress event.
                if (this.timerPlayBack != null)
                {
                    this.timerPlayBack.Stop();
                    this.timerPlayBack.Dispose();
                }
                this.timerPlayBack = new Timer();
                timerPlayBack.Interval = 1000;
                timerPlayBack.Tick += new EventHandler(timerPlayBack_Tick);
                timerPlayBack.Start();
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// 回放暂停
        /// </summary>
        /// <param name="filename"></param>
        public override bool PausePlayBack(bool bPause)
        {
            int result = -1;
            if (bPause)
            {
                // Passes 1 to pause and 0 to resume; a 0 result counts as success either way.
                result = axNetVideo.PlayPause(1);
            }
            else
            {
                result = axNetVideo.PlayPause(0);
            }

            if (result == 0)
            {
                bPlayBack = false;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Stops the timer without disposing it; a later PlayBack or DisposeVideo disposes it.
        /// </summary>
        public override bool StopPlayBack()
        {
            int result = axNetVideo.PlayStop();
            if (result == 0)
            {
                bPlayBack = false;
                if (this.timerPlayBack != null)
                {
                    this.timerPlayBack.Stop();
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        public override bool Download(PlayBackEntity playBackEntity, string destFileName)
        {
            try
            {
                // Reset before starting, so progress events for this download begin again from the
                // first rising value.
                intDownLoadPercent = 0;
                DateTime startTime = Convert.ToDateTime(playBackEntity.StartTime);
                DateTime stopTime = Convert.ToDateTime(playBackEntity.StopTime);
                TimeSpan tmpTime = stopTime - startTime;
                // The span is cut to whole seconds (10:00:00 to 10:05:30 gives 330) and passed to
                // DownloadFile.
                int totalSec = (int)tmpTime.TotalSeconds;

                int result = axNetVideo.DownloadFile(playBackEntity.FileName, destFileName, 0, totalSec);
                if (result == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                // Unparsable start or stop times, a null entity or a control exception all end
                // here as false, and none of them is logged.
                return false;
            }
        }

        public override bool StopDownload()
        {
            // Returns true only when the control reports 0.
            int result = axNetVideo.DownloadFileStop();
            if (result == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void timerPlayBack_Tick(object sender, EventArgs e)
        {
            // Guards the division below; with no known total time the tick does nothing.
            if (intTotalTime <= 0)
            {
                return;
            }
            int curTime = axNetVideo.PlayGetCurTime();
            // Integer percent: 45 s of 180 s gives 25. Below 100, a value is sent only when it is
            // above the last one reported.
            int percent = curTime * 100 / intTotalTime;
            System.Console.WriteLine(percent);
            if (percent < 100)
            {
                if (percent > this.intPlayBackPercent)
                {
                    this.intPlayBackPercent = percent;
                    this.SendPlayBackEvent(intPlayBackPercent);
                }
            }
            else if (percent == 100)
            {
                // At exactly 100 the timer stops before PlayStop so no further tick polls, and 100
                // is reported once.
                timerPlayBack.Stop();
                axNetVideo.PlayStop();
                this.SendPlayBackEvent(percent);
            }
            else
            {
                // Past 100, for example when the current time overshoots the total, playback stops
                // the same way and the reported value is clamped to 100.
                timerPlayBack.Stop();
                axNetVideo.PlayStop();
                this.SendPlayBackEvent(100);
            }
        }

        /// <summary>
        /// 父级添加自己
        /// </summary>
        /// <param name="parent"></param>
        public override void ParentAddMe(Control parent, bool visable = true)
        {
            ((System.ComponentModel.ISupportInitialize)this.axNetVideo).BeginInit();
            // The add and the property settings sit inside the control's ISupportInitialize
            // begin/end pair.
            parent.Controls.Add(this.axNetVideo);
            if (visable)
            {
                // Only a visible control is docked to fill the parent; a hidden one is added with
                // its default layout.
                this.axNetVideo.Dock = DockStyle.Fill;
            }
            this.axNetVideo.Visible = visable;
            ((System.ComponentModel.ISupportInitialize)this.axNetVideo).EndInit();
        }

        void axNetVideo_OnDoubleClick(object sender, AxNetVideoLib._DNetVideoEvents_OnDoubleClickEvent e)
        {
            try
            {
                // Exceptions thrown by subscribers are logged here, so they do not propagate back
                // into the ActiveX event.
                this.SendDoubleClickEvent();
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + System.Environment.NewLine + ex.StackTrace, 1);
            }
        }

        void axNetVideo_OnClick(object sender, EventArgs e)
        {
            try
            {
                // Same as the double-click handler: subscriber exceptions are logged and not
                // rethrown.
                this.SendClickEvent();
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + System.Environment.NewLine + ex.StackTrace, 1);
            }
        }

        void axNetVideo_MouseUpEvent(object sender, AxNetVideoLib._DNetVideoEvents_MouseUpEvent e)
        {
            try
            {
                // Only button code 2 raises the menu event; other buttons are ignored.
                if (e.button == 2)
                {
                    this.SendShowMenuEvent(new EventArgs());
                }
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + System.Environment.NewLine + ex.StackTrace, 1);
            }
        }
    }
}
