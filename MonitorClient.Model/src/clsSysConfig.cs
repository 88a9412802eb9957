/*
 * Process-wide state held in public static fields: settings read at startup, the logged-in
 * operator's session, one shared TCP client, shared data tables and lookups, and fixed codes for
 * results, operation logs and menu functions. Nothing here validates input or takes a lock, so any
 * code may read or overwrite a field, and readers see the last value written. Fields without an
 * initialiser stay null, false or 0 until some other code assigns them.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Net;
using MonitorClient.Model.Json;
using MonitorClient.Socket;

namespace MonitorClient.Model
{
    /// <summary>
    /// 系统全局变量：SystemConfig 的配置、登录状态、共享数据表和日志/菜单常量
    /// </summary>
    public static class clsSysConfig
    {
        #region SystemConfig 配置（clsInstallParameter 读取，FormConfigServer/UCSystemConfig 写回）
        public static string _systemConfigPath;
        public static string _Version;
        public static string _Gis;
        public static string _actionUrl;
        public static string _statistiUrl;
        public static string _SocketIP;
        /// <summary>
        /// Stays 0 until a value is assigned.
        /// </summary>
        public static int _SocketPort;
        public static string _MultimediaUrl;
        public static string _exe_Type;
        public static string _DemoAccount;
        public static string LogActionUrl;
        public static string SYSTEM_LOGO_PATH;
        /// <summary>
        /// Vehicle marker style, "Mark_Arrow" unless the loaded configuration replaces it.
        /// </summary>
        public static string SYSTEM_VEHICLE_MARK_TYPE = "Mark_Arrow";
        #endregion

        #region 登录状态
        public static string _OpLoginname;
        public static string _OpPass;
        public static string _CorpCode;
        public static string _ImgCode;
        public static string OpId;
        public static string _entId;
        public static string _opName;
        public static string _entName;
        public static string _opType;
        public static string _opEndutc;
        public static string _opPhone;
        public static string _opUnName;
        public static string _createTime;
        /// <summary>
        /// 登录返回的操作员、角色和功能权限
        /// </summary>
        public static CLSJsonUserInfo USERPERMISSION;
        public static CookieContainer _actionCookie;
        /// <summary>
        /// 本机标识（CPU + 磁盘卷序列号）
        /// </summary>
        public static string _Key;
        #endregion

        #region Socket
        /// <summary>
        /// Created once when the class is first used and shared by all callers; assigning a new
        /// client swaps it for every reader.
        /// </summary>
        public static clsTcpClient _TcpClient = new clsTcpClient();
        public static bool _SocketLoginTrue;
        /// <summary>
        /// 是否处理实时数据（回放、历史告警查询时暂停）
        /// </summary>
        public static bool BOOL_RECEVIE_SOCKET_DATA = true;
        public static int _ImageCount;
        public static int DebugImageTrue;
        public static int DebugImageFalse;
        #endregion

        #region 共享数据
        /// <summary>
        /// Only the DataSet is built eagerly; the DataTable and DataView fields below start null.
        /// </summary>
        public static DataSet _SystemDataSet = new DataSet();
        public static DataTable _ColumnDataTable;
        public static DataTable _ColumnEventDataTable;
        public static DataTable _mediaDataTable;
        public static DataTable _LineDataTable;
        public static DataTable MonitorTreeTable;
        public static DataTable VideoTreeTable;
        public static DataView _AlarmTypeDataView;
        /// <summary>
        /// A non-generic Hashtable, so keys and values come back as object and need casts.
        /// </summary>
        public static Hashtable _Hash_MonCarTableFor = new Hashtable();
        /// <summary>
        /// These dictionaries compare keys case-sensitively, and their indexer throws
        /// KeyNotFoundException for a missing key, so lookups should use TryGetValue or
        /// ContainsKey.
        /// </summary>
        public static Dictionary<string, string> AlarmTypeDictionary = new Dictionary<string, string>();
        public static Dictionary<string, clsJsonLineInfo> LineDictionary = new Dictionary<string, clsJsonLineInfo>();
        public static Dictionary<string, double> dicPhoneCumulativeFuelConsumption = new Dictionary<string, double>();
        /// <summary>
        /// 车辆树是否已加载完成
        /// </summary>
        public static bool _LoadTreeStatus;
        public static string _treeRowFilter = "";
        /// <summary>
        /// Starts as None, which is the same value as ALL and MULTI.
        /// </summary>
        public static FilterType treeFilter = FilterType.None;
        public static VideoResolution videoResolution = VideoResolution.SD;
        /// <summary>
        /// 最多保留的实时照片数
        /// </summary>
        public static int _mediaCount = 100;
        public static bool _UpPhoto;
        /// <summary>
        /// 上下线提示及其声音
        /// </summary>
        public static bool _OffTheAssemblyLineMedia = true;
        public static bool _OffTheAssemblyLineMedia_Sound = true;
        public static string MeidaFileSavePath;
        public static string CurrentVehicleNo = string.Empty;
        public static string CURR_VEHICLENO = string.Empty;
        /// <summary>
        /// The quit and track-cancel flags both start false.
        /// </summary>
        public static bool BOOL_SYSTEM_QUIT;
        public static bool BOOL_VEHICLE_TRACK_CANNCEL;
        #endregion

        #region 平台返回标识
        /// <summary>
        /// Const values are copied into each assembly that uses them, so changing one requires
        /// rebuilding those assemblies too.
        /// </summary>
        public const string STR_FLAG_SUCCESS = "1";
        public const string STR_FLAG_FAIL = "0";
        #endregion

        #region 操作日志
        /// <summary>
        /// Operation-log context strings, empty until some code sets them.
        /// </summary>
        public static string STR_LOG_FUNID = string.Empty;
        public static string STR_LOG_FUNPROCESSID = string.Empty;
        public static string STR_LOG_FROM_IP = string.Empty;
        public const string STR_LOG_TYPE_ID_USERLOGIN = "1";
        public const string STR_LOG_TYPE_ID_USERLOGOUT = "2";
        public const string STR_LOG_TYPE_ID_SYSOPERATE = "3";
        public const string STR_LOG_OPERATE_OK = "操作成功";
        public const string STR_LOG_OPERATE_FAIL = "操作失败";
        #endregion

        #region 菜单功能编号（与 UCMenuBar 的 Tag 和登录返回的功能列表 funId 一致）
        /// <summary>
        /// Must match the menu Tags and the returned funId values character for character, because
        /// string equality is exact and case-sensitive.
        /// </summary>
        public const string STR_CS_MEMU_MONITOR_TIME = "CS_MEMU_MONITOR_TIME";
        public const string STR_CS_MEMU_MONITOR_PHOTO = "CS_MEMU_MONITOR_PHOTO";
        public const string STR_CS_MEMU_MONITOR_TRACK = "CS_MEMU_MONITOR_TRACK";
        public const string STR_CS_MEMU_STATISTICS_ALARM = "CS_MEMU_STATISTICS_ALARM";
        public const string STR_CS_MEMU_STATISTICS_ILLEGAL = "CS_MEMU_STATISTICS_ILLEGAL";
        public const string STR_CS_MEMU_PARAMETER_TRIGGER_PHOTO = "CS_MEMU_PARAMETER_TRIGGER_PHOTO";
        public const string STR_CS_MEMU_3GVIDEO_MONITOR = "CS_MEMU_3GVIDEO_MONITOR";
        public const string STR_CS_MEMU_3GVIDEO_PLAY = "CS_MEMU_3GVIDEO_PLAY";
        public const string STR_CS_MEMU_3GVIDEO_PATRO = "CS_MEMU_3GVIDEO_PATRO";
        #endregion
    }
}
