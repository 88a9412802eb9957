/*
 * Builds the work item for one queued cache, pairing a new remote-commit actioner with a new
 * local-update actioner, and a data record that starts unsuccessful, without a result and not put
 * back.
 */
using TruckMonitor.Entity; 

namespace TruckMonitor.Business.AsynComit
{
    public class ComitWorkItemFactory
    {
        public static VehicleValidateComitWorkItem MakeVehicleValidateItem(VehicleComitCache cache)
        {
            VehicleValidateComitWorkItem item = new VehicleValidateComitWorkItem
            {
                ComitData = new AsynchronousData<VehicleComitCache, ValidatedVehicleEntity>
                {
                    PostData=cache,
                    IsSucess=false,
                    ResultData=null,
                    PutBack=false
                },
                Comiter = new VehicleComitActioner(),
                Localer = new VehicleLocalActioner()
            };
            return item;
        }
    }
}
