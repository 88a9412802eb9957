/*
 * These tests run clsLogin.userLogin against the in-process Platform server. Start does the
 * one-time server and Data-folder setup under a lock, then resets the client's static settings on
 * every call. Login fetches a security code, reads the matching code from the server's
 * SecurityCodes table, logs in with it or with a wrong one, and collects every EventMsg until a
 * success or failure ends the login. The tests compare those events with the platform's replies,
 * including a second login served from the cached tree and an update check that cannot download.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using MonitorClient.BLL;
using MonitorClient.Model;
using MonitorClient.Socket;
using Platform;
using Xunit;

namespace Tests.Monitor
{
    public class LoginTests
    {
        /// <summary>
        /// The lock object and the flag make the server start and the Data-folder wipe happen once,
        /// even when test classes run in parallel.
        /// </summary>
        static readonly object once = new object();
        static bool started;

        /// <summary>The platform stand-in on free ports, and the settings Program.Main and SystemConfig give.</summary>
        static void Start()
        {
            lock (once)
            {
                if (!started)
                {
                    PlatformStandIn.Start();
                    // the Data folder as Program.Main creates it, without a tree an earlier run cached there
                    string data = AppDomain.CurrentDomain.BaseDirectory + "Data";
                    if (Directory.Exists(data))
                        Directory.Delete(data, true);
                    Directory.CreateDirectory(data);
                    started = true;
                }
            }
            // Unlike the one-time part, these settings are reassigned on each call, so every login
            // starts with fresh cookies, a new TCP client, an empty DataSet and an empty
            // monitored-car table.
            clsSysConfig._actionUrl = "http://127.0.0.1:" + Server.HttpPort + "/";
            clsSysConfig._SocketIP = "127.0.0.1";
            clsSysConfig._SocketPort = Server.TcpPort;
            clsSysConfig._Version = "1.0.0.0";
            clsSysConfig._actionCookie = new CookieContainer();
            clsSysConfig._TcpClient = new clsTcpClient();
            clsSysConfig._SystemDataSet = new DataSet();
            clsSysConfig._Hash_MonCarTableFor = new Hashtable();
        }

        /// <summary>Draws a security code as the login form does, logs in, and collects what the login reports.</summary>
        static List<EventMsg> Login(string user, string password, bool rightCode)
        {
            Start();
            // The server stores each drawn code under "uukey:" plus the local MAC, and the lock
            // matches the server threads that write that dictionary.
            new clsAction().GetVerificationCode();
            string code;
            lock (Server.SecurityCodes)
                code = Server.SecurityCodes["uukey:" + clsKey.GetLocalMac()];
            var events = new List<EventMsg>();
            var done = new ManualResetEvent(false);
            MonitorClient.BLL.NetEvent handler = (sender, e) =>
            {
                lock (events)
                    events.Add(e.eventMsg);
                // LoginSucceed and Faile are the two events that end a login; every other message
                // is only collected.
                if (e.eventMsg.TypeOfMsg == EventMsg.MsgType.LoginSucceed || e.eventMsg.TypeOfMsg == EventMsg.MsgType.Faile)
                    done.Set();
            };
            clsLogin.Event_Custom += handler;
            try
            {
                // For a wrong code the test sends "0000", or "0001" when "0000" happens to be
                // right, so it always differs from the real code.
                new clsLogin().userLogin(user, password, "BJKY", rightCode ? code : (code == "0000" ? "0001" : "0000"));
                Assert.True(done.WaitOne(30000), "the login reported no end");
                // The extra 200 ms catches events raised just after the ending one, before the
                // handler is removed.
                Thread.Sleep(200);
            }
            finally
            {
                clsLogin.Event_Custom -= handler;
            }
            return events;
        }

        [Fact]
        public void UserLogin_GoodPasswordLoadsTheTreeAndOthersAreRefusedWithThePlatformsMessage()
        {
            List<EventMsg> events = Login("admin", "wrong99", true);
            Assert.Contains(events, e => e.TypeOfMsg == EventMsg.MsgType.Faile && e.MsgContent.Contains("用户名、密码或企业编码错误"));

            events = Login("admin", "admin123", false);
            Assert.Contains(events, e => e.TypeOfMsg == EventMsg.MsgType.Faile && e.MsgContent.Contains("验证码错误"));

            events = Login("zhangsan", "123456", true);
            Assert.Contains(events, e => e.TypeOfMsg == EventMsg.MsgType.WarnPassword);

            events = Login("admin", "admin123", true);
            Assert.Equal(EventMsg.MsgType.LoginSucceed, events.Last().TypeOfMsg);
            // A successful login leaves the monitoring permission granted and nine rows of entType
            // 3 in CarListTable.
            Assert.True(CommonMethod.CheckPermission(clsSysConfig.STR_CS_MEMU_MONITOR_TIME));
            Assert.Equal(9, clsSysConfig._SystemDataSet.Tables["CarListTable"].Select("entType = '3'").Length);

            events = Login("admin", "admin123", true); // within the hour: the tree comes from the cache
            Assert.Equal(EventMsg.MsgType.LoginSucceed, events.Last().TypeOfMsg);
            Assert.DoesNotContain(events, e => e.MsgContent.Contains("下载车辆树"));
            Assert.Equal(9, clsSysConfig._SystemDataSet.Tables["CarListTable"].Select("entType = '3'").Length);
        }

        [Fact]
        public void UserLogin_UpdateCheckThatFailsIsReported()
        {
            Start();
            // Server.Actions is static and shared, so the original handler is saved here and put
            // back in finally.
            ActionHandler version = Server.Actions["version!findVersion.action"];
            // a newer version whose package can't be reached
            Server.Actions["version!findVersion.action"] = (context, form) =>
                Server.ReplyJson(context, new { Version = "9.9.9.9", Address = "http://127.0.0.1:" + PlatformStandIn.FreePort() + "/none.exe", size = 0 });
            try
            {
                Assert.Equal(EventMsg.MsgType.Faile, Login("admin", "admin123", true).Last().TypeOfMsg);
            }
            finally
            {
                Server.Actions["version!findVersion.action"] = version;
            }
        }
    }
}
