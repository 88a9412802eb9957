using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Net;

namespace TruckMonitor.Data
{
    /// <summary>
    /// 数据层常量：平台地址、数据库连接与登录用户的信息
    /// </summary>
    public class ConstControl
    {
        public static CookieContainer ActionCookie = new CookieContainer();
        /// <summary>
        /// Set on first use, so that classes initialised before Program's static constructor (Mono runs
        /// their static initialisers when Main is compiled) find the database too.
        /// </summary>
        public static SQLiteConnectionStringBuilder SQLITE_CONNECTION_STRING = CommonMethod.GenerateSQLiteConnectionString();
        public static SQLiteConnection SQLITE_CONNECTION;
        /// <summary>
        /// 平台Action地址
        /// </summary>
        public static string STR_ACTION_URL;
        /// <summary>
        /// UKEY验证地址
        /// </summary>
        public static List<string> STR_UKEY_URLS = new List<string>();

        public static string UKey;
        public static string CertID;
        public static string UserName;
        public static string Password;
        public static string OpName;
        public static long OrgId;
        public static string OrgCode;
        public static long OrgLevel;
        public static string OrgLevelUser;
        public static string OrgLevelCode;
        public static string AreaType;
        public static string AuditFun;
        public static string UseVehicleFun;
        public static string NewVehicleFun;

        /// <summary>
        /// 登录用户变化
        /// </summary>
        public static event Action LoginChange;

        public static void Login()
        {
            if (LoginChange != null)
            {
                LoginChange();
            }
        }
    }
}
