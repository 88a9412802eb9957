/*
 * Runs one commit: the remote Comiter first, then the local Localer only if the remote step set
 * IsSucess. mData is passed by ref, so ComitData reads whatever record the actioner left there. An
 * exception from either step is logged and clears IsSucess, while PutBack keeps the actioner's
 * value, which the processor reads to decide whether to requeue.
 */
using System;
using TruckMonitor.Entity;
using TruckMonitor.Log;

namespace TruckMonitor.Business.AsynComit
{
    public class VehicleValidateComitWorkItem : IComitWorkItem<VehicleComitCache, ValidatedVehicleEntity>
    {
        AsynchronousData<VehicleComitCache, ValidatedVehicleEntity> mData;
        public AsynchronousData<VehicleComitCache, ValidatedVehicleEntity> ComitData
        {
            get
            {
                return this.mData;
            }
            set
            {
                mData = value;
            }
        }
        public void DoComit()
        {
            try
            {
                this.Comiter.Comit(ref this.mData);
                if (ComitData.IsSucess)
                {
                    this.Localer.Updata(this.ComitData);
                }
            }
            catch (Exception ex)
            {
                LogHelper.AddErrorLog(ex.Message, ex.StackTrace);
                ComitData.IsSucess = false;
            }
        }
        public IComitActioner<VehicleComitCache, ValidatedVehicleEntity> Comiter
        {
            get;set;
        }
        public ILocalActioner<VehicleComitCache, ValidatedVehicleEntity> Localer
        {
            get;set;
        }
    }

     
}
