/*
 * Holds shared static read-only strings: data column names, and TEXT/VALUE pairs that give the
 * Chinese header shown for a monitored-vehicle column and the field key stored beside it.
 */
using MonitorClient.Socket;

namespace MonitorClient.BLL
{
    /// <summary>
    /// 全系统常量
    /// </summary>
    public class clsConstant
    {
        /// <summary>
        /// Every member is static, so no instance is needed to read them.
        /// </summary>
        public clsConstant()
        {
        }

        //常量
        public static readonly string STR_KILOMETER_ONE_HOUR = "km/h";
        /// <summary>
        /// Column keys for longitude and latitude.
        /// </summary>
        public static readonly string STR_COLUMN_LONGITUDE = "cLongitude";
        public static readonly string STR_COLUMN_LATITUDE = "cLatitude";

        /// <summary>
        /// Names of the two columns of Model.clsSysConfig._ColumnDataTable; clsMonCarTable fills
        /// each row's Text with a header and its Value with the matching key.
        /// </summary>
        public static readonly string STR_COLUMN_TEXT = "Text";
        public static readonly string STR_COLUMN_VALUE = "Value";

        public static readonly string STR_MON_BUS_INFO_COLUMN_TEXT_CN = "车牌号";
        /// <summary>
        /// VALUE strings are written into the per-operator column file by clsMonCarTable.Save_Dat,
        /// so renaming one leaves saved files holding the old key.
        /// </summary>
        public static readonly string STR_MON_BUS_INFO_COLUMN_VALUE_CN = "cN";

        

        public static readonly string STR_MON_BUS_INFO_COLUMN_TEXT_lineName = "线路";
        public static readonly string STR_MON_BUS_INFO_COLUMN_VALUE_lineName = "lineName";



        public static readonly string STR_MON_BUS_INFO_COLUMN_TEXT_STATUS = "车辆状态";
        public static readonly string STR_MON_BUS_INFO_COLUMN_VALUE_STATUS = "carStatus";

        public static readonly string STR_MON_BUS_INFO_COLUMN_TEXT_TIME = "时间";
        public static readonly string STR_MON_BUS_INFO_COLUMN_VALUE_TIME = "cTime";

        /// <summary>
        /// The header repeats the unit of STR_KILOMETER_ONE_HOUR inside its own text rather than
        /// referring to that constant.
        /// </summary>
        public static readonly string STR_MON_BUS_INFO_COLUMN_TEXT_SPEED = "速度(km/h)";
        public static readonly string STR_MON_BUS_INFO_COLUMN_VALUE_SPEED = "cSpeed";

        public static readonly string STR_MON_BUS_INFO_COLUMN_TEXT_ALARM = "告警状态";
        public static readonly string STR_MON_BUS_INFO_COLUMN_VALUE_ALARM = "cAlarmSituation";

        public static readonly string STR_MON_BUS_INFO_COLUMN_TEXT_DIRECTION = "方向";
        public static readonly string STR_MON_BUS_INFO_COLUMN_VALUE_DIRECTION = "cDirection";

        public static readonly string STR_MON_BUS_INFO_COLUMN_TEXT_MILEAGE = "里程(公里)";
        public static readonly string STR_MON_BUS_INFO_COLUMN_VALUE_MILEAGE = "cMileage";

        public static readonly string STR_MON_BUS_INFO_COLUMN_TEXT_LOCATION = "位置";
        public static readonly string STR_MON_BUS_INFO_COLUMN_VALUE_LOCATION = "cLocation";

        public static readonly string STR_MON_BUS_INFO_COLUMN_TEXT_CORPNAME = "所属企业";
        public static readonly string STR_MON_BUS_INFO_COLUMN_VALUE_CORPNAME = "cCorpName";

        /// <summary>
        /// The fuel headers carry their units, litres per hundred kilometres and litres, inside the
        /// text.
        /// </summary>
        public static readonly string STR_MON_BUS_INFO_COLUMN_TEXT_IFC = "瞬时油耗(升/百公里)";
        public static readonly string STR_MON_BUS_INFO_COLUMN_VALUE_IFC = "cInstantaneousFuelConsumption";

        public static readonly string STR_MON_BUS_INFO_COLUMN_TEXT_CFC = "累计油耗(升)";
        public static readonly string STR_MON_BUS_INFO_COLUMN_VALUE_CFC = "cCumulativeFuelConsumption";

        public static readonly string STR_MON_BUS_INFO_COLUMN_TEXT_CA = "车况告警";
        public static readonly string STR_MON_BUS_INFO_COLUMN_VALUE_CA = "cVehicleConditionClarm";

        public static readonly string STR_MON_BUS_INFO_COLUMN_TEXT_ES = "转速";
        public static readonly string STR_MON_BUS_INFO_COLUMN_VALUE_ES = "cEngineSpeed";

        public static readonly string STR_MON_BUS_INFO_COLUMN_TEXT_SS = "速度来源";
        public static readonly string STR_MON_BUS_INFO_COLUMN_VALUE_SS = "cSpeedSource";


        //TEST常量
        public static readonly string STR_MON_BUS_INFO_COLUMN_VALUE_COMMADDR = "Commaddr";
    }
}
