/*
 * Starts the WinForms client and sends unhandled exceptions to the error log, whether they come
 * from the UI thread or from other threads. It then makes sure a Data folder exists under the base
 * directory and fills the static fields of clsSysConfig with fresh shared objects and the local
 * IP. Next it runs clsInstallParameter's initial configuration and starts the message loop with
 * FormLogin as the main form. If the static setup fails, the failure is written to the system log
 * and Main returns without showing any window. If Application.Run throws, the user sees a message
 * and a new process of this executable is started.
 */
using System;
using System.Windows.Forms;
using MonitorClient.Log;
using System.Diagnostics;
using System.Reflection;
using System.Net;
using MonitorClient.Socket;
using System.Data;
using System.Collections;
using MonitorClient.BLL;

namespace MonitorClient.Exe
{
    static class Program
    {
        #region Constents

        /// <summary>
        ///  系统重要数据目录
        /// </summary>
        public const string STR_DIRECTORY_DATA = "Data";
        /// <summary>
        ///  系统配置文件
        /// </summary>
        public const string STR_FILE_SYSTEM_CONFIG = "SystemConfig";
        /// <summary>
        ///  授权许可证文件
        /// </summary>
        public const string STR_FILE_KEY = "Key";
        /// <summary>
        ///  错误日志-配置文件
        /// </summary>
        public const string STR_LOG_ERROR_SYSTEM_CONFIG = "MonitorClient.Exe.Program.Main.初始化静态变量";
        /// <summary>
        /// 提示消息-系统发生重大异常！
        /// </summary>
        public const string STR_MESSAGE_ERROR_SYSTEM = "系统发生重大异常！点击确定系统将重新启动！";
        /// <summary>
        /// 提示消息-系统提示
        /// </summary>
        public const string STR_MESSAGE_CAPTION = "系统提示";
        #endregion

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Must be called before the first window is created; with CatchException, exceptions
            // raised while handling UI messages go to Application_ThreadException instead of
            // ending Application.Run.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            // Covers exceptions on non-UI threads; the handler only logs, and the runtime still
            // ends the process afterwards.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
            operateLog log = new operateLog();
            try
            {
                // BaseDirectory ends with a path separator, so with a base of C:\App\ this checks
                // C:\App\Data, while the config path set below is C:\App\SystemConfig, outside the
                // Data folder.
                if (!System.IO.Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + STR_DIRECTORY_DATA))
                {
                    System.IO.Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + STR_DIRECTORY_DATA);
                }
                Model.clsSysConfig._systemConfigPath = AppDomain.CurrentDomain.BaseDirectory + STR_FILE_SYSTEM_CONFIG;
                Model.clsSysConfig._actionCookie = new CookieContainer();
                Model.clsSysConfig._TcpClient = new clsTcpClient();
                Model.clsSysConfig._SystemDataSet = new DataSet();
                Model.clsSysConfig._Hash_MonCarTableFor = new Hashtable();
                Model.clsSysConfig.STR_LOG_FROM_IP = CommonMethod.GetCurrentIP();
            }
            catch (Exception e)
            {
                log.AddSystemLog(STR_LOG_ERROR_SYSTEM_CONFIG, e.Message);
                // Returning here ends the process before any form is shown; the system log is the
                // only record of the failure.
                return;
            }

            clsInstallParameter install = new clsInstallParameter();
            // This call is outside both try blocks, so an exception from it reaches
            // CurrentDomain_UnhandledException and the process ends.
            install.clsInitialConfiguration();
            try
            {
                Application.Run(new FormLogin());
            }
            catch (System.Exception)
            {
                MessageBox.Show(STR_MESSAGE_ERROR_SYSTEM, STR_MESSAGE_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Starts a fresh copy of this executable; this process then leaves Main and exits,
                // and the new one begins again at the login form.
                Process.Start(Assembly.GetExecutingAssembly().Location);
            }
        }


        /// <summary>
        /// 未捕获的异常日志
        /// </summary>
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Exception ex = e.ExceptionObject as Exception;
            operateLog log = new operateLog();
            // Only the exception message is logged; the stack trace is not kept.
            log.AddErrorLog("未捕获异常:", ex.Message);
        }

        /// <summary>
        /// 未捕获的异常日志
        /// </summary>
        static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            Exception ex = e.Exception;
            operateLog log = new operateLog();
            // After this is logged, the message loop carries on, so the open forms stay usable.
            log.AddErrorLog("未捕获异常:", ex.Message);
        }
    }
}
