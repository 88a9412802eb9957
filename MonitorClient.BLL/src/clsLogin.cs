/*
 * Runs the client login sequence and reports each step through the static Event_Custom event as an
 * EventMsg type plus text. userLogin stores the credentials in clsSysConfig and starts a
 * background thread. That thread chains clsLoginThread (account check through clsAction),
 * ClientUpDataExe (update check), clsSocketThread (TCP connect with retries) and
 * clsSocketLoginThread (socket login request); each step calls the next only on success, and any
 * early return ends the chain. The socket reply arrives later through
 * clsSocket.OnEventSocketLogin, alongside a 15-second timer kept in thisTimer. Each of those two
 * callbacks disposes the timer and unsubscribes the reply handler. A successful reply loads local
 * tables and the vehicle tree before LoginSucceed is raised.
 */
using System;
using System.Collections.Generic;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;

using System.Windows.Forms;

using System.Threading;
using System.Diagnostics;
using System.IO;

using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using MonitorClient.Log;
using MonitorClient.Model;
using MonitorClient.Model.Json;
using MonitorClient.Socket;
namespace MonitorClient.BLL
{
    public class clsLogin
    {
        private operateLog clsLog = new operateLog();
        /// <summary>
        /// One-shot login timeout timer. It is created in clsSocketLoginThread and disposed by
        /// loadingSocketTimeOut or clsSocket_OnEventSocketLogin.
        /// </summary>
        private System.Threading.Timer thisTimer;
        public delegate void InvokeForm(object obj);
        public delegate void InvokeTime();

        /// <summary>
        /// 数据委托对象
        /// </summary>
        public static event NetEvent Event_Custom;

