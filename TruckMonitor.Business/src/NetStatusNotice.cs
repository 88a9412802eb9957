/*
 * Keeps a process-wide connected flag that starts true. The setter compares against the old value
 * before storing it and, only when the value changes and handlers exist, raises NetConnectedChange
 * on a thread-pool task with the new value as its argument, logging any handler exception.
 */
using System;
using System.Threading.Tasks;
using TruckMonitor.Log;

namespace TruckMonitor.Business
{
    public class NetStatusNotice
    {
        static bool mNetConnected=true;
        public static event Action<bool> NetConnectedChange;

        public static bool NetConnected
        {
            get { return NetStatusNotice.mNetConnected; }
            set
            {
                if (NetConnectedChange != null)
                {
                    if (value != mNetConnected)
                    {
                        Task.Factory.StartNew(()=>
                            {
                                try
                                {
                                    NetConnectedChange.Invoke(value);
                                }
                                catch (Exception ex)
                                {
                                    LogHelper.AddErrorLog(ex.Message, ex.StackTrace);
                                }
                            });
                    }
                }
                NetStatusNotice.mNetConnected = value;
            }
        }
    }
}
