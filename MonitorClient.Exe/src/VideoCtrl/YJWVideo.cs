/*
 * Adapts a CMSV6 ActiveX video control to the BaseVideo contract. InitVideo stores the device ID
 * and server IP, and later calls pass these to the control, setting server port 6605 before
 * opening, searching or downloading. Record search is asynchronous: GetHistoryList clears the list
 * and starts the search, each RecSearchEvent appends one record, and RecSearchMsgEvent hands the
 * collected list to the static HistoryListEvent. Download progress arrives through DownFileEvent
 * and is scaled by the file size that Download stores.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace MonitorClient.Exe.VideoCtrl
{
    /// <summary>
    /// 易加文视频控件类
    /// </summary>
    public class YJWVideo : BaseVideo
    {
        #region 初始化设备

        /// <summary>
        /// The single control instance that every call drives; ParentAddMe places it into a host
        /// container.
        /// </summary>
        AxCMSV6OCXLib.AxCMSV6OCX cmcv60cx = new AxCMSV6OCXLib.AxCMSV6OCX();

        /// <summary>
        /// Static, so all instances share it; only Download writes it here.
        /// </summary>
        public static long filelen = 0;
        /// <summary>
        /// Divisor for the percentage in the download event; set by Download before the transfer
        /// starts.
        /// </summary>
        private long downFileLen = 0;
        /// <summary>
        /// 构造函数
        /// </summary>
        ///  向RecSearch发送查询回放事件处理函数中加入历史数据记录
        public YJWVideo()
        {
            // Handlers are attached here so that searches and downloads started later report back
            // to this object.
            cmcv60cx.RecSearchEvent += new AxCMSV6OCXLib._DCMSV6OCXEvents_RecSearchEventEventHandler(cmcv60cx_RecSearchEvent);
            cmcv60cx.RecSearchMsgEvent += new AxCMSV6OCXLib._DCMSV6OCXEvents_RecSearchMsgEventEventHandler(cmcv60cx_RecSearchMsgEvent);
            cmcv60cx.DownFileEvent += new AxCMSV6OCXLib._DCMSV6OCXEvents_DownFileEventEventHandler(cmcv60cx_DownFileEvent);
            cmcv60cx.DBClickViewWnd += new AxCMSV6OCXLib._DCMSV6OCXEvents_DBClickViewWndEventHandler(cmcv60cx_DBClickViewWnd);
        }

        void cmcv60cx_DBClickViewWnd(object sender, AxCMSV6OCXLib._DCMSV6OCXEvents_DBClickViewWndEvent e)
        {
            try
            {
                //发送视频被双击事件
                this.SendDoubleClickEvent();
            }
            catch (Exception err)
            {

                // The exception is logged and not rethrown to the control.
                log.WriteLog(1, err.Message + Environment.NewLine + err.StackTrace, 1);
            }
        }

        void cmcv60cx_DownFileEvent(object sender, AxCMSV6OCXLib._DCMSV6OCXEvents_DownFileEventEvent e)
        {

            // Codes 1 and 3 both report 100, code 4 reports a computed percentage, and code 2 or
            // any other code sends nothing.
            switch (e.nMsg)
            {
                case 1:
                    SendDownLoadEvent(100);
                    return;
                case 3:
                    SendDownLoadEvent(100);
                    return;
                case 4:
                    // Integer math truncates: nParam 512 with downFileLen 2048 gives 512*100/2048
                    // = 25, and the "0.00" round trip leaves 25. A zero size gives 0, which
                    // becomes 1 below.
                    long progress = downFileLen > 0 ? e.nParam * 100L / downFileLen : 0;
                    string sValue = progress.ToString("0.00");
                    int progressValue = Convert.ToInt32(float.Parse(sValue));
                    // Clamps so that code 4 never sends 0 or 100: nParam 3000 of 2048 gives 146,
                    // sent as 99; a negative value is sent as 80, and zero is sent as 1.
                    if (progressValue > 100)
                    {
                        progressValue = 99;
                    }
                    else if (progressValue < 0)
                    {
                        progressValue = 80;
                    }
                    else if (progressValue == 0)
                    {
                        progressValue = 1;
                    }
                    SendDownLoadEvent(progressValue);//发送进度
                    break;
                case 2:
                    break;
                default:
                    break;
            }


        }

        /// <summary>
        /// Sends the whole list gathered so far; because the event is static, every subscriber gets
        /// lists from any instance.
        /// </summary>
        void cmcv60cx_RecSearchMsgEvent(object sender, AxCMSV6OCXLib._DCMSV6OCXEvents_RecSearchMsgEventEvent e)
        {
            if (HistoryListEvent != null)
            {
                HistoryListEvent(listBackEntity);
            }
        }

        /// <summary>
        /// Replaced by GetHistoryList, so a subscriber keeps the previous list object while new
        /// results go to the new one.
        /// </summary>
        List<PlayBackEntity> listBackEntity = new List<PlayBackEntity>();

        /// <summary>
        /// Runs once per found record and tags it with this instance's device ID and server IP.
        /// </summary>
        void cmcv60cx_RecSearchEvent(object sender, AxCMSV6OCXLib._DCMSV6OCXEvents_RecSearchEventEvent e)
        {
            PlayBackEntity pbe = new PlayBackEntity();
            pbe.Channel = e.nChannel;
            pbe.DeviceID = this.DeviceID;
            pbe.FileName = e.strFile;
            pbe.FileSize = e.nFileLen;
            pbe.ServerIP = this.ServerIP;
            pbe.StartTime = e.nStartTime.ToString("yyyy-MM-dd HH:mm:ss");
            pbe.StopTime = e.nEndTime.ToString("yyyy-MM-dd HH:mm:ss");
            try
            {
                // The times are formatted and then parsed back to get the duration; if parsing
                // fails, TotalTime keeps its default and the record is still added.
                DateTime dtStart = Convert.ToDateTime(pbe.StartTime);
                DateTime dtEnd = Convert.ToDateTime(pbe.StopTime);
                TimeSpan timeSpan = dtEnd - dtStart;
                pbe.TotalTime = timeSpan;
            }
            catch
            {
            }
            listBackEntity.Add(pbe);
        }

        /// <summary>
        /// Loads the library from the application folder and asks ActiveXHost whether its control
        /// class is available; any exception, such as a missing or unloadable file, returns false.
        /// </summary>
        public static bool Validated()
        {
            string dllpath = AppDomain.CurrentDomain.BaseDirectory + "CMSV6OCXLib.dll";
            try
            {
                Assembly assembly = Assembly.LoadFrom(dllpath);
                Type[] aa = assembly.GetTypes();
                return ActiveXHost.AxDeviceHost.HasDevice(assembly.GetType("CMSV6OCXLib.CMSV6OCXClass"));
            }
            catch
            {
                return false;
            }
        }





        public delegate void GetHistoryListHandler(List<PlayBackEntity> list);

        public static event GetHistoryListHandler HistoryListEvent;

        /// <summary>
        /// Only stores the two values that later calls use; an exception is logged and returns -1.
        /// </summary>
        public override int InitVideo(string deviceID, string serverIP)
        {
            try
            {
                this.DeviceID = deviceID;
                this.ServerIP = serverIP;

                return 1;
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + Environment.NewLine + ex.StackTrace, 1);
                return -1;
            }

        }

        /// <summary>
        /// 打开视频
        /// </summary>
        /// <param name="intChannel">视频通道（易甲文视频通道从0开始）</param>
        /// <returns></returns>
        public override int OpenVideo(int intChannel)
        {
            try
            {
                this.Channel = intChannel;
                // Layout and server settings are applied before StartVideo; 0 means the call was
                // made, and -1 means an exception, which is logged.
                cmcv60cx.CtlLayout = 1;

                //设置服务器IP
                cmcv60cx.ServerIP = this.ServerIP;
                //设置服务器的端口
                cmcv60cx.ServerPort = 6605;
                cmcv60cx.StartVideo(this.DeviceID, this.Channel, 0);
                return 0;
            }
            catch (Exception ex)
            {
                log.WriteLog(1, ex.Message + Environment.NewLine + ex.StackTrace, 1);
                return -1;
            }

        }



        /// <summary>
        /// 关闭视频
        /// </summary>
        public override void CloseVideo()
        {
            cmcv60cx.StopVideo(0);

        }

        /// <summary>
        /// 释放视频资源
        /// </summary>
        public override void DisposeVideo()
        {
            // Releases the control, so this instance must not be used for video afterwards.
            cmcv60cx.Dispose();
        }
        #endregion
        #region 图片抓拓

        /// <summary>
        /// 图片抓拓
        /// </summary>
        ///  /// <param name="filePath">抓拓图片的存放路径</param>
        public override int CaptureImage(string filePath)
        {

            // The path has to be set before CapturePicture so that the capture is saved there; the
            // method returns 0 in every case.
            cmcv60cx.CaptureSavePath = filePath;
            cmcv60cx.CapturePicture(0);
            return 0;
        }
        #endregion
        #region 视频录制
        /// <summary>
        /// 录制视频
        /// </summary>
        ///  /// <param name="filePath">视频存储位置（易甲文会按照自己的路径存储，如：D:\gStorage\RECORD_FILE）</param>
        public override int StartRecord(string filePath)
        {
            cmcv60cx.StartRecord(this.DeviceID, 0);
            return 0;
        }


        /// <summary>
        /// 停止录制录像
        /// </summary>
        public override void StopRecord()
        {
            cmcv60cx.StopRecord(this.DeviceID, 0);
            MonitorClient.ComponentUI.MessageBoxEx.Show("易甲文视频录制结束，易甲文不支持视频自定义路径存储，视频存放在D:\\gStorage\\RECORD_FILE", "系统提示");
        }
        #endregion
        #region 视频容器
        /// <summary>
        /// 创建视频容器
        /// </summary>
        /// <param name="parent"></param>
        public override void ParentAddMe(Control parent, bool visable = true)
        {
            try
            {
                // Adding and docking happen between BeginInit and EndInit; with visable false the
                // control is added undocked and hidden, and any exception is swallowed.
                this.cmcv60cx.BeginInit();
                parent.Controls.Add(cmcv60cx);
                if (visable)
                {
                    this.cmcv60cx.Dock = System.Windows.Forms.DockStyle.Fill;
                }
                this.cmcv60cx.Visible = visable;
                this.cmcv60cx.EndInit();
            }
            catch
            {
            }
        }
        #endregion

        public override List<PlayBackEntity> GetHistoryList(DateTime dateTime, List<int> channelList)
        {
            // The search window covers the whole calendar day of dateTime, from midnight to
            // 23:59:59.
            string startTime = dateTime.ToString("yyyy-MM-dd 00:00:00");
            string endTime = dateTime.ToString("yyyy-MM-dd  23:59:59");
            cmcv60cx.ServerIP = this.ServerIP;
            //设置服务器的端口
            cmcv60cx.ServerPort = 6605;
            // A fresh list keeps this search's records apart from earlier ones; results come only
            // through HistoryListEvent, and the method returns null.
            listBackEntity = new List<PlayBackEntity>();
            cmcv60cx.StartRecSearch(this.DeviceID, -1, -1, Convert.ToDateTime(startTime), Convert.ToDateTime(endTime), 1, 2);//查询所有录像
            return null;
        }

        public override bool PlayBack(PlayBackEntity playBackEntity)
        {
            string startPlaytime = playBackEntity.StartTime;
            string endPlaytime = playBackEntity.StopTime;

            // FileSize is passed as the length argument; pause 0, rate 1 and mode 0 are fixed, and
            // true is returned once the call is made.
            int lenPlaytime = playBackEntity.FileSize;//录像长度
            int pause = 0;
            int PlayRate = 1;
            int dispMode = 0;
            string dev = playBackEntity.DeviceID;
            string sPath = playBackEntity.FileName;

            //录像回放：开始回放,仅支持单个通道播放
            cmcv60cx.StartPlaybackRec(sPath, Convert.ToDateTime(startPlaytime), Convert.ToDateTime(endPlaytime), dev, playBackEntity.Channel, lenPlaytime, pause, PlayRate, dispMode, Convert.ToDateTime("00:00:00"), Convert.ToDateTime("00:00:00"), true);
            return true;
        }

        public override bool Download(PlayBackEntity playBackEntity, string desFileName)
        {
            string startPlaytime = playBackEntity.StartTime;
            string endPlaytime = playBackEntity.StopTime;
            int lenPlaytime = playBackEntity.FileSize;//录像长度
            int pause = 0;
            int PlayRate = 1;
            int dispMode = 0;
            string dev = playBackEntity.DeviceID;
            string sPath = playBackEntity.FileName;
            // Sizes are stored before StartDownFile so that the first progress event already has a
            // divisor.
            filelen = playBackEntity.FileSize;
            downFileLen = playBackEntity.FileSize;
            //设置服务器IP
            cmcv60cx.ServerIP = this.ServerIP;
            //设置服务器的端口
            cmcv60cx.ServerPort = 6605;
            cmcv60cx.StartDownFile(dev, playBackEntity.Channel, sPath, lenPlaytime, Convert.ToDateTime(startPlaytime), Convert.ToDateTime(endPlaytime), PlayRate, dispMode, pause, 2, desFileName);
            // Returns true once the transfer is started; completion and progress are reported only
            // through the download event.
            return true;
        }

    }
}
