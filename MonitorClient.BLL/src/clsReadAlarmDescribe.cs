/*
 * Maps an alarm type code to its name through the platform table cached in clsSysConfig.
 */
using MonitorClient.Model;

namespace MonitorClient.BLL
{
    /// <summary>
    /// 告警类型编码转告警名称
    /// </summary>
    public class clsReadAlarmDescribe
    {
        /// <summary>
        /// 按平台告警类型（clsSysConfig.AlarmTypeDictionary）取告警名称；无告警或未知编码返回 null
        /// </summary>
        public string GetAlarmDescription(int intAlarm)
        {
            string alarmName;
            // 0 means no alarm and is never looked up; a code missing from the table also gives
            // null.
            if (intAlarm != 0 && clsSysConfig.AlarmTypeDictionary.TryGetValue(intAlarm.ToString(), out alarmName))
            {
                return alarmName;
            }
            return null;
        }
    }
}
