/*
 * Shared helpers for the client. They convert between local time and the platform's count of
 * seconds since 1970, check the logged-in user's function list, and map platform and terminal
 * result codes to display text. They also translate capture-trigger codes to names and back, and
 * read or write the media save path kept in a small file under the program's Data folder. Every
 * method is static and independent; only the capture table and the path file are shared between
 * them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using MonitorClient.Model;
using MonitorClient.Model.Json;

namespace MonitorClient.BLL
{
    /// <summary>
    /// 公共方法
    /// </summary>
    public static class CommonMethod
    {
        /// <summary>
        /// Unix epoch in UTC; the base for every time conversion below.
        /// </summary>
        private static readonly DateTime UTC_START = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// 拍照触发方式（多媒体事件编码）
        /// </summary>
        private static readonly Dictionary<string, string> CAPTURE_MODEL = new Dictionary<string, string>
        {
            { "0", "平台下发指令" }, { "1", "定时拍照" }, { "2", "抢劫告警触发" }, { "3", "碰撞侧翻触发" },
            { "4", "开门触发" }, { "5", "关门触发" }, { "6", "车门由开变关" }, { "7", "定距拍照" },
            { "8", "驾驶员登录触发" }, { "9", "3G视频手动拍照" }, { "10", "3G视频自动拍照" }
        };

        /// <summary>
        /// 媒体（图片、视频）保存路径的设置文件
        /// </summary>
        private static readonly string MEDIA_PATH_FILE = AppDomain.CurrentDomain.BaseDirectory + "Data\\MediaSavePath.Dat";

        /// <summary>
        /// 调用者的方法名（写操作日志用）
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCurrentMethodName()
        {
            // Frame 0 is this method and frame 1 is its caller; NoInlining keeps this method's own
            // frame on the stack so index 1 really is the caller.
            return new StackTrace().GetFrame(1).GetMethod().Name;
        }

        /// <summary>
        /// 1970 年起的毫秒数（菜单日志的功能流程ID）
        /// </summary>
        public static long TotalMilliseconds()
        {
            // Whole milliseconds since the epoch, with the fraction truncated by the cast.
            return (long)(DateTime.UtcNow - UTC_START).TotalMilliseconds;
        }

        /// <summary>
        /// 平台时间（1970 年起的秒数）转本地时间
        /// </summary>
        public static DateTime ConvertIntDatetime(double utc)
        {
            // Adds the seconds in UTC, then shifts to local time; for example 86400 gives
            // 1970-01-02 00:00 UTC shown in the local zone.
            return UTC_START.AddSeconds(utc).ToLocalTime();
        }

        /// <summary>
        /// 本地时间转平台时间（1970 年起的秒数）
        /// </summary>
        public static long ConvertDateTimeInt(DateTime time)
        {
            // ToUniversalTime treats an Unspecified time as local; fractional seconds are
            // truncated, so this round-trips with ConvertIntDatetime to whole seconds.
            return (long)(time.ToUniversalTime() - UTC_START).TotalSeconds;
        }

        /// <summary>
        /// 登录用户的功能列表中是否有该功能编号
        /// </summary>
        public static bool CheckPermission(string funId)
        {
            CLSJsonUserInfo user = clsSysConfig.USERPERMISSION;
            // No logged-in user or no function list means no permission.
            return user != null && user.sysFunctionArray != null && user.sysFunctionArray.Exists(f => f.funId == funId);
        }

        /// <summary>
        /// 平台返回标识对应的错误信息
        /// </summary>
        public static string GetErrorMessage(string flag)
        {
            switch (flag)
            {
                case "error": return "无法连接服务器，请检查网络或服务器配置！";
                // The case label needs STR_FLAG_FAIL to be a compile-time constant.
                case clsSysConfig.STR_FLAG_FAIL: return "操作失败！";
                case "2": return "验证码错误！";
                case "3": return "用户名、密码或企业编码错误！";
                case "4": return "登录已超时，请重新登录！";
                // A null flag concatenates as empty, giving "未知错误（）！".
                default: return "未知错误（" + flag + "）！";
            }
        }

        /// <summary>
        /// 终端指令应答结果对应的信息
        /// </summary>
        public static string GetCommandErrorMsg(int code)
        {
            switch (code)
            {
                case 0: return "成功";
                case 1: return "终端执行失败";
                case 2: return "消息有误";
                case 3: return "终端不支持";
                // -1 is the client-side marker for a terminal that never replied.
                case -1: return "终端无应答";
                default: return "未知错误（" + code + "）";
            }
        }

        /// <summary>
        /// 拍照触发方式编码转名称
        /// </summary>
        public static string GetCaptureModelName(string code)
        {
            string name;
            // Unknown codes, and null, are returned unchanged rather than mapped.
            return code != null && CAPTURE_MODEL.TryGetValue(code, out name) ? name : code;
        }

        /// <summary>
        /// 拍照触发方式名称转编码
        /// </summary>
        public static string GetCaptureModelCode(string name)
        {
            foreach (KeyValuePair<string, string> kv in CAPTURE_MODEL)
            {
                // "碰撞告警触发" is also accepted as a name for code "3", besides the table's own
                // wording.
                if (kv.Value == name || (name == "碰撞告警触发" && kv.Key == "3"))
                {
                    return kv.Key;
                }
            }
            // An unrecognised name yields an empty string, never null.
            return string.Empty;
        }

        /// <summary>
        /// 照片通道名称：设备类型 0 为车载终端（2G），1 为 3G 视频
        /// </summary>
        public static string GetChannelName(string devType, string lensNo)
        {
            // For example devType "1" and lensNo "2" give "3G拍照 2路"; any other devType, including
            // null, gives the 2G label.
            return ("1".Equals(devType) ? "3G拍照" : "2G拍照") + " " + lensNo + "路";
        }

        /// <summary>
        /// 媒体保存路径；未设置时为程序目录
        /// </summary>
        public static string GetMeidaSavePath()
        {
            try
            {
                if (File.Exists(MEDIA_PATH_FILE))
                {
                    string path = File.ReadAllText(MEDIA_PATH_FILE).Trim();
                    if (path != string.Empty)
                    {
                        return path;
                    }
                }
            }
            catch
            {
            }
            // Used when the file is missing, blank or unreadable; the trailing backslash is
            // removed so callers can append their own separator.
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\');
        }

        /// <summary>
        /// 保存媒体保存路径
        /// </summary>
        public static bool SetMeidaSavePath(string path)
        {
            try
            {
                // The Data folder may not exist yet, so it is created before writing; the path
                // itself is stored without validation.
                Directory.CreateDirectory(Path.GetDirectoryName(MEDIA_PATH_FILE));
                File.WriteAllText(MEDIA_PATH_FILE, path);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 密码强度：只含字母、数字和 _#!$@%^&amp;*()&gt;&lt;/\，且不能只有一类字符
        /// </summary>
        public static bool PasswordValidate(string password)
        {
            // Allowed characters only, and not made solely of digits, solely of letters or solely
            // of symbols; "abc123" passes, "123456" fails, and an empty string fails because it
            // matches the all-digits pattern.
            return password != null
                && Regex.IsMatch(password, @"^[_#!$@\%\^\&\*\(\)\>\<\/\\da-zA-Z0-9]*$")
                && !Regex.IsMatch(password, @"^[0-9]*$")
                && !Regex.IsMatch(password, @"^[a-zA-Z]*$")
                && !Regex.IsMatch(password, @"^[_#!@$\%\^\&\*\(\)\>\<\/]*$");
        }

        /// <summary>
        /// 本机 IPv4 地址
        /// </summary>
        public static string GetCurrentIP()
        {
            try
            {
                // Returns the first IPv4 address the host name resolves to; the loopback address
                // is returned when none exists or resolution throws.
                foreach (IPAddress ip in Dns.GetHostAddresses(Dns.GetHostName()))
                {
                    if (ip.AddressFamily == AddressFamily.InterNetwork)
                    {
                        return ip.ToString();
                    }
                }
            }
            catch
            {
            }
            return "127.0.0.1";
        }
    }
}
