/*
 * Drives an IScanClientOCXLib ActiveX video control through the BaseVideo operations. InitVideo
 * and PlayBack each initialise the control for ServerIP on port 52460 and log in with the settings
 * credentials. Live-view calls pass lPlayPort, and playback calls pass a literal 0. Device ids are
 * sent with a leading "0", and playback and download channels are passed one lower. GetHistoryList
 * turns the control's XML into PlayBackEntity records that PlayBack and Download take back. Each
 * then polls progress on a one-second WinForms timer that raises BaseVideo events and stops at 100
 * or on an out-of-range value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AxNetVideoLib;
using MonitorClient.Exe.VideoCtrl;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using System.Reflection;
using MonitorClient.Log;

namespace MonitorClient.Exe.VideoCtrl
{
    public class HDVideo : BaseVideo
    {
        static readonly string STR_PICTURE_FILE_JPG = ".jpg";
        static readonly string STR_VIDEO_FILE_264 = ".mp4";

        public static bool Validated()
        {
            string filePath = AppDomain.CurrentDomain.BaseDirectory + "IScanClientOCXLib.dll";
            try
            {
                var asslibrary = Assembly.LoadFrom(filePath);
                System.Type[] types = asslibrary.GetTypes();
                return ActiveXHost.AxDeviceHost.HasDevice(asslibrary.GetType("IScanClientOCXLib.IScanClientOCXClass"));
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// Single ActiveX instance for the object's lifetime; ParentAddMe hosts it and DisposeVideo
        /// disposes it, so the object is not reused after DisposeVideo.
        /// </summary>
        private AxIScanClientOCXLib.AxIScanClientOCX axNetVideo = new AxIScanClientOCXLib.AxIScanClientOCX();

        Timer timerPlayBack = null;
        Timer timerDownLoad = null;
        bool bPlayBack = false;
        /// <summary>
        /// Copy of the id given to InitVideo. StopDownload and the download tick use it, not the
        /// DeviceID of the entity passed to Download.
        /// </summary>
        string deviceID = string.Empty;
        /// <summary>
        /// Highest percent reported for the current download; Download resets it to 0, and only
        /// higher values raise events.
        /// </summary>
        int intDownLoadPercent = 0;
        int intPlayBackPercent = 0;
        int intTotalTime = 0;
        /// <summary>
        /// Port passed to the live-view, capture, record and volume calls; it starts at 0 and no
        /// method here assigns it.
        /// </summary>
        int lPlayPort = 0;
        string downloadDeviceAddress = string.Empty;
        /// <summary>
        /// Exceptions while wiring the event and setting the extensions are logged, so construction
        /// itself does not fail.
        /// </summary>
        public HDVideo()
        {
            try
            {
                this.axNetVideo.CX_VideoCtrlMessage += axNetVideo_CX_VideoCtrlMessage;
                ImageExt = STR_PICTURE_FILE_JPG;
                VideoExt = STR_VIDEO_FILE_264;
            }
            catch (Exception ex)
            {
                log.WriteLog(MonitorClient.Log.LogLevel.Error, ex.Message + Environment.NewLine + ex.StackTrace, 1);
            }
        }

        private void axNetVideo_CX_VideoCtrlMessage(object sender, AxIScanClientOCXLib._DIScanClientOCXEvents_CX_VideoCtrlMessageEvent e)
        {
        }



        /// <summary>
        /// Echoes each percent to the console but raises the download event only for rises: 20, 15,
        /// 30 raise 20 and 30.
        /// </summary>
        private void axNetVideo_OnDownloadInfo(object sender, AxNetVideoLib._DNetVideoEvents_OnDownloadInfoEvent e)
        {
            Console.WriteLine(e.nPercent);
            if (e.nPercent > intDownLoadPercent)
            {
                intDownLoadPercent = e.nPercent;
                SendDownLoadEvent(e.nPercent);
            }
        }

        /// <summary>
        /// Initialises the control for serverIP on port 52460 and logs in only if that returned 0.
        /// After a successful login it fetches the device list and sets video mode 1. Returns the
        /// first non-zero code or 0, and -1 after logging an exception.
        /// </summary>
        public override int InitVideo(string deviceID, string serverIP)
        {
            try
            {
                int ret = 0;
                DeviceID = deviceID;
                this.deviceID = deviceID;
                ServerIP = serverIP;
                ret = axNetVideo.CX_Initial(serverIP, 52460, 0, 0);
                if (ret == 0)
                {
                    ret = axNetVideo.CX_Login(Properties.Settings.Default.VideoServerUser, Properties.Settings.Default.VideoServerPassword);
                    if (ret == 0)
                    {
                        axNetVideo.CX_GetDeviceList();
                        axNetVideo.CX_SetVideoMode(1);
                    }
                }
                return ret;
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
                // The id gets a leading "0": deviceID "123" becomes "0123". CX_RealPlay receives
                // intChannel + 1 and intChannel - 1, so intChannel 2 passes 3 and 1.
                string devID = "0" + deviceID;
                int channel = intChannel + 1;
                int ret = axNetVideo.CX_RealPlay(0, devID, channel, intChannel - 1);
                // ret is overwritten here, so the method returns CX_PlaySound's code, not
                // CX_RealPlay's.
                ret = axNetVideo.CX_PlaySound(0);
                return ret;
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
                axNetVideo.CX_StopRealPlay(lPlayPort);
            }
            catch (Exception ex)
            {
                log.WriteLog(MonitorClient.Log.LogLevel.Error, ex.Message + Environment.NewLine + ex.StackTrace, 1);
            }

        }

        /// <summary>
        /// Timers are disposed before the control so no tick polls a disposed control; logout,
        /// uninitialise and dispose follow. An exception is logged and the remaining steps are
        /// skipped.
        /// </summary>
        public override void DisposeVideo()
        {
            try
            {
                if (timerPlayBack != null)
                    timerPlayBack.Dispose();
                if (timerDownLoad != null)
                    timerDownLoad.Dispose();
                axNetVideo.CX_Logout();
                axNetVideo.CX_UnInitial();
                axNetVideo.Dispose();
            }
            catch (Exception ex)
            {
                log.WriteLog(MonitorClient.Log.LogLevel.Error, ex.Message + Environment.NewLine + ex.StackTrace, 1);
            }
        }

        public override int SetEnableSound(int bEnable)
        {
            try
            {
                // bEnable goes unchanged to CX_SetVolume as its second argument.
                int ret = axNetVideo.CX_SetVolume(lPlayPort, bEnable);
                return ret;
            }
            catch (Exception ex)
            {
                log.WriteLog(MonitorClient.Log.LogLevel.Error, ex.Message + Environment.NewLine + ex.StackTrace, 1);
                return -1;
            }
        }

        public override int CaptureImage(string filePath)
        {
            try
            {
                int ret = axNetVideo.CX_CapturePicture(lPlayPort, filePath);
                return ret;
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
                int ret = axNetVideo.CX_StartLocalRecord(lPlayPort, filePath);
                return ret;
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
                axNetVideo.CX_StopLocalRecord(lPlayPort);
            }
            catch (Exception ex)
            {
                log.WriteLog(MonitorClient.Log.LogLevel.Error, ex.Message + Environment.NewLine + ex.StackTrace, 1);
            }
        }

        /// <summary>
        /// Queries each channel for one whole day, from yyyyMMdd000000 to yyyyMMdd235959 of
        /// dateTime, without logging in first. The channel number is passed unchanged, while
        /// PlayBack and Download later subtract one from it.
        /// </summary>
        public override List<PlayBackEntity> GetHistoryList(DateTime dateTime, List<int> channelList)
        {
            List<PlayBackEntity> playBackEntityList = new List<PlayBackEntity>();
            string resultXml = string.Empty;
            string startTime = dateTime.ToString("yyyyMMdd000000");
            string endTime = dateTime.ToString("yyyyMMdd235959");
            foreach (int currentChannel in channelList)
            {
                resultXml = axNetVideo.CX_QueryVideoFlie(startTime, endTime, "0" + DeviceID, "history", currentChannel);
                XmlDocument xmlDoc = new XmlDocument();
                // An empty or malformed response makes LoadXml throw, and nothing here catches it.
                xmlDoc.LoadXml(resultXml);
                // Records are the NodeInfo children of the document's first node, so the
                // response's root element must be its first node.
                XmlNodeList nodeList = xmlDoc.FirstChild.SelectNodes("NodeInfo");
                if (nodeList != null)
                {
                    foreach (XmlNode file in nodeList)
                    {
                        PlayBackEntity playBackEntity = new PlayBackEntity();
                        playBackEntity.Channel = currentChannel;
                        playBackEntity.FileName = file.SelectSingleNode("NodeFilename").InnerText;
                        playBackEntity.FileSize = Convert.ToInt32(file.SelectSingleNode("NodeFileSize").InnerText);
                        playBackEntity.StopTime = file.SelectSingleNode("NodeEndTime").InnerText.ToString();
                        // Server times are yyyyMMddHHmmss text rewritten as yyyy-MM-dd HH:mm:ss,
                        // so a value ending 083015 becomes one ending 08:30:15.
                        playBackEntity.StopTime = DateTime.ParseExact(playBackEntity.StopTime, "yyyyMMddHHmmss", null).ToString("yyyy-MM-dd HH:mm:ss");
                        playBackEntity.StartTime = file.SelectSingleNode("NodeStartTime").InnerText.ToString();
                        playBackEntity.StartTime = DateTime.ParseExact(playBackEntity.StartTime, "yyyyMMddHHmmss", null).ToString("yyyy-MM-dd HH:mm:ss");
                        playBackEntity.DeviceID = DeviceID;
                        playBackEntity.ServerIP = ServerIP;
                        // If either time fails to parse, TotalTime stays a zero TimeSpan and the
                        // record is still added.
                        try
                        {
                            DateTime startdt = Convert.ToDateTime(playBackEntity.StartTime);
                            DateTime enddt = Convert.ToDateTime(playBackEntity.StopTime);
                            TimeSpan s = enddt - startdt;
                            playBackEntity.TotalTime = s;
                        }
                        catch { }
                        playBackEntityList.Add(playBackEntity);
                    }
                }
            }
            return playBackEntityList;
        }

        /// <summary>
        /// Initialises the control again and returns false only if that fails; a failed login does
        /// not stop the CX_PlayVideoFile call. Times go back to yyyyMMddHHmmss, and the channel is
        /// passed one lower, so channel 1 becomes 0.
        /// </summary>
        public override bool PlayBack(PlayBackEntity playBackEntity)
        {
            int ret = -1;
            ret = axNetVideo.CX_Initial(ServerIP, 52460, 0, 0);
            if (ret != 0)
            {
                return false;
            }
            else
            {
                ret = axNetVideo.CX_Login(Properties.Settings.Default.VideoServerUser, Properties.Settings.Default.VideoServerPassword);
                if (ret == 0)
                {
                    axNetVideo.CX_GetDeviceList();
                    axNetVideo.CX_SetVideoMode(1);
                }
                ret = axNetVideo.CX_PlayVideoFile("0" + playBackEntity.DeviceID, Convert.ToDateTime(playBackEntity.StartTime).ToString("yyyyMMddHHmmss"), Convert.ToDateTime(playBackEntity.StopTime).ToString("yyyyMMddHHmmss"), playBackEntity.Channel - 1, 0);
                // On success the old timer is stopped and disposed, the percent is reset and a new
                // one-second timer is started for timerPlayBack_Tick.
                if (ret == 0)
                {
                    bPlayBack = true;
                    intPlayBackPercent = 0;
                    if (timerPlayBack != null)
                    {
                        timerPlayBack.Stop();
                        timerPlayBack.Dispose();
                    }
                    timerPlayBack = new Timer();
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
        }

        /// <summary>
        /// Calls CX_PauseVideoPlay(0) for either value of bPause and leaves the progress timer
        /// running; returns true when the control reports 0.
        /// </summary>
        public override bool PausePlayBack(bool bPause)
        {
            int ret = -1;
            if (bPause)
            {
                ret = axNetVideo.CX_PauseVideoPlay(0);
            }
            else
            {
                ret = axNetVideo.CX_PauseVideoPlay(0);
            }
            if (ret == 0)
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
        /// The timer stops only when the control stops playback with code 0.
        /// </summary>
        public override bool StopPlayBack()
        {
            int ret = axNetVideo.CX_StopVideoPlay(0);
            if (ret == 0)
            {
                if (timerPlayBack != null)
                    timerPlayBack.Stop();
                bPlayBack = false;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Starts a download of the entity's time span to destFileName, with the channel one lower
        /// and the id given a leading "0", then polls progress each second. Any exception,
        /// including an unparsable time, returns false.
        /// </summary>
        public override bool Download(PlayBackEntity playBackEntity, string destFileName)
        {
            try
            {
                intDownLoadPercent = 0;
                DateTime startdt = Convert.ToDateTime(playBackEntity.StartTime);
                DateTime enddt = Convert.ToDateTime(playBackEntity.StopTime);
                downloadDeviceAddress = playBackEntity.DeviceID;
                int ret = axNetVideo.CX_DownLoadVideoFile(destFileName, startdt.ToString("yyyyMMddHHmmss"), enddt.ToString("yyyyMMddHHmmss"), "0" + playBackEntity.DeviceID, 0, playBackEntity.Channel - 1, 0);
                if (ret == 0)
                {
                    timerDownLoad = new Timer();
                    timerDownLoad.Interval = 1000;
                    timerDownLoad.Tick += timerDownLoad_Tick;
                    timerDownLoad.Start();
                    intDownLoadPercent = 0;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch { return false; }
        }

        /// <summary>
        /// The download timer stops whatever code CX_StopDownVideoFile returns; only the return
        /// value depends on that code.
        /// </summary>
        public override bool StopDownload()
        {
            int ret = axNetVideo.CX_StopDownVideoFile("0" + deviceID);
            if (timerDownLoad != null)
                timerDownLoad.Stop();
            if (ret == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Positions 0 to 99 raise the download event only when they rise. Exactly 100 stops the
        /// timer, ends the download and reports 100, and any other value stops the timer without an
        /// event.
        /// </summary>
        void timerDownLoad_Tick(object sender, EventArgs e)
        {
            int pos = axNetVideo.CX_GetDownLoadPos("0" + deviceID);
            Console.WriteLine(pos);
            if (pos >= 0 && pos < 100)
            {
                if (pos > intDownLoadPercent)
                {
                    intDownLoadPercent = pos;
                    SendDownLoadEvent(intDownLoadPercent);
                }
            }
            else if (pos == 100)
            {
                timerDownLoad.Stop();
                axNetVideo.CX_StopDownVideoFile("0" + deviceID);
                SendDownLoadEvent(pos);
            }
            else
            {
                timerDownLoad.Stop();
            }
        }

        /// <summary>
        /// A negative position counts as finished: the timer and playback stop and 100 is reported.
        /// Values 0 to 99 report only rises, 100 stops playback and reports it, and anything above
        /// 100 stops the timer silently.
        /// </summary>
        void timerPlayBack_Tick(object sender, EventArgs e)
        {
            int pos = axNetVideo.CX_GetPlayPos(0);
            Console.WriteLine(pos);
            if (pos < 0)
            {
                timerPlayBack.Stop();
                axNetVideo.CX_StopVideoPlay(0);
                SendPlayBackEvent(100);
            }
            else if (pos < 100)
            {
                if (pos > intPlayBackPercent)
                {
                    intPlayBackPercent = pos;
                    SendPlayBackEvent(intPlayBackPercent);
                }
            }
            else if (pos == 100)
            {
                timerPlayBack.Stop();
                axNetVideo.CX_StopVideoPlay(0);
                SendPlayBackEvent(pos);
            }
            else
            {
                timerPlayBack.Stop();
            }
        }

        /// <summary>
        /// Adds the ActiveX control to parent between BeginInit and EndInit; with visable false it
        /// is added hidden and not docked.
        /// </summary>
        public override void ParentAddMe(Control parent, bool visable = true)
        {
            ((System.ComponentModel.ISupportInitialize)(this.axNetVideo)).BeginInit();
            parent.Controls.Add(this.axNetVideo);
            if (visable) this.axNetVideo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axNetVideo.Visible = visable;
            ((System.ComponentModel.ISupportInitialize)(this.axNetVideo)).EndInit();
        }


        /// <summary>
        /// Raises the base double-click event; exceptions thrown by subscribers are logged here.
        /// </summary>
        void axNetVideo_OnDoubleClick(object sender, AxNetVideoLib._DNetVideoEvents_OnDoubleClickEvent e)
        {
            try
            {
                SendDoubleClickEvent();
            }
            catch (Exception ex)
            {
                log.WriteLog(MonitorClient.Log.LogLevel.Error, ex.Message + Environment.NewLine + ex.StackTrace, 1);
            }
        }

        void axNetVideo_OnClick(object sender, EventArgs e)
        {
            try
            {
                SendClickEvent();
            }
            catch (Exception ex)
            {
                log.WriteLog(MonitorClient.Log.LogLevel.Error, ex.Message + Environment.NewLine + ex.StackTrace, 1);
            }
        }

        void axNetVideo_MouseUpEvent(object sender, AxNetVideoLib._DNetVideoEvents_MouseUpEvent e)
        {
            try
            {
                // Only e.button value 2 raises the show-menu event.
                if (e.button == 2)
                {
                    SendShowMenuEvent(new EventArgs());
                }
            }
            catch (Exception ex)
            {
                log.WriteLog(MonitorClient.Log.LogLevel.Error, ex.Message + Environment.NewLine + ex.StackTrace, 1);
            }
        }


        /// <summary>
        /// XmlSerializer mapping of one File element holding a single NodeInfo.
        /// </summary>
        public class File
        {
            [XmlElement("NodeInfo")]
            public FileInfo NodeInfo { get; set; }
        }

        /// <summary>
        /// Maps the NodeFilename, NodeFileSize, NodeStartTime and NodeEndTime elements that
        /// GetHistoryList reads by hand.
        /// </summary>
        public class FileInfo
        {
            [XmlElement("NodeFilename")]
            public string NodeFilename { get; set; }

            [XmlElement("NodeFileSize")]
            public int NodeFileSize { get; set; }

            [XmlElement("NodeStartTime")]
            public string NodeStartTime { get; set; }

            [XmlElement("NodeEndTime")]
            public string NodeEndTime { get; set; }
        }
    }
}
