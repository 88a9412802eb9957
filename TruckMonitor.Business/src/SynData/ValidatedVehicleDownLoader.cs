/*
 * Fills in the paged download of VehiclePageDownLoader for audited vehicles: pages come from
 * ValidateAction.FindValidateVehicle and each vehicle is keyed by its VID as text.
 */
using TruckMonitor.Entity;

namespace TruckMonitor.Business.SynData
{
    /// <summary>
    /// 从平台分页下载时间戳之后有变化的车辆
    /// </summary>
    public class ValidatedVehicleDownLoader : VehiclePageDownLoader<ValidatedVehicleEntity>
    {
        protected override string Find(string lastTs, int page, int pagerows)
        {
            return action.FindValidateVehicle(lastTs, page, pagerows);
        }

        protected override string Key(ValidatedVehicleEntity vehicle)
        {
            // ValidatedVehicleLocalLoader uses the same VID-as-text key, so the downloaded and
            // local dictionaries share keys.
            return vehicle.VID.ToString();
        }

        public override object Clone()
        {
            return new ValidatedVehicleDownLoader();
        }
    }
}
