/*
 * Defines a paged list wrapper and a wide vehicle record. ValidatedVehicleListEntity<T> pairs a
 * Rows list of any element type with a Total count and an UpdateTime value; Total is set on its
 * own and is not computed from Rows. ValidatedVehicleEntity is a flat bag of vehicle, owner,
 * terminal, audit and online-rate fields with no logic. Every value-type member is nullable, so
 * absent data stays null instead of zero.
 */
using System.Collections.Generic;

namespace TruckMonitor.Entity
{
    public class ValidatedVehicleListEntity<T> {
        public int Total { get; set; }
        public long UpdateTime { get; set; }
        public List<T> Rows { get; set; }
    }
    public class ValidatedVehicleEntity
    {
        public string ApplyUnit { get; set; }
        public long? VID { get; set; }
        public string VehicleNo { get; set; }
        public string PlateColor { get; set; }
        public string VehicleType { get; set; }
        public long? SysUtc { get; set; }

        /// <summary>
        /// Differs from firstSysutc further down only in letter case; C# treats them as two
        /// properties, this one a nullable long and that one a string, so pick the right one when
        /// mapping.
        /// </summary>
        public long? firstSysUtc { get; set; }
        
        /// <summary>
        /// This rate and YearOnlineRate, SixMonthOnlineRate and ThreeMonthOnlineRate are strings,
        /// so no numeric format or range is enforced.
        /// </summary>
        public string IsOnlineRate { get; set; }
        
        public string CityId { get; set; }
        public string AreaCode { get; set; }
        
        
        public string County { get; set; }
        
        public long? CreateTime { get; set; }
        
        /// <summary>
        /// OwnerName and OwnerPhone sit alongside VehicleOwnerName and VehicleOwnerPhone; the class
        /// keeps both pairs with no link between them.
        /// </summary>
        public string OwnerName { get; set; }
        
        public string OwnerPhone { get; set; }
        public long? TID { get; set; }
        public string TMAC { get; set; }
        public long? SID { get; set; }
        public string Commaddr { get; set; }
        /// <summary>
        /// 车辆状态
        /// </summary>

        public string VehicleStatus { get; set; }
        public string ProvName { get; set; }
        public string CityName { get; set; }
        public string CountryName { get; set; }
        public string PlateColorName { get; set; }
        public string TypeName { get; set; }
        public string VinCode { get; set; }
        public string FullName { get; set; }
        public string BrandName { get; set; }
        public string OilName { get; set; }
        public string ProdName { get; set; }
        public string TransTypeName { get; set; }
        public string VehicleTon { get; set; }
        public string RoadTransport { get; set; }
        /// <summary>
        /// LoadTon is the one double among the load fields; VehicleTon and VehicleDrawTon are
        /// strings.
        /// </summary>
        public double? LoadTon { get; set; }
        public string BodySize { get; set; }
        public string PropertyUnitName { get; set; }
        public string PropertyIdentityNo { get; set; }

        public string OutFactoryTime { get; set; }
        public string PropertyLicenseNo { get; set; }
        public string TmacName { get; set; }
        public string VehicleColor { get; set; }
        public string PlatformName { get; set; }
        public string CorpName { get; set; }
        public string Companyname { get; set; }
        public string Ctryname { get; set; }
        public string PurchaseType { get; set; }
        public string InsuranceType { get; set; }
        public string InsuranceTypeOther { get; set; }
        public string InsuranceExpirateTime { get; set; }
        public string PointName { get; set; }
        public string IP { get; set; }
        public string Port { get; set; }
        public string VehicleColorName { get; set; }
        public string SimprovName { get; set; }
        public string SimcityName { get; set; }

        public string SimBusinessName { get; set; }
        /// <summary>
        /// Dimensions are strings, while VehicleTyreNumber below is a nullable int.
        /// </summary>
        public string VehicleLength { get; set; }
        public string VehicleWidth { get; set; }
        public string VehicleHeight { get; set; }
        public string VehicleDrawTon { get; set; }
        public string VehicleAxis { get; set; }
        public int? VehicleTyreNumber { get; set; }
        public string VehicleTyreSize { get; set; }
        public string VehicleBusinessScope { get; set; }
        public string CorpRoadTransport { get; set; }
        public string VbrandCode { get; set; }
        public string ProdCode { get; set; }
        public string OemCode { get; set; }
        public string TmodelCode { get; set; }
        /// <summary>
        /// A string, unlike the nullable long firstSysUtc above.
        /// </summary>
        public string firstSysutc { get; set; }
        public string FirstMap { get; set; }
        public string VehicleOwnerPhone { get; set; }
        public string VehicleOwnerName { get; set; }
        /// <summary>
        /// AuditStatus, ValidToTime, AuditBy, AuditTime and AuditVersion together hold the audit
        /// state; AuditStatus is a short and the rest are longs.
        /// </summary>
        public short? AuditStatus { get; set; }
        public long? ValidToTime { get; set; }
        /// <summary>
        /// 审核人
        /// </summary>
        public long? AuditBy { get; set; }
        /// <summary>
        /// 审核时间
        /// </summary>
        public long? AuditTime { get; set; }

        public string PositionModel { get; set; }
        /// <summary>
        /// 车辆全年上线率
        /// </summary>
        public string YearOnlineRate { get; set; }
        /// <summary>
        /// 车辆6个月上线率
        /// </summary>
        public string SixMonthOnlineRate { get; set; }
        /// <summary>
        /// 车辆3个月上线率
        /// </summary>
        public string ThreeMonthOnlineRate { get; set; }

        /// <summary>
        /// OrgID and OrgLevel are nullable longs, while the matching fields in UserEntity.UserBean
        /// are plain longs.
        /// </summary>
        public long? OrgID { get; set; }

        public long? OrgLevel { get; set; }

        public long? AuditVersion { get; set; }

    }

}
