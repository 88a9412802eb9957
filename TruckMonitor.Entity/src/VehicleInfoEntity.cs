/*
 * Flattens one vehicle's details for display: plate, type, brand, size, owner, region, terminal
 * and platform connection values. Apart from the long Vid, every member is a string, so numeric
 * values such as tonnage, dimensions and Port are held as text.
 */
namespace TruckMonitor.Entity
{
    /// <summary>
    /// 页面详细信息查询
    /// </summary>
    public class VehicleInfoEntity
    {
        public long Vid { get; set; }
        public string VehicleNo { get; set; }
        public string PlateColorName { get; set; }
        public string VinCode { get; set; }
        public string VehicleTypeName { get; set; }
        public string VbrandCodeName { get; set; }
        public string ProdCodeName { get; set; }
        public string VehicleTon { get; set; }
        /// <summary>
        /// LoadTon is text here but a nullable double in ValidatedVehicleEntity, so copying between
        /// them needs a conversion.
        /// </summary>
        public string LoadTon { get; set; }
        public string VehicleLength { get; set; }
        public string VehicleWidth { get; set; }
        public string VehicleHeight { get; set; }
        public string VehicleAxis { get; set; }
        public string Companyname { get; set; }
        public string VehicleOwnerName { get; set; }
        public string VehicleOwnerPhone { get; set; }
        public string ProvinceName { get; set; }
        public string CityName { get; set; }
        public string CountyName { get; set; }
        public string Tmac { get; set; }
        public string OemName { get; set; }
        public string TmodelName { get; set; }
        public string Commaddr { get; set; }
        public string PlatformName { get; set; }
        public string PointName { get; set; }
        /// <summary>
        /// Ip and Port are separate strings, and no address checking happens in this class.
        /// </summary>
        public string Ip { get; set; }
        public string Port { get; set; }
        public string UnitContact { get; set; }
        public string ContactMobile { get; set; }
    } 
}
