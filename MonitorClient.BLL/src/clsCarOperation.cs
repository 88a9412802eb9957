/*
 * Business-layer operations on monitored vehicles. It reads the local vehicle table through
 * clsSqlite.SelectMoncar and either builds binary commands with clsSendSocketByte and writes them
 * to the shared clsSysConfig._TcpClient, or calls clsAction and parses the JSON replies with
 * Json.NET. Results of server-side commands go through saveSetMsgTable, which turns each reply
 * into rows of the shared setMsgTable schema and hands them to Event_ReturnMsgInDataTable
 * subscribers. Static events let UI code react to vehicles, message boxes and markers. Most
 * methods log and swallow exceptions, returning null where they return a value; SendMsgArgs
 * carries the options for messaging and capture.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using MonitorClient.Model;
using System.Data;
using MonitorClient.Log;
using System.Net.Sockets;
using MonitorClient.Model.Json;
using Newtonsoft.Json;
using MonitorClient.Model.sendActionReturnJson;


namespace MonitorClient.BLL
{
    public class clsCarOperation
    {
        #region 触发创建地图上的车辆
        public delegate void EventAddCar(DataRow newRow);
        /// <summary>
        /// Static event, so handlers are shared by every instance and stay attached until removed.
        /// </summary>
        public static event EventAddCar Event_AddCar;
        /// <summary>
        /// No method in this class raises it; the public raiser is for other code.
        /// </summary>
        public static void On_Event_AddCar(DataRow newRow)
        {
            if (Event_AddCar != null)
            {
                Event_AddCar(newRow);
            }
        }
        #endregion

        #region 触发创建一行数据行
        public delegate void EventReturnMsgInDataTable(DataRow newRow);
        public static event EventReturnMsgInDataTable Event_ReturnMsgInDataTable;
        /// <summary>
        /// Used by saveSetMsgTable. Rows come from NewRow and are not added to setMsgTable here, so
        /// a subscriber must add them for them to appear.
        /// </summary>
        private static void On_Event_ReturnMsgInDataTable(DataRow newRow)
        {
            if (Event_ReturnMsgInDataTable != null)
            {
                Event_ReturnMsgInDataTable(newRow);
            }
        }
        #endregion

        #region 触发弹出对话框事件
        public delegate void EventMessageBox(string strMsg);
        public static event EventMessageBox Event_MessageBox;
        public static void On_Event_MessageBox(string strMsg)
        {
            if (Event_MessageBox != null)
            {
                Event_MessageBox(strMsg);
            }
        }
        #endregion

        #region 发送动态消息
        public delegate void EventAddMarker(object[] strAddMarker);
        public static event EventAddMarker Event_AddMarker;
        public static void On_Event_AddMarker(object[] strAddMarker)
        {
            if (Event_AddMarker != null)
            {
                Event_AddMarker(strAddMarker);
            }
        }
        #endregion

        #region 报警车辆集合
        public int IllegalLocationCount
        {
            get { return illegalList.Count; }
        }
        /// <summary>
        /// Keyed by vehicle id. This class only removes entries (ClearIllegal, DeleteIllegalBus);
        /// the dictionary is public so other code fills it.
        /// </summary>
        public Dictionary<string, clsTreeVehicleNodeEntity> illegalList = new Dictionary<string, clsTreeVehicleNodeEntity>(); 
        
        public void ClearIllegal()
        {
            illegalList.Clear();
        }
        public void DeleteIllegalBus(string vid)
        {
            // Ids not present are ignored.
            if (illegalList.ContainsKey(vid))
            {
                illegalList.Remove(vid);
            }
        }
        #endregion

        #region 发送订阅推送条件
        public void SendSubscribe()
        {
            try
            {
                //根据注册含有的车辆信息
                ArrayList oemIDList = new ArrayList();
                // Every vehicle lookup in this class passes an empty string and takes the first
                // table.
                DataTable dtCar = clsSqlite.SelectMoncar("").Tables[0];
                for (int idIndex = 0; idIndex < dtCar.Rows.Count; idIndex++)
                {
                    try
                    {
                        // Only rows whose cCommaddr has exactly 11 characters are subscribed. Each
                        // entry is "oemcode,commaddr"; for example, code A1 and address
                        // 12345678901 give "A1,12345678901".
                        if (dtCar.Rows[idIndex]["cCommaddr"].ToString().Length == 11)
                        {
                            oemIDList.Add(dtCar.Rows[idIndex]["cOemcode"].ToString() + "," + dtCar.Rows[idIndex]["cCommaddr"].ToString());
                        }
                    }
                    catch
                    {
                        // The catch repeats the same read once; if that also throws, the row is
                        // skipped.
                        try
                        {
                            if (dtCar.Rows[idIndex]["cCommaddr"].ToString().Length == 11)
                            {
                                oemIDList.Add(dtCar.Rows[idIndex]["cOemcode"].ToString() + "," + dtCar.Rows[idIndex]["cCommaddr"].ToString());
                            }
                        }
                        catch { continue; }
                    }

                }
                //创建订阅条件
                BLL.clsSendSocketByte cssb = new clsSendSocketByte();
                cssb.msg_ver = 0;
                byte[] strSend = cssb.getRequestDataSubscriptionByte(oemIDList);
                // Any exception while reading, building or sending is logged, and no subscription
                // goes out.
                clsSysConfig._TcpClient.Send(strSend);
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "BLL_clsCarOperation_SendSubscribe：" + ex.Message, 1);
            }
        }
        #endregion

        #region 动态监控后台信息
        /// <summary>
        /// 动态监控后台信息
        /// </summary>
        /// <param name="levelId">报警等级ID,为-1时，转到getAlarmCode函数体，返回所有alarmType</param>
        /// <returns>报警类型列表</returns>
        public List<string> actionAlarmType(string levelId)
        {
            try
            {
                List<string> strAlarmType = new List<string>();
                string strJson = new clsAction().GetAlarmType(levelId);
                clsJsonAlarmType queryScreen = JsonConvert.DeserializeObject<clsJsonAlarmType>(strJson);
                // A non-success Flag gives null, not an empty list, so callers must check for
                // null; names keep the server's order.
                if (queryScreen.Flag.Equals(clsSysConfig.STR_FLAG_SUCCESS))
                {
                    for (int i = 0; i < queryScreen.Rows.Count; i++)
                    {
                        strAlarmType.Add(queryScreen.Rows[i].AlarmName);
                    }
                    return strAlarmType;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "BLL_clsCarOperation_actionAlarmType：" + ex.Message, 1);
                return null;
            }
        }

        /// <summary>
        /// Unlike actionAlarmType, it has no try/catch: deserialization or request errors reach the
        /// caller, and a non-success Flag returns null.
        /// </summary>
        public List<clsJsonAlarmTypeContent> GetAlarmType(string levelId)
        {
                string strJson = new clsAction().GetAlarmType(levelId);
                clsJsonAlarmType queryScreen = JsonConvert.DeserializeObject<clsJsonAlarmType>(strJson);
                if (queryScreen.Flag.Equals(clsSysConfig.STR_FLAG_SUCCESS))
                {
                    return queryScreen.Rows;
                }
                else
                {
                    return null;
                }
        }
        /// <summary>
        /// 后动态监控台数据库查询所有的报警类型
        /// </summary>
        /// <returns>报警类型的字符串列表 1|2|3</returns>
        public string actionAlarmTypeID()
        {
            // Three outcomes: success gives the codes joined by commas (codes 1, 2, 3 give
            // "1,2,3"), success with no rows or a failure Flag gives "", and an exception gives
            // null.
            try
            {
                string alarmTypeID = "";
                string strJson = new clsAction().GetAlarmType("-1");
                clsJsonAlarmType queryScreen = JsonConvert.DeserializeObject<clsJsonAlarmType>(strJson);
                if (queryScreen.Flag.Equals(clsSysConfig.STR_FLAG_SUCCESS))
                {
                    for (int i = 0; i < queryScreen.Rows.Count; i++)
                    {
                        // The first code is taken alone so the result has no leading comma.
                        if (alarmTypeID == "")
                        {
                            alarmTypeID = queryScreen.Rows[i].AlarmCode;
                        }
                        else
                        {
                            alarmTypeID = alarmTypeID + "," + queryScreen.Rows[i].AlarmCode;
                        }
                    }
                    return alarmTypeID;
                }
                else
                {
                    return "";
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "BLL_clsCarOperation_actionAlarmTypeID：" + ex.Message, 1);
                return null;
            }
        }
        #endregion

        #region 发送拍照命令
        /// <summary>
        /// 发送拍照命令
        /// </summary>
        /// <param name="cN">part的Name属性</param>
        /// <param name="Channel">Name属性为cN的part，摄像头的使用情况【1：20；2：21；3：22；4：27】（0不使用，1使用）</param>
        /// <param name="quality">拍照分辨率</param>
        public void sendPhotograph(string cN, bool[] Channel, string quality)
        {
            try
            {
                clsSendSocketByte cssb = new clsSendSocketByte();
                DataTable dtHistory = clsSqlite.SelectMoncar("").Tables[0];
                // Only the first row whose cN matches is used; with no match nothing is sent.
                for (int j = 0; j < dtHistory.Rows.Count; j++)
                {
                    if (dtHistory.Rows[j]["cN"].ToString() == cN)
                    {
                        // Channel needs at least four entries. Each true entry i sends one capture
                        // command for channel i+1, so {true,false,true,false} sends channels 1 and
                        // 3.
                        for (int i = 0; i < 4; i++)
                        {
                            if (Channel[i])
                            {
                                // quality is converted inside the first send, so a non-numeric
                                // value throws before anything goes out and is logged.
                                byte[] strSend = cssb.getCameraByte(dtHistory.Rows[j]["cOemcode"].ToString(), dtHistory.Rows[j]["cCommaddr"].ToString(), (i + 1), 1, 0, 1, 4, Convert.ToInt32(quality), 126, 65, 65, 126);
                                clsSysConfig._TcpClient.Send(strSend);
                            }
                        }
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "BLL_clsCarOperation_sendPhotograph：" + ex.Message, 1);
            }
        }
        #endregion

        #region 发送监控命令
        /// <summary>
        /// 车辆监听
        /// </summary>
        /// <param name="cN">part的Name属性</param>
        /// <param name="intFLAG">主动拨号还是呼叫【1：主动拨号；0：呼叫】</param>
        /// <param name="strPhoneNumber">12位的手机号码</param>
        public void sendPhone(string cN, int intFLAG, string strPhoneNumber)
        {
            try
            {
                clsSendSocketByte cssb = new clsSendSocketByte();
                DataTable dtHistory = clsSqlite.SelectMoncar("").Tables[0];
                for (int j = 0; j < dtHistory.Rows.Count; j++)
                {
                    // Only the first vehicle with this cN gets the command.
                    if (dtHistory.Rows[j]["cN"].ToString() == cN)
                    {
                        byte[] strSend = cssb.getPhoneByte(dtHistory.Rows[j]["cOemcode"].ToString(), dtHistory.Rows[j]["cCommaddr"].ToString(), intFLAG, strPhoneNumber);
                        clsSysConfig._TcpClient.Send(strSend);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "BLL_clsCarOperation_sendPhone：" + ex.Message, 1);
            }
        }
        #endregion

        #region 点名后操作

        #region 发送点名标志命令
        /// <summary>
        /// 发送点名命令
        /// </summary>
        public void sendNameds()
        {
            try
            {
                clsSendSocketByte cssb = new clsSendSocketByte();
                DataTable dtHistory = clsSqlite.SelectMoncar("").Tables[0];
                // One command per vehicle row, in table order. An exception ends the loop, so
                // vehicles after the failing one get nothing.
                for (int j = 0; j < dtHistory.Rows.Count; j++)
                {
                    byte[] strSend = cssb.getNamedByte(dtHistory.Rows[j]["cOemcode"].ToString(), dtHistory.Rows[j]["cCommaddr"].ToString());
                    clsSysConfig._TcpClient.Send(strSend);
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "BLL_clsCarOperation_sendNameds：" + ex.Message, 1);
            }
        }
        /// <summary>
        /// action发送点名命令
        /// </summary>
        public void actionSendNameds()
        {
            try
            {
                string cSendTime;
                // The time is taken before the server call and stamped on every result row.
                cSendTime = System.DateTime.Now.ToString();
                DataTable dtHistory = clsSqlite.SelectMoncar("").Tables[0];
                // The whole vehicle table goes to the server in one request; per-vehicle results
                // come back in the JSON that saveSetMsgTable unpacks.
                string strJson = new clsAction().SendNamed(dtHistory);
                saveSetMsgTable(strJson, "发送点名", "点名发送", "群发", cSendTime);
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "BLL_clsCarOperation_sendNameds：" + ex.Message, 1);
            }
        }

        #endregion

        #region 发送跟踪命令
        /// <summary>
        /// 发送被跟踪的命令
        /// </summary>
        /// <param name="Interval">上传间隔</param>
        /// <param name="ValidTime">上报次数</param>
        public void sendTracks(int Interval, int ValidTime)
        {
            try
            {
                clsSendSocketByte cssb = new clsSendSocketByte();
                DataTable dtHistory = clsSqlite.SelectMoncar("").Tables[0];
                for (int j = 0; j < dtHistory.Rows.Count; j++)
                {
                    // Same per-row pattern as sendNameds: Interval and ValidTime are the same for
                    // every vehicle, and one failure stops the rest.
                    byte[] strSend = cssb.getTrackByte(dtHistory.Rows[j]["cOemcode"].ToString(), dtHistory.Rows[j]["cCommaddr"].ToString(), Interval, ValidTime);
                    clsSysConfig._TcpClient.Send(strSend);
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "BLL_clsCarOperation_sendTracks：" + ex.Message, 1);
            }
        }
        /// <summary>
        /// 发送强调指令
        /// </summary>
        /// <param name="obj">上传间隔,刷新间隔,上报次数</param>
        public void actionSendTracks(object obj)
        {
            try
            {
                // obj must be a List<string> with at least three items (upload interval, refresh
                // interval, report count); a wrong type or shorter list throws and is logged.
                List<string> liststrParameter = (List<string>)obj;
                string strUploadInterval = liststrParameter[0];
                string strRefreshInterval = liststrParameter[1];
                string strHold_duration = liststrParameter[2];
                string cSendTime;
                DataTable dtHistory = clsSqlite.SelectMoncar("").Tables[0];
                // The refresh interval is not passed to the server; it only appears in the
                // recorded content text.
                string strJson = new clsAction().SendEmphasisCommand(dtHistory, strUploadInterval, strHold_duration);
                // Unlike actionSendNameds, the time is taken after the server reply.
                cSendTime = System.DateTime.Now.ToString();
                saveSetMsgTable(strJson, "发送跟踪", "【上传间隔：" + strUploadInterval + "】" + "【刷新间隔：" + strRefreshInterval + "】" + "【上报次数：" + strHold_duration + "】", "群发", cSendTime);
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "BLL_clsCarOperation_sendTracks：" + ex.Message, 1);
            }
        }
        #endregion
        #region 发送刷新消息事件
        /// <summary>
        /// Raised by saveSetMsgTable only when cSetType is 发送消息.
        /// </summary>
        public event EventHandler RefreshHistory;
        #endregion
        /// <summary>
        /// 将数据保存到消息操作记录中
        /// </summary>
        /// <param name="strJson">发送指令的返回值</param>
        /// <param name="cSetType">操作类型</param>
        /// <param name="cSetContent">操作内容</param>
        /// <param name="cSetManner">操作方式:群发或者单发</param>
        public void saveSetMsgTable(string strJson, string cSetType, string cSetContent, string cSetManner, string cSetTime)
        {
            try
            {
                // A null or malformed reply throws here and is logged, and then no row is produced
                // and RefreshHistory is not raised.
                clsNamed namedScreen = JsonConvert.DeserializeObject<clsNamed>(strJson);
                // A failure reply gives a single row with no vehicle number and status 指令发送失败.
                if (!namedScreen.Flag.Equals(clsSysConfig.STR_FLAG_SUCCESS))
                {
                    DataRow newSetRow = clsSysConfig._SystemDataSet.Tables["setMsgTable"].NewRow();
                    newSetRow["cSetType"] = cSetType;
                    newSetRow["cSetContent"] = cSetContent;
                    newSetRow["cSetManner"] = cSetManner;
                    newSetRow["cSetStatus"] = "指令发送失败";
                    newSetRow["cSetTime"] = cSetTime;
                    On_Event_ReturnMsgInDataTable(newSetRow);
                }
                else
                {
                    // Success gives one row per vehicle in the reply; an empty Rows list gives no
                    // rows.
                    for (int i = 0; i < namedScreen.Rows.Count; i++)
                    {
                        DataRow newSetRow = clsSysConfig._SystemDataSet.Tables["setMsgTable"].NewRow();
                        newSetRow["cSetType"] = cSetType;
                        newSetRow["cSetVehicleNo"] = namedScreen.Rows[i].vehicleNo;
                        newSetRow["cSetContent"] = cSetContent;
                        newSetRow["cSetManner"] = cSetManner;
                        string strCode = namedScreen.Rows[i].SendStatus;
                        // A SendStatus of -1 is shown as success; any other value is stored as
                        // received.
                        if (strCode == "-1")
                            strCode = "指令发送成功";
                        newSetRow["cSetStatus"] = strCode;
                        newSetRow["cSetTime"] = cSetTime;
                        On_Event_ReturnMsgInDataTable(newSetRow);
                    }
                }
                // This runs after rows are raised, whether the reply flag was success or failure.
                if ("发送消息".Equals(cSetType))
                {
                    if (RefreshHistory != null)
                        RefreshHistory(this, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "BLL.clsCarOperation.saveSetMsgTable：" + ex.Message, 4);
            }
        }
        #endregion

        #region 根据经纬度获取地址信息
        /// <summary>
        /// 根据经纬度获取地址信息
        /// </summary>
        /// <param name="cLongitude">经度</param>
        /// <param name="cLatitude">纬度</param>
        /// <returns>地址信息</returns>
        public string getLocation(string cLongitude, string cLatitude)
        {
            string strJson = new clsAction().GetLocation(cLongitude, cLatitude);
            // Drops the first and last characters, so "[{...}]" becomes "{...}" and "[]" becomes
            // empty, which selects the unsupported-area text. A reply shorter than two characters
            // throws, and nothing here catches it.
            strJson = strJson.Substring(1, strJson.Length - 2);
            if (strJson != "")
            {
                return JsonConvert.DeserializeObject<clsJsonLocation>(strJson).address;
            }
            else
            {
                return "该地区暂不支持！";
            }
        }

        #endregion

        #region 有关Action的操作

        /// <summary>
        /// 发送消息
        /// </summary>
        /// <param name="obj">发送消息参数（SendMsgArgs）</param>
        public void SendMessageEx(object obj)
        {
            try
            {
                // An argument that is not a SendMsgArgs does nothing.
                SendMsgArgs msgArgs = obj as SendMsgArgs;
                if (msgArgs != null)
                {
                    string cSendTime = System.DateTime.Now.ToString();
                    string strJson = new clsAction().SendMessageCommand(msgArgs);
                    string cSetContent = "";
                    // Each attribute equal to "1" adds its label in this fixed order, before the
                    // message and memo. For example, only emergency set with message hi gives
                    // 【紧急消息】【消息内容：hi】【消息备注：】.
                    if (msgArgs.AdvertisingAttValue == "1")
                    {
                        cSetContent += "【广告屏显示】";
                    }
                    if (msgArgs.EmergencyAttValue == "1")
                    {
                        cSetContent += "【紧急消息】";
                    }
                    if (msgArgs.ScreenAttValue == "1")
                    {
                        cSetContent += "【终端显示屏显示】";
                    }
                    if (msgArgs.TTSAttValue == "1")
                    {
                        cSetContent += "【终端TTS播读】";
                    }
                    cSetContent += "【消息内容：" + msgArgs.Message + "】";
                    cSetContent += "【消息备注：" + msgArgs.Memo + "】";
                    string cSetManner = string.Empty;
                    // A table named AlarmTable always gives 告警; otherwise more than one row gives
                    // 群发 and one or zero rows give 单发. For example, two bus rows sent by 2G give
                    // 群发-2G. A null DTBus throws.
                    if (msgArgs.DTBus.TableName.Equals("AlarmTable"))
                    {
                        cSetManner = "告警";
                    }
                    else if (msgArgs.DTBus.Rows.Count > 1)
                    {
                        cSetManner = "群发";
                    }
                    else
                    {
                        cSetManner = "单发";
                    }
                    if (msgArgs.CaptureBy3G)
                    {
                        cSetManner += "-3G";
                    }
                    else
                    {
                        cSetManner += "-2G";
                    }
                    saveSetMsgTable(strJson, "发送消息", cSetContent, cSetManner, cSendTime);
                }
            }
            catch (Exception ex)
            {
                // Errors are rethrown rather than logged, so the caller must handle them.
                throw ex;
            }
        }

        #endregion

        #region 车辆拍照
        public void CaptureImage(Object args)
        {
            // No try/catch here: request, deserialization or DTBus errors reach the caller, while
            // saveSetMsgTable still logs its own.
            SendMsgArgs msgArgs = args as SendMsgArgs;
            if (msgArgs != null)
            {
                string cSendTime = System.DateTime.Now.ToString();
                string strJson = new clsAction().SendCaptureCommand(msgArgs);
                //保存操作记录
                string cSetContent = "路数：";
                // Channels are joined after 路数：, so channels 1 and 3 give 路数：1,3. With no channels
                // the text stays 路数： because TrimEnd finds no comma.
                foreach (var lunshu in msgArgs.Channels)
                {
                    cSetContent += string.Format("{0},", lunshu);
                }
                cSetContent = cSetContent.TrimEnd(',');
                if (msgArgs.RemoveAlarm)
                {
                    cSetContent += ",【解除告警】：是";
                }
                else
                    cSetContent += ",【解除告警】：否";
                {
                    // This braced block is a plain scope, not part of the else, so it runs for
                    // both alarm choices.
                    string cSetManner = string.Empty;
                    if (msgArgs.DTBus.TableName.Equals("AlarmTable"))
                    {
                        cSetManner = "告警";
                    }
                    else if (msgArgs.DTBus.Rows.Count > 1)
                    {
                        cSetManner = "群发";
                    }
                    else
                    {
                        cSetManner = "单发";
                    }
                    if (msgArgs.CaptureBy3G)
                    {
                        cSetManner += "-3G";
                    }
                    else
                    {
                        cSetManner += "-2G";
                    }
                    saveSetMsgTable(strJson, "发送拍照", cSetContent, cSetManner, cSendTime);
                }
            }
        }
        #endregion

        #region 获取车辆历史消息
        /// <summary>
        /// 获取当天的历史消息
        /// </summary>
        /// <param name="strVID">必需，车辆id</param>
        /// <returns></returns>
        public MessageContext GetHistoryMsg(string strVID)
        {
            try
            {
                // Today's midnight, converted by CommonMethod.ConvertDateTimeInt, is sent as the
                // date, so only the current day is queried.
                string strDate = CommonMethod.ConvertDateTimeInt(DateTime.Today).ToString();
                string strJson = new clsAction().FindHistoryMessage(strVID, strDate, "1", "D_SNDM");
                MessageContext queryScreen = JsonConvert.DeserializeObject<MessageContext>(strJson);
                // Null is returned on any exception, including a null reply.
                return queryScreen;
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "BLL_clsCarOperation_GetHistoryMsg：" + ex.Message, 1);
                return null;
            }
        }
        #endregion

        #region 变量声明
        /// <summary>
        /// Every WriteLog call in this class goes through this instance field, not a static logger.
        /// </summary>
        operateLog clsLog = new operateLog();
        operateLog thisLog = new operateLog();
        clsAction clsAct = new clsAction();
        #endregion

        private delegate void InvokeForm(object obj);
    }

    /// <summary>
    /// Options for SendMessageEx and CaptureImage. DTBus must be set, since both read its TableName
    /// and Rows.
    /// </summary>
    public class SendMsgArgs
    {
        public bool RemoveAlarm { get; set; }
        public string AdvertisingAttValue { get; set; }
        public string EmergencyAttValue { get; set; }
        public string Memo { get; set; }
        public string Message { get; set; }
        public string ScreenAttValue { get; set; }
        public string TTSAttValue { get; set; }
        public DataTable DTBus { get; set; }
        public string Quality { get; set; }
        public string Resolution { get; set; }
        /// <summary>
        /// Starts as an empty list, so Channels is not null unless a caller assigns null.
        /// </summary>
        List<string> channel = new List<string>();
        public List<string> Channels
        {
            get { return channel; }
            set { channel = value; }
        }
        public bool CaptureBy3G { get; set; }
    }

}
