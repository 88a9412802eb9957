/*
 * Sends a dispatch text message to one vehicle and shows the messages already sent to it. The
 * control's Name is used as the vehicle number to find that vehicle's rows in the shared
 * CarListTable. Sending builds a SendMsgArgs from the checkboxes and the text box, clears the
 * history panel and runs carOperation.SendMessageEx on a background thread. The history is rebuilt
 * by LoadHisotryMsg, either when it is called directly or when carOperation raises RefreshHistory,
 * which the Load handler subscribes to. Changes to the panel go through Invoke whenever they are
 * requested from another thread.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MonitorClient.BLL;
using MonitorClient.Log;
using MonitorClient.Model;
using MonitorClient.Skin.Properties;
using System.Threading;
using MonitorClient.Model.Json;

namespace MonitorClient.Exe.ctlMapCar
{
    public partial class UCSendMessage : UserControl
    {
        #region 变量申明
        /// <summary>
        /// Log writer used both for local error entries and for the HTTP operation log.
        /// </summary>
        operateLog clsLog = new operateLog();
        /// <summary>
        /// The same instance performs the send and raises RefreshHistory, so both must go through
        /// this one object.
        /// </summary>
        clsCarOperation carOperation = new clsCarOperation();
        #endregion

        #region 函数区
        public UCSendMessage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handler for carOperation.RefreshHistory; it reloads the list but leaves the input
        /// controls alone, because isInital stays false.
        /// </summary>
        private void carOperation_RefreshHistory(object sender, EventArgs e)
        {
            LoadHisotryMsg();
        }

        /// <summary>
        /// 下发信息按钮
        /// </summary>
        private void btn_Msg_Click(object sender, EventArgs e)
        {
            actionSendMessage();
        }

        /// <summary>
        /// 下发信息
        /// </summary>
        private void actionSendMessage()
        {
            try
            {
                // The tooltip is recreated on each send so that a hint from an earlier call is not
                // left showing; the new one is not added to the designer's components container.
                toolTip_Message.Dispose();
                toolTip_Message = new ToolTip();
                string strAdvertisingAttValue = string.Empty;
                string strEmergencyAttValue = string.Empty;
                string strTTSAttValue = string.Empty;
                string strScreenAttValue = string.Empty;
                string strMemo = string.Empty;
                string strMsg = string.Empty;

                // An empty box stops here and shows a 2-second hint; text made only of spaces
                // still passes this check.
                if (txtMsg.Text == "")
                {
                    toolTip_Message.Show("请选择或输入下发消息!", txtMsg, 2000);
                    return;
                }

                strMsg = txtMsg.Text;
                strMemo = "";
                // The emergency and advertising flags are always sent as "0"; only the screen and
                // TTS flags follow their checkboxes, as "1" or "0".
                strEmergencyAttValue = "0";     
                if (chkTerminalDisplay.Checked)
                {
                    strScreenAttValue = "1";    
                }
                else
                {
                    strScreenAttValue = "0";
                }
                if (chkTerminalReadBroadcast.Checked)
                {
                    strTTSAttValue = "1";       
                }
                else
                {
                    strTTSAttValue = "0";
                }
                strAdvertisingAttValue = "0"; 

                // At least one of screen display or voice must be chosen; with both cleared,
                // nothing is sent.
                if (!chkTerminalDisplay.Checked && !chkTerminalReadBroadcast.Checked)
                {
                    toolTip_Message.Show("请选择下发消息类型!", txtMsg, 2000);
                    return;
                }

                DataTable dtBusInfo = clsSysConfig._SystemDataSet.Tables["CarListTable"];
                // Single quotes in the Name are doubled so the vehicle number stays a literal in
                // the filter expression, e.g. O'B becomes 'O''B'.
                DataRow[] rows = dtBusInfo.Select(string.Format("vehicleNo='{0}'", this.Name.Replace("'", "''")));

                SendMsgArgs args = new SendMsgArgs();
                args.AdvertisingAttValue = strAdvertisingAttValue;
                args.EmergencyAttValue = strEmergencyAttValue;
                args.Memo = strMemo;
                args.Message = strMsg;
                args.ScreenAttValue = strScreenAttValue;
                args.TTSAttValue = strTTSAttValue;
                args.RemoveAlarm = false;
                // CopyToDataTable gives the worker its own table of the matched rows; if no row
                // matched it throws, and the catch below only logs that.
                args.DTBus = rows.CopyToDataTable();
                args.DTBus.TableName = dtBusInfo.TableName;
                // The panel is emptied before sending; it is filled again when the history is
                // reloaded.
                ClearHistoryControls();
                // As a background thread, the send does not block the UI and does not keep the
                // process alive on exit.
                Thread thread = new Thread(new ParameterizedThreadStart(carOperation.SendMessageEx)) { IsBackground = true };
                thread.Start(args);
                // This confirmation appears as soon as the thread starts, not when the send
                // finishes.
                toolTip_Message.Show("消息指令已下发!", txtMsg, 2000);
                clsLog.WriteLogByHttp("下发信息给单台车辆", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "Exe_ctlSendMessage_Msg_Click：" + ex.Message, 1);
            }
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void ctlSendMessage_Load(object sender, EventArgs e)
        {
            try
            {
                this.BackgroundImage = Resources.vehicle_information_bg;
                panel_Car_Info_Hr.BackgroundImage = Resources.Car_Info_Hr;

                //初始化下发消息项目列表
                this.cmbMsg.DataSource = new clsMsgByParam().getMsgByParam();
                this.cmbMsg.DisplayMember = "Text";
                this.cmbMsg.ValueMember = "Value";
                this.cmbMsg.SelectedIndex = 0;

                // The handler is attached on Load, so refreshes raised before Load are missed, and
                // each further Load adds another handler.
                carOperation.RefreshHistory += new EventHandler(carOperation_RefreshHistory);
                this.btn_Msg.Init();
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "Exe_ctlSendMessage_ctlSendMessage_Load：" + ex.Message, 1);
            }
        }

        /// <summary>
        /// 选择预置调度消息
        /// </summary>
        private void cb_Msg_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 counts as "no preset" and clears the box; any other index replaces whatever
            // the user typed with that item's SelectedValue.
            if (cmbMsg.SelectedIndex == 0)
            {
                txtMsg.Text = "";
            }
            else
            {
                txtMsg.Text = cmbMsg.SelectedValue.ToString();
            }
        }

        /// <summary>
        /// Matches AddControlByInvoke so LoadHisotryMsg can pass a panel addition to the UI thread.
        /// </summary>
        private delegate void FromControlByInvoke(Control parent, Control child);
        /// <summary>
        /// 界面控件载入绑定
        /// </summary>
        private void AddControlByInvoke(Control parent, Control child)
        {
            parent.Controls.Add(child);
        }

        private void ClearHistoryControls()
        {
            // When called from a worker, the method runs itself again on the UI thread through a
            // blocking Invoke.
            if (pnlHistory.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(ClearHistoryControls));
                return;
            }
            // Taking index 0 until the collection is empty avoids changing it during enumeration;
            // each removed child is disposed because the panel no longer owns it.
            while (pnlHistory.Controls.Count > 0)
            {
                Control child = pnlHistory.Controls[0];
                pnlHistory.Controls.Remove(child);
                child.Dispose();
            }
        }

        /// <summary>
        /// 请求并加载车辆发送下行消息的历史记录
        /// </summary>
        public void LoadHisotryMsg(bool isInital = false)
        {
            try
            {
                // The initial load also resets the send options: both checkboxes ticked, the text
                // box empty and the first preset selected.
                if (isInital)
                {
                    chkTerminalDisplay.Checked = true;
                    chkTerminalReadBroadcast.Checked = true;
                    txtMsg.Text = string.Empty;
                    cmbMsg.SelectedIndex = 0;
                }
                DataTable dt_BusInfo = clsSysConfig._SystemDataSet.Tables["CarListTable"];    //从系统数据中获取车辆列表
                DataRow[] rows = dt_BusInfo.Select(string.Format("vehicleNo='{0}'", this.Name.Replace("'", "''")));
                // The first matching row supplies the vid; if the vehicle is missing, the index
                // error is caught below and logged.
                MessageContext context = carOperation.GetHistoryMsg(rows[0]["vid"].ToString());

                ClearHistoryControls();
                if (context.Flag.Equals(clsSysConfig.STR_FLAG_SUCCESS) && context.Rows != null && context.Rows.Count > 0)
                {
                    // Entries are stacked vertically, and each Top is the sum of the heights above
                    // it, e.g. heights 40 and 40 give tops 0, 40 and 80.
                    int top = 0;
                    UCHistoryMsg ctl_Msg = null;
                    foreach (ThVehicleCommand row in context.Rows)
                    {
                        ctl_Msg = new UCHistoryMsg();
                        ctl_Msg.UserName = row.CreateByName;
                        // CreateTime is converted with ConvertIntDatetime, and only the time of
                        // day is shown.
                        ctl_Msg.Time = CommonMethod.ConvertIntDatetime((double)row.CreateTime).ToString("HH:mm:ss");
                        ctl_Msg.Context = row.CoText;
                        ctl_Msg.Status = row.SendStatus;
                        ctl_Msg.Top = top;

                        // Adding to the panel goes through Invoke when the reload runs off the UI
                        // thread.
                        if (this.pnlHistory.InvokeRequired){
                            this.Invoke(new FromControlByInvoke(AddControlByInvoke), new object[] { pnlHistory, ctl_Msg });
                        }else{
                            this.pnlHistory.Controls.Add(ctl_Msg);
                        }
                        top = top + ctl_Msg.Height;
                    }
                }
            }
            catch (Exception ex){
                // Any failure, such as a missing vehicle or a failed request, is only logged, and
                // the panel stays as it was cleared.
                clsLog.WriteLog(1, "Exe_ctlSendMessage_LoadHisotryMsg：" + ex.Message, 1);
            }
        }
        #endregion
    }
}
