/*
 * Holds the fields of one vehicle status report (position, speed, mileage, fuel, engine and alarm
 * values) as public fields with no logic of its own.
 */
namespace MonitorClient.Model
{
    public class clsByteMessage
    {
        public int intAlarmFlag;
        public int intAlam;
        public uint intState;
        public string strState;
        public double intLon;
        public double intLat;
        public int intHeight;
        public double intSpeed;
        public int intDirection;
        public string strTime;
        public uint intMileage;
        public int intOil;
        public double doubleEngineSpeed;
        public double doubleInstantaneousFuelConsumption;   //瞬时油耗
        public double doubleCumulativeFuelConsumption;  //累计油耗

        public int intVoltage;
        public int intOilPressure;
        public int intCoolantTemperature;
        public string strExtendedAlarmFlag_20_1;
        public string strExtendedAlarmFlag_20_2;
        /// <summary>
        /// These strings start as empty text, while strState, strTime and both extended alarm flags
        /// stay null until set.
        /// </summary>
        public string strCarOem = string.Empty;
        public string strPhone = string.Empty;
        public string strAlarmID = string.Empty;
        public string cAccessCode = string.Empty;
        public string cLocate = string.Empty;
        /// <summary>
        /// SpeedSource defaults to 1 rather than 0, while VSSSpeed and the other numbers default to
        /// 0.
        /// </summary>
        public int SpeedSource = 1;
        public int VSSSpeed;
    }
}
