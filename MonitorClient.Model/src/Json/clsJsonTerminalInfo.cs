namespace MonitorClient.Model.Json
{
    /// <summary>
    /// 终端设备对象
    /// </summary>
    public class clsJsonTerminalInfo
    {
        public string Flag { get; set; }
        /// <summary>
        /// 终端ID
        /// </summary>
        public string Tid { get; set; }
        /// <summary>
        /// 终端MAC
        /// </summary>
        public string Tmac { get; set; }
        /// <summary>
        /// 终端鉴权码
        /// </summary>
        public string AuthCode { get; set; }
        /// <summary>
        /// 终端厂家
        /// </summary>
        public string OemCode { get; set; }
        /// <summary>
        /// 终端硬件版本
        /// </summary>
        public string TerHardver { get; set; }
        /// <summary>
        /// 终端软件版本
        /// </summary>
        public string TerSoftver { get; set; }
        /// <summary>
        /// 终端通讯号
        /// </summary>
        public string CommunicateId { get; set; }
        /// <summary>
        /// 视频通讯号
        /// </summary>
        public string VideoId { get; set; }
        /// <summary>
        /// 终端类别
        /// </summary>
        public string TerUtype { get; set; }
        /// <summary>
        /// 制造日期
        /// </summary>
        public string TerMdate { get; set; }
        /// <summary>
        /// 终端失效时间
        /// </summary>
        public string TerEdate { get; set; }
        /// <summary>
        /// 终端失效人
        /// </summary>
        public string TerEperson { get; set; }
        /// <summary>
        /// 终端价格
        /// </summary>
        public string TerPrice { get; set; }
        /// <summary>
        /// 终端成本
        /// </summary>
        public string TerEcost { get; set; }
        /// <summary>
        /// 厂商的信息
        /// </summary>
        public string TerMem { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreateBy { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateTime { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        public string UpdateBy { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public string UpdateTime { get; set; }
        /// <summary>
        /// 启用标识
        /// </summary>
        public string EnableFlag { get; set; }
        /// <summary>
        /// 企业ID
        /// </summary>
        public string EntId { get; set; }
        /// <summary>
        /// 终端状态ID.0,“已购买” 1,“已装”2,“已送修”
        /// </summary>
        public string TerState { get; set; }
        /// <summary>
        /// 协议类型
        /// </summary>
        public string TprotocolId { get; set; }
        /// <summary>
        /// 配置类型. 0,“全参数”1,“限参数”
        /// </summary>
        public string ConfigId { get; set; }
        /// <summary>
        /// 终端型号代码
        /// </summary>
        public string TmodelCode { get; set; }
        /// <summary>
        /// 注册状态
        /// </summary>
        public string RegStatus { get; set; }
        /// <summary>
        /// 硬件版本
        /// </summary>
        public string HardwareVersion { get; set; }
        /// <summary>
        /// 固件版本
        /// </summary>
        public string FirmwareVersion { get; set; }
        /// <summary>
        /// 交付状态
        /// </summary>
        public string DeliveryStatus { get; set; }
        /// <summary>
        /// 终端厂商名称
        /// </summary>
        public string OemName { get; set; }
        /// <summary>
        /// 通讯协议类型名称
        /// </summary>
        public string TprotocolName { get; set; }
        /// <summary>
        /// 终端型号名称
        /// </summary>
        public string TmodelName { get; set; }
        /// <summary>
        /// 终端配置名称
        /// </summary>
        public string ConfigName { get; set; }
        /// <summary>
        /// sim卡通信号
        /// </summary>
        public string Sid { get; set; }
        /// <summary>
        /// 终端通信号
        /// </summary>
        public string Commaddr { get; set; }
        /// <summary>
        /// 实际的终端通讯号
        /// </summary>
        public string RealCommaddr { get; set; }
        /// <summary>
        /// iccid的电子码
        /// </summary>
        public string IccidElectron { get; set; }
        /// <summary>
        /// iccid打印码
        /// </summary>
        public string IccidPrint { get; set; }
        /// <summary>
        /// dvrID
        /// </summary>
        public string dvrId { get; set; }
        /// <summary>
        /// 设备编号
        /// </summary>
        public string DvrNo { get; set; }
        /// <summary>
        /// 视频设备厂商代码
        /// </summary>
        public string DvrMakerCode { get; set; }
        /// <summary>
        /// 视频设备厂商名称
        /// </summary>
        public string DvrMakerName { get; set; }
        /// <summary>
        /// G3的设备ID号
        /// </summary>
        public string G3commaddr { get; set; }
    }
}
