/*
 * Adapts a networked in-vehicle video ActiveX control to the BaseVideo interface: live view by
 * channel, sound, snapshots, recording, and searching, playing back and downloading recorded
 * files. InitVideo must run first. It stores the device ID both raw and with a "dns:" prefix, plus
 * the server address, and the history search and playback later reuse these. Control clicks, the
 * menu mouse button, download progress and a one-second playback timer become the base class's
 * Send*Event notifications, and progress is forwarded only when it rises. Most calls catch control
 * exceptions, log them, and return -1 or false.
 */
#region

using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using MonitorClient.Log;
using System.Linq;

#endregion

namespace MonitorClient.Exe.VideoCtrl
{
    public class RMVideoN9M : BaseVideo
    {
        #region 杂项

        private static readonly string STR_PICTURE_FILE_JPG = ".jpg"; //图片文件后缀
        private static readonly string STR_VIDEO_FILE_264 = ".264"; //视频文件后缀
        
        /// <summary>
        /// Checks that the video interop assembly beside the executable loads, that its types can
        /// be enumerated and that a control answers to its video class. Any exception during these
        /// steps yields false instead of propagating.
        /// </summary>
        public static bool Validated()
        {
            string dataInterfaceDllPath = AppDomain.CurrentDomain.BaseDirectory + "NetVideoLib.dll";

            try
            {
                Assembly dataInterfaceDll = Assembly.LoadFrom(dataInterfaceDllPath);
                Type[] insides = dataInterfaceDll.GetTypes();
                return ActiveXHost.AxDeviceHost.HasDevice(dataInterfaceDll.GetType("NetVideoLib.NetVideoClass"));
            }
            catch
            {
                return false;
            }
        }

        #endregion

        #region 变量定义

        /// <summary>
        /// ActiveX control owned by this adapter. It is created with the instance, hosted by
        /// ParentAddMe and released in DisposeVideo.
        /// </summary>
        private AxNetVideoLib.AxNetVideo axNetVideo = new AxNetVideoLib.AxNetVideo();

        #endregion

        #region 初始化

        public RMVideoN9M()
        {
            // Event handlers are hooked before any other call, so clicks, menus and download
            // progress reach listeners. A failure here is logged, and the instance is still
            // created.
            try
            {
                //事件绑定
                axNetVideo.MouseUpEvent += axNetVideo_MouseUpEvent;
                axNetVideo.OnClick += axNetVideo_OnClick;
                axNetVideo.OnDoubleClick += axNetVideo_OnDoubleClick;
                axNetVideo.OnDownloadInfo += axNetVideo_OnDownloadInfo;
                ImageExt = STR_PICTURE_FILE_JPG; //截图后缀
                VideoExt = STR_VIDEO_FILE_264; //视频后缀
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + Environment.NewLine + ex.StackTrace, 1);
            }
        }

        /// <summary>
        /// Forwards download progress only when it exceeds the highest value seen so far. Reports
        /// of 40, 40, 38 and 45 raise events for 40 and 45 only. Download resets the high mark to
        /// 0.
        /// </summary>
        private void axNetVideo_OnDownloadInfo(object sender, AxNetVideoLib._DNetVideoEvents_OnDownloadInfoEvent e)
        {
            System.Console.WriteLine(e.nPercent);
            if (e.nPercent > intDownLoadPercent)
            {
                intDownLoadPercent = e.nPercent;
                SendDownLoadEvent(e.nPercent);
            }
        }

        #endregion

