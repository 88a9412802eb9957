using System.Collections.Generic;

namespace MonitorClient.Model.Json
{
    /// <summary>
    /// 指令查询对象列表
    /// </summary>
    public class MessageContext
    {
        public string Flag { get; set; }
        public List<ThVehicleCommand> Rows { get; set; }
    }

    /// <summary>
    /// 消息对象
    /// </summary>
    public class ThVehicleCommand
    {
        /// <summary>
        /// id
        /// </summary>
        public string AutoId { get; set; }
        /// <summary>
        /// ID
        /// </summary>
        public string OpId { get; set; }
        /// <summary>
        /// 车牌号
        /// </summary>
        public string VehicleNo { get; set; }
        /// <summary>
        /// 指令发送时间:期限至“秒”
        /// </summary>
        public long CoSutc { get; set; }
        /// <summary>
        /// 指令类型 CO001 指令类型
        /// </summary>
        public string CoType { get; set; }
        /// <summary>
        /// 指令来源
        /// </summary>
        public int CoFrom { get; set; }
        /// <summary>
        /// 指令序号
        /// </summary>
        public string CoSeq { get; set; }
        /// <summary>
        /// 通道号
        /// </summary>
        public string CoChannel { get; set; }
        /// <summary>
        /// 指令参数
        /// </summary>
        public string CoParm { get; set; }
        /// <summary>
        /// 指令执行情况
        /// </summary>
        public string CoCommand { get; set; }
        /// <summary>
        /// 指令状态(0,“未发送”;1,“已发送”;2,“发送失败”)
        /// </summary>
        public int CoStatus { get; set; }
        /// <summary>
        /// 指令执行结果.指令响应协议类型
        /// </summary>
        public string CrResult { get; set; }
        /// <summary>
        /// 车机响应时间:期限指令执行的时间,期限至“秒”
        /// </summary>
        public long CrTime { get; set; }
        /// <summary>
        /// 平台厂商代码
        /// </summary>
        public string CoOemcode { get; set; }
        /// <summary>
        /// 重发次数
        /// </summary>
        public int CoSendtimes { get; set; }
        /// <summary>
        /// 重发计数器
        /// </summary>
        public int CoTrytimes { get; set; }
        /// <summary>
        /// 指令子类型 CO002 指令子类型
        /// </summary>
        public string CoSubtype { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreateBy { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public long CreateTime { get; set; }
        /// <summary>
        /// 车辆id
        /// </summary>
        public string Vid { get; set; }
        /// <summary>
        /// 指令文本信息
        /// </summary>
        public string CoText { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        public string UpdateBy { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public long UpdateTime { get; set; }
        /// <summary>
        /// 企业ID
        /// </summary>
        public string AreaId { get; set; }
        /// <summary>
        /// 应答流水号
        /// </summary>
        public string Takingseq { get; set; }
        /// <summary>
        /// 终端通信号
        /// </summary>
        public string Commaddr { get; set; }
        /// <summary>
        /// g3终端通信号
        /// </summary>
        public string G3commaddr { get; set; }
        /// <summary>
        /// PPCC协议字符串
        /// </summary>
        public string Location { get; set; }
        /// <summary>
        /// 报警ID
        /// </summary>
        public string AlarmId { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string AlarmMem { get; set; }
        /// <summary>
        /// 指令发送状态
        /// </summary>
        public string SendStatus { get; set; }
        public string CreateByName { get; set; }
    }
}
