/*
 * Named integer codes for the first and third arguments of operateLog.WriteLog. The enums carry no
 * behaviour, and several of them give two names to one value, so either spelling passes the same
 * number.
 */
namespace MonitorClient.Log
{
    // operateLog.WriteLog(InfoType, sLog, LogType) 的取值：
    //   InfoType（第一个参数）：2 写 UpLogs，其余写 Logs；
    //   LogType（第三个参数）：1 警告，2 故障，3 系统，4 异常。
    // 下列枚举按调用处所在的参数位置取这些值。

    public enum LogType
    {
        /// <summary>
        /// ErrorLog and Exception are both 4, so they compare equal, a switch cannot have a case
        /// for each, and ToString on 4 may give either name.
        /// </summary>
        Record = 1,
        System = 3,
        ErrorLog = 4,
        Exception = 4
    }

    public enum LogLevel
    {
        MidRankWarn = 1,
        LowRankInfo = 3,
        Normal = 3,
        Error = 4,
        ERROR = 4
    }

    public enum LogClass
    {
        CLASS_01 = 1
    }

    public enum EnumLogLevel
    {
        错误 = 4
    }

    public enum LogTypes
    {
        Error = 1
    }

    public enum LogLayer
    {
        CTL = 4
    }

    public enum EmumLogType
    {
        Warning = 1,
        Error = 2,
        Runing = 3,
        Debug = 4
    }

    public enum LOG_TYPE
    {
        CLIENT_LOG = 4
    }

    public enum LOG_LEVEL
    {
        IMPORTANT = 1
    }

    public enum LogModel
    {
        Exception = 4
    }

    public enum Level
    {
        ERROR = 1
    }

    public enum Module
    {
        APP = 4
    }

    public enum EnumLogType
    {
        ERROR_LOG = 4
    }
}
