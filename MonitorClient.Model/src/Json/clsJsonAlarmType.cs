/*
 * Carries the alarm type list as a Flag text and Rows of type entries, each with a code, a name, a
 * numeric level and a description.
 */
using System;
using System.Collections.Generic;

namespace MonitorClient.Model.Json
{
    public class clsJsonAlarmType
    {
        public string Flag = string.Empty;
        private List<clsJsonAlarmTypeContent> _Rows;

        public List<clsJsonAlarmTypeContent> Rows
        {
            get { return _Rows; }
            set { _Rows = value; }
        }
    }

    public class clsJsonAlarmTypeContent
    {
        public string AlarmCode { get; set; }
        public string AlarmName { get; set; }
        public Int32 LevelCode { get; set; }
        public string AlarmDesc { get; set; }

        /// <summary>
        /// Returns AlarmName, so controls that show an item's text display the alarm name rather
        /// than the type name.
        /// </summary>
        public override string ToString()
        {
            return AlarmName;
        }
    }
}
