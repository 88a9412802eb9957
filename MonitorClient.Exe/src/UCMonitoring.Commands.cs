/*
 * Command handlers for the monitoring control: they send text messages, photo capture requests and
 * close-tracking requests to the selected vehicles, and they react to incoming photo and
 * online/offline events. Outgoing commands are checked against on-screen inputs and then sent on
 * background threads, using the selected vehicles from clsSqlite.SelectMoncar or the shared
 * CarListTable. Incoming events arrive off the UI thread, so each is passed to the UI thread
 * through Invoke or BeginInvoke before it touches the tree view, the media table or the message
 * table. Tree refresh and status events share clsSysConfig._LoadTreeStatus: while it is false,
 * online/offline events are ignored.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Media;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using GMap.NET.WindowsForms;
using MonitorClient.BLL;
using MonitorClient.ComponentUI;
using MonitorClient.Log;
using MonitorClient.Model;
using MonitorClient.Skin.Properties;

namespace MonitorClient.Exe
{
    public partial class UCMonitoring : UserControl
    {
        /// <summary>
        /// Sends a text message, either to every vehicle (cb_AllCar checked, target table
        /// CarListTable) or to the selected vehicles (clsSqlite selection). The two paths check the
        /// same things in the same order: empty text, a cb_Msg value of "Error", then neither
        /// display nor TTS ticked. The all-vehicle path reports problems with a modal MessageBoxEx.
        /// The selection path uses a short tooltip under text_Msg instead.
        /// </summary>
        private void btn_Message_Click(object sender, EventArgs e)
        {
            try
            {
                // The tooltip is disposed and replaced on each click so that each message starts
                // with a fresh ToolTip instance.
                toolTip_Message.Dispose();
                toolTip_Message = new ToolTip();
                if (this.cb_AllCar.Checked)
                {
                    string advertisingAtt = string.Empty;
                    string emergencyAtt = string.Empty;
                    string screenAtt = string.Empty;
                    string ttsAtt = string.Empty;
                    string memo = string.Empty;
                    string message = string.Empty;
                    // All-vehicle path: the text is sent as typed, without trimming, while the
                    // selection path below trims it.
                    if (this.text_Msg.Text == "")
                    {
                        MessageBoxEx.Show("请选择或输入下发文本！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    if (this.cb_Msg.Text == "Error")
                    {
                        MessageBoxEx.Show("消息错误！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    message = this.text_Msg.Text;
                    memo = "";
                    // Emergency and advertising flags are fixed at "0" here. Only the
                    // screen-display and TTS flags follow the checkboxes, each becoming "1" or
                    // "0".
                    emergencyAtt = "0";
                    if (this.cb_TerminalDisplay.Checked)
                    {
                        screenAtt = "1";
                    }
                    else
                    {
                        screenAtt = "0";
                    }
                    if (this.cb_TerminalReadBroadcast.Checked)
                    {
                        ttsAtt = "1";
                    }
                    else
                    {
                        ttsAtt = "0";
                    }
                    advertisingAtt = "0";
                    // This check runs after the flags are built but before anything is sent, so
                    // unticking both boxes stops the command. Any one box is enough to proceed.
                    if (!this.cb_TerminalDisplay.Checked && !this.cb_TerminalReadBroadcast.Checked)
                    {
                        MessageBoxEx.Show("请选择下发消息类型！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    List<string> list = new List<string>();
                    list.Add(this.Name);
                    list.Add(advertisingAtt);
                    list.Add(emergencyAtt);
                    list.Add(memo);
                    list.Add(message);
                    list.Add(screenAtt);
                    list.Add(ttsAtt);
                    SendMsgArgs e2 = new SendMsgArgs();
                    e2.AdvertisingAttValue = advertisingAtt;
                    e2.EmergencyAttValue = emergencyAtt;
                    e2.Memo = memo;
                    e2.Message = message;
                    e2.ScreenAttValue = screenAtt;
                    e2.TTSAttValue = ttsAtt;
                    e2.RemoveAlarm = false;
                    // The target vehicles for this path come from the shared CarListTable in
                    // clsSysConfig._SystemDataSet, not from the clsSqlite selection.
                    e2.DTBus = clsSysConfig._SystemDataSet.Tables["CarListTable"];
                    // The operation is logged as succeeded before the send thread even starts, so
                    // the log entry does not reflect the outcome of SendMessageEx.
                    this.clsLog.WriteLogByHttp("对所选车辆批量下发信息", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, base.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
                    // clsCar.SendMessageEx receives the SendMsgArgs as its thread parameter and
                    // runs on a background thread, so it will not keep the process alive on exit.
                    // The confirmation below appears as soon as the thread starts, not when
                    // sending finishes.
                    new Thread(new ParameterizedThreadStart(this.clsCar.SendMessageEx)) { IsBackground = true }.Start(e2);
                    string text = "消息指令已下发!";
                    MessageBoxEx.Show(text, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.None);
                    return;
                }
                // Selection path: a count of zero from clsSqlite means no vehicle is selected, and
                // only the "select a vehicle" tooltip is shown.
                if (clsSqlite.getCount() > 0)
                {
                    string advertisingAtt = string.Empty;
                    string emergencyAtt = string.Empty;
                    string screenAtt = string.Empty;
                    string ttsAtt = string.Empty;
                    string memo = string.Empty;
                    string message = string.Empty;
                    if (this.text_Msg.Text == "")
                    {
                        // 0x7d0 is the ToolTip.Show duration in milliseconds (2000), the same for
                        // every tooltip in this control.
                        this.toolTip_Message.Show("请选择或输入下发文本!", this.text_Msg, 0x7d0);
                    }
                    else if (this.cb_Msg.Text == "Error")
                    {
                        this.toolTip_Message.Show("消息错误!", this.text_Msg, 0x7d0);
                    }
                    else
                    {
                        message = this.text_Msg.Text.Trim();
                        memo = "";
                        emergencyAtt = "0";
                        if (this.cb_TerminalDisplay.Checked)
                        {
                            screenAtt = "1";
                        }
                        else
                        {
                            screenAtt = "0";
                        }
                        if (this.cb_TerminalReadBroadcast.Checked)
                        {
                            ttsAtt = "1";
                        }
                        else
                        {
                            ttsAtt = "0";
                        }
                        advertisingAtt = "0";
                        if ((!this.cb_TerminalDisplay.Checked && !this.cb_TerminalReadBroadcast.Checked))
                        {
                            this.toolTip_Message.Show("请选择下发消息类型!", this.text_Msg, 0x7d0);
                        }
                        else
                        {
                            List<string> list2 = new List<string>();
                            list2.Add(this.Name);
                            list2.Add(advertisingAtt);
                            list2.Add(emergencyAtt);
                            list2.Add(memo);
                            list2.Add(message);
                            list2.Add(screenAtt);
                            list2.Add(ttsAtt);
                            SendMsgArgs args = new SendMsgArgs();
                            args.AdvertisingAttValue = advertisingAtt;
                            args.EmergencyAttValue = emergencyAtt;
                            args.Memo = memo;
                            args.Message = message;
                            args.ScreenAttValue = screenAtt;
                            args.TTSAttValue = ttsAtt;
                            args.RemoveAlarm = false;
                            // SelectMoncar("") is read again here, so the message goes to the
                            // vehicles selected at the moment of sending.
                            args.DTBus = clsSqlite.SelectMoncar("").Tables[0];
                            this.clsLog.WriteLogByHttp("对所选车辆批量下发信息", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, base.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
                            new Thread(new ParameterizedThreadStart(this.clsCar.SendMessageEx)) { IsBackground = true }.Start(args);
                            this.toolTip_Message.Show("消息指令已下发!", this.text_Msg, 0x7d0);
                        }
                    }
                }
                else
                {
                    this.toolTip_Message.Show("请选择车辆!", this.text_Msg, 0x7d0);
                }
            }
            catch (Exception exception)
            {
                // Any exception is only written to the local log, with no message to the user.
                this.clsLog.WriteLog(1, "Exe_ctlMonitoring_btn_Message_Click：" + exception.Message, 1);
            }
        }

        private void btn_GroupShot_Close_Click(object sender, EventArgs e)
        {
            try
            {
                // Only hides the group-shot panel; nothing else is reset.
                this.panel_GroupShot_Tree.Visible = false;
            }
            catch (Exception exception)
            {
                this.clsLog.WriteLog(1, "Exe_ctlMonitoring_panel_GroupShot_Close_Click：" + exception.Message, 1);
            }
        }

        /// <summary>
        /// Starts a photo capture for the selected vehicles once at least one vehicle is selected
        /// and at least one of the four video channels is ticked. The capture itself runs in
        /// SendCaputreCommand on a background thread, and the confirmation tooltip shows right
        /// away.
        /// </summary>
        private void btn_Photographs_Click(object sender, EventArgs e)
        {
            // This dispose-and-recreate sits outside the try block, unlike the other handlers.
            this.toolTip_Message.Dispose();
            this.toolTip_Message = new ToolTip();
            try
            {
                if (clsSqlite.getCount() > 0)
                {
                    if ((!this.cb_Channel1.Checked && !this.cb_Channel2.Checked) && (!this.cb_Channel3.Checked && !this.cb_Channel4.Checked))
                    {
                        this.toolTip_Message.Show("请选择要拍照的视频路!", this.label_phMessage, 0x7d0);
                    }
                    else
                    {
                        this.clsLog.WriteLogByHttp("对所选车辆批量拍照", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, base.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
                        // The lambda catches its own exceptions because an exception on this
                        // background thread would not reach the outer catch block.
                        new Thread(() =>
                        {
                            try
                            {
                                this.SendCaputreCommand();
                            }
                            catch (Exception exception)
                            {
                                this.clsLog.WriteLog(1, "Exe_ctlMonitoring_SendCaputreCommand：" + exception.Message, 1);
                            }
                        }) { IsBackground = true }.Start();
                        this.toolTip_Message.Show("拍照指令已下发!", this.label_phMessage, 0x7d0);
                    }
                }
                else
                {
                    this.toolTip_Message.Show("请选择车辆!", this.label_phMessage, 0x7d0);
                }
            }
            catch (Exception exception)
            {
                this.clsLog.WriteLog(1, "Exe_ctlMonitoring_btn_Photographs_Click：" + exception.Message, 1);
            }
        }

        /// <summary>
        /// Splits the selected vehicles into two tables with the same schema: every vehicle goes
        /// into allTable, and vehicles with a non-null, non-empty g3commaddr also go into table3G.
        /// A vehicle with g3commaddr therefore receives two CaptureImage calls, one with
        /// CaptureBy3G false and one with CaptureBy3G true. Both calls use the same channels and
        /// quality settings, read from the checkboxes and radio buttons when the method runs.
        /// </summary>
        private void SendCaputreCommand()
        {
            DataTable table = clsSqlite.SelectMoncar("").Tables[0];
            // Clone copies only the schema, so rows are added by ItemArray to make copies that can
            // live in the new tables.
            DataTable allTable = table.Clone();
            DataTable table3G = table.Clone();
            SendMsgArgs args = new SendMsgArgs();
            SendMsgArgs args3G = new SendMsgArgs();
            foreach (DataRow row in table.Rows)
            {
                allTable.Rows.Add(row.ItemArray);
                if ((!Convert.IsDBNull(row["g3commaddr"]) && !string.IsNullOrEmpty(row["g3commaddr"].ToString())))
                {
                    table3G.Rows.Add(row.ItemArray);
                }
            }
            // With no selected rows, neither CaptureImage call is made.
            if (allTable.Rows.Count > 0)
            {
                // Channel numbers go in ascending order for each ticked box. For example, ticking
                // boxes 1 and 3 gives Channels ["1","3"].
                if (this.cb_Channel1.Checked)
                {
                    args.Channels.Add("1");
                }
                if (this.cb_Channel2.Checked)
                {
                    args.Channels.Add("2");
                }
                if (this.cb_Channel3.Checked)
                {
                    args.Channels.Add("3");
                }
                if (this.cb_Channel4.Checked)
                {
                    args.Channels.Add("4");
                }
                // Quality and resolution come in three fixed pairs: HD is "10" at 1024*768, Clear
                // is "5" at 800*600, and anything else falls back to "1" at 320*240.
                if (this.rb_HD.Checked)
                {
                    args.Quality = "10";
                    args.Resolution = "1024*768";
                }
                else if (this.rb_Clear.Checked)
                {
                    args.Quality = "5";
                    args.Resolution = "800*600";
                }
                else
                {
                    args.Quality = "1";
                    args.Resolution = "320*240";
                }
                args.DTBus = allTable;
                args.CaptureBy3G = false;
                this.clsCar.CaptureImage(args);
            }
            // The 3G request is built in a separate SendMsgArgs so that its Channels list does not
            // pick up the entries already added to args.
            if (table3G.Rows.Count > 0)
            {
                if (this.cb_Channel1.Checked)
                {
                    args3G.Channels.Add("1");
                }
                if (this.cb_Channel2.Checked)
                {
                    args3G.Channels.Add("2");
                }
                if (this.cb_Channel3.Checked)
                {
                    args3G.Channels.Add("3");
                }
                if (this.cb_Channel4.Checked)
                {
                    args3G.Channels.Add("4");
                }
                if (this.rb_HD.Checked)
                {
                    args3G.Quality = "10";
                    args3G.Resolution = "1024*768";
                }
                else if (this.rb_Clear.Checked)
                {
                    args3G.Quality = "5";
                    args3G.Resolution = "800*600";
                }
                else
                {
                    args3G.Quality = "1";
                    args3G.Resolution = "320*240";
                }
                args3G.DTBus = table3G;
                args3G.CaptureBy3G = true;
                this.clsCar.CaptureImage(args3G);
            }
        }

        private void btn_Track_Close_Click(object sender, EventArgs e)
        {
            try
            {
                // Only hides the close-tracking panel.
                this.panel_Track_Tree.Visible = false;
            }
            catch (Exception exception)
            {
                this.clsLog.WriteLog(1, "Exe_ctlMonitoring_panel_Track_Close_Click：" + exception.Message, 1);
            }
        }

        /// <summary>
        /// Starts close tracking. The interval, valid-time and time fields must each be non-empty,
        /// parse as an integer, and lie between 2 and 60 inclusive. The fields are checked in that
        /// order, and only the first failure is reported, with focus moved to that field. At most 4
        /// selected vehicles are allowed. For example, an interval of "1" fails with the "less than
        /// 2" tooltip, and a selection of 5 vehicles fails with the "more than 4" tooltip.
        /// </summary>
        private void btn_Track_Click(object sender, EventArgs e)
        {
            try
            {
                this.toolTip_Message.Dispose();
                this.toolTip_Message = new ToolTip();
                if (clsSqlite.getCount() > 0)
                {
                    if (this.text_Interval.Caption.Trim().Length == 0)
                    {
                        this.text_Interval.Focus();
                        this.toolTip_Message.Show("请输入数字!", this.text_Interval, 0x7d0);
                    }
                    else if (this.text_ValidTime.Caption.Trim().Length == 0)
                    {
                        this.text_ValidTime.Focus();
                        this.toolTip_Message.Show("请输入数字!", this.text_ValidTime, 0x7d0);
                    }
                    else if (this.text_Time.Caption.Trim().Length == 0)
                    {
                        this.text_Time.Focus();
                        this.toolTip_Message.Show("请输入数字!", this.text_Time, 0x7d0);
                    }
                    else
                    {
                        // num is only the TryParse target. The range checks below parse each field
                        // again with Convert.ToInt32, which cannot throw once TryParse has passed.
                        int num = 0;
                        if (!int.TryParse(this.text_Interval.Caption.Trim(), out num))
                        {
                            this.text_Interval.Focus();
                            this.toolTip_Message.Show("请输入数字!", this.text_Interval, 0x7d0);
                        }
                        else if (!int.TryParse(this.text_ValidTime.Caption.Trim(), out num))
                        {
                            this.text_ValidTime.Focus();
                            this.toolTip_Message.Show("请输入数字!", this.text_ValidTime, 0x7d0);
                        }
                        else if (!int.TryParse(this.text_Time.Caption.Trim(), out num))
                        {
                            this.text_Time.Focus();
                            this.toolTip_Message.Show("请输入数字!", this.text_Time, 0x7d0);
                        }
                        else if (Convert.ToInt32(this.text_Interval.Caption.Trim()) > 60)
                        {
                            this.text_Interval.Focus();
                            this.toolTip_Message.Show("不能大于60!", this.text_Interval, 0x7d0);
                        }
                        else if (Convert.ToInt32(this.text_Interval.Caption.Trim()) < 2)
                        {
                            this.text_Interval.Focus();
                            this.toolTip_Message.Show("不能小于2!", this.text_Interval, 0x7d0);
                        }
                        else if (Convert.ToInt32(this.text_ValidTime.Caption.Trim()) > 60)
                        {
                            this.text_ValidTime.Focus();
                            this.toolTip_Message.Show("不能大于60!", this.text_ValidTime, 0x7d0);
                        }
                        else if (Convert.ToInt32(this.text_ValidTime.Caption.Trim()) < 2)
                        {
                            this.text_ValidTime.Focus();
                            this.toolTip_Message.Show("不能小于2!", this.text_ValidTime, 0x7d0);
                        }
                        else if (Convert.ToInt32(this.text_Time.Caption.Trim()) > 60)
                        {
                            this.text_Time.Focus();
                            this.toolTip_Message.Show("不能大于60!", this.text_Time, 0x7d0);
                        }
                        else if (Convert.ToInt32(this.text_Time.Caption.Trim()) < 2)
                        {
                            this.text_Time.Focus();
                            this.toolTip_Message.Show("不能小于2!", this.text_Time, 0x7d0);
                        }
                        else
                        {
                            // The selection is re-read here, and its count sets the 1–4 vehicle
                            // limit, separately from the earlier getCount check.
                            DataRowCollection rows = clsSqlite.SelectMoncar("").Tables[0].Rows;
                            if (rows.Count > 4)
                            {
                                this.toolTip_Message.Show("不支持同时进行大于4辆车的重点监控!", this.label_ee_Message, 0x7d0);
                            }
                            else if (rows.Count == 0)
                            {
                                this.toolTip_Message.Show("请选择要进行重点监控的车辆!", this.label_ee_Message, 0x7d0);
                            }
                            else
                            {
                                List<string> list = new List<string>();
                                list.Add(this.text_Interval.Caption.Trim());
                                list.Add(this.text_ValidTime.Caption.Trim());
                                list.Add(this.text_Time.Caption.Trim());
                                // The three trimmed strings go to clsCar.actionSendTracks in the
                                // order interval, valid time, time, as a List<string> thread
                                // parameter.
                                new Thread(new ParameterizedThreadStart(this.clsCar.actionSendTracks)) { IsBackground = true }.Start(list);
                                // Virtual screen size is used to centre the tracking form across
                                // all monitors. For example, a 3840×1080 virtual screen and an
                                // 800×600 form give Left 1520 and Top 240.
                                Rectangle virtualScreen = SystemInformation.VirtualScreen;
                                int width = virtualScreen.Width;
                                int height = virtualScreen.Height;
                                // One FormCyclingTrack is reused. It is rebuilt from the current
                                // selection only when none exists yet or the old one has been
                                // disposed. An open form is just brought to the front and keeps
                                // the vehicle rows it was created with.
                                if (this.FrmCyclingTrack == null)
                                {
                                    DataTable table = clsSqlite.SelectMoncar("").Tables[0];
                                    this.FrmCyclingTrack = new FormCyclingTrack(table.Rows);
                                    this.FrmCyclingTrack.Top = (height - this.FrmCyclingTrack.Height) / 2;
                                    this.FrmCyclingTrack.Left = (width - this.FrmCyclingTrack.Width) / 2;
                                    this.FrmCyclingTrack.Show();
                                }
                                else if (this.FrmCyclingTrack.IsDisposed)
                                {
                                    DataTable reloadTable = clsSqlite.SelectMoncar("").Tables[0];
                                    this.FrmCyclingTrack = new FormCyclingTrack(reloadTable.Rows);
                                    this.FrmCyclingTrack.Top = (height - this.FrmCyclingTrack.Height) / 2;
                                    this.FrmCyclingTrack.Left = (width - this.FrmCyclingTrack.Width) / 2;
                                    this.FrmCyclingTrack.Show();
                                }
                                else
                                {
                                    this.FrmCyclingTrack.Activate();
                                }
                                this.panel_Track_Tree.Visible = false;
                            }
                        }
                    }
                }
                else
                {
                    this.toolTip_Message.Show("请选择车辆!", this.label_ee_Message, 0x7d0);
                }
            }
            catch (Exception exception)
            {
                this.clsLog.WriteLog(1, "Exe_ctlMonitoring_btn_Track_Click：" + exception.Message, 1);
            }
        }

        /// <summary>
        /// Event handler raised off the UI thread. Invoke blocks until InvokeInMsgDataTable has run
        /// on the UI thread, so the row is in the table before the caller continues.
        /// </summary>
        private void clsCarOperation_Event_ReturnMsgInDataTable(DataRow newRow)
        {
            base.Invoke(new InvokeForm(this.InvokeInMsgDataTable), new object[] { newRow });
        }

        private void InvokeInMsgDataTable(object obj)
        {
            // Inserting at index 0 keeps the newest returned message at the top of setMsgTable.
            clsSysConfig._SystemDataSet.Tables["setMsgTable"].Rows.InsertAt((DataRow) obj, 0);
        }

        private void panel_MonMain_ClientSizeChanged(object sender, EventArgs e)
        {
        }

        private void panel_carList_Close_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // Hover image for the close button; MouseLeave below restores the normal image.
                this.panel_carList_Close.BackgroundImage = Resources._windowClose_02;
            }
            catch (Exception exception)
            {
                this.clsLog.WriteLog(1, "Exe_ctlMonitoring_panel_carList_Close_MouseEnter：" + exception.Message, 1);
            }
        }

        private void panel_carList_Close_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                this.panel_carList_Close.BackgroundImage = Resources._windowClose_01;
            }
            catch (Exception exception)
            {
                this.clsLog.WriteLog(1, "Exe_ctlMonitoring_panel_carList_Close_MouseLeave：" + exception.Message, 1);
            }
        }

        private void panel_carList_Close_Click(object sender, EventArgs e)
        {
            try
            {
                this.panel_carList.Visible = false;
                // The normal image is set again so the button does not keep its hover image when
                // the panel is shown again.
                this.panel_carList_Close.BackgroundImage = Resources._windowClose_01;
            }
            catch (Exception exception)
            {
                this.clsLog.WriteLog(1, "Exe_ctlMonitoring_panel_carList_Close_Click：" + exception.Message, 1);
            }
        }

        /// <summary>
        /// Rebuilds the vehicle tree with the filter in this.Ft, then reports an online count to
        /// the main form. The same handler is also wired to radio buttons, in which case the sender
        /// is remembered in rbSelected.
        /// </summary>
        private void pic_refresh_Tree_Click(object sender, EventArgs e)
        {
            try
            {
                // While _LoadTreeStatus is false, clsReadSocketByte_Event_OffTheAssemblyLine
                // ignores online/offline events, so status updates do not touch nodes that are
                // being cleared and rebuilt.
                clsSysConfig._LoadTreeStatus = false;
                clsSysConfig.treeFilter = this.Ft;
                // ShowDialog blocks until the loading form closes, so the tree is cleared and
                // reloaded only after that form's work is done.
                new FormVehicleLoading { isRefresh = true }.ShowDialog();
                this.emptyTree();
                this.treeView_Main.Nodes.Clear();
                this.OnEventRefreshMonCarCount();
                this.treeLoad(false);
                this.clsCar.ClearIllegal();
                this.UpCountLabel(null);
                if (sender.GetType() == typeof(RadioButton))
                {
                    this.rbSelected = (RadioButton)sender;
                }
                // With the ONLINE filter, the online count is read from the root node's text after
                // the first '('. For example, "All(37)" gives "37" and then 37. If the text has no
                // '(', IndexOf returns -1, Substring(0) keeps the whole text, TryParse fails and
                // the count stays 0. Any other filter passes -1.
                if (clsSysConfig.treeFilter == FilterType.ONLINE)
                {
                    string text = this.treeView_Main.Nodes[0].Text;
                    int index = text.IndexOf('(');
                    string countText = text.Substring(index + 1).Trim(new char[] { ')' });
                    int onlineCount = 0;
                    int.TryParse(countText, out onlineCount);
                    this.FrmMain.GetOnLineRateBySyn(onlineCount);
                }
                else
                {
                    this.FrmMain.GetOnLineRateBySyn(-1);
                }
            }
            catch (Exception exception)
            {
                this.clsLog.WriteLog(1, "Exe_ctlMonitoring_panel_Refresh_Click：" + exception.Message, 1);
            }
        }

        /// <summary>
        /// Called when a multimedia image arrives. Packs [Cn, imageUrl, commaddr] and hands it to
        /// the UI thread with BeginInvoke, which returns without waiting. imageToThread then starts
        /// a background thread for loadBitmap.
        /// </summary>
        private void clsReadSocketByte_Event_AddMultimediaImages(string Cn, string commaddr, string imageUrl)
        {
            try
            {
                List<string> list = new List<string>();
                list.Add(Cn);
                list.Add(imageUrl);
                list.Add(commaddr);
                base.BeginInvoke(new InvokeListStr(this.imageToThread), new object[] { list });
            }
            catch (Exception exception)
            {
                // DebugImageFalse counts every image that failed at any stage of this chain,
                // including this hand-off.
                clsSysConfig.DebugImageFalse++;
                this.clsLog.WriteLog(1, "Exe_ctlMonitoring_clsReadSocketByte_Event_AddMultimediaImages：" + exception.Message, 1);
            }
        }

        private void imageToThread(List<string> list)
        {
            // Each image gets its own named background thread.
            new Thread(new ParameterizedThreadStart(this.loadBitmap)) { Name = "下载照片线程", IsBackground = true }.Start(list);
        }

        /// <summary>
        /// Builds the seven-item list that loadImage reads by position: CN, bitmap slot (null
        /// here), image URL, the fixed team and source labels, the capture time, and commaddr last.
        /// </summary>
        private void loadBitmap(object obj)
        {
            try
            {
                List<string> list = (List<string>)obj;
                List<object> list2 = new List<object>();
                list2.Add(list[0]);
                list2.Add(null);
                list2.Add(list[1]);
                list2.Add("未分队车辆");
                list2.Add("本地服务器");
                try
                {
                    // The capture time is taken from the URL: the text before the first '_', then
                    // the text before the first '-', then its last 14 characters, read as
                    // yyyyMMddHHmmss and written back as yyyy-MM-dd HH:mm:ss.
                    string[] strArray = list[1].ToString().Split(new char[] { '_' });
                    string str = strArray[0].Split(new char[] { '-' })[0];
                    str = str.Substring(str.Length - 14, 14);
                    str = DateTime.ParseExact(str, "yyyyMMddHHmmss", null).ToString("yyyy-MM-dd HH:mm:ss");
                    list2.Add(str);
                }
                catch
                {
                    // If that segment is shorter than 14 characters, or the digits do not form a
                    // valid time, the inner catch stores an empty time, and the image is still
                    // recorded.
                    list2.Add("");
                }
                list2.Add(list[2]);
                // Invoke waits until loadImage has run on the UI thread, because _mediaDataTable
                // and On_Event_UpPhotograph are used there.
                base.Invoke(new InvokeListObj(this.loadImage), new object[] { list2 });
            }
            catch (Exception)
            {
                clsSysConfig.DebugImageFalse++;
            }
        }

        /// <summary>
        /// Adds one row to _mediaDataTable from the positional list built in loadBitmap, raises
        /// On_Event_UpPhotograph with the same list, and caps the table size. commaddr is read from
        /// the last slot, so it stays correct if slots are added before it.
        /// </summary>
        private void loadImage(List<object> list)
        {
            try
            {
                string cn = list[0].ToString();
                string commaddr = list[list.Count - 1].ToString();
                // Slot 1 is filled with null by loadBitmap, so this cast yields a null bitmap.
                Bitmap bitmap = (Bitmap)list[1];
                DataRow row = clsSysConfig._mediaDataTable.NewRow();
                row["GUID"] = Guid.NewGuid().ToString();
                row["mediaType"] = 0;
                row["CN"] = cn;
                row["mediaUri"] = list[2].ToString();
                row["entName"] = list[3].ToString();
                row["source"] = list[4].ToString();
                row["time"] = list[5].ToString();
                row["memo"] = "";
                row["isOverload"] = "0";
                row["overloadNum"] = "0";
                row["commaddr"] = commaddr;
                clsSysConfig._mediaDataTable.Rows.Add(row);
                On_Event_UpPhotograph(list);
                // The row is added before the size check, so with _mediaCount at 100 the 101st
                // image drops row 0, the oldest entry, and the table returns to 100 rows.
                if (clsSysConfig._mediaDataTable.Rows.Count > clsSysConfig._mediaCount)
                {
                    clsSysConfig._mediaDataTable.Rows.RemoveAt(0);
                }
                // DebugImageTrue is incremented only when isTimePhoto is false and isScrollPhoto
                // is true. Every other combination counts toward DebugImageFalse, even when the
                // row was added.
                if (!this.isTimePhoto)
                {
                    if (this.isScrollPhoto)
                    {
                        clsSysConfig.DebugImageTrue++;
                    }
                    else
                    {
                        clsSysConfig.DebugImageFalse++;
                    }
                }
                else
                {
                    clsSysConfig.DebugImageFalse++;
                }
            }
            catch
            {
                clsSysConfig.DebugImageFalse++;
            }
        }

        /// <summary>
        /// Online/offline event from the socket reader. It is ignored while the tree is loading
        /// (_LoadTreeStatus false) or when the tree has no root. Otherwise the search starts at the
        /// first root node.
        /// </summary>
        private void clsReadSocketByte_Event_OffTheAssemblyLine(string strOemCode, string strPhone, string strLine, TreeNode thisTreeNode)
        {
            try
            {
                if (clsSysConfig._LoadTreeStatus)
                {
                    if (((this.treeView_Main.Nodes != null) && (this.treeView_Main.Nodes.Count > 0)))
                    {
                        // The tree view object serves as the lock, so two status events do not
                        // walk the tree at the same time. Node changes are still made on the UI
                        // thread through Invoke.
                        Monitor.Enter(this.treeView_Main);
                        this.OffTheAssemblyLineNode(this.treeView_Main.Nodes[0], strPhone, strLine, thisTreeNode);
                        Monitor.Exit(this.treeView_Main);
                    }
                }
            }
            catch (Exception exception)
            {
                this.clsLog.WriteLog(1, "Exe_ctlMonitoring_clsReadSocketByte_Event_OffTheAssemblyLine：" + exception.Message, 1);
            }
        }

        /// <summary>
        /// When the event already names its node, that node alone is updated. Otherwise the subtree
        /// is searched recursively. A child whose tag has an empty vehicleNo is treated as a group
        /// and searched further, and a vehicle child is updated when its commaddr equals strPhone.
        /// Every matching vehicle is updated, not just the first.
        /// </summary>
        private void OffTheAssemblyLineNode(TreeNode nodeThis, string strPhone, string strLine, TreeNode thisTreeNode)
        {
            ArrayList list;
            try
            {
                if (thisTreeNode != null)
                {
                    TreeNode node = thisTreeNode;
                    clsTreeVehicleNodeEntity tag = (clsTreeVehicleNodeEntity)node.Tag;
                    // The entity in Tag is changed in place and reassigned. The icon change is
                    // left to InvokeNodeInfo on the UI thread.
                    tag.isOnLine = strLine;
                    node.Tag = tag;
                    ArrayList nodeInfo = new ArrayList();
                    nodeInfo.Add(node);
                    // Only the exact string "1" means online; any other value, including null, is
                    // treated as offline.
                    if (strLine == "1")
                    {
                        nodeInfo.Add(true);
                    }
                    else
                    {
                        nodeInfo.Add(false);
                    }
                    base.Invoke(new InvokeForm(this.InvokeNodeInfo), new object[] { nodeInfo });
                }
                else
                {
                    foreach (TreeNode childNode in nodeThis.Nodes)
                    {
                        clsTreeVehicleNodeEntity childEntity = (clsTreeVehicleNodeEntity)childNode.Tag;
                        if (!string.IsNullOrEmpty(childEntity.vehicleNo))
                        {
                            if ((!string.IsNullOrEmpty(childEntity.commaddr) && childEntity.commaddr.Equals(strPhone)))
                            {
                                childEntity.isOnLine = strLine;
                                childNode.Tag = childEntity;
                                list = new ArrayList();
                                list.Add(childNode);
                                if (strLine == "1")
                                {
                                    list.Add(true);
                                }
                                else
                                {
                                    list.Add(false);
                                }
                                base.Invoke(new InvokeForm(this.InvokeNodeInfo), new object[] { list });
                            }
                        }
                        else
                        {
                            this.OffTheAssemblyLineNode(childNode, strPhone, strLine, thisTreeNode);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                this.clsLog.WriteLog(1, "Exe_ctlMonitoring_OffTheAssemblyLineNode：" + exception.Message, 1);
            }
        }

        /// <summary>
        /// Runs on the UI thread with a list of [node, online flag]. The icon is set at index 2 for
        /// online and index 1 for offline on all three image properties. If
        /// _OffTheAssemblyLineMedia is set, a timestamped alert shows the node's text. A sound
        /// plays only when both the media flag and the sound flag are set.
        /// </summary>
        private void InvokeNodeInfo(object obj)
        {
            try
            {
                ArrayList list = (ArrayList)obj;
                TreeNode node = (TreeNode)list[0];
                bool flag = (bool)list[1];
                if (flag)
                {
                    node.ImageIndex = 2;
                    node.SelectedImageIndex = 2;
                    node.StateImageIndex = 2;
                    if (clsSysConfig._OffTheAssemblyLineMedia)
                    {
                        this.FrmMain.ShowAlertControl("上线提示", DateTime.Now.ToString("HH:mm:ss") + "," + node.Text + "上线", false);
                    }
                }
                else
                {
                    node.ImageIndex = 1;
                    node.SelectedImageIndex = 1;
                    node.StateImageIndex = 1;
                    if (clsSysConfig._OffTheAssemblyLineMedia)
                    {
                        this.FrmMain.ShowAlertControl("下线提示", DateTime.Now.ToString("HH:mm:ss") + "," + node.Text + "下线", false);
                    }
                }
                if ((clsSysConfig._OffTheAssemblyLineMedia && clsSysConfig._OffTheAssemblyLineMedia_Sound))
                {
                    // Each status change creates a new SoundPlayer on the _folder resource stream,
                    // and Play returns without waiting for the sound to end.
                    new SoundPlayer { Stream = Resources._folder }.Play();
                }
            }
            catch (Exception exception)
            {
                this.clsLog.WriteLog(1, "Exe_ctlMonitoring_InvokeNodeInfo：" + exception.Message, 1);
            }
        }

        /// <summary>
        /// Expects [old node, index, new node, online flag]. Swaps the new node into the old node's
        /// place under the same parent, then applies the same icon, alert and sound rules as
        /// InvokeNodeInfo. node.Parent must not be null, so a root node cannot be swapped this way.
        /// </summary>
        private void InvokeOffTheAssemblyLine(object obj)
        {
            try
            {
                ArrayList list = (ArrayList)obj;
                TreeNode node = (TreeNode)list[0];
                int index = (int)list[1];
                TreeNode newNode = (TreeNode)list[2];
                bool flag = (bool)list[3];
                // The new node is inserted before the old one is removed. If index is the old
                // node's own position, the old node moves to index+1 and its removal leaves the
                // new node in exactly that slot.
                node.Parent.Nodes.Insert(index, newNode);
                node.Remove();
                node = newNode;
                if (flag)
                {
                    node.ImageIndex = 2;
                    node.SelectedImageIndex = 2;
                    node.StateImageIndex = 2;
                    if (clsSysConfig._OffTheAssemblyLineMedia)
                    {
                        this.FrmMain.ShowAlertControl("上线提示", DateTime.Now.ToString("HH:mm:ss") + "," + node.Text + "上线", false);
                    }
                }
                else
                {
                    node.ImageIndex = 1;
                    node.SelectedImageIndex = 1;
                    node.StateImageIndex = 1;
                    if (clsSysConfig._OffTheAssemblyLineMedia)
                    {
                        this.FrmMain.ShowAlertControl("下线提示", DateTime.Now.ToString("HH:mm:ss") + "," + node.Text + "下线", false);
                    }
                }
                if ((clsSysConfig._OffTheAssemblyLineMedia && clsSysConfig._OffTheAssemblyLineMedia_Sound))
                {
                    new SoundPlayer { Stream = Resources._folder }.Play();
                }
            }
            catch (Exception exception)
            {
                this.clsLog.WriteLog(1, "Exe_ctlMonitoring_OffTheAssemblyLineNode：" + exception.Message, 1);
            }
        }

        /// <summary>
        /// Toggles the eagle-eye panel. The button shows _EagleEye_true while the panel is hidden
        /// and _EagleEye_false while it is visible.
        /// </summary>
        private void pictureBox_EagleEye_Click(object sender, EventArgs e)
        {
            if (this.panel_EagleEye_bg.Visible)
            {
                this.panel_EagleEye_bg.Visible = false;
                this.pictureBox_EagleEye.Image = Resources._EagleEye_true;
            }
            else
            {
                this.panel_EagleEye_bg.Visible = true;
                this.pictureBox_EagleEye.Image = Resources._EagleEye_false;
            }
        }
    }
}
