/*
 * Carries a vehicle's three online rates and status as strings, plus its VID and a sysUtc long.
 */
namespace TruckMonitor.Entity
{
    public class VehicleDynamicEntity
    {
        public string yearOnlineRate { get; set; }
        public string sixMonthOnlineRate { get; set; }
        public string threeMonthOnlineRate { get; set; }
        public long sysUtc { get; set; }
        public long VID { get; set; }
        public string vehicleStatus { get; set; }

    }
}
