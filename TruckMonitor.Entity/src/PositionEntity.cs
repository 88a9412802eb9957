/*
 * Carries one vehicle position snapshot: integer map coordinates, speed, heading, an online flag
 * held as an int, a long timestamp and address text.
 */
namespace TruckMonitor.Entity
{
    public class PositionEntity
    {
        public long VID { get; set; }
        public string VehicleNo { get; set; }
        public long Maplat { get; set; }
        public long Maplon { get; set; }
        public double GPSSpeed { get; set; }
        public int Head { get; set; }
        public int IsOnLine { get; set; }
        public long Sysutc { get; set; }
        public string Address { get; set; }
    }
}
