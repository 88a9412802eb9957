using System;
using System.Collections.Generic;

namespace MonitorClient.Model.sendActionReturnJson
{
    public class clsNamed
    {
        private List<clsNamedInfo> _Rows;
        public List<clsNamedInfo> Rows
        {
            get { return _Rows; }
            set { _Rows = value; }
        }

        public string Flag { get; set; }
    }
    public class clsNamedInfo
    {
        /// <summary>
        /// id
        /// </summary>
        public string autoId { get; set; }
        /// <summary>
        /// ID
        /// </summary>
        public string opId { get; set; }
        /// <summary>
        /// 车牌号
        /// </summary>
        public string vehicleNo { get; set; }
        /// <summary>
        /// 指令发送时间:期限至“秒”
        /// </summary>
        public string coSutc { get; set; }
        /// <summary>
        /// 指令类型 CO001 指令类型
        /// </summary>
        public string coType { get; set; }
        /// <summary>
        /// 指令来源
        /// </summary>
        public string coFrom { get; set; }
        /// <summary>
        /// 指令序号
        /// </summary>
        public string coSeq { get; set; }
        /// <summary>
        /// 通道号
        /// </summary>
        public string coChannel { get; set; }
        /// <summary>
        /// 指令参数
        /// </summary>
        public string coParm { get; set; }
        /// <summary>
        /// 指令执行情况
        /// </summary>
        public string coCommand { get; set; }
        /// <summary>
        /// 指令状态(0,“未发送”;1,“已发送”;2,“发送失败”)
        /// </summary>
        public string coStatus { get; set; }
        /// <summary>
        /// 指令执行结果.指令响应协议类型
        /// </summary>
        public string crResult { get; set; }
        /// <summary>
        /// 车机响应时间:期限指令执行的时间,期限至“秒”
        /// </summary>
        public string crTime { get; set; }
        /// <summary>
        /// 平台厂商代码
        /// </summary>
        public string coOemcode { get; set; }
        /// <summary>
        /// 重发次数
        /// </summary>
        public string coSendtimes { get; set; }
        /// <summary>
        /// 重发计数器
        /// </summary>
        public string coTrytimes { get; set; }
        /// <summary>
        /// 指令子类型 CO002 指令子类型
        /// </summary>
        public string coSubtype { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public string createBy { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string createTime { get; set; }
        /// <summary>
        /// 车辆id
        /// </summary>
        public string vid { get; set; }
        /// <summary>
        /// 指令文本信息
        /// </summary>
        public string coText { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        public string updateBy { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public string updateTime { get; set; }
        /// <summary>
        /// 企业ID
        /// </summary>
        public string areaId { get; set; }
        /// <summary>
        /// 应答流水号
        /// </summary>
        public string takingseq { get; set; }
        /// <summary>
        /// 终端通信号
        /// </summary>
        public string commaddr { get; set; }
        /// <summary>
        /// g3终端通信号
        /// </summary>
        public string g3commaddr { get; set; }
        /// <summary>
        /// PPCC协议字符串
        /// </summary>
        public string location { get; set; }
        /// <summary>
        /// 报警ID
        /// </summary>
        public string alarmId { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string alarmMem { get; set; }
        private string sendStatus = string.Empty;
        public string SendStatus
        {
            get { return sendStatus; }
            set
            {
                if ("0".Equals(value))
                {
                    sendStatus = "指令发送成功";
                }
                else if ("1".Equals(value))
                {
                    sendStatus = "车机不在线";
                }
                else if ("2".Equals(value))
                {
                    sendStatus = "指令发送失败";
                }
            }
        }

    }
}
