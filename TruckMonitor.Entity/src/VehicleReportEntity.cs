/*
 * Gathers the values for one vehicle report row: plate, online status and rate, speed, location,
 * owner, terminal and track times. Every member is a string except Map, a byte array carried as
 * is.
 */
namespace TruckMonitor.Entity
{
    public class VehicleReportEntity
    {
        public string VehilceNo { get; set; }

        public string OnLineTime { get; set; }

        public string IsOnline { get; set; }

        public string OnLineRate { get; set; }

        public string Speed { get; set; }

        public string Location { get; set; }

        public string VinCode { get; set; }

        public string Color { get; set; }

        public string OnwerName { get; set; }

        public string OnwerPhone { get; set; }

        public string RoadTransport { get; set; }

        public string EndTime { get; set; }

        public string PlantName { get; set; }

        public string ApplyUnit { get; set; }

        public string OemCode { get; set; }

        public string TmodelCode { get; set; }

        public string PositionModel { get; set; }

        public string TrackStartTime { get; set; }

        public string TrackEndTime { get; set; }

        /// <summary>
        /// Stored as raw bytes with no format recorded here; it is null when unset.
        /// </summary>
        public byte[] Map { get; set; }

        public string Companyname { get; set; }

        public string CorpName { get; set; }

    }
}
