/*
 * Sends a batch photo-capture command to the vehicles returned by clsSqlite, using the video
 * channels (1–4) and the quality preset picked in this control. The photo button checks that there
 * is at least one vehicle and one channel, logs the operation over HTTP, then runs
 * SendCaputreCommand on a background thread. The "all" check box and the four channel boxes keep
 * each other in sync, and each one detaches the other's handler while it writes. The close button
 * only hides the control.
 */
using MonitorClient.BLL;
using System;
using System.Data;
using System.Windows.Forms;
using MonitorClient.Log;
using MonitorClient.Model;
using System.Threading;

namespace MonitorClient.Exe
{
    public partial class UCCapture : UserControl
    {
        /// <summary>
        /// 日志类初始化
        /// </summary>
        operateLog clsLog = new operateLog();
        /// <summary>
        /// 车辆模块初始化
        /// </summary>
        clsCarOperation clsCar = new clsCarOperation();


        /// <summary>
        /// 构造函数
        /// </summary>
        public UCCapture()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 关闭批量拍照
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGroupShotClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Hiding keeps the control and its current selections for the next time it is
                // shown.
                this.Hide();
            }
            catch (Exception ex)
            {
                //日志
                this.clsLog.WriteLog((int)LogType.ErrorLog, "Exe_ctlMonitoring_panel_GroupShot_Close_Click：" + ex.Message, (int)LogLevel.Normal);
            }
        }

        /// <summary>
        /// 批量拍照
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPhotographs_Click(object sender, EventArgs e)
        {
            // A new ToolTip is made on each click, which drops any message still showing from an
            // earlier click.
            toolTip_Message.Dispose();
            toolTip_Message = new ToolTip();
            try
            {
                // With zero vehicles the user is asked to select vehicles and nothing is sent.
                if (clsSqlite.getCount() > 0)
                {
                    // At least one channel must be ticked; otherwise a prompt is shown and no
                    // command or log entry is produced.
                    if (!cb_Channel1.Checked && !cb_Channel2.Checked && !cb_Channel3.Checked && !cb_Channel4.Checked)
                    {
                        toolTip_Message.Show("请选择要拍照的视频路!", label_phMessage, 2000);
                        return;
                    }

                    this.clsLog.WriteLogByHttp("对所选车辆批量拍照", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName,
                          CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);

                    // The exception is caught inside the thread body because a throw there would
                    // not reach this method's try/catch.
                    Thread t = new Thread(() =>
                    {
                        try
                        {
                            SendCaputreCommand();
                        }
                        catch (Exception ex)
                        {
                            //日志
                            this.clsLog.WriteLog((int)LogType.ErrorLog, "Exe_UCCapture_SendCaputreCommand：" + ex.Message, (int)LogLevel.Normal);
                        }
                    }) { IsBackground = true };
                    t.Start();

                    // This appears as soon as the thread starts, so it means the command was
                    // dispatched, not that any capture succeeded.
                    toolTip_Message.Show("拍照指令已下发!", label_phMessage, 2000);
                }
                else
                {
                    toolTip_Message.Show("请选择车辆!", label_phMessage, 2000);
                }
            }
            catch (Exception ex)
            {
                //日志
                this.clsLog.WriteLog((int)LogType.ErrorLog, "Exe_ctlMonitoring_btn_Photographs_Click：" + ex.Message, (int)LogLevel.Normal);
            }
        }

        /// <summary>
        /// Copies the "all" state onto the four channel boxes.
        /// </summary>
        private void cb_AllChannel_CheckedChanged(object sender, EventArgs e)
        {
            // Without detaching, checking "all" would set channel 1 to true, and the channel
            // handler would then reset cb_AllChannel to false while 2–4 are still unchecked.
            // Channels 2–4 would then copy that false, so only channel 1 would end up checked.
            cb_Channel1.CheckedChanged -= new EventHandler(cb_Channel_CheckedChanged);
            cb_Channel2.CheckedChanged -= new EventHandler(cb_Channel_CheckedChanged);
            cb_Channel3.CheckedChanged -= new EventHandler(cb_Channel_CheckedChanged);
            cb_Channel4.CheckedChanged -= new EventHandler(cb_Channel_CheckedChanged);

            cb_Channel1.Checked = cb_AllChannel.Checked;
            cb_Channel2.Checked = cb_AllChannel.Checked;
            cb_Channel3.Checked = cb_AllChannel.Checked;
            cb_Channel4.Checked = cb_AllChannel.Checked;

            cb_Channel1.CheckedChanged += new EventHandler(cb_Channel_CheckedChanged);
            cb_Channel2.CheckedChanged += new EventHandler(cb_Channel_CheckedChanged);
            cb_Channel3.CheckedChanged += new EventHandler(cb_Channel_CheckedChanged);
            cb_Channel4.CheckedChanged += new EventHandler(cb_Channel_CheckedChanged);
        }

        /// <summary>
        /// Shared by all four channel boxes: "all" is checked only when every channel is checked.
        /// </summary>
        private void cb_Channel_CheckedChanged(object sender, EventArgs e)
        {
            // Detached so that changing cb_AllChannel here does not push its value back onto the
            // channels. With all four checked, unchecking channel 3 would otherwise also uncheck
            // channels 1, 2 and 4.
            cb_AllChannel.CheckedChanged -= new EventHandler(cb_AllChannel_CheckedChanged);

            if (cb_Channel1.Checked && cb_Channel2.Checked && cb_Channel3.Checked && cb_Channel4.Checked)
            {
                cb_AllChannel.Checked = true;
            }
            else
            {
                cb_AllChannel.Checked = false;
            }

            cb_AllChannel.CheckedChanged += new EventHandler(cb_AllChannel_CheckedChanged);
        }

        /// <summary>
        /// Builds up to two capture requests with identical channel and quality settings. dtOut
        /// gets every vehicle row and is sent with CaptureBy3G false. dt3g gets only the rows that
        /// have a g3commaddr and is sent with CaptureBy3G true, so those vehicles are sent in both
        /// requests.
        /// </summary>
        private void SendCaputreCommand()
        {
            DataTable dtAll = clsSqlite.SelectMoncar("").Tables[0];
            // Clone copies only the schema, so rows can be added by ItemArray without being tied
            // to dtAll.
            DataTable dtOut = dtAll.Clone();
            DataTable dt3g = dtAll.Clone();

            SendMsgArgs arg = new SendMsgArgs();
            SendMsgArgs arg3g = new SendMsgArgs();

            foreach (DataRow dr in dtAll.Rows)
            {
                dtOut.Rows.Add(dr.ItemArray);
                // Both DBNull and an empty string count as having no 3G address.
                if (!Convert.IsDBNull(dr["g3commaddr"]) && !string.IsNullOrEmpty(dr["g3commaddr"].ToString()))
                {
                    dt3g.Rows.Add(dr.ItemArray);
                }
            }

            // An empty vehicle table means no request is sent.
            if (dtOut.Rows.Count > 0)
            {
                if (cb_Channel1.Checked)
                {
                    arg.Channels.Add("1");
                }
                if (cb_Channel2.Checked)
                {
                    arg.Channels.Add("2");
                }
                if (cb_Channel3.Checked)
                {
                    arg.Channels.Add("3");
                }
                if (cb_Channel4.Checked)
                {
                    arg.Channels.Add("4");
                }

                // Presets: HD sends quality "10" at 1024*768, Clear sends "5" at 800*600, and
                // anything else sends "1" at 320*240. General is checked by default.
                if (rb_HD.Checked)
                {
                    arg.Quality = "10";
                    arg.Resolution = "1024*768";
                }
                else if (rb_Clear.Checked)
                {
                    arg.Quality = "5";
                    arg.Resolution = "800*600";
                }
                else
                {
                    arg.Quality = "1";
                    arg.Resolution = "320*240";
                }

                arg.DTBus = dtOut;
                arg.CaptureBy3G = false;
                clsCar.CaptureImage(arg);
            }

            // Sent only when at least one vehicle has a 3G address.
            if (dt3g.Rows.Count > 0)
            {
                if (cb_Channel1.Checked)
                {
                    arg3g.Channels.Add("1");
                }
                if (cb_Channel2.Checked)
                {
                    arg3g.Channels.Add("2");
                }
                if (cb_Channel3.Checked)
                {
                    arg3g.Channels.Add("3");
                }
                if (cb_Channel4.Checked)
                {
                    arg3g.Channels.Add("4");
                }

                if (rb_HD.Checked)
                {
                    arg3g.Quality = "10";
                    arg3g.Resolution = "1024*768";
                }
                else if (rb_Clear.Checked)
                {
                    arg3g.Quality = "5";
                    arg3g.Resolution = "800*600";
                }
                else
                {
                    arg3g.Quality = "1";
                    arg3g.Resolution = "320*240";
                }

                arg3g.DTBus = dt3g;
                arg3g.CaptureBy3G = true;
                clsCar.CaptureImage(arg3g);
            }
        }
    }
}
