/*
 * Drives a DPSDK_OCXLib ActiveX video control through the BaseVideo operations. InitVideo must run
 * first: it creates the smart window whose handle m, with the selected pane number read back from
 * the control, goes into every later call. OpenVideo, GetHistoryList and Download each log in to
 * ServerIP on port 9000 with the settings credentials, and go on only for certain return codes.
 * GetHistoryList builds PlayBackEntity records with local text times, which PlayBack and Download
 * turn back into epoch seconds through GetStamp. Playback progress is polled by a one-second
 * WinForms timer, while download progress arrives through control events wired in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MonitorClient.Exe.VideoCtrl;
using AxDPSDK_OCXLib;
using System.Xml;
using System.Reflection;
using MonitorClient.Log;

namespace MonitorClient.Exe.VideoCtrl
{
    public class DHVideo : BaseVideo
    {
        static readonly string STR_PICTURE_FILE_BMP = ".jpg";
        static readonly string STR_VIDEO_FILE_AVI = ".dav";

        /// <summary>
        /// Smart window handle from DPSDK_CreateSmartWnd in InitVideo; it stays 0 until InitVideo
        /// succeeds.
        /// </summary>
        uint m;
        Timer timerPlayBack = null;
        /// <summary>
        /// Highest playback percent reported so far; PlayBack resets it to 0, and the tick reports
        /// only values above it.
        /// </summary>
        int intPlayBackPercent = 0;
        AxDPSDK_OCXLib.AxDPSDK_OCX axocx = new AxDPSDK_OCXLib.AxDPSDK_OCX();
        int result = -1;
        string rev = "";
        string devid = "";

        /// <summary>
        /// The download handlers are attached once here, so every Download reports through the same
        /// two handlers.
        /// </summary>
        public DHVideo()
        {
            ImageExt = STR_PICTURE_FILE_BMP;
            VideoExt = STR_VIDEO_FILE_AVI;

            axocx.OnDownloadRecordProgress += axocx_OnDownloadRecordProgress;
            axocx.OnDownloadRecordComplete += axocx_OnDownloadRecordComplete;
        }

        
        void axocx_OnDownloadRecordComplete(object sender, AxDPSDK_OCXLib._DDPSDK_OCXEvents_OnDownloadRecordCompleteEvent e)
        {
            SendDownLoadEvent(100);
       }

        void axocx_OnDownloadRecordProgress(object sender, AxDPSDK_OCXLib._DDPSDK_OCXEvents_OnDownloadRecordProgressEvent e)
        {
            SendDownLoadEvent(Convert.ToInt32(e.fProgress));
        }

        /// <summary>
        /// Loads DPSDK_OCXLib.dll from the application base directory and asks AxDeviceHost whether
        /// its DPSDK_OCXClass type has a device. A missing file, a failed load or any other
        /// exception gives false.
        /// </summary>
        public static bool Validated()
        {
            string filePath = AppDomain.CurrentDomain.BaseDirectory +"DPSDK_OCXLib.dll";
            try
            {
                var asslibrary = Assembly.LoadFrom(filePath);
                System.Type[] types = asslibrary.GetTypes();
                return ActiveXHost.AxDeviceHost.HasDevice(asslibrary.GetType("DPSDK_OCXLib.DPSDK_OCXClass"));
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// Creates a 100 by 100 smart window at the origin with one pane and selects pane 0, so
        /// later GetSelWnd calls resolve to that pane. It does not log in, and returns 1, or -1
        /// after logging an exception.
        /// </summary>
        public override int InitVideo(string deviceID, string serverIP)
        {
            try
            {
                DeviceID = deviceID;
                ServerIP = serverIP;
                m = (uint)axocx.DPSDK_CreateSmartWnd(0, 0, 100, 100);
                axocx.DPSDK_SetWndCount(m, 1);
                axocx.DPSDK_SetSelWnd(m, 0);

                return 1;
            }
            catch (Exception ex)
            {
                log.WriteLog(MonitorClient.Log.LogLevel.Error, ex.Message + Environment.NewLine + ex.StackTrace, 1);
                return -1;
            }

        }

        public override int OpenVideo(int intChannel)
        {
            try
            {
                Channel = intChannel;
                // The channel id is DeviceID, then "$1$0$", then the channel unchanged: DeviceID
                // "A" with channel 3 gives "A$1$0$3".
                string devid = DeviceID + "$1$0$" + Channel.ToString();
                result = axocx.DPSDK_Login(ServerIP, 9000, Properties.Settings.Default.VideoServerUser, Properties.Settings.Default.VideoServerPassword);
                // Live play starts only when login returns 0 or 1011; any other login code becomes
                // the result.
                if(result == 0 || result ==1011)
                {
                    int PlayHwnd = axocx.DPSDK_GetSelWnd(m);
                    result = axocx.DPSDK_DirectRealplayByWndNo(m, (uint)PlayHwnd, devid, 1, 1,1);
                }
                return result;
            }
            catch (Exception ex)
            {
                log.WriteLog(MonitorClient.Log.LogLevel.Error, ex.Message + Environment.NewLine + ex.StackTrace, 1);
                return -1;
            }
            
        }

        public override void CloseVideo()
        {
            try
            {
                int PlayHwnd = axocx.DPSDK_GetSelWnd(m);
                axocx.DPSDK_StopRealplayByWndNo(m, (uint)PlayHwnd);
            }
            catch (Exception ex)
            {
                log.WriteLog(MonitorClient.Log.LogLevel.Error, ex.Message + Environment.NewLine + ex.StackTrace, 1);
            }
        }

        /// <summary>
        /// Only logs out, with no try block, so an exception from DPSDK_Logout reaches the caller.
        /// </summary>
        public override void DisposeVideo()
        {
            axocx.DPSDK_Logout();
        }

        /// <summary>
        /// Ignores bEnable and always returns 1.
        /// </summary>
        public override int SetEnableSound(int bEnable)
        {
            return 1;
        }

        public override int CaptureImage(string filePath)
        {
            try
            {
                // Saves a picture from the selected pane to filePath and returns the control's
                // code, or -1 on an exception.
                result = axocx.DPSDK_CapturePictureByWndNo(m, (uint)axocx.DPSDK_GetSelWnd(m), filePath);
                return result;
            }
            catch (Exception ex)
            {
                log.WriteLog(MonitorClient.Log.LogLevel.Error, ex.Message + Environment.NewLine + ex.StackTrace, 1);
                return -1;
            }
        }

        public override int StartRecord(string filePath)
        {
            try
            {
                result = axocx.DPSDK_StartRealRecordByWndNo(m, (uint)axocx.DPSDK_GetSelWnd(m), filePath);
                return result;
            }
            catch (Exception ex)
            {
                log.WriteLog(MonitorClient.Log.LogLevel.Error, ex.Message + Environment.NewLine + ex.StackTrace, 1);
                return -1;
            }
        }

        public override void StopRecord()
        {
            try
            {
                axocx.DPSDK_StopRealRecordByWndNo(m, (uint)axocx.DPSDK_GetSelWnd(m));
            }
            catch (Exception ex)
            {
                log.WriteLog(MonitorClient.Log.LogLevel.Error, ex.Message + Environment.NewLine + ex.StackTrace, 1);
            }
        }

        /// <summary>
        /// Logs in, then queries one whole local day of records for each channel. If login returns
        /// a code other than 0, 4 or 1011, the list comes back empty, and XML or parse errors reach
        /// the caller.
        /// </summary>
        public override List<PlayBackEntity> GetHistoryList(DateTime dateTime, List<int> channelList)
        {
            List<PlayBackEntity> playBackList = new List<PlayBackEntity>();
            string devid = "";
            result = axocx.DPSDK_Login(ServerIP, 9000, Properties.Settings.Default.VideoServerUser, Properties.Settings.Default.VideoServerPassword);
            if(result == 0 || result ==4 || result == 1011)
            {
                foreach (int i in channelList)
                {
                    // Channels in channelList are one-based, while the id uses zero-based numbers:
                    // channel 1 queries "...$1$0$0". The entity keeps the one-based i.
                    devid = DeviceID + "$1$0$" + (i - 1).ToString();
                    // Start and end of dateTime's day, midnight and 23:59:59 local time, as epoch
                    // seconds via GetStamp.
                    uint t = GetStamp(DateTime.Parse(dateTime.ToString("yyyy-MM-dd 00:00:00")));
                    uint e = GetStamp(DateTime.Parse(dateTime.ToString("yyyy-MM-dd 23:59:59")));
                    rev = axocx.DPSDK_QueryRecordInfo(devid, 2, 0, t, e);
                    if (rev != "")
                    {
                        XmlDocument xmldoc = new XmlDocument();
                        xmldoc.LoadXml(rev);
                        if (xmldoc != null)
                        {
                            // The root RecordInfo element's camId replaces devid. Each entity's
                            // DeviceID is therefore the server's camera id, which PlayBack and
                            // Download send back as is.
                            XmlElement infoElement = (XmlElement)xmldoc.SelectNodes("/RecordInfo")[0];
                            devid = infoElement.GetAttribute("camId");
                            XmlNodeList nodeList = xmldoc.SelectSingleNode("/RecordInfo").ChildNodes;
                            foreach (XmlNode node in nodeList)
                            {
                                infoElement = (XmlElement)node;
                                PlayBackEntity playBackEntity = new PlayBackEntity();
                                playBackEntity.DeviceID = devid;
                                playBackEntity.Channel = i;
                                playBackEntity.FileSize = Convert.ToInt32(infoElement.GetAttribute("length"));
                                playBackEntity.ServerIP = ServerIP;
                                // beginTime and endTime are epoch seconds, turned into local time
                                // text. The texts are parsed again to get TotalTime, so beginTime
                                // 1000 and endTime 4600 give one hour.
                                playBackEntity.StartTime = ConvertIntDateTime(Double.Parse(infoElement.GetAttribute("beginTime"))).ToString("yyyy-MM-dd HH:mm:ss");
                                playBackEntity.StopTime = ConvertIntDateTime(Double.Parse(infoElement.GetAttribute("endTime"))).ToString("yyyy-MM-dd HH:mm:ss");
                                DateTime startdt = Convert.ToDateTime(playBackEntity.StartTime);
                                DateTime enddt = Convert.ToDateTime(playBackEntity.StopTime);
                                TimeSpan s = enddt - startdt;
                                playBackEntity.TotalTime = s;
                                playBackList.Add(playBackEntity);
                            }
                        }
                    }
                }
            }
            return playBackList;
        }

        /// <summary>
        /// Starts time-based playback in the selected pane from the entity's DeviceID and text
        /// times, without logging in itself. On success it replaces any earlier timer with a new
        /// one-second timer driving timerPlayBack_Tick.
        /// </summary>
        public override bool PlayBack(PlayBackEntity playBackEntity)
        {
            string StartTime = playBackEntity.StartTime;
            string EndTime = playBackEntity.StopTime;
            int PlayHwnd = axocx.DPSDK_GetSelWnd(m);
            int a = axocx.DPSDK_StartTimePlaybackByWndNo(m,
                (uint)PlayHwnd,
                playBackEntity.DeviceID,
                2,
                GetStamp(Convert.ToDateTime(StartTime)),
                GetStamp(Convert.ToDateTime(EndTime)));
            if (a == 0)
            {
                if (timerPlayBack != null) timerPlayBack.Dispose();
                timerPlayBack = new Timer();
                timerPlayBack.Interval = 1000;
                timerPlayBack.Tick += new EventHandler(timerPlayBack_Tick);
                timerPlayBack.Start();
                intPlayBackPercent = 0;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Reads the playback position each second and does nothing while DPSDK_GetLastError is
        /// non-zero. A negative position stops the timer and reports 100. Values 0 to 99 report
        /// only rises, so 10, 10, 25 give events 10 and 25. Exactly 100 stops and reports it, and
        /// anything above stops silently.
        /// </summary>
        void timerPlayBack_Tick(object sender, EventArgs e)
        {
            int PlayHwnd = axocx.DPSDK_GetSelWnd(m);
            int a = axocx.DPSDK_GetPlaybackPosByWndNo(m, (uint)PlayHwnd);
            if (axocx.DPSDK_GetLastError() == 0)
            {
                if (a < 0)
                {
                    timerPlayBack.Stop();
                    SendPlayBackEvent(100);
                }
                else if (a < 100)
                {
                    if (a > intPlayBackPercent)
                    {
                        intPlayBackPercent = Convert.ToInt32(a);
                        SendPlayBackEvent(intPlayBackPercent);
                    }
                }
                else if (a == 100)
                {
                    timerPlayBack.Stop();
                    SendPlayBackEvent(Convert.ToInt32(a));
                }
                else timerPlayBack.Stop();
            }
        }


        /// <summary>
        /// The timer stops only when the control stops playback with code 0.
        /// </summary>
        public override bool StopPlayBack()
        {
            int ret = -1;
            int PlayHwnd = axocx.DPSDK_GetSelWnd(m);
            ret = axocx.DPSDK_StopPlaybackByWndNo(m, (uint)PlayHwnd);
            if (ret == 0)
            {
                if (timerPlayBack != null)
                    timerPlayBack.Stop();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Pausing stops the progress timer and resuming restarts it, each only on control code 0.
        /// timerPlayBack is used without a null check, so PlayBack must have succeeded first.
        /// </summary>
        public override bool PausePlayBack(bool bPause)
        {
            result = -1;
            int PlayHwnd = axocx.DPSDK_GetSelWnd(m);
            if (bPause)
            {
                result = axocx.DPSDK_PausePlaybackByWndNo(m, (uint)PlayHwnd);
                if (result == 0)
                {
                    timerPlayBack.Stop();
                    return true;
                }
                return false;
            }
            else
            {
                result = axocx.DPSDK_ResumePlaybackByWndNo(m, (uint)PlayHwnd);
                if (result == 0)
                {
                    timerPlayBack.Start();
                    return true;
                }
                return false;
            }
        }



        /// <summary>
        /// Adds d seconds to the Unix epoch converted to local time, using the zone offset at the
        /// epoch itself. In a UTC+8 zone, d = 3600 gives 09:00 on the epoch day.
        /// </summary>
        public DateTime ConvertIntDateTime(double d)
        {
            DateTime time = System.DateTime.MinValue;
            time = System.TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1)).AddSeconds(d);
            return time;
        }

        public uint GetStamp(DateTime dt)
        {
            // Inverse of ConvertIntDateTime, using the same local epoch. Convert.ToUInt32 rounds
            // to the nearest second, so 90.6 gives 91, and it throws OverflowException for times
            // before the local epoch.
            TimeSpan ts = dt - System.TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
            uint t = System.Convert.ToUInt32(ts.TotalSeconds);
            return t;
        }

        /// <summary>
        /// Logs in, then asks the control to download the entity's time span to desFileName.
        /// Returns true only when the final code is 0, so a refused login gives false.
        /// </summary>
        public override bool Download(PlayBackEntity playBackEntity, string desFileName)
        {
            string StartTime = playBackEntity.StartTime;
            string EndTime = playBackEntity.StopTime;
            string PlayPath = playBackEntity.DeviceID;
            result = axocx.DPSDK_Login(ServerIP, 9000, Properties.Settings.Default.VideoServerUser, Properties.Settings.Default.VideoServerPassword);
            if(result == 0 || result ==4 || result == 1011)
            {
                result = axocx.DPSDK_DownloadRecordByTime(desFileName, PlayPath, 2, GetStamp(Convert.ToDateTime(StartTime)), GetStamp(Convert.ToDateTime(EndTime)));
            }
            return result == 0;
        }

        
        /// <summary>
        /// Adds the ActiveX control to parent between BeginInit and EndInit; with visable false it
        /// is added hidden and not docked.
        /// </summary>
        public override void ParentAddMe(Control parent, bool visable = true)
        {
            ((System.ComponentModel.ISupportInitialize)(this.axocx)).BeginInit();
            parent.Controls.Add(this.axocx);
            if (visable) this.axocx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axocx.Visible = visable;
            ((System.ComponentModel.ISupportInitialize)(this.axocx)).EndInit();
        }
    }
}
