/*
 * Holds a vehicle's base record and a list wrapper for it. VehicleBaseListEntity carries a Total,
 * an OnlineCount and a NotOnlineCount next to its Rows, and each count is set on its own rather
 * than computed from Rows. VehicleBaseEntity is a flat bag of registration, engine, ownership,
 * status, area and last-position fields with no behavior. All of its value-type members are
 * nullable longs or shorts.
 */
using System.Collections.Generic;

namespace TruckMonitor.Entity
{
    public class VehicleBaseListEntity {
        public int Total { get; set; }
        public int OnlineCount { get; set; }
        public int NotOnlineCount { get; set; }
        public List<VehicleBaseEntity> Rows { get; set; }
    }

    public class VehicleBaseEntity
    {

         public long? VID { get; set; }



        public string VehicleNo { get; set; }


        public string PlateColor { get; set; }


        public string VehicleColor { get; set; }


        public string VtypeId { get; set; }


        public string VbrandCode { get; set; }


        public string ProdCode { get; set; }


        public string OriginCode { get; set; }


        public string InnerCode { get; set; }

        
        public string OiltypeId { get; set; }

 
        public string EbrandCode { get; set; }


        public string EmodelCode { get; set; }

        public string EngineNo { get; set; }

        public string VinCode { get; set; }

   
        public string AutoSn { get; set; }

  
        public string BuyNo { get; set; }

 
        public string ServiceNo { get; set; }

 
        public long? KM100Oiluse { get; set; }

     
        public long? VehicleMennum { get; set; }

   
        public long? StandardOil { get; set; }

     
        public long? StandardRotate { get; set; }

        /// <summary>
        /// VehicleTon is a nullable long here, while ValidatedVehicleEntity and VehicleInfoEntity
        /// keep it as a string.
        /// </summary>
        public long? VehicleTon { get; set; }

    
        public long? SalePrice { get; set; }


        public long? OutNumber { get; set; }
        public long? VSRefId { get; set; }

        public long? TyreR { get; set; }

   
        public long? RearAxleRate { get; set; }

  
        public long? VehicleCap { get; set; }

   
        /// <summary>
        /// Dates such as VehicleBuydate, VehicleRegdate, CreateTime, UpdateTime, ToOnutc and
        /// FirstSysutc are stored as nullable longs, not DateTime.
        /// </summary>
        public long? VehicleBuydate { get; set; }


        public long? VehicleRegdate { get; set; }

  
        public string VehiclePic { get; set; }

        public string VehicleMem { get; set; }

    
        public long? CreateBy { get; set; }

     
        public long? CreateTime { get; set; }

        public long? UpdateBy { get; set; }


        public long? UpdateTime { get; set; }


        /// <summary>
        /// Flags and states such as EnableFlag, VehicleState and ReviewState are strings, so their
        /// type does not restrict which values they may hold.
        /// </summary>
        public string EnableFlag { get; set; }


        public string EntId { get; set; }


        public string VehicleState { get; set; }


        public string CertificateType { get; set; }


        public string CertificateState { get; set; }
      
        public string RoadTransport { get; set; }


        public string ReviewState { get; set; }

 
        public string VehicleType { get; set; }


        public string TranstypeCode { get; set; }


        public string MaintenanceState { get; set; }


        public string VehicleOperationState { get; set; }


        public string InsuranceState { get; set; }


        public string CoachLevel { get; set; }


        public string Voltage { get; set; }


        public string ServicebrandCode { get; set; }

        public string VehicleOperationId { get; set; }


        /// <summary>
        /// Area is given several ways: AreaCode and CityId as codes, County, and AreaName, CityName
        /// and CountyName as names. Nothing here keeps them consistent.
        /// </summary>
        public string AreaCode { get; set; }

        
        public string CityId { get; set; }

   
        /// <summary>
        /// RegStatus is the one short in the class; every other numeric member is a nullable long.
        /// </summary>
        public short? RegStatus { get; set; }

       
        public long? ProgId { get; set; }

     
        public string Commaddr { get; set; }

        
        public string Mobilephone { get; set; }

       
        public string OrgCphone { get; set; }

       
        public string Orgshortname { get; set; }

 
        public string OrgAddress { get; set; }

  
        public string CodeName { get; set; }


        public string County { get; set; }


        public string AlarmLevel { get; set; }

      
        /// <summary>
        /// IsOnline is a string here, while PositionEntity uses an int IsOnLine.
        /// </summary>
        public string IsOnline { get; set; }

       
        public long? ToOnutc { get; set; }

        
        /// <summary>
        /// The last known position is held as text with integer Lat and Lon, with no floating-point
        /// coordinates.
        /// </summary>
        public string LastAdress { get; set; }

 
        public long? Lat { get; set; }


        public long? Lon { get; set; }

    
        public string PlatformName { get; set; }

   
        public long? FirstSysutc { get; set; }

        
        public string FullName { get; set; }


        public string AreaName { get; set; }

       
        public string CityName { get; set; }

       
        public string CountyName { get; set; }

     
        /// <summary>
        /// DaysCount is a nullable long with no computation behind it in this class.
        /// </summary>
        public long? DaysCount { get; set; }


        
        public string PositionModel { get; set; }


    }
}
