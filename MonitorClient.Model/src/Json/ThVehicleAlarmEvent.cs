/*
 * Describes a list reply of vehicle alarm events. ThVehicleAlarmEvent carries a Flag, a Total and
 * Rows. Each ThVehicleAlarmEventContext row records one event with its start and end positions,
 * times and speeds, plus vehicle, driver and organisation details. The classes hold data only.
 */
using System.Collections.Generic;

namespace MonitorClient.Model.Json
{
    public class ThVehicleAlarmEvent
    {
        public string Flag { get; set; }
        public int Total { get; set; }
        /// <summary>
        /// Rows has no initializer, so it is null until assigned; check it before iterating.
        /// </summary>
        public List<ThVehicleAlarmEventContext> Rows { get; set; }


    }
    public class ThVehicleAlarmEventContext
    {
        public string AutoId { get; set; }  
        public string Vid { get; set; }   
        public string DeviceNo { get; set; }  
        public string AlarmCode3 { get; set; }  
        public string AreaId { get; set; }  
        public string MtypeCode { get; set; }  
        public string MediaUri { get; set; }
        /// <summary>
        /// Times and positions are long integers, and this class fixes no scale or unit for them.
        /// </summary>
        public long BeginUtc { get; set; }
        public long BeginLat { get; set; } 
        public long BeginLon { get; set; } 
        public long BeginMaplon { get; set; } 
        public long BeginMaplat { get; set; } 
        public long BeginElevation { get; set; }
        public long BeginDirection { get; set; } 
        public long BeginGpsSpeed { get; set; } 
        public long EndUtc { get; set; } 
        public long EndLat { get; set; } 
        public long EndLon { get; set; } 
        public long EndMaplon { get; set; } 
        public long EndMaplat { get; set; } 
        public long EndElevation { get; set; } 
        public long EndDirection { get; set; } 
        /// <summary>
        /// EndGpsSpeed and KeypointGpsSpeed are double while BeginGpsSpeed is long, so comparing
        /// start and end speeds needs a conversion.
        /// </summary>
        public double EndGpsSpeed { get; set; } 
        public long AlarmEventTime { get; set; }
        public double KeypointGpsSpeed { get; set; }
        public string VlineId { get; set; } 
        public string DriverId { get; set; } 
        public string DriverName { get; set; } 
        public string InnerCode { get; set; }  
        public string VehicleNo { get; set; }   
        public string AlarmCode { get; set; } 
        public long Mileage { get; set; } 
        public long OilWear { get; set; } 
        public string CVin { get; set; }  
        public string CorpId { get; set; }  
        public string CorpName { get; set; }  
        public string TeamId { get; set; } 
        public string TeamName { get; set; } 
        public string LineName { get; set; } 
        public string AlarmSrc { get; set; } 
        public string LevelName { get; set; } 
        public string AlarmName { get; set; } 

        
    }
}
