using System;
using System.Collections.Generic;
using System.Text;
using MonitorClient.Model;

namespace MonitorClient.BLL
{
    /// <summary>
    /// 解析实时数据（消息类型 4：位置/告警汇报）。
    /// 消息体与其它消息相同：9 字节消息头（版本 1、类型 2、长度 2、序号 4），多字节整数均为大端序，
    /// 车台编号为 6 字节 BCD（11 位号码前补 0，同 clsSendSocketByte.String2BCD）。
    /// 偏移  长度  内容
    ///   9     6   企业 OEM 编码（ASCII，不足补 0）              → strCarOem
    ///  15     6   车台编号（BCD）                                → strPhone
    ///  21     1   告警标识：0 无告警、1 开始告警、2 结束告警     → intAlarmFlag
    ///  22     2   告警类型编码（0 表示无告警）                   → intAlam
    ///  24    32   告警 ID（ASCII，不足补 0）                     → strAlarmID
    ///  56     4   状态位：bit0 ACC 开，bit1 已定位               → intState、cAccessCode、cLocate
    ///  60     4   扩展车况告警位：bit0 发动机超转、bit1 ABS 故障、bit2 严重故障 → strExtendedAlarmFlag_20_1；
    ///             bit3 水温过高、bit4 机油压力过低、bit5 电压异常 → strExtendedAlarmFlag_20_2
    ///  64     4   经度（1/600000 度，同车辆树的 maplon）          → intLon（度）
    ///  68     4   纬度（1/600000 度）                            → intLat（度）
    ///  72     2   高程（0.1 米）                                 → intHeight
    ///  74     2   GPS 速度（0.1 公里/小时）                       → intSpeed（公里/小时）
    ///  76     2   方向（0-359 度）                               → intDirection
    ///  78     4   时间（1970 年起的秒数）                        → strTime（本地时间 yyyy-MM-dd HH:mm:ss）
    ///  82     4   里程（0.1 公里）                               → intMileage（公里）
    ///  86     2   油量                                           → intOil
    ///  88     2   发动机转速（0.125 转/分）                      → doubleEngineSpeed
    ///  90     2   瞬时油耗（0.01 升/百公里）                      → doubleInstantaneousFuelConsumption
    ///  92     4   累计油耗（0.5 升）                             → doubleCumulativeFuelConsumption
    ///  96     2   电压（伏）                                     → intVoltage
    ///  98     2   机油压力（千帕）                               → intOilPressure
    /// 100     2   冷却液温度（摄氏度，有符号）                   → intCoolantTemperature
    /// 102     1   速度来源：0 VSS、1 GPS                          → SpeedSource
    /// 103     2   VSS 速度（公里/小时）                          → VSSSpeed
    /// 共 105 字节（消息长度字段为 96）。
    /// </summary>
    public class clsReadByteMessage
    {
        public const int MESSAGE_LENGTH = 105;

        private static readonly string[] EXTENDED_ALARM_1 = { "发动机超转告警", "ABS故障告警", "严重故障" };
        private static readonly string[] EXTENDED_ALARM_2 = { "水温过高告警", "机油压力过低告警", "电压异常告警" };

        /// <summary>
        /// 解析位置/告警汇报，长度不足时返回 null
        /// </summary>
        public clsByteMessage ResolveByte(byte[] dataByte)
        {
            if (dataByte == null || dataByte.Length < MESSAGE_LENGTH)
            {
                return null;
            }
            clsByteMessage msg = new clsByteMessage();
            msg.strCarOem = readString(dataByte, 9, 6);
            msg.strPhone = BCD2ByteToString(dataByte, 15, 6);
            msg.intAlarmFlag = dataByte[21];
            msg.intAlam = readUInt16(dataByte, 22);
            msg.strAlarmID = readString(dataByte, 24, 32);
            msg.intState = readUInt32(dataByte, 56);
            msg.cAccessCode = (msg.intState & 1) != 0 ? "ACC开" : "ACC关";
            msg.cLocate = (msg.intState & 2) != 0 ? "已定位" : "未定位";
            msg.strState = msg.cAccessCode + "," + msg.cLocate;
            uint extended = readUInt32(dataByte, 60);
            msg.strExtendedAlarmFlag_20_1 = bitNames(extended, 0, EXTENDED_ALARM_1);
            msg.strExtendedAlarmFlag_20_2 = bitNames(extended, 3, EXTENDED_ALARM_2);
            msg.intLon = readUInt32(dataByte, 64) / 600000.0;
            msg.intLat = readUInt32(dataByte, 68) / 600000.0;
            msg.intHeight = readUInt16(dataByte, 72);
            msg.intSpeed = readUInt16(dataByte, 74) / 10.0;
            msg.intDirection = readUInt16(dataByte, 76);
            msg.strTime = CommonMethod.ConvertIntDatetime(readUInt32(dataByte, 78)).ToString("yyyy-MM-dd HH:mm:ss");
            msg.intMileage = readUInt32(dataByte, 82) / 10;
            msg.intOil = readUInt16(dataByte, 86);
            msg.doubleEngineSpeed = readUInt16(dataByte, 88) * 0.125;
            msg.doubleInstantaneousFuelConsumption = readUInt16(dataByte, 90) / 100.0;
            msg.doubleCumulativeFuelConsumption = readUInt32(dataByte, 92) * 0.5;
            msg.intVoltage = readUInt16(dataByte, 96);
            msg.intOilPressure = readUInt16(dataByte, 98);
            msg.intCoolantTemperature = (short)readUInt16(dataByte, 100);
            msg.SpeedSource = dataByte[102];
            msg.VSSSpeed = readUInt16(dataByte, 103);
            return msg;
        }

        /// <summary>
        /// 读取定长字符串（GB2312），去掉末尾补的 0
        /// </summary>
        public string readString(byte[] dataByte, int start, int length)
        {
            return Encoding.GetEncoding("GB2312").GetString(dataByte, start, length).TrimEnd('\0');
        }

        /// <summary>
        /// BCD 编码的车台编号转字符串，去掉 11 位号码前补的 0
        /// </summary>
        public string BCD2ByteToString(byte[] dataByte, int start, int length)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = start; i < start + length; i++)
            {
                sb.Append(dataByte[i] >> 4).Append(dataByte[i] & 0x0F);
            }
            string s = sb.ToString();
            return s.Length == 12 && s[0] == '0' ? s.Substring(1) : s;
        }

        private static ushort readUInt16(byte[] b, int i)
        {
            return (ushort)(b[i] << 8 | b[i + 1]);
        }

        private static uint readUInt32(byte[] b, int i)
        {
            return (uint)(b[i] << 24 | b[i + 1] << 16 | b[i + 2] << 8 | b[i + 3]);
        }

        private static string bitNames(uint flags, int firstBit, string[] names)
        {
            List<string> list = new List<string>();
            for (int i = 0; i < names.Length; i++)
            {
                if ((flags >> (firstBit + i) & 1) != 0)
                {
                    list.Add(names[i]);
                }
            }
            return string.Join(",", list.ToArray());
        }
    }
}
