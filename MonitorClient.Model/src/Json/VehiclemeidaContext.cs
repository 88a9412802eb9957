namespace MonitorClient.Model.Json
{
    /// <summary>
    /// 报警监控视频结构
    /// </summary>
    public class VehiclemeidaContext
    {
        /// <summary>
        /// 多媒体ID
        /// </summary>
        public string MediaId { get; set; }
        /// <summary>
        /// 车辆ID
        /// </summary>
        public string Vid { get; set; }
        /// <summary>
        /// 终端号
        /// </summary>
        public string DeviceNo { get; set; }
        /// <summary>
        /// 媒体类型 "0"图像 "1"音频 "2"视频
        /// dictType == WM017
        /// </summary>
        public string MtypeCode { get; set; }
        /// <summary>
        /// 编码类型（JPEG,MP3,AVI）
        /// dictType == WM018
        /// </summary>
        public string MformatCode { get; set; }
        /// <summary>
        /// 事件类型 "0"平台下发指令 "1"定时动作 "2"抢劫报警 "3"碰撞侧翻报警 "4"门开拍照 "5"门关拍照 "6"车门拍照 "7"开门拍照 "8"门关拍照 "3"车门信号拍照
        /// dictType == TM032
        /// </summary>
        public string EventType { get; set; }
        /// <summary>
        /// 时间
        /// </summary>
        public long UTC { get; set; }
        /// <summary>
        /// 视频URL
        /// </summary>
        public string MediaUri { get; set; }
        /// <summary>
        /// 通道号
        /// </summary>
        public string LensNo { get; set; }
        /// <summary>
        /// 文件大小
        /// </summary>
        public long FileSize { get; set; }
        /// <summary>
        /// 分辨率
        /// </summary>
        public string Dimension { get; set; }
        /// <summary>
        /// 文件类型
        /// </summary>
        public string FileType { get; set; }
        /// <summary>
        /// 采样率
        /// </summary>
        public int SampleRate { get; set; }
        /// <summary>
        /// 纬度
        /// </summary>
        public long Lat { get; set; }
        /// <summary>
        /// 精度
        /// </summary>
        public long Lon { get; set; }
        /// <summary>
        /// 地图精度
        /// </summary>
        public long Maplon { get; set; }
        /// <summary>
        /// 地图纬度
        /// </summary>
        public long Maplat { get; set; }
        /// <summary>
        /// 海拔
        /// </summary>
        public long Elevation { get; set; }
        /// <summary>
        /// 方向
        /// </summary>
        public long Direction { get; set; }
        /// <summary>
        /// 车速
        /// </summary>
        public long GPSSpeed { get; set; }
        /// <summary>
        /// 状态 dictType == TM015
        /// </summary>
        public string StatusCode { get; set; }
        /// <summary>
        /// 产时机制 dictType == WM004
        /// </summary>
        public string AlarmCode { get; set; }
        /// <summary>
        /// 系统时间
        /// </summary>
        public long Sysutc { get; set; }
        /// <summary>
        /// 是否超限 0否 1是
        /// </summary>
        public int IsOverload { get; set; }
        /// <summary>
        /// 事件状态  -1修改 0未审核 1审核
        /// </summary>
        public int EventStatus { get; set; }
        /// <summary>
        /// 启用标识 WM007
        /// </summary>
        public string EnableFlag { get; set; }
        /// <summary>
        /// 工程师ID WM009
        /// </summary>
        public string Eeq { get; set; }
        /// <summary>
        /// 上传服务
        /// </summary>
        public string SendUser { get; set; }
        /// <summary>
        /// 事件ID
        /// </summary>
        public string Eventid { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        /// 关联的ID
        /// </summary>
        public string MultMediaId { get; set; }
        /// <summary>
        /// 事件触发时间
        /// </summary>
        public long EventTriggerTime { get; set; }
        /// <summary>
        /// 阅读标识 false未阅读
        /// </summary>
        public string ReadFlag { get; set; }
        /// <summary>
        /// 超限次数
        /// </summary>
        public int OverloadNum { get; set; }
        /// <summary>
        /// 处理人
        /// </summary>
        public string OverloadBy { get; set; }
        /// <summary>
        /// 处理时间
        /// </summary>
        public long OverloadTime { get; set; }

        #region 客户报表专属
        /// <summary>
        /// 设备类型
        /// </summary>
        public string DevType { get; set; }
        /// <summary>
        /// 所属车队
        /// </summary>
        public string TeamId { get; set; }
        public string TeamName { get; set; }
        /// <summary>
        /// 车牌号
        /// </summary>
        public string VehicleNo { get; set; }
        /// <summary>
        /// 驾驶员行为
        /// </summary>
        public string DriverConduct { get; set; }
        /// <summary>
        /// 线路名称
        /// </summary>
        public string lineName { get; set; }
        #endregion
    }
}
