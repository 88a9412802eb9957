/*
 * Wraps a vehicle list reply as an error list beside Rows of clsJsonCarVidList entries.
 */
using System.Collections.Generic;

namespace MonitorClient.Model.Json
{
    public class clsJsonCarVid
    {
        private List<clsJsonError> _error;

        public List<clsJsonError> error
        {
            get { return _error; }
            set { _error = value; }
        }
        /// <summary>
        /// Rows stays null until a deserializer or caller sets it, so check it before looping.
        /// </summary>
        private List<MonitorClient.Model.Json.clsJsonCarVidList> _Rows;

        public List<MonitorClient.Model.Json.clsJsonCarVidList> Rows
        {
            get { return _Rows; }
            set { _Rows = value; }
        }

    }
}
