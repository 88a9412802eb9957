namespace TruckMonitor.Business
{

    /// <summary>
    /// 处理进度报告
    /// </summary>
    public delegate void ProcessReport(string prossSetp);
}

namespace TruckMonitor.Business.SynData
{

    /// <summary>
    /// 同步数据
    /// </summary>
    public interface ISynchronous
    {
        /// <summary>
        /// 处理进度
        /// </summary>
        event ProcessReport ProcessStep;
		/// <summary>
		/// 同步数据核方法
		/// </summary>
        void DoSynchronousCheck();
		/// <summary>
		/// 保持同步结果，更新本地数据
		/// </summary>
        void DoResultSave();
    }
}
