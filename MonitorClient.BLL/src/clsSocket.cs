/*
 * Handles the monitoring socket connection. Received datagrams are sorted by the message type in
 * bytes 1-2 of the header: a login reply updates the login state, real-time position data goes to
 * the thread pool, and offline and multimedia messages are handled inline. All of these except the
 * login reply are ignored until the vehicle tree has loaded. On disconnect it closes the client,
 * loops until it can connect again, re-sends the login, and arms a 15-second timer that restarts
 * reconnecting if no login reply arrives. Static events report login, icon and count changes to
 * the interface, and state is shared through clsSysConfig and the static reconnect flag.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Timers;
using MonitorClient.Log;
using MonitorClient.Model;
using System.Diagnostics;
using MonitorClient.Socket;

namespace MonitorClient.BLL
{
    /// <summary>
    /// Socket监控类
    /// </summary>
    public class clsSocket
    {
        /// <summary>
        /// Shared by all instances. It is true from a disconnect until the next login reply, and
        /// decides whether a successful login raises OnEventSocketLogin or only restores the icon.
        /// </summary>
        private static bool boolReconnectSocket = false;//判断Socket是否重新登录
        private operateLog clsLog = new operateLog();


        /// <summary>
        /// Used only for its SyncRoot as the lock that makes pool threads handle real-time messages
        /// one at a time.
        /// </summary>
        private Queue<int> _queue = new Queue<int>();
        /// <summary>
        /// DataSubscription polls ExitThreadEvent before each pass and sets NewItemEvent after
        /// handling a message.
        /// </summary>
        private SyncEvents _syncEvents = new SyncEvents();
        /// <summary>
        /// Login-timeout timer, created by ReconnectLoginSocket and disposed on a login reply or
        /// when it fires.
        /// </summary>
        System.Threading.Timer thisTimer;
        /// <summary>
        /// One reader shared by every real-time message, which is why those calls run under the
        /// lock; offline and multimedia messages use a fresh reader each time.
        /// </summary>
        clsReadSocketByte ClsReadSocketByte = new clsReadSocketByte();

        /// <summary>
        /// 实时数据只在线程池空闲线程不少于 1000 时处理（见 handleByte）。线程池上限至少取 .NET Framework
        /// 64 位的默认值 32767，默认上限较小的运行时（Mono：每核 100）也不会丢弃全部实时数据。
        /// </summary>
        static clsSocket()
        {
            int workerThreads, completionPortThreads;
            ThreadPool.GetMaxThreads(out workerThreads, out completionPortThreads);
            // Math.Max keeps any limit that is already larger, and the completion-port limit is
            // passed back unchanged.
            ThreadPool.SetMaxThreads(Math.Max(workerThreads, 32767), completionPortThreads);
        }

        #region socket登录成功事件
        /// <summary>
        /// socket登录成功事件
        /// </summary>
        public delegate void EventSocketLogin(bool boolLogin);
        public static event EventSocketLogin OnEventSocketLogin;
        /// <summary>
        /// Raised from the background thread started in clsSocketLogin, so handlers run off the
        /// receiving thread.
        /// </summary>
        public static void thisEventSocketLogin(bool boolLogin)
        {
            if (OnEventSocketLogin != null)
            {
                OnEventSocketLogin(boolLogin);
            }
        }
        #endregion

        #region 显示socket错误信息
        /// <summary>
        /// 显示socket错误信息
        /// </summary>
        public delegate void ShowSocketErrorMsg(string strMsg);
        public static event ShowSocketErrorMsg eventShowSocketErrorMsg;
        public static void OnShowSocketErrorMsg(string strMsg)
        {
            if (eventShowSocketErrorMsg != null)
            {
                eventShowSocketErrorMsg(strMsg);
            }
        }
        #endregion

        #region 修改ico图标
        /// <summary>
        /// 修改ico图标
        /// </summary>
        public static event EventSocketLogin OnEventSocketIco;
        /// <summary>
        /// Raised with false when a disconnect is detected and with true when the login reply after
        /// a reconnect succeeds.
        /// </summary>
        public static void thisEventSocketIco(bool boolLogin)
        {
            if (OnEventSocketIco != null)
            {
                OnEventSocketIco(boolLogin);
            }
        }
        #endregion

        #region socket通讯正常
        /// <summary>
        /// socket通讯正常
        /// </summary>
        public delegate void EventSocketCommunication(bool objStatus);
        public static event EventSocketCommunication Event_SocketCommunication;
        private void On_Event_SocketCommunication(bool objStatus)
        {
            if (Event_SocketCommunication != null)
            {
                Event_SocketCommunication(objStatus);
            }
        }
        #endregion

        #region 刷新socket数量
        /// <summary>
        /// 刷新socket数量
        /// </summary>
        public delegate void EventSocketReadCount();
        public static event EventSocketReadCount Event_SocketReadCount;
        /// <summary>
        /// Raised for types 4 and 10 before the tree-loaded check, so the count includes messages
        /// that are then skipped.
        /// </summary>
        private void On_Event_SocketReadCount()
        {
            if (Event_SocketReadCount != null)
            {
                Event_SocketReadCount();
            }
        }
        #endregion

        /// <summary>
        /// Socket 接收数据
        /// </summary>
        public void tcpClient_ReceivedDatagram(object sender, Socket.NetEventArgs e)
        {
            try
            {
                // Exceptions are logged at debug level and not passed back to the caller.
                handleByte(e.readByte);
            }
            catch (Exception f)
            {
                clsLog.WriteLog(1, "BLL_clsSocket_tcpClient_ReceivedDatagram：" + f.Message, (int)EmumLogType.Debug);
            }
        }
        /// <summary>
        /// 处理socket接收到的协议
        /// </summary>
        /// <param name="obj"></param>
        private void handleByte(object obj)
        {
            try
            {
                byte[] readByte = (byte[])obj;
                // BitConverter reads in host byte order, and NetworkToHostOrder converts the
                // big-endian field; the ushort cast turns bytes 0x80 0x01 into 32769 instead of a
                // negative value.
                ushort UriKeys = (ushort)System.Net.IPAddress.NetworkToHostOrder(BitConverter.ToInt16(readByte, 1));
                switch (UriKeys)
                {
                    case 32769:
                        // Byte 9 is the first body byte, the login result, where 0 means success.
                        clsSocketLogin(readByte[9]);
                        break;
                    case 4:
                        On_Event_SocketReadCount();
                        if (clsSysConfig._LoadTreeStatus){
                            int workerThreads = 0;
                            int completionPortThreads = 0;
                            System.Threading.ThreadPool.GetAvailableThreads(out workerThreads, out completionPortThreads);
                            // With fewer than 1000 free worker threads, the message is dropped
                            // rather than queued.
                            if (workerThreads < 1000){
                                break;
                            }
                            System.Threading.ThreadPool.QueueUserWorkItem(DataSubscription, readByte);                                
                        }
                        break;
                    case 5:
                        if (clsSysConfig._LoadTreeStatus)
                        {
                            new clsReadSocketByte().offTheAssemblyLine(readByte);
                        }
                        break;
                    case 10:
                        // The image counter is increased even before the tree has loaded.
                        clsSysConfig._ImageCount = clsSysConfig._ImageCount + 1;
                        On_Event_SocketReadCount();
                        if (clsSysConfig._LoadTreeStatus)
                        {
                            new clsReadSocketByte().DataMultimedia(readByte);
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                clsLog.WriteLog(1, "BLL_clsSocket_handleByte：" + e.Message, (int)EmumLogType.Debug);
            }
        }

        private void DataSubscription(object obj)
        {
            // Checked again on the pool thread because the flags can change between queueing and
            // running.
            if (clsSysConfig.BOOL_RECEVIE_SOCKET_DATA == false)
            {
                return;
            }
            if (clsSysConfig._LoadTreeStatus == false)
            {
                return;
            }
            // The wait of 0 only tests the exit event. Each pass sleeps 1 ms and takes the lock,
            // handles the message and returns; while the tree is unloaded it keeps looping until
            // the tree loads or the exit event is set.
            while (!_syncEvents.ExitThreadEvent.WaitOne(0, false))
            {
                System.Threading.Thread.Sleep(1);
                lock (((System.Collections.ICollection)_queue).SyncRoot)
                {
                    if (clsSysConfig._LoadTreeStatus)
                    {
                        byte[] readByte = (byte[])obj;
                        clsByteMessage ByteMessage = new clsByteMessage();
                        ByteMessage = new clsReadByteMessage().ResolveByte(readByte);
                        if (ByteMessage == null)
                        {
                            // Messages shorter than 105 bytes are dropped without setting
                            // NewItemEvent.
                            return;
                        }
                        Stopwatch watch = new Stopwatch();
                        ClsReadSocketByte.DataSubscription(ByteMessage);
                        _syncEvents.NewItemEvent.Set();//激活这个线程
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// socket登录结果处理
        /// </summary>
        /// <param name="intLoginStatus"></param>
        private void clsSocketLogin(int intLoginStatus)
        {
            try
            {
                if (intLoginStatus == 0)
                {
                    // After a first login, OnEventSocketLogin(true) is raised on a background
                    // thread. After a reconnect, only the timeout timer is cancelled, the icon
                    // restored and the reconnect flag cleared.
                    if (boolReconnectSocket == false)
                    {
                        ParameterizedThreadStart thisEventSocketLoginThreadStart = new ParameterizedThreadStart(thisEventSocketLoginThread);
                        new Thread(thisEventSocketLoginThreadStart) { Name = "socket登录成功线程", IsBackground = true }.Start(true);
                    }
                    else
                    {
                        if (thisTimer != null)
                        {
                            thisTimer.Dispose();
                        }
                        clsSocket.thisEventSocketIco(true);
                        boolReconnectSocket = false;
                    }
                    // SendHeartbeat sends nothing until this is true.
                    clsSysConfig._SocketLoginTrue = true;
                }
                else
                {
                    ParameterizedThreadStart thisEventSocketLoginThreadStart = new ParameterizedThreadStart(thisEventSocketLoginThread);
                    new Thread(thisEventSocketLoginThreadStart) { Name = "socket登录失败线程", IsBackground = true }.Start(false);
                }
            }
            catch (Exception er)
            {
                clsLog.WriteLog(1, "BLL_clsSocket_tcpClient_clsSocketLogin：" + er.Message, (int)EmumLogType.Warning);
                ParameterizedThreadStart thisEventSocketLoginThreadStart = new ParameterizedThreadStart(thisEventSocketLoginThread);
                new Thread(thisEventSocketLoginThreadStart) { Name = "socket登录失败线程", IsBackground = true }.Start(true);
            }
        }
        /// <summary>
        /// socket登录结果处理
        /// </summary>
        /// <param name="obj"></param>
        private void thisEventSocketLoginThread(object obj)
        {
            // Runs on its own background thread so the event handlers do not block the receiving
            // path.
            if ((bool)obj)
            {
                clsSocket.thisEventSocketLogin(true);
            }
            else
            {
                clsSocket.thisEventSocketLogin(false);
            }
        }

        /// <summary>
        /// Socket断开后的处理
        /// </summary>
        public void tcpClient_DisConnectedServer(object sender, Socket.NetEventArgs e)
        {
            try
            {
                // Cleared first so heartbeats stop at once.
                clsSysConfig._SocketLoginTrue = false;
                // Only the first disconnect notification starts reconnecting; later ones are
                // ignored while the flag is set.
                if (boolReconnectSocket == false)
                {
                    clsSysConfig._TcpClient.Close();
                    boolReconnectSocket = true;//正在连接
                    //modify socket图标
                    clsSocket.thisEventSocketIco(false);
                    // Blocks this thread until a connection succeeds, then sends the login.
                    ReconnectSocket();
                }
            }
            catch (Exception er)
            {
                clsLog.WriteLog(1, "BLL_clsSocket_tcpClient_DisConnectedServer：" + er.Message, (int)EmumLogType.Runing);
            }
        }
        /// <summary>
        /// Socket重新连接
        /// </summary>
        private void ReconnectSocket()
        {
            // A false result waits 2 seconds before retrying. An exception is logged and retried
            // at once with no wait, and only success leaves the loop.
            while (true)
            {
                try
                {
                    // The client is closed before every attempt.
                    clsSysConfig._TcpClient.Close();
                    bool boolConnectTrue = clsSysConfig._TcpClient.Connect(clsSysConfig._SocketIP, clsSysConfig._SocketPort);
                    if (boolConnectTrue)
                    {
                        break;
                    }
                    else
                    {
                        Thread.Sleep(2000);
                        continue;
                    }
                }
                catch (Exception er)
                {
                    clsLog.WriteLog(1, "BLL_clsSocket_ReconnectSocket：" + er.Message, (int)EmumLogType.Error);

                }
            }
            ReconnectLoginSocket();
        }
        /// <summary>
        /// Socket重新登录
        /// </summary>
        private void ReconnectLoginSocket()
        {
            clsSendSocketByte clsSendSocketByte = new clsSendSocketByte();
            clsSendSocketByte.msg_ver = 0;
            // The login uses the enterprise id and operator login name kept in clsSysConfig.
            byte[] byteMessage = clsSendSocketByte.getLoginByet(clsSysConfig._entId, clsSysConfig._OpLoginname);
            clsSysConfig._TcpClient.Send(byteMessage);

            // One-shot after 15000 ms, since a period of 0 disables repeats. If the login reply
            // comes first, clsSocketLogin disposes this timer and clears the reconnect flag, so
            // the callback does nothing.
            thisTimer = new System.Threading.Timer(new System.Threading.TimerCallback(loadingSocketTimeOut), null, 15000, 0);
        }
        /// <summary>
        /// socket重连接 登录超时。
        /// </summary>
        /// <param name="obj"></param>
        private void loadingSocketTimeOut(object obj)
        {
            if (thisTimer != null)
            {
                thisTimer.Dispose();
            }
            // No reply in time: reconnect on the timer thread, which sends a new login and arms a
            // new timer.
            if (boolReconnectSocket)
            {
                ReconnectSocket();
            }
        }
        /// <summary>
        /// 发送心跳协议
        /// </summary>
        public static void SendHeartbeat()
        {
            try
            {
                // Heartbeats are sent only while logged in and are skipped during reconnection.
                if (clsSysConfig._SocketLoginTrue == true)
                {
                    clsSendSocketByte clsSendSocketByte = new clsSendSocketByte();
                    clsSendSocketByte.msg_ver = 0;
                    byte[] byteMessage = clsSendSocketByte.getHeartbeatByte();
                    clsSysConfig._TcpClient.Send(byteMessage);
                }
            }
            catch (Exception er)
            {
                new operateLog().WriteLog(1, "BLL_clsSocket_SendHeartbeat：" + er.Message, (int)EmumLogType.Debug);
            }
        }
    }
}
