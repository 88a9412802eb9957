using System.Collections.Generic;


namespace MonitorClient.Model.Json
{
    /// <summary>
    /// 运营统计主体
    /// </summary>
    public class OperateStatReport
    {
        public string Flag { get; set; }
        public int Total { get; set; }
        public List<OperateStatReportContext> Rows { get; set; }
    }

    /// <summary>
    /// 运营统计单项
    /// </summary>
    public class OperateStatReportContext
    {
        /// <summary>
        /// 车辆ID
        /// </summary>
        public string Vid { get; set; }
        /// <summary>
        /// 车牌号
        /// </summary>
        public string VehicleNo { get; set; }
        /// <summary>
        /// 所属企业
        /// </summary>
        public string CorpName { get; set; }
        /// <summary>
        /// 所属车队
        /// </summary>
        public string TeamName { get; set; }
        /// <summary>
        /// 超速报警统计
        /// </summary>
        public int OverspeedAlarmSum { get; set; }
        /// <summary>
        /// 疲劳驾驶统计
        /// </summary>
        public int FatigueAlarmSum { get; set; }
        /// <summary>
        /// 违规行驶统计
        /// </summary>
        public int IllegalRunSum { get; set; }
        /// <summary>
        /// 单双敌统计
        /// </summary>
        public int OvermanSum { get; set; }
        /// <summary>
        /// 离线时间统计(单位:分钟)
        /// </summary>
        public int OffLineSum { get; set; }
        /// <summary>
        /// 运营路线行驶的统计
        /// </summary>
        public int RouteRunSum { get; set; }
        /// <summary>
        /// 线路超速（行车超速、停车超速）
        /// </summary>
        public int RouteRunSpeedSum { get; set; }
        /// <summary>
        /// 线路偏移统计
        /// </summary>
        public int RouteRunOutSum { get; set; }
        /// <summary>
        /// 线路停车超时统计
        /// </summary>
        public int RouteRunStopSum { get; set; }
        /// <summary>
        /// 线路偏移且停车超时统计
        /// </summary>
        public int RouteRunOutStopSum { get; set; }
        /// <summary>
        /// 总数
        /// </summary>
        public int Total { get; set; }
        /// <summary>
        /// 排名
        /// </summary>
        public int Rank { get; set; }
    }
}
