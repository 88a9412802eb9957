/*
 * Contract for submitting one asynchronous data item, taken by ref so the implementer can alter
 * it, with a bool result.
 */
using TruckMonitor.Entity;
using TruckMonitor.Log;
using TruckMonitor.Data.DBAccess;
using Newtonsoft.Json;
using TruckMonitor.Data;

namespace TruckMonitor.Business.AsynComit
{
	/// <summary>
	/// 提交行为接口， 将值上传车辆服务器
	/// </summary>
    public interface IComitActioner<T, R>
    {
        bool Comit(ref AsynchronousData<T, R> ComitData);
    }
}
