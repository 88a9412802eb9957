using System.Collections.Generic;

namespace MonitorClient.Model.Json
{
    /// <summary>
    /// 轨迹历史记录主体
    /// </summary>
    public class Track
    {
        public string Flag { get; set; }
        public List<TrackNode> Rows { get; set; }
    }

    /// <summary>
    /// 轨迹历史记录信息
    /// </summary>
    public class TrackNode
    {
        /// <summary>
        /// 关联的车辆id
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 车辆id
        /// </summary>
        public string VID { get; set; }
        /// <summary>
        /// 纬度 除113380000
        /// </summary>
        public long Lat { get; set; }
        /// <summary>
        /// 经度 除226760000
        /// </summary>
        public long Lon { get; set; }
        /// <summary>
        /// 地图纬度 除113380000
        /// </summary>
        public double Dlat { get; set; }
        /// <summary>
        /// 地图经度 除226760000
        /// </summary>
        public double Dlon { get; set; }
        /// <summary>
        /// GPS时间
        /// </summary>
        public long GpsUtc { get; set; }
        /// <summary>
        /// GPS速度
        /// </summary>
        public int GpsSpeed { get; set; }
        /// <summary>
        /// 计算后GPS速度
        /// </summary>
        public double DGpsSpeed { get; set; }
        /// <summary>
        /// 方向
        /// </summary>
        public string Head { get; set; }
        /// <summary>
        /// 发动机转速（0-65535（0xffff））
        /// </summary>
        public int EngineRotateSpeed { get; set; }
        /// <summary>
        /// 总里程
        /// </summary>
        public long Mileage { get; set; }
        /// <summary>
        /// 计算后的总里程
        /// </summary>
        public long NewMileage { get; set; }
        /// <summary>
        /// 瞬时油量
        /// </summary>
        public int OilInstant { get; set; }
        /// <summary>
        /// 报警记录
        /// </summary>
        public string AlarmCode { get; set; }
    }
}
