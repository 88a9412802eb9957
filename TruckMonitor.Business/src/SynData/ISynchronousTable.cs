using System.Collections.Concurrent;

namespace TruckMonitor.Business.SynData
{
    /// <summary>
    /// 表数据同步接口
    /// </summary>
    public interface ISynchronousTable<T> : ISynchronous
    {
        /// <summary>
        /// 提取结果
        /// </summary>
        SynCheckResultPool<T> ResultPool { get; set; }
        /// <summary>
        /// 数据核对实施者
        /// </summary>
        ITableSynchronousChecker<T> Checker { get; set; }
        /// <summary>
        /// 数据提取实施者
        /// </summary>
        IDownLoader<T> Downloader { get; set; }
        /// <summary>
        /// 本地数据提取实施者
        /// </summary>
        ILocalLoader<T> LocalLoader { get; set; }
	}

}
