/*
 * Bundles one asynchronous data record with a settable submitting actioner and a settable local
 * actioner, and exposes DoComit as the single entry point for processing it.
 */
using TruckMonitor.Entity;
using TruckMonitor.Data.DBAccess;
using TruckMonitor.Log;

namespace TruckMonitor.Business.AsynComit
{
    public interface IComitWorkItem<T, R>
    {
		/// <summary>
		/// 处理的车辆数据
		/// </summary>
        AsynchronousData<T, R> ComitData { get; set; }
		/// <summary>
		/// 执行提交的操作
		/// </summary>
        void DoComit();
        IComitActioner<T, R> Comiter { get; set; }
        ILocalActioner<T, R> Localer { get; set; }
    }
    
}
