/*
 * Starts the client. A static constructor opens the shared SQLite connection and loads service
 * addresses from an encrypted config line into ConstControl before Main runs. Main sets up global
 * exception logging and runs the version check and the login dialog. Only after an OK login does
 * it run the first-login sync, start the two background processors and open FormMain. When the
 * main window closes or any step throws, the finally block stops both processors and closes the
 * connection, so that connection stays open for the whole run.
 */
using System;
using System.Windows.Forms;
using TruckMonitor.Log;
using System.Threading;
using System.Timers;
using System.Net;
using TruckMonitor.Business.AsynComit;
using TruckMonitor.Data;
using System.Data.SQLite;
using System.Net.Sockets;
using TruckMonitor.Business.SynData;
using TruckMonitor.SyncData;
using System.Diagnostics;
using System.Security.Principal;
using System.IO;

namespace TruckMonitor
{
    static class Program
    {
        /// <summary>
        /// Appended to the application base directory to form SystemConfigPath, with no extension.
        /// </summary>
        public const string STR_FILE_SYSTEM_CONFIG = "SystemConfig";  //系统配置文件

        //判断是否是 admin 权限
        public static bool IsAdministrator()
        {
            WindowsIdentity current = WindowsIdentity.GetCurrent();
            WindowsPrincipal windowsPrincipal = new WindowsPrincipal(current);
            //管理员权限
            return windowsPrincipal.IsInRole(WindowsBuiltInRole.Administrator);
        }

        /// <summary>
        /// Runs once, before Main's body, so the cookie container and the open connection exist
        /// before the login form needs them.
        /// </summary>
        static Program()
        {
            ConstControl.ActionCookie = new CookieContainer();
            ConstControl.SQLITE_CONNECTION_STRING = CommonMethod.GenerateSQLiteConnectionString();
            ConstControl.SQLITE_CONNECTION = new SQLiteConnection();
            ConstControl.SQLITE_CONNECTION.ConnectionString = ConstControl.SQLITE_CONNECTION_STRING.ToString();
            ConstControl.SQLITE_CONNECTION.Open();
            Business.ConstControl.SystemConfigPath = AppDomain.CurrentDomain.BaseDirectory + STR_FILE_SYSTEM_CONFIG;
            //get system config file line
            if (File.Exists(Business.ConstControl.SystemConfigPath))
            {
                StreamReader streamReaderSysConfigLine = new StreamReader(Business.ConstControl.SystemConfigPath);
                string strSysConfigLine = streamReaderSysConfigLine.ReadLine();
                streamReaderSysConfigLine.Close();
                MonitorClient.BLL.clsDEC enDecontrol = new MonitorClient.BLL.clsDEC();
                // The line is decoded twice: first whole, then each '|' piece on its own. Piece 0
                // becomes STR_ACTION_URL and every later piece is appended to STR_UKEY_URLS, so a
                // line with three pieces gives one action URL and two ukey URLs.
                strSysConfigLine = enDecontrol.DESDeCode(strSysConfigLine);
                string[] tempConfigLine = strSysConfigLine.Split('|');
                ConstControl.STR_ACTION_URL = enDecontrol.DESDeCode(tempConfigLine[0]);
                for (int i = 1; i < tempConfigLine.Length; i++)
                {
                    ConstControl.STR_UKEY_URLS.Add(enDecontrol.DESDeCode(tempConfigLine[i]));
                }
            }
            else
            {
                // Shows a message, closes the connection and ends the process, so Main does not
                // run with STR_ACTION_URL not assigned here.
                MessageBox.Show("缺少配置文件，无法正常启动程序。");
                ConstControl.SQLITE_CONNECTION.Close();
                Environment.Exit(1);
            }
        }
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // 处理未捕获的异常   
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                // 处理UI线程异常   
                Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
                // 处理非UI线程异常   
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);


                VersionChecker.Check();

                FormLogin login = new FormLogin();
                if (login.ShowDialog() == DialogResult.OK)
                {
                    if (TruckMonitor.Business.SynData.FirstLogin.ChekerFirstLogin(ConstControl.UserName))
                    {
                        //弹出初始化界面，初始化页面需一直进行下去
                        SyncDataFrm syncDataFrm = new SyncDataFrm();
                        syncDataFrm.ShowCloseButton = false;
                        // Runs to completion before either background processor starts, so the
                        // initial data is in the database first.
                        syncDataFrm.DoSynchronous();
                    }

                    // The commit processor starts before the sync process, with a 50 ms pause
                    // between them. The finally block stops them in the same order.
                    AsynchronousComitProcesser.Inc.Start();
                    Thread.Sleep(50);
                    SynchronousProcess.Inc.Start();
                    // Blocks until the main window closes, then control falls to the finally
                    // block.
                    Application.Run(new FormMain());
                }
            }
            catch (Exception ex)
            {
                // Shown to the user, then logged with its stack trace. Cleanup still follows in
                // the finally block.
                MessageBox.Show(ex.Message);
                LogHelper.AddErrorLog(ex.Message, ex.StackTrace);
            }
            finally
            {
                // Runs on every exit path: normal close, cancelled login or a caught exception.
                AsynchronousComitProcesser.Inc.Stop();
                Thread.Sleep(50);
                SynchronousProcess.Inc.Stop();
                if (ConstControl.SQLITE_CONNECTION.State != System.Data.ConnectionState.Closed)
                {
                    ConstControl.SQLITE_CONNECTION.Close();
                }
            }
        }

        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Exception error = (Exception)e.ExceptionObject;
            // The first entry records only whether the runtime is terminating. Only one level of
            // inner exception is logged after it.
            LogHelper.AddErrorLog("runtime out ", e.IsTerminating.ToString());
            LogHelper.AddErrorLog(error.Message, error.StackTrace);//记录未捕获的异常   
            if (error.InnerException != null)
            {
                LogHelper.AddErrorLog(error.InnerException.Message, error.InnerException.StackTrace);
            }

        }
        /// <summary>
        /// Logs only. In CatchException mode the message loop keeps running afterwards.
        /// </summary>
        static void Application_ThreadException(Object sender, ThreadExceptionEventArgs e)
        {
            //捕获未处理异常
            LogHelper.AddErrorLog(e.Exception.Message, e.Exception.StackTrace);
        }
    }
}
