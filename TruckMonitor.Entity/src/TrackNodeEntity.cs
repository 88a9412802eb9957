/*
 * Describes one point of a vehicle track. Coordinates and speed appear both as integers and as
 * doubles side by side, and nothing here converts between them. GpsTime and AlarmCode are plain
 * strings.
 */
namespace TruckMonitor.Entity
{
    public class TrackNodeEntity
    {
        public string ID { get; set; }
        public long VID { get; set; }

        public long Lat { get; set; }
        public long Lon { get; set; }
        public double Dlat { get; set; }
        public double Dlon { get; set; }

        public string GpsTime { get; set; }
        public int GpsSpeed { get; set; }
        public double DGpsSpeed { get; set; }

        public int Head { get; set; }
        public int EngineRotateSpeed { get; set; }

        public long Mileage { get; set; }
        public long NewMileage { get; set; }

        public int OilInstant { get; set; }
        public string AlarmCode { get; set; }

        public string Dirction { get; set; }
    }
}
