/*
 * Appends error and debug entries to daily text files in a Logs folder beside the executable. Both
 * public methods go through WriteLog, which differs only by the file name prefix, creates the
 * folder on demand and never lets an exception escape.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace TruckMonitor.Log
{
    /// <summary>
    /// 客户端日志：Logs\yyyy-MM-dd.log（错误）与 Logs\Debug-yyyy-MM-dd.log（调试）
    /// </summary>
    public class LogHelper
    {
        /// <summary>
        /// The lock serialises appends from several threads in this process, so entries do not
        /// interleave in one file.
        /// </summary>
        private static object lockobj = new object();

        public static void AddErrorLog(string strTitle, string strLog)
        {
            WriteLog("", strTitle, strLog);
        }

        public static void AddDebugLog(string strTitle, string strLog)
        {
            WriteLog("Debug-", strTitle, strLog);
        }

        private static void WriteLog(string prefix, string strTitle, string strLog)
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
                string strPath = strDirectory + "\\" + prefix + DateTime.Now.ToString("yyyy-MM-dd") + ".log";
                //log记录内容
                string strText = Environment.NewLine + DateTime.Now.ToString()
                 + Environment.NewLine + strTitle
                 + Environment.NewLine + "------------------------------------------------------------"
                 + Environment.NewLine + strLog + Environment.NewLine;
                //写日志
                lock (lockobj)
                {
                    // Each entry is a blank line, the time, the title, a dashed rule and the text,
                    // and the date in the file name starts a new file each day.
                    File.AppendAllText(strPath, strText);
                }
            }
            catch
            {
            }
        }
    }
}
