/*
 * Holds an alarm list reply as a Flag text and Rows of alarm records. Each record carries ids, a
 * plate, company and team names, positions, speed, mileage and oil totals, several time values
 * held as whole numbers, status codes and extra descriptive text. Fields prefixed End mirror the
 * unprefixed position, elevation, direction, speed, mileage and oil fields, giving a second set of
 * those values for the same alarm.
 */
using System;
using System.Collections.Generic;

namespace MonitorClient.Model.Json
{
    public class ThVehicleAlarm
    {
        public string Flag { get; set; }
        /// <summary>
        /// Null until set, so code reading the reply should allow for a missing Rows.
        /// </summary>
        public List<ThVehicleAlarmContext> Rows { get; set; }
    }

    public class ThVehicleAlarmContext
    {
        public string AlarmId { get; set; }
        public string Vid { get; set; }
        /// <summary>
        /// Times, coordinates and readings are Int64 here, unlike the string values in
        /// clsJsonGetVechicleAlarmInfoByAlarmID. The reader therefore gets numbers directly, and
        /// the code applies no scaling to them.
        /// </summary>
        public Int64 Utc { get; set; }
        public Int64 Lat { get; set; }
        public Int64 Lon { get; set; }
        /// <summary>
        /// A second latitude and longitude pair beside Lat and Lon, with its own End pair further
        /// down.
        /// </summary>
        public Int64 Maplat { get; set; }
        public Int64 Maplon { get; set; }
        public Int64 Elevation { get; set; }
        public Int64 Direction { get; set; }
        public Int64 GpsSpeed { get; set; }
        /// <summary>
        /// Kept as text, the same type as clsJsonAlarmTypeContent.AlarmCode, so the two compare as
        /// strings.
        /// </summary>
        public string AlarmCode { get; set; }
        public Int64 Sysutc { get; set; }
        public string AlarmStatus { get; set; }
        public string AlarmHperson { get; set; }
        public Int64 AlarmHtime { get; set; }
        public string AlarmMem { get; set; }
        public Int64 AlarmStartUtc { get; set; }
        public Int64 AlarmEndUtc { get; set; }
        /// <summary>
        /// A plain int status, separate from the AlarmStatus text and from AlarmHandlerStatusType
        /// below.
        /// </summary>
        public int AlarmHandlerStatus { get; set; }
        public string AlarmDriver { get; set; }
        public Int64 Mileage { get; set; }
        public Int64 OilTotal { get; set; }
        public Int64 EndLat { get; set; }
        public Int64 EndLon { get; set; }
        public Int64 EndMaplon { get; set; }
        public Int64 EndMaplat { get; set; }
        public Int64 EndElevation { get; set; }
        public Int64 EndDirection { get; set; }
        public Int64 EndGpsSpeed { get; set; }
        public Int64 EndMileage { get; set; }
        public Int64 EndOilTotal { get; set; }
        public String VehicleNo { get; set; }
        /// <summary>
        /// 0 未处理 1已处理
        /// </summary>
        public int AlarmTodo { get; set; }
        /// <summary>
        /// 来源 0驾驶员报警,1平台报警,2企业报警,3市级平台报警
        /// </summary>
        public int AlarmSrc { get; set; }
        /// <summary>
        /// 处理报警状态 0处理后解除,1手工解除
        /// </summary>
        public int AlarmHandlerStatusType { get; set; }
        public String Bglevel { get; set; }
        /// <summary>
        /// 信号状态
        /// </summary>
        public String Signstatus { get; set; }
        /// <summary>
        /// 车辆状态
        /// </summary>
        public String Extendstatus { get; set; }
        public String Basestatus { get; set; }
        /// <summary>
        /// 报警状态数据说明1
        /// </summary>
        public String AlarmAddInfoStart { get; set; }
        /// <summary>
        /// 报警状态数据说明2
        /// </summary>
        public String AlarmAddInfoEnd { get; set; }
        /// <summary>
        /// 区域id(非空表示超速是区域超速)
        /// </summary>
        public String OverspeedInfoSt { get; set; }
        /// <summary>
        /// 进入区域
        /// </summary>
        public String EnteringAreaSt { get; set; }
        /// <summary>
        /// 路线
        /// </summary>
        public String OutRouteSt { get; set; }
        /// <summary>
        /// 区域id(非空表示超速是区域超速)
        /// </summary>
        public String OverspeedInfoEd { get; set; }
        /// <summary>
        /// 进入区域
        /// </summary>
        public String EnteringAreaEd { get; set; }
        /// <summary>
        /// 路线
        /// </summary>
        public String OutRouteEd { get; set; }
        /// <summary>
        /// The remaining fields are plain strings set from outside, and nothing here derives them
        /// from AlarmCode or Bglevel.
        /// </summary>
        public String AlarmAddInfo { get; set; }
        public String AreaId { get; set; }
        public String CorpId { get; set; }
        public String CorpName { get; set; }
        public String TeamId { get; set; }
        public String TeamName { get; set; }
        public String LevelName { get; set; }
        public String AlarmName { get; set; }
    }
}
