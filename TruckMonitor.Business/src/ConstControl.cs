/*
 * Process-wide static settings and flags for the business layer, including the sync period and a
 * gate event.
 */
using TruckMonitor.Entity;
using TruckMonitor.Log;
using TruckMonitor.Data;
using TruckMonitor.Data.DBAccess;

namespace TruckMonitor.Business
{
	/// <summary>
	/// 常量
	/// </summary>
    public class ConstControl
    {
        public static string SystemConfigPath;
		/// <summary>
		/// 保存登陆用户的信息
		/// </summary>
        public static UserEntity userEntity = null;
        public static bool IsUpdateData = false;

        public static bool IsLocalLogin = false;
        /// <summary>
        /// 数据同步时间，单位为毫秒
        /// </summary>
        public static long SynchronousPeriodSpan = 1000 * 60 * 5;
        /// <summary>
        /// Starts signaled: the first WaitOne passes and resets it, and later calls block until
        /// Set.
        /// </summary>
        public static System.Threading.AutoResetEvent UPDATEING = new System.Threading.AutoResetEvent(true);
}
}
