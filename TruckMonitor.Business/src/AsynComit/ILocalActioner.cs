/*
 * Single-method contract that receives one asynchronous data record and returns nothing.
 */
using TruckMonitor.Entity;
using System.Collections.Concurrent;

namespace TruckMonitor.Business.AsynComit
{
    public interface ILocalActioner<T, R>
    {
        void Updata(AsynchronousData<T, R> ComitData);
    }

}