        /// <summary>
        /// Device ID without the "dns:" prefix, copied into each search result.
        /// </summary>
        private string deviceID = string.Empty;
        /// <summary>
        /// 初始化服务
        /// </summary>
        /// <param name="deviceID">视讯设备ID</param>
        /// <param name="serverIP">服务器IP</param>
        public override int InitVideo(string deviceID, string serverIP)
        {
            try
            {
                int nRet = 0;
                // DeviceID keeps a "dns:"-prefixed form. GetHistoryList splits it on ':' to get
                // the raw ID back, so "dns:1234" yields "1234".
                DeviceID = $"dns:{deviceID}";
                this.deviceID = deviceID;
                ServerIP = serverIP;
                nRet = axNetVideo.SetDeviceInfo(124, "", deviceID, 5556,
                    serverIP, 17891, "", "");
                axNetVideo.SetReconnect(1);

                // The control reports its registration address as "ip,port". When the string does
                // not have exactly two parts, the IP stays empty, so the comparison below fails
                // for any non-empty server address and registration is reset.
                string ipAndport = axNetVideo.GetRegIpAndPort();
                string[] ipAndPortList = ipAndport.Split(',');
                string serverIp_ = string.Empty;
                if (ipAndPortList.Length == 2)
                {
                    serverIp_ = ipAndPortList[0];
                }

                // When the registered IP differs from the requested one, it is replaced, and that
                // call's result becomes the return value instead of the SetDeviceInfo result.
                if (!serverIp_.Equals(serverIP))
                {
                    nRet = axNetVideo.SetRegIPAndPort(ServerIP, 5556);
                }
                  

                return nRet;
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + Environment.NewLine + ex.StackTrace, 1);
                return -1;
            }
        }

        #region 控制相关

        /// <summary>
        /// 打开视频
        /// </summary>
        /// <param name="intChannel">通道</param>
        /// <returns>失败返回 -1</returns>
        public override int OpenVideo(int intChannel)
        {
            try
            {
                int ret = axNetVideo.OpenVideo(intChannel, 1);
                return ret;
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + System.Environment.NewLine + ex.StackTrace, 1);
                return -1;
            }
        }

        /// <summary>
        /// 设置清晰度
        /// </summary>
        /// <param name="obj">清晰度</param>
        public override void SetResolution(object obj)
        {
            // obj must be a boxed int. Modes 0 and 1 are swapped before being passed on, while any
            // other value passes through unchanged, so 0 becomes 1, 1 becomes 0 and 2 stays 2.
            int clarityMode = (int)obj;

            if (clarityMode == 0)
                clarityMode = 1;
            else if (clarityMode == 1)
            {
                clarityMode = 0;
            }

            axNetVideo.SetSubResolution(clarityMode);
        }

        /// <summary>
        /// 关闭视频
        /// </summary>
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

        /// <summary>
        /// 关闭设备连接
        /// </summary>
        public override void DisposeVideo()
        {
            try
            {
                // The device connection is closed before the control is disposed. After this the
                // adapter cannot be reused.
                if (timerPlayBack != null)
                    timerPlayBack.Dispose();
                axNetVideo.CloseDevice();
                axNetVideo.Dispose();
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + System.Environment.NewLine + ex.StackTrace, 1);
            }
        }

        /// <summary>
        /// 声音开关
        /// </summary>
        /// <param name="bEnable">0关闭 1开启</param>
        public override int SetEnableSound(int bEnable)
        {
            try
            {
                // Control result codes are returned unchanged here and in the snapshot and
                // recording calls; -1 means only that an exception was caught in this class.
                return axNetVideo.SetEnableSound(bEnable);
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + Environment.NewLine + ex.StackTrace, 1);
                return -1;
            }
        }

        /// <summary>
        /// 根据路径，进行手动截图
        /// </summary>
        /// <param name="filePath"></param>
        public override int CaptureImage(string filePath)
        {
            try
            {
                return axNetVideo.CapturePic(filePath, 0);
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + Environment.NewLine + ex.StackTrace, 1);
                return -1;
            }
        }

        /// <summary>
        /// 开始录像
        /// </summary>
        /// <param name="filePath">录像存储路径</param>
        public override int StartRecord(string filePath)
        {
            try
            {
                return axNetVideo.Record(filePath);
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + Environment.NewLine + ex.StackTrace, 1);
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
                axNetVideo.StopRecord();
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + Environment.NewLine + ex.StackTrace, 1);
            }
        }

        #endregion

        #region 历史回放查询

        /// <summary>
        /// 查询指定车辆，指定时间的历史视频
        /// </summary>
        /// <param name="dateTime">日期</param>
        /// <param name="channelList">查询通道</param>
        /// <returns></returns>
        public override List<PlayBackEntity> GetHistoryList(DateTime dateTime, List<int> channelList)
        {
            string playBackList = string.Empty;
            List<PlayBackEntity> history = new List<PlayBackEntity>();
            // Opens the device connection before searching. Only the year, month and day of
            // dateTime are sent, and the time-of-day arguments are zeros.
            axNetVideo.OpenDevice();

            string deviceID = DeviceID.Split(':')[1];

            axNetVideo.SearchTime(deviceID, dateTime.Year, dateTime.Month, dateTime.Day, 0, 0, 0, 0, 0, 0, 0, 1);
            playBackList += axNetVideo.SearchGetFileInfo();
            axNetVideo.SearchClose();
            // The search result is one string of records separated by ';'. Each record holds
            // comma-separated fields: 0 is the file name, 1 the zero-based channel, 3 a
            // "start-stop" time range and 4 the file size.
            string[] arrayFileInfos = playBackList.Split(';');
            for (int i = 0; i < arrayFileInfos.Length; i++)
            {
                // A record with too few fields throws while being indexed and is skipped by this
                // catch, so one bad record does not end the search.
                try
                {
                    string strHistoryVideoInfo = arrayFileInfos[i];
                    if (!string.IsNullOrEmpty(strHistoryVideoInfo))
                    {
                        PlayBackEntity entity = new PlayBackEntity();

                        
                        string[] arrTemp = strHistoryVideoInfo.Split(',');
                        entity.FileName = arrTemp[0];

                        string[] arrDatetime = arrTemp[3].Split('-');
                        entity.StartTime = arrDatetime[0];
                        entity.StopTime = arrDatetime[1];

                        // TotalTime keeps its default when either end of the range does not parse
                        // as a date.
                        try
                        {
                            var startTime = Convert.ToDateTime(entity.StartTime);
                            var endTime = Convert.ToDateTime(entity.StopTime);
                            var ts = endTime - startTime;
                            entity.TotalTime = ts;
                        }
                        catch
                        {
                            
                        }
                        
                        // The device counts channels from 0 and callers count from 1, so a field
                        // of 0 becomes channel 1. An unparseable field also becomes channel 1.
                        int channelNumber = 0;
                        int.TryParse(arrTemp[1], out channelNumber);
                        entity.Channel = channelNumber + 1;

                        // Records on channels not listed by the caller are dropped before their
                        // size is read.
                        if (!channelList.Contains(entity.Channel))
                        {
                            continue;
                        }

                        int fileSize = 0;
                        int.TryParse(arrTemp[4], out fileSize);
                        entity.FileSize = fileSize;

                        if (channelList.Contains(channelNumber + 1))
                        {
                            // Each kept entry carries the raw device ID and server address along
                            // with the file details.
                            entity.DeviceID = this.deviceID;
                            entity.ServerIP = ServerIP;
                            history.Add(entity);
                        }
                    }
                }
                catch
                {
                }
            }

            return history;
        }

        /// <summary>
        /// 回放历史视频
        /// </summary>
        /// <param name="playBackEntity"></param>
        /// <returns></returns>
        public override bool PlayBack(PlayBackEntity playBackEntity)
        {
            // Playback re-sends device info using the prefixed DeviceID and then opens the device.
            // Any nonzero result from either step returns false before the file is opened.
            int ret = axNetVideo.SetDeviceInfo(124, "", DeviceID, 5556,
                ServerIP, 17891, "", "");
            if (ret != 0)
                return false;

            ret = axNetVideo.OpenDevice();

            if (ret != 0)
                return false;

            ret = axNetVideo.PlayOpen(playBackEntity.FileName, 121, 1);

            if (ret == 0)
            {
                bPlayBack = true;
                intPlayBackPercent = 0;
                // The total length is read once, to serve as the divisor for the one-second timer
                // that polls the play position.
                intTotalTime = axNetVideo.PlayGetTotalTime();
                if (timerPlayBack != null)
                {
                    timerPlayBack.Stop();
                    timerPlayBack.Dispose();
                }
                timerPlayBack = new Timer();
                timerPlayBack.Interval = 1000;
                timerPlayBack.Tick += timerPlayBack_Tick;
                timerPlayBack.Start();

                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 播放暂停
        /// </summary>
        /// <param name="bPause">0继续 1暂停</param>
        /// <returns></returns>
        public override bool PausePlayBack(bool bPause)
        {
            int ret = -1;

            if (bPause)
            {
                ret = axNetVideo.PlayPause(1);
            }
            else
                ret = axNetVideo.PlayPause(0);

            if (ret == 0)
            {
                // A successful pause or resume both clear the playing flag.
                bPlayBack = false;
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 停止回放历史视频
        /// </summary>
        /// <returns>返回True表示成功 false 表示失败</returns>
        public override bool StopPlayBack()
        {
            int ret = axNetVideo.PlayStop();
            if (ret == 0)
            {
                if (timerPlayBack != null)
                    timerPlayBack.Stop();
                bPlayBack = false;
                return true;
            }
            else
                return false;
        }

        /// <summary>
        ///	下载历史视频
        /// </summary>
        /// <param name="playBackEntity"></param>
        /// <param name="destFileName"></param>
        /// <returns>开始下载成功 返回 True, 失败返回False</returns>
        public override bool Download(PlayBackEntity playBackEntity, string destFileName)
        {
            try
            {
                // Resetting the high mark lets OnDownloadInfo forward progress for this download
                // from the start.
                intDownLoadPercent = 0;
                DateTime dtStart = Convert.ToDateTime(playBackEntity.StartTime);
                DateTime dtStop = Convert.ToDateTime(playBackEntity.StopTime);
                TimeSpan ts = dtStop - dtStart;
                // The download length is the file's span in whole seconds, so a start of 10:00:00
                // and a stop of 10:05:30 give 330. A start or stop time that fails to parse is
                // caught below and returns false.
                int sec = (int)ts.TotalSeconds;
                int ret = axNetVideo.DownloadFile(playBackEntity.FileName, destFileName, 0, sec);
                if (ret == 0)
                {
                    return true;
                }
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 停止下载历史视频
        /// </summary>
        /// <returns>成功返回 True, 失败返回 false</returns>
        public override bool StopDownload()
        {
            int ret = axNetVideo.DownloadFileStop();
            if (ret == 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Created anew on each successful PlayBack and stopped by StopPlayBack, or by the tick
        /// handler once the position reaches or passes the end.
        /// </summary>
        private Timer timerPlayBack;

        private bool bPlayBack;

        /// <summary>
        /// Highest download percent already forwarded.
        /// </summary>
        private int intDownLoadPercent;

        /// <summary>
        /// Highest playback percent already forwarded by the timer.
        /// </summary>
        private int intPlayBackPercent;
        /// <summary>
        /// File length from PlayGetTotalTime, used as the divisor for the playback percent.
        /// </summary>
        private int intTotalTime;

        /// <summary>
        /// 播放历史视频计时事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerPlayBack_Tick(object sender, EventArgs e)
        {
            int nCurrentTime = axNetVideo.PlayGetCurTime();
            if (intTotalTime <= 0)
                return;
            // Integer percent of the file played, so 45 of 180 gives 25. Below 100, only increases
            // are forwarded.
            int nPercent = nCurrentTime*100/intTotalTime;
            System.Console.WriteLine(nPercent);
            if (nPercent < 100)
            {
                if (nPercent > intPlayBackPercent)
                {
                    intPlayBackPercent = nPercent;
                    SendPlayBackEvent(intPlayBackPercent);
                }
            }
            else if (nPercent == 100)
            {
                timerPlayBack.Stop();
                axNetVideo.PlayStop();
                SendPlayBackEvent(nPercent); //完毕
            }
            else
            {
                timerPlayBack.Stop();
                axNetVideo.PlayStop();
                SendPlayBackEvent(100);
            }
        }

        #endregion

        public override void ParentAddMe(Control parent, bool visable = true)
        {
            // The control is added to its parent between BeginInit and EndInit. It fills the
            // parent only when visible; a hidden control is added without docking.
            axNetVideo.BeginInit();
            parent.Controls.Add(axNetVideo);
            if (visable)
                axNetVideo.Dock = DockStyle.Fill;
            axNetVideo.Visible = visable;
            axNetVideo.EndInit();
        }

        private void axNetVideo_OnDoubleClick(object sender, AxNetVideoLib._DNetVideoEvents_OnDoubleClickEvent e)
        {
            try
            {
                // Clicks and double-clicks are re-raised through the base class. Exceptions from
                // listeners are logged here instead of passing back into the control.
                SendDoubleClickEvent();
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + Environment.NewLine + ex.StackTrace, 1);
            }
        }

        private void axNetVideo_OnClick(object sender, EventArgs e)
        {
            try
            {
                SendClickEvent();
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + Environment.NewLine + ex.StackTrace, 1);
            }
        }

        private void axNetVideo_MouseUpEvent(object sender, AxNetVideoLib._DNetVideoEvents_MouseUpEvent e)
        {
            try
            {
                // Only button code 2 from the control raises the show-menu event.
                if (e.button == 2)
                {
                    SendShowMenuEvent(new EventArgs());
                }
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + Environment.NewLine + ex.StackTrace, 1);
            }
        }
    }
}
