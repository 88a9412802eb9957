/*
 * Writes client log records to day-stamped text files under the application's startup folder, and
 * forwards operation and menu records to a server through LogAction. Every WriteLog overload
 * funnels into WriteLog(int, string, int), which picks the Logs or UpLogs folder and a category
 * prefix for the file name. AddSystemLog, AddErrorLog and AddUpLog instead write titled records to
 * files named by day alone. The HTTP methods pack their arguments into an HttpLogArgs and pass it
 * to WriteHttpLogByThread, usually on a new thread so the caller does not wait on the network.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using MonitorClient.Model;

namespace MonitorClient.Log
{
    /// <summary>
    /// 客户端写操作日志
    /// </summary>
    public class operateLog
    {
        /// <summary>
        /// 调用HTTP记录日志
        /// </summary>
        private LogAction logAction = new LogAction();



        /// <summary>
        /// log日志
        /// </summary>
        /// <param name="InfoType">1:写Logs日志2:写UpLogs</param>
        /// <param name="sLog">具体信息</param>
        /// <param name="LogType">1:警告,2:故障,3:系统,4:异常</param>
        public void WriteLog(int InfoType, string sLog, int LogType)
        {
            try
            {
                // Any InfoType other than 2 goes to Logs, and any LogType other than 2, 3 or 4,
                // including 0 or negatives, is filed under 警告. For example, InfoType 2 with
                // LogType 3 appends to StartupPath\UpLogs\系统-yyyy-MM-dd.log.
                string sDir = "Logs";
                if (InfoType == 2) sDir = "UpLogs";

                string sDirName = Application.StartupPath + "\\" + sDir;
                // The folder is created on first use, so a fresh install needs no setup.
                if (!Directory.Exists(sDirName))
                {
                    Directory.CreateDirectory(sDirName);
                }
                string sType = "警告";
                if (LogType == 2) sType = "故障";
                if (LogType == 3) sType = "系统";
                if (LogType == 4) sType = "异常";

                //文件名称
                string sTemp = sDirName + "\\" + sType + "-" + DateTime.Now.ToString("yyyy-MM-dd") + ".log";
                //log记录内容
                string sContext = Environment.NewLine + DateTime.Now.ToString()
                 + Environment.NewLine + "------------------------------------------------------------"
                 + Environment.NewLine + sLog + Environment.NewLine;

                // AppendAllText creates the file with the first record of each local day, which
                // starts a new file when the date changes. The empty catch drops any I/O failure,
                // such as a locked file, so logging never throws into the caller.
                File.AppendAllText(sTemp, sContext);
            }
            catch
            {
            }
        }


        /// <summary>
        /// 日志类别（WriteLog 的第三个参数）
        /// </summary>
        public enum EnumSystemType
        {
            /// <summary>
            /// These values match the codes WriteLog maps to file prefixes (1 警告, 2 故障, 3 系统, 4 异常)
            /// once cast to int for its third argument.
            /// </summary>
            Warning = 1,
            Error = 2,
            System = 3,
            Exception = 4
        }

        /// <summary>
        /// 以下重载按位置转为 WriteLog(InfoType, sLog, LogType)：同一目录、同一文件格式
        /// </summary>
        public void WriteLog(int LogType, string sLog)
        {
            // InfoType is fixed at 1 here, so these records always land in Logs and only the
            // category prefix varies.
            WriteLog(1, sLog, LogType);
        }

        public void WriteLog(LogType type, string sLog)
        {
            WriteLog(1, sLog, (int)type);
        }

        public void WriteLog(EnumLogLevel level, string sLog)
        {
            WriteLog(1, sLog, (int)level);
        }

        /// <summary>
        /// The type's integer fills the InfoType slot and the level fills the category slot, so a
        /// type whose value is 2 selects UpLogs.
        /// </summary>
        public void WriteLog(LogType type, string sLog, LogLevel level)
        {
            WriteLog((int)type, sLog, (int)level);
        }

        /// <summary>
        /// The level's integer chooses the folder: only a value of 2 reaches UpLogs, and any other
        /// value writes to Logs.
        /// </summary>
        public void WriteLog(LogLevel level, string sLog, int LogType)
        {
            WriteLog((int)level, sLog, LogType);
        }

        /// <summary>
        /// The level's integer chooses the folder, and logClass's integer chooses the file prefix.
        /// </summary>
        public void WriteLog(LogLevel level, string sLog, LogClass logClass)
        {
            WriteLog((int)level, sLog, (int)logClass);
        }

        /// <summary>
        /// Shares the Logs folder with WriteLog but writes to a day file with no category prefix,
        /// putting the title on its own line above the separator.
        /// </summary>
        public void AddSystemLog(string strTitle, string strLog)
        {

            try
            {
                //路径
                string strDirectory = Application.StartupPath + "\\" + "Logs";
                if (!Directory.Exists(strDirectory))
                {
                    Directory.CreateDirectory(strDirectory);
                }
                //文件名称
                string strPath = strDirectory + "\\" + DateTime.Now.ToString("yyyy-MM-dd") + ".log";
                //log记录内容
                string strText = Environment.NewLine + DateTime.Now.ToString()
                 + Environment.NewLine + strTitle
                 + Environment.NewLine + "------------------------------------------------------------"
                 + Environment.NewLine + strLog + Environment.NewLine;
                //写日志
                File.AppendAllText(strPath, strText);
            }
            catch
            {
            }


        }

        /// <summary>
        /// The folder sits under one named by clsSysConfig._OpLoginname, read at each call, so each
        /// operator login gets its own Logs tree.
        /// </summary>
        public void AddErrorLog(string strTitle, string strLog)
        {
            try
            {
                //路径
                string strDirectory = Application.StartupPath + "\\" + clsSysConfig._OpLoginname + "\\Logs";
                if (!Directory.Exists(strDirectory))
                {
                    Directory.CreateDirectory(strDirectory);
                }
                //文件名称
                string strPath = strDirectory + "\\" + DateTime.Now.ToString("yyyy-MM-dd") + ".log";
                //log记录内容
                string strText = Environment.NewLine + DateTime.Now.ToString()
                 + Environment.NewLine + strTitle
                 + Environment.NewLine + "------------------------------------------------------------"
                 + Environment.NewLine + strLog + Environment.NewLine;
                //写日志
                File.AppendAllText(strPath, strText);
            }
            catch
            {
            }

        }


        /// <summary>
        /// Same record layout as AddSystemLog, written to the UpLogs folder instead.
        /// </summary>
        public void AddUpLog(string strTitle, string strLog)
        {

            try
            {
                //路径
                string strDirectory = Application.StartupPath + "\\" + "UpLogs";
                if (!Directory.Exists(strDirectory))
                {
                    Directory.CreateDirectory(strDirectory);
                }
                //文件名称
                string strPath = strDirectory + "\\" + DateTime.Now.ToString("yyyy-MM-dd") + ".log";
                //log记录内容
                string strText = Environment.NewLine + DateTime.Now.ToString()
                 + Environment.NewLine + strTitle
                 + Environment.NewLine + "------------------------------------------------------------"
                 + Environment.NewLine + strLog + Environment.NewLine;
                //写日志
                File.AppendAllText(strPath, strText);
            }
            catch
            {
            }

        }

        /// <summary>
        /// 使用Http 记录日志
        /// </summary>
        public void WriteLogByHttp(string opType, string logTypeId,
            string executeTime, string logClass, string logMethod, string logDesc)
        {
            // The function id comes from configuration, not from the caller. funProcessid is built
            // as funcId + "_" + STR_LOG_FUNPROCESSID only when funcId is non-empty; otherwise both
            // stay empty.
            string funcId = clsSysConfig.STR_LOG_FUNID;
            string funProcessid = string.Empty;
            if (!string.IsNullOrEmpty(funcId) && !string.IsNullOrEmpty(funcId))
            {
                funProcessid = funcId + "_" + clsSysConfig.STR_LOG_FUNPROCESSID;
            }
            try
            {
                HttpLogArgs args = new HttpLogArgs();
                args.LogType = HttpLogArgs.HttpLogType.Opearte;
                args.FunID = funcId;
                args.FunProcessid = funProcessid;
                args.OpType = opType;
                args.LogTypeId = logTypeId;
                args.ExecuteTime = executeTime;
                args.LogClass = logClass;
                args.LogMethod = logMethod;
                args.LogDesc = logDesc;
                // A logout record is sent on the calling thread with both function ids cleared, so
                // this call blocks until the post completes or its 500 ms timeout ends it. A null
                // logTypeId throws on Equals and is caught below.
                if (logTypeId.Equals(clsSysConfig.STR_LOG_TYPE_ID_USERLOGOUT))
                {
                    args.FunID = string.Empty;
                    args.FunProcessid = string.Empty;
                    WriteHttpLogByThread(args);
                }
                else
                {
                    // IsBackground is left false here, so each of these threads runs in the
                    // foreground and a pending post keeps the process alive until it finishes.
                    Thread logThread = new Thread(new ParameterizedThreadStart(WriteHttpLogByThread));
                    logThread.Start(args);
                }
            }
            catch (Exception ex)
            {
                // A failure to start the thread, or a null logTypeId, is recorded in the Logs
                // folder under 异常 (category 4) instead of being thrown.
                WriteLog(1, ex.Message, 4);
            }
        }

        /// <summary>
        /// 使用Http 记录菜单
        /// </summary>
        public void WriteMenuLogByHttp(string funcId, string funProcessid)
        {
            try
            {
                // The funProcessid argument is overwritten, so the value sent is always funcId +
                // "_" + the configured process id, even when funcId is null or empty.
                funProcessid = funcId + "_" + clsSysConfig.STR_LOG_FUNPROCESSID;
                HttpLogArgs args = new HttpLogArgs();
                args.LogType = HttpLogArgs.HttpLogType.Menu;
                args.FunID = funcId;
                args.FunProcessid = funProcessid;
                Thread logThread = new Thread(new ParameterizedThreadStart(WriteHttpLogByThread));
                // A background thread does not keep the process running, so a menu post still in
                // flight when the application exits is abandoned.
                logThread.IsBackground = true;
                logThread.Start(args);
            }
            catch (Exception ex)
            {
                WriteLog(1, ex.Message, 4);
            }
        }

        /// <summary>
        /// 通过线程写Http log
        /// </summary>
        /// <param name="args"></param>
        private void WriteHttpLogByThread(object args)
        {
            // This runs either on a worker thread or, for logout, on the caller. The LogAction
            // result is discarded, so a failed post leaves no local record.
            HttpLogArgs arg = args as HttpLogArgs;
            if (arg.LogType == HttpLogArgs.HttpLogType.Menu)
            {
                logAction.LogMenuWrite(arg.FunID, arg.FunProcessid);
                return;
            }
            logAction.LogWrite(arg.FunID, arg.OpType, arg.FunProcessid, arg.LogTypeId, arg.ExecuteTime,
                   arg.LogClass, arg.LogMethod, arg.LogDesc);
        }

        /// <summary>
        /// 记录Http Log日志参数
        /// </summary>
        private class HttpLogArgs
        {
            /// <summary>
            /// ParameterizedThreadStart passes a single object, so everything a post needs travels
            /// in one instance. Menu records use only FunID and FunProcessid.
            /// </summary>
            public enum HttpLogType
            {
                Menu,
                Opearte
            }
            public HttpLogType LogType { get; set; }
            /// <summary>
            /// 功能ID
            /// </summary>
            public string FunID { get; set; }
            /// <summary>
            /// 功能进程ID
            /// </summary>
            public string FunProcessid { get; set; }
            /// <summary>
            /// 操作类型
            /// </summary>
            public string OpType { get; set; }
            /// <summary>
            /// 日志类型
            /// </summary>
            public string LogTypeId { get; set; }
            /// <summary>
            ///执行时间
            /// </summary>
            public string ExecuteTime { get; set; }
            /// <summary>
            /// 日志执行类
            /// </summary>
            public string LogClass { get; set; }
            /// <summary>
            /// 日志操作方法
            /// </summary>
            public string LogMethod { get; set; }
            /// <summary>
            ///日志描述
            /// </summary>
            public string LogDesc { get; set; }
        }

    }
}
