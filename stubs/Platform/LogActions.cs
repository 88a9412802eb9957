// The platform's log service in the stand-in (SystemConfig's log URL, which MonitorClient.Log LogAction posts to over https):
// an operation record (addOperateLogHttp.do: operator, enterprise, function, process, type, class, method,
// description) and a menu record (addMenuLogHttp.do: operator, enterprise, function, process), each written to the
// stand-in's console as it comes. LogAction closes the reply unread.
using System;
using System.Collections.Specialized;
using System.Net;

namespace Platform
{
    public static partial class Server
    {
        static partial void RegisterLog()
        {
            Actions["addOperateLogHttp.do"] = (context, form) => WriteLog(context, form, "operation",
                form["opType"] + " " + form["logTypeId"] + " " + form["logClass"] + "." + form["logMethod"] + " " + form["logDesc"]);
            Actions["addMenuLogHttp.do"] = (context, form) => WriteLog(context, form, "menu", "");
        }

        static void WriteLog(HttpListenerContext context, NameValueCollection form, string kind, string detail)
        {
            Console.WriteLine("log " + kind + ": " + form["opName"] + " (" + form["opId"] + ", " + form["entName"] + ", " + form["fromIp"]
                + ") function " + form["funcId"] + " process " + form["funProcessid"] + " " + detail);
            ReplyJson(context, new { flag = "1" });
        }
    }
}