        /// <summary>
        /// 调用系统触发事件
        /// </summary>
        /// <param name="thisType"></param>
        /// <param name="obj"></param>
        private void event_Custom(EventMsg.MsgType thisType, object obj)
        {
            // Raised only when something is subscribed, with obj.ToString() as the text. Because
            // Event_Custom is static, subscribers receive messages from every clsLogin instance,
            // with the raising instance as sender.
            if (Event_Custom != null)
            {
                EventMsg strData = new EventMsg();
                strData.TypeOfMsg = thisType;
                strData.MsgContent = obj.ToString();
                Event_Custom(this, new NetEventArgs(strData));
            }
        }
        /// <summary>
        /// 检测系统是否已打开
        /// </summary>
        /// <returns>true系統重復</returns>
        public bool detectionSystemRepeat()
        {
            try
            {
                Thread.Sleep(2000);
                int s = 0;
                foreach (Process myProc in Process.GetProcesses())
                {
                    // The running client is itself one process named MonitorClient, so a second
                    // match means another copy is open. The count starts after a two-second pause.
                    if (myProc.ProcessName == "MonitorClient")
                    {
                        s++;
                        if (s >= 2) return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                // If enumerating processes fails, the check reports no duplicate.
                clsLog.WriteLog(1, "BLL_clsLogin_detectionSystemRepeat：" + ex.Message, 1);
                return false;
            }
        }
        #region xml文件
        /// <summary>
        /// 1.檢索配置文件
        /// 2.初始化數據字典
        /// 3.讀取服務器數據
        /// </summary>
        public void clsSetupVariable()
        {
            try
            {
                clsInstallParameter insParam = new clsInstallParameter();
                string strReturn = insParam.clsInitialConfiguration();
                // On success the message sent is "Success|Success"; on failure the returned text
                // is prefixed with "error|错误等级：1". An exception sends the raw exception message
                // with no prefix.
                if (strReturn == "Success")
                {
                    event_Custom(EventMsg.MsgType.ReturnSetup, "Success|" + strReturn);
                }
                else
                {
                    event_Custom(EventMsg.MsgType.ReturnSetup, "error|错误等级：1" + strReturn);
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "error|BLL_clsLogin_clsSetupVariable：" + ex.Message, 1);
                event_Custom(EventMsg.MsgType.ReturnSetup, ex.Message);
            }
        }
        #endregion
        /// <summary>
        /// Installed process-wide on ServicePointManager before the update request; it accepts a
        /// server certificate only when SslPolicyErrors reports none.
        /// </summary>
        private static bool CheckValidationResult(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
        {
            return errors == SslPolicyErrors.None;
        }
        #region 用戶登錄
        /// <summary>
        /// 用戶登錄
        /// </summary>
        /// <param name="strOpLoginname"></param>
        /// <param name="strOpPass"></param>
        /// <param name="strCorpCode"></param>
        public void userLogin(string strOpLoginname, string strOpPass, string strCorpCode, string strImgCode)
        {
            try
            {
                // clsLoginThread takes no arguments, so the entered values reach it through
                // clsSysConfig's static fields, which are set before the thread starts. As a
                // background thread it does not keep the process alive once foreground threads
                // end.
                clsSysConfig._OpLoginname = strOpLoginname;
                clsSysConfig._OpPass = strOpPass;
                clsSysConfig._CorpCode = strCorpCode;
                clsSysConfig._ImgCode = strImgCode;
                Thread clientUpDataEXEThread = new Thread(new ThreadStart(clsLoginThread));
                //讓執行程序為後台線程
                clientUpDataEXEThread.IsBackground = true;
                clientUpDataEXEThread.Start();
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "BLL_clsLogin_userLogin：" + ex.Message, 1);
            }
        }
        /// <summary>
        /// 驗證用戶身份
        /// </summary>
        private void clsLoginThread()
        {
            try
            {
                event_Custom(EventMsg.MsgType.Mini, "正在验证用户身份...");
                clsAction control = new clsAction();
                // The response must be JSON with a "flag" field. If the field is missing, ToString
                // on the null token throws into the catch, which reports the generic failure.
                string StrJsonUserInfo = control.Login();
                //初始化JSON数据流数据
                JObject jsonObject = JObject.Parse(StrJsonUserInfo);
                string reuslt = jsonObject["flag"].ToString();
                //判斷是否驗證成功
                if (reuslt.Equals(clsSysConfig.STR_FLAG_SUCCESS))
                {
                    //JOSN数据实列化
                    CLSJsonUserInfo loginJOSN = CLSJsonUserInfo.Generate(StrJsonUserInfo);
                    //判斷是否啟用帳號
                    if (loginJOSN.sysSpOperator.enableFlag == "0")
                    {
                        event_Custom(EventMsg.MsgType.Faile, "错误：此帐号为无效帐号!");
                        return;
                    }
                    if (loginJOSN.sysSpOperator.opStatus == "2")
                    {
                        event_Custom(EventMsg.MsgType.Faile, "错误：此帐号已被禁用!");
                        return;
                    }

                    // Session data is copied into clsSysConfig statics. Later steps read it from
                    // there, such as the socket login using _entId and _OpLoginname.
                    clsSysConfig.USERPERMISSION = loginJOSN;
                    clsSysConfig._entId = loginJOSN.sysSpOperator.entId;
                    clsSysConfig._opType = loginJOSN.sysSpOperator.opType;
                    clsSysConfig._opName = loginJOSN.sysSpOperator.opName;
                    clsSysConfig._entName = loginJOSN.sysSpOperator.entName;
                    clsSysConfig._opPhone = loginJOSN.sysSpOperator.opPhone;
                    clsSysConfig._opUnName = loginJOSN.sysSpOperator.createBy;
                    clsSysConfig.OpId = loginJOSN.sysSpOperator.opId;

                    // The password's complexity is checked only after the server accepted it. A
                    // weak password stops the chain, and WarnPassword passes the entered password
                    // text to subscribers.
                    if (!CommonMethod.PasswordValidate(clsSysConfig._OpPass))
                    {
                        event_Custom(EventMsg.MsgType.Faile, "错误等级：1 \r\n\r\n 密码过于简单,请重设您的密码 ");
                        event_Custom(EventMsg.MsgType.WarnPassword, clsSysConfig._OpPass);
                        return;
                    }

                    // The account must hold at least one of these seven menu permissions; with
                    // none, login stops.
                    bool task_OperatingPanel = CommonMethod.CheckPermission(clsSysConfig.STR_CS_MEMU_MONITOR_TIME);
                    bool task_monitor = CommonMethod.CheckPermission(clsSysConfig.STR_CS_MEMU_MONITOR_PHOTO);
                    bool task_Locus = CommonMethod.CheckPermission(clsSysConfig.STR_CS_MEMU_MONITOR_TRACK);
                    bool task_Telemetry = CommonMethod.CheckPermission(clsSysConfig.STR_CS_MEMU_3GVIDEO_MONITOR);
                    bool task_History = CommonMethod.CheckPermission(clsSysConfig.STR_CS_MEMU_3GVIDEO_PLAY);
                    bool task_Statistics = CommonMethod.CheckPermission(clsSysConfig.STR_CS_MEMU_STATISTICS_ALARM);
                    bool task_Trigger = CommonMethod.CheckPermission(clsSysConfig.STR_CS_MEMU_PARAMETER_TRIGGER_PHOTO);
                    if (!task_OperatingPanel && !task_monitor && !task_Locus && !task_Telemetry && !task_History && !task_Statistics && !task_Trigger)
                    {
                        event_Custom(EventMsg.MsgType.Faile, "错误等级：1 \r\n\r\n 账号无权限登录系统，请联系管理员。");
                        return;
                    }

                    // opEndutc is milliseconds since the 1970-01-01 epoch: "" stays "", "0"
                    // becomes the permanent-validity text, and anything else is formatted as local
                    // time. Example: "86400000" adds one day to the epoch before conversion. The
                    // epoch DateTime has unspecified Kind, which ToLocalTime treats as UTC.
                    if (loginJOSN.sysSpOperator.opEndutc != "")
                    {
                        if (loginJOSN.sysSpOperator.opEndutc == "0")
                        {
                            clsSysConfig._opEndutc = "永久有效";
                        }
                        else
                        {
                            DateTime dt = new DateTime(1970, 1, 1);
                            clsSysConfig._opEndutc = dt.AddMilliseconds(Convert.ToDouble(loginJOSN.sysSpOperator.opEndutc)).ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        clsSysConfig._opEndutc = "";
                    }
                    DateTime dtCreate = new DateTime(1970, 1, 1);
                    // createTime is converted the same way and written back into the parsed object
                    // as well as clsSysConfig._createTime. A non-numeric value throws into the
                    // catch.
                    loginJOSN.sysSpOperator.createTime = dtCreate.AddMilliseconds(Convert.ToDouble(loginJOSN.sysSpOperator.createTime)).ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss");
                    clsSysConfig._createTime = loginJOSN.sysSpOperator.createTime;
                    event_Custom(EventMsg.MsgType.Mini, "用户身份验证通过...");
                }
                else
                {
                    // Any other flag value is turned into a message by
                    // CommonMethod.GetErrorMessage.
                    event_Custom(EventMsg.MsgType.Faile, "错误等级：1 \r\n\r\n" + CommonMethod.GetErrorMessage(reuslt));
                    return;
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "BLL_clsLogin_clsLoginThread：" + ex.Message, 1);
                event_Custom(EventMsg.MsgType.Faile, "系统发生无法识别的异常!");
                return;
            }
            // Reached only when the success branch completes, since every failure above returns
            // first.
            ClientUpDataExe();
        }
        /// <summary>
        /// 檢查客戶端系統是否有升級
        /// </summary>
        private void ClientUpDataExe()
        {
            try
            {
                // A leftover this_MonitorClientUpDate.exe in the program folder is deleted on each
                // login before the update check.
                if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "this_MonitorClientUpDate.exe"))
                {
                    File.Delete(AppDomain.CurrentDomain.BaseDirectory + "this_MonitorClientUpDate.exe");
                }
                clsAction control = new clsAction();
                string StrJsonUpExe = control.UpDateExe();
                clsJsonUpExe jUpExe = JsonConvert.DeserializeObject<clsJsonUpExe>(StrJsonUpExe);//实例化JSON对象
                // A null result from deserialization, as with an empty response, reports an error
                // and stops the chain.
                if (jUpExe == null)
                {
                    event_Custom(EventMsg.MsgType.ReturnCheckForUpdates, "error|错误等级：1");
                    return;
                }

                float currentV = 0;
                // Versions are compared by removing the dots and parsing what remains as a number.
                // Example: "1.0.5" gives 105 and "1.0.6" gives 106, so 106 means an update. A
                // failed parse leaves 0.
                float.TryParse(clsSysConfig._Version.Replace(".",""),out currentV);
                float updateV = 0;
                float.TryParse(jUpExe.Version.Replace(".", ""), out updateV);
                if (updateV > currentV)
                {
                    // Before updating, every file in Data whose extension is exactly "xml" or
                    // "Dat" is removed, except loginUser.Dat; the comparison is case-sensitive.
                    if (Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "Data"))
                    {
                        DirectoryInfo dirInfo = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "Data");
                        foreach (FileInfo file in dirInfo.GetFiles())
                        {
                            if (!file.Name.Equals("loginUser.Dat"))
                            {
                                string f = file.Name.Substring(file.Name.LastIndexOf(".") + 1);
                                if (f.Equals("xml") || f.Equals("Dat"))
                                {
                                    File.Delete(AppDomain.CurrentDomain.BaseDirectory + "Data\\" + file.Name);
                                }
                            }
                        }
                    }

                    //创建下载目录
                    String upTemp = AppDomain.CurrentDomain.BaseDirectory + "\\upTemp";
                    if (!Directory.Exists(upTemp))
                    {
                        Directory.CreateDirectory(upTemp);
                    }

                    ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CheckValidationResult);

                    // The package address is requested only to read ContentLength, and the
                    // response is closed without reading the body. ContentLength is -1 when the
                    // server sends no length.
                    HttpWebRequest webreq = (HttpWebRequest)WebRequest.Create(jUpExe.Address);
                    webreq.ProtocolVersion = HttpVersion.Version10;
                    HttpWebResponse httpresp = (HttpWebResponse)webreq.GetResponse();
                    jUpExe.size = httpresp.ContentLength;
                    httpresp.Close();

                    //创建升级时使用的临时信息文件
                    StreamWriter iniFileWriter = File.CreateText(AppDomain.CurrentDomain.BaseDirectory + "\\upTemp\\uPversion.ini");
                    string uPtText = jUpExe.Version + "|" + jUpExe.size + "|" + jUpExe.Address;
                    uPtText = new clsDEC().DESEnCode(uPtText);
                    iniFileWriter.Write(uPtText);
                    iniFileWriter.Close();
                    // The update path ends the chain here, so no socket connection is made;
                    // "UP|version" tells the subscriber that a newer version exists.
                    event_Custom(EventMsg.MsgType.ReturnCheckForUpdates, "UP|"+jUpExe.Version);
                    return;
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "BLL_clsLogin_ClientUpDataExe：" + ex.Message, 1);
                event_Custom(EventMsg.MsgType.Faile, "系统发生无法识别的异常!");
                return ;
            }
            // Reached when no newer version exists.
            clsSocketThread();
        }
        /// <summary>
        /// 檢測MONITOR-SOCKET服務器是否可以連接
        /// </summary>
        private void clsSocketThread()
        {
            try
            {
                event_Custom(EventMsg.MsgType.Mini, "正在连接实时服务器...");
                //初始化轨迹点缓存器
                clsCarInfo.InitLineDictionary();
                // loginSocket reports its own retries, so only the final failure is reported here.
                if (!loginSocket())
                {
                    event_Custom(EventMsg.MsgType.Faile, "连接实时服务器失败!");
                    return;
                }
                // The receive and disconnect handlers are attached only after a successful
                // connect, each bound to a new clsSocket instance.
                clsSysConfig._TcpClient.ReceivedDatagram += new Socket.NetEvent(new clsSocket().tcpClient_ReceivedDatagram);
                clsSysConfig._TcpClient.DisConnectedServer += new Socket.NetEvent(new clsSocket().tcpClient_DisConnectedServer);
            }
            catch (Exception ex)
            {
                clsSysConfig._TcpClient.ReceivedDatagram -= new Socket.NetEvent(new clsSocket().tcpClient_ReceivedDatagram);
                clsSysConfig._TcpClient.DisConnectedServer -= new Socket.NetEvent(new clsSocket().tcpClient_DisConnectedServer);
                clsLog.WriteLog(1, "BLL_clsLogin_clsSocketThread：" + ex.Message, 1);
                return;
            }
            clsSocketLoginThread();
        }

        /// <summary>
        /// Tries to connect up to four times, with two seconds between failures. Example: three
        /// failures report retries (1), (2) and (3), and the fourth returns false without a
        /// message. An exception from Connect also returns false.
        /// </summary>
        public bool loginSocket()
        {
            try
            {
                int i = 0;
                while (i < 4)
                {
                    bool tcpConnectd = clsSysConfig._TcpClient.Connect(clsSysConfig._SocketIP, clsSysConfig._SocketPort);
                    if (!tcpConnectd)
                    {
                        i++;
                        if (i == 4) return false;
                        event_Custom(EventMsg.MsgType.Mini, "连接实时服务器失败，重新连接(" + i + ")...");
                        Thread.Sleep(2000);
                    }
                    else
                    {
                        event_Custom(EventMsg.MsgType.Mini, "连接实时服务器成功!");
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "BLL_clsLogin_loginSocket：" + ex.Message, 1);
                return false;
            }
        }

        /// <summary>
        /// SOCKET登錄
        /// </summary>
        private void clsSocketLoginThread()
        {
            try
            {
                event_Custom(EventMsg.MsgType.Mini, "正在登录实时服务器...");
                clsSendSocketByte LoginByte = new clsSendSocketByte();
                // The login packet uses msg_ver 0 and is built from the enterprise id and login
                // name stored during clsLoginThread.
                LoginByte.msg_ver = 0;
                byte[] byeLogin = LoginByte.getLoginByet(clsSysConfig._entId, clsSysConfig._OpLoginname);
                // The reply comes through the static clsSocket.OnEventSocketLogin event, so the
                // handler is subscribed before the request is sent.
                clsSocket.OnEventSocketLogin += new clsSocket.EventSocketLogin(clsSocket_OnEventSocketLogin);
                clsSysConfig._TcpClient.Send(byeLogin);
                // A due time of 15000 ms with period 0 fires loadingSocketTimeOut once.
                thisTimer = new System.Threading.Timer(loadingSocketTimeOut, null, 15000, 0);
            }
            catch (Exception ex)
            {
                clsSysConfig._TcpClient.ReceivedDatagram -= new Socket.NetEvent(new clsSocket().tcpClient_ReceivedDatagram);
                clsSysConfig._TcpClient.DisConnectedServer -= new Socket.NetEvent(new clsSocket().tcpClient_DisConnectedServer);
                clsSocket.OnEventSocketLogin -= new clsSocket.EventSocketLogin(clsSocket_OnEventSocketLogin);
                clsLog.WriteLog(1, "BLL_clsLogin_clsSocketLoginThread：" + ex.Message, 1);
                return;
            }
        }
        /// <summary>
        /// Timeout path. It disposes the timer, removes the reply handler and reports the timeout.
        /// A delegate for the same method on the same instance compares equal, so the -= removes
        /// the one added in clsSocketLoginThread.
        /// </summary>
        private void loadingSocketTimeOut(object obj)
        {
            thisTimer.Dispose();
            clsSocket.OnEventSocketLogin -= new clsSocket.EventSocketLogin(clsSocket_OnEventSocketLogin);
            event_Custom(EventMsg.MsgType.Faile, "登录实时服务器超时!");
        }
        /// <summary>
        /// 了解SOCKET是否已經登錄
        /// </summary>
        /// <param name="boolLogin"></param>
        private void clsSocket_OnEventSocketLogin(bool boolLogin)
        {
            try
            {
                // Stopping the timer and unsubscribing first makes this a one-shot handler for a
                // single login attempt.
                thisTimer.Dispose();
                clsSocket.OnEventSocketLogin -= new clsSocket.EventSocketLogin(clsSocket_OnEventSocketLogin);
                if (boolLogin)
                {
                    // The car tree tables are built first. clsSqlite.delAll then runs through
                    // delMon on its own background thread, alongside the announcement, alarm,
                    // media, message and column tables built next.
                    clsSysConfig._LoadTreeStatus = false;
                    event_Custom(EventMsg.MsgType.Mini, "初始化数据列表...");
                    new clsInstallParameter().tempCarTreeDataTable_Z();
                    new clsInstallParameter().tempCarTreeDataTable();
                    new clsInstallParameter().CarTreeDataTable();

                    Thread delDatThread = new Thread(new ThreadStart(delMon));
                    delDatThread.IsBackground = true;
                    delDatThread.Start();

                    new clsInstallParameter().AnnDataTable();
                    new clsInstallParameter().AlarmDataTable();
                    new clsInstallParameter().AlarmTypeDataTable();
                    new clsInstallParameter().setupAlarmTypeDataTable();
                    new clsInstallParameter().mediaDataTable();
                    new clsInstallParameter().setMsgDataTable();
                    new clsInstallParameter().ColumnDataTable();
                    // The fuel consumption dictionary is replaced with an empty one on each
                    // successful login.
                    clsSysConfig.dicPhoneCumulativeFuelConsumption=new Dictionary<string,double>();
                    clsMonCarTable MonCar = new clsMonCarTable();
                    // When judgeMonCarTableColumn returns false, the column layout is installed
                    // and saved only if installation succeeds; otherwise the stored layout is
                    // loaded. The event columns below follow the same pattern.
                    if (!MonCar.judgeMonCarTableColumn())
                    {
                        if (MonCar.InstallTableColumn()) MonCar.Save_Dat();
                    }
                    else
                    {
                        MonCar.Load_Dat();
                    }
                    new clsInstallParameter().ColumnEventDataTable();
                    clsLocusColumnEvent MonCarE = new clsLocusColumnEvent();
                    if (!MonCarE.judgeMonCarTableColumnEvent())
                    {
                        if (MonCarE.InstallTableColumnEvent()) MonCarE.Save_Dat();
                    }
                    else
                    {
                        MonCarE.Load_Dat();
                    }
                    clsSysConfig.MeidaFileSavePath = CommonMethod.GetMeidaSavePath();
                    // The vehicle tree is loaded from local data when judgeLoadingTree returns
                    // true, and downloaded otherwise. LoginSucceed "True" is raised only after one
                    // of these succeeds.
                    if (new clsGetTree().judgeLoadingTree())
                    {
                        new clsGetTree().LoadDataTable();
                        event_Custom(EventMsg.MsgType.Mini, "正在加载系统主程序...");
                        event_Custom(EventMsg.MsgType.LoginSucceed, "True");
                    }
                    else
                    {
                        event_Custom(EventMsg.MsgType.Mini, "正在下载车辆树，请耐心等待...");
                        if (!new clsGetTree().GetTree())
                        {
                            event_Custom(EventMsg.MsgType.Faile, "错误等级：1\r\n\r\n下载车辆树失败!");
                        }
                        else
                        {
                            event_Custom(EventMsg.MsgType.Mini, "正在加载系统主程序...");
                            event_Custom(EventMsg.MsgType.LoginSucceed, "True");
                        }
                    }
                    return;
                }
                // A rejected socket login detaches the receive handlers and is reported as a wrong
                // user name or password.
                clsSysConfig._TcpClient.ReceivedDatagram -= new Socket.NetEvent(new clsSocket().tcpClient_ReceivedDatagram);
                clsSysConfig._TcpClient.DisConnectedServer -= new Socket.NetEvent(new clsSocket().tcpClient_DisConnectedServer);
                event_Custom(EventMsg.MsgType.Faile, "登录失败，用户名或密码不正确!");
            }
            catch (Exception ex)
            {
                // Exceptions here are only logged, with no event raised.
                clsLog.WriteLog(1, "BLL_clsLogin_clsSocket_OnEventSocketLogin：" + ex.Message, 1);
            }
        }

        private void delMon()
        {
            // Runs on the background thread started after the car tree tables are built.
            clsSqlite.delAll();
        }

        /// <summary>
        /// 监控树调用错误提示
        /// </summary>
        /// <param name="strMsg"></param>
        private void clsCarOperation_Event_MessageBox(string strMsg)
        {
            // Removes itself before forwarding, so each subscription reports at most one message.
            clsCarOperation.Event_MessageBox -= new clsCarOperation.EventMessageBox(clsCarOperation_Event_MessageBox);
            event_Custom(EventMsg.MsgType.Faile, strMsg);
        }

        #endregion
    }
}
