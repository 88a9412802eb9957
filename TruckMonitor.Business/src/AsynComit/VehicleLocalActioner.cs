/*
 * After a successful remote commit, writes the returned vehicle data to the local store and
 * deletes the processed cache row in one batch. With no ResultData the update statement stays
 * string.Empty beside the delete. IsSucess is cleared first and becomes true whenever UpdateDatas
 * returns without throwing; exceptions are logged.
 */
using System;
using System.Collections.Generic;
using TruckMonitor.Entity;
using TruckMonitor.Business.VechcleUtil;
using TruckMonitor.Data;
using TruckMonitor.Log;

namespace TruckMonitor.Business.AsynComit
{
    public class VehicleLocalActioner : ILocalActioner<VehicleComitCache, ValidatedVehicleEntity>
    {
        VehicleData vehicleOP = new VehicleData();
        public void Updata(AsynchronousData<VehicleComitCache, ValidatedVehicleEntity> comitData)
        {
            comitData.IsSucess = false;
            string sqlUpdate = string.Empty;
            if (comitData.ResultData != null)
            {
                sqlUpdate = VehicleSQL.UpdateSQL(comitData.ResultData);
            }
            string sqlDelete = VehicleSQL.DeleteComitCache(comitData.PostData);
            try
            {
                vehicleOP.UpdateDatas(new List<string>{sqlUpdate,sqlDelete});
                comitData.IsSucess = true;
            }
            catch (Exception ex)
            {
                LogHelper.AddErrorLog(ex.Message, ex.StackTrace);
            }
        }
    }
}
