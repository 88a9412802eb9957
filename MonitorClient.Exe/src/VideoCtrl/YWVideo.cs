/*
 * Wraps an ActiveX player control as a BaseVideo and opens video in two steps. OpenVideo only
 * stores the channel and asks the control to connect to the media server. The control's
 * connection-finished event then opens and plays the device stream on channel Channel + 1.
 * DeviceID, ServerIP and Channel are therefore state shared with that event and must be set
 * through InitVideo and OpenVideo first. Most methods here catch nothing, so control errors reach
 * the caller.
 */
using System;
using System.Collections.Generic;

using System.Reflection;

using System.Windows.Forms;
using AxDxrOcxLib;

namespace MonitorClient.Exe.VideoCtrl
{
    /// <summary>
    /// 大屏视频控件
    /// </summary>
    public class YWVideo : BaseVideo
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
            // The library is looked up next to the executable; a missing file makes LoadFrom
            // throw.
            String sDll = AppDomain.CurrentDomain.BaseDirectory + "DxrOcxLib.dll";
            try
            {
                Assembly ass = Assembly.LoadFrom(sDll);
                // Loading every type makes a broken or mismatched library throw here, which the
                // catch reports as false.
                Type[] ty = ass.GetTypes();
                // The control class is found by its full name and passed to the hosting check; a
                // negative answer makes the library unusable.
                if (!ActiveXHost.AxDeviceHost.HasDevice(ass.GetType("DxrOcxLib.DxrOcxClass")))
                    return false;
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 视频
        /// </summary>
        private AxDxrOcx axDxrOcx = new AxDxrOcx();

        /// <summary>
        /// 构造函数
        /// </summary>
        public YWVideo()
        {
            // The connection-finished event is what actually opens and plays the stream, so it
            // must be subscribed before OpenVideo is called.
            axDxrOcx.OnConnectMediaServerOver += axDxrOcx_OnConnectMediaServerOver;
            axDxrOcx.OnClickScreen += axDxrOcx_OnClickScreen;
        }

        #region
        #region 函数
        /// <summary>
        /// 鼠标单击视频时发生
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">参数</param>
        void axDxrOcx_OnClickScreen(object sender, AxDxrOcxLib._DDxrOcxEvents_OnClickScreenEvent e)
        {
            // No try here, so an exception from a click subscriber propagates into the control's
            // event.
            SendClickEvent();
        }

        /// <summary>
        /// 连接流媒体结果时发生
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">参数</param>
        void axDxrOcx_OnConnectMediaServerOver(object sender, AxDxrOcxLib._DDxrOcxEvents_OnConnectMediaServerOverEvent e)
        {
            try
            {
                // A failed connection does nothing, not even a subtitle.
                if (e.bIsSuccess)
                {
                    // The zero-based Channel is made one-based, so Channel 0 selects channel 1.
                    // The active channel is then read back, and a value below 1 aborts the open.
                    int channel = Channel + 1;
                    axDxrOcx.SetActiveChannel(channel);
                    channel = axDxrOcx.GetActiveChannel();

                    if (channel < 1)
                    {
                        return;
                    }

                    // Any stream already on this channel is stopped and closed first, so a
                    // repeated open replaces it.
                    axDxrOcx.NetStop(channel);
                    axDxrOcx.NetClose(channel);

                    // A non-zero result is shown on the channel as a subtitle with the error code
                    // (for example, result 5 shows code 5), and playback is not started.
                    int result = axDxrOcx.NetOpen(DeviceID, channel, ServerIP, 30008, 0);

                    if (result != 0)
                    {
                        string tip = string.Format("连接失败,错误码:{0}", result);
                        axDxrOcx.SetSubTitle(channel, tip);

                        return;
                    }

                    // After a successful open, the subtitle shows the device ID.
                    axDxrOcx.SetSubTitle(channel, DeviceID);


                    // A failed play simply returns; any exception anywhere in this handler is
                    // swallowed.
                    if (!axDxrOcx.NetPlay(channel))
                    {
                        return;
                    }

                }
            }
            catch { }
        }

        #endregion
        #endregion

        #region 视频操作
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="deviceID">设备编号</param>
        /// <param name="serverIP">服务器IP</param>
        /// <returns>0 成功 -1 失败</returns>
        public override int InitVideo(string deviceID, string serverIP)
        {
            // These values are only stored; the connection-finished handler reads them when it
            // opens the stream. This returns 1.
            DeviceID = deviceID;
            ServerIP = serverIP;
            return 1;
        }

        /// <summary>
        /// 打开视频
        /// </summary>
        /// <param name="intChannel">视频通道:0,1,2...</param>
        /// <returns>0 成功 -1 失败</returns>
        public override int OpenVideo(int intChannel)
        {
            Channel = intChannel;
            int channel=Channel+1;
            // Only the server connection is started here, so returning 0 says nothing about
            // whether the stream will play; that is decided in the event handler.
            axDxrOcx.ConnectMediaServer(ServerIP, 30008);

            return 0;
        }

        /// <summary>
        /// 关闭视频
        /// </summary>
        public override void CloseVideo()
        {
            // Stops every channel but leaves them open; DisposeVideo also closes them.
            if (null != axDxrOcx)
            {
                axDxrOcx.NetStopAll();
            }
        }

        /// <summary>
        /// 销毁视频
        /// </summary>
        public override void DisposeVideo()
        {
            if (null != axDxrOcx)
            {
                axDxrOcx.NetStopAll();
                axDxrOcx.NetCloseAll();
            }
        }

        /// <summary>
        /// 设置声音开关
        /// </summary>
        /// <param name="bEnable">0关1开</param>
        /// <returns>0 成功 -1 失败</returns>
        public override int SetEnableSound(int bEnable)
        {
            // 0 turns sound off and any other value turns it on; 1 is always returned.
            if (0 == bEnable)
                axDxrOcx.EnableSound(false);
            else
                axDxrOcx.EnableSound(true);

            return 1;
        }

        /// <summary>
        /// 截图
        /// </summary>
        /// <param name="filePath">文件路径</param>
        /// <returns>0 成功 -1 失败</returns>
        public override int CaptureImage(string filePath)
        {
            // The control's boolean result is mapped to 0 for success and -1 for failure.
            if (axDxrOcx.SnapToFile(1, filePath))
                return 0;
            else
                return -1;
        }

        /// <summary>
        /// 取历史片段列表
        /// </summary>
        /// <param name="dateTime">时间</param>
        /// <returns>历史片段列表</returns>
        public override List<PlayBackEntity> GetHistoryList(DateTime dateTime,List<int> channelList)
        {
            string data = string.Empty;

            axDxrOcx.ConnectMediaServer(ServerIP, 30008);
            DateTime jan1st1970 = new DateTime(2000, 1, 1, 0, 0, 0); ;
            // The given day is widened to its full span: any time on a day becomes 00:00:00
            // through 23:59:59 of that same day.
            string startTime = dateTime.ToString("yyyy-MM-dd 00:00:00");
            string endTime = dateTime.ToString("yyyy-MM-dd 23:59:59");
            DateTime dtpStartTime = Convert.ToDateTime(startTime);//获取起始日期  
            DateTime dtpendTime = Convert.ToDateTime(endTime);//获取结束日期  



            TimeSpan timeSpanStart = dtpStartTime - jan1st1970;
            TimeSpan timeSpanEnd = dtpendTime - jan1st1970;
            double totalStartTime = timeSpanStart.TotalSeconds;
            double totalEndTime = timeSpanEnd.TotalSeconds;
            foreach (int channel in channelList)
            {
            }



            List<PlayBackEntity> pbeList = new List<PlayBackEntity>();

            //解析返回的数据
            string[] array = data.Split(';');

            // Entries are separated by ';' and fields by ','. The first field is the file name,
            // and the fourth field holds the start and stop times joined by '-'. Empty entries are
            // skipped.
            for (int i = 0; i < array.Length; i++)
            {
                // Each entry is parsed in its own try, so one with fewer than four fields or no
                // '-' is dropped without affecting the others.
                try
                {
                    string item = array[i];
                    if (string.IsNullOrEmpty(item))
                    {
                        continue;
                    }

                    PlayBackEntity pbe = new PlayBackEntity();

                    string[] arrItem = item.Split(',');
                    pbe.FileName = arrItem[0];

                    // For example, the entry "f1.avi,x,y,0800-0900" gives FileName "f1.avi",
                    // StartTime "0800" and StopTime "0900"; any further '-' parts are ignored.
                    string[] arr = arrItem[3].Split('-');
                    pbe.StartTime = arr[0];
                    pbe.StopTime = arr[1];
                    pbeList.Add(pbe);

                }
                catch { }
            }

            return pbeList;
        }

        private void timerPlayBack_Tick(object sender, EventArgs e)
        {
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
            // The control is initialised inside its parent between BeginInit and EndInit and is
            // docked to fill only when visible.
            axDxrOcx.BeginInit();
            parent.Controls.Add(axDxrOcx);

            if (visable)
            {
                axDxrOcx.Dock = DockStyle.Fill;
            }

            axDxrOcx.Visible = visable;

            axDxrOcx.EndInit();

            // The screen count is set only after EndInit, once the control has finished
            // initialising in its parent.
            axDxrOcx.SetScreenCount(1);
        }
        #endregion
    }
}
