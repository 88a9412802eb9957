/*
 * Carries one vehicle's attached route as returned in JSON: enterprise name, route name, route
 * code and route type id, plus an error list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace MonitorClient.Model.Json
{
    /// <summary>
    /// 车辆挂靠线路
    /// </summary>
    public class clsJsonCarLine
    {
        /// <summary>
        /// Left null unless the response supplies errors.
        /// </summary>
        private List<clsJsonError> _error;
        public List<clsJsonError> error
        {
            get { return _error; }
            set { _error = value; }
        }
        /// <summary>
        /// 企业名称
        /// </summary>
        private string entName;
        /// <summary>
        /// DataMember marks the four route properties but not error, and each property simply
        /// returns or replaces its private string.
        /// </summary>
        [DataMember]
        public string EntName
        {
            get { return entName; }
            set { entName = value; }
        }
        /// <summary>
        /// 线路名称
        /// </summary>
        private string lineName;
        [DataMember]
        public string LineName
        {
            get { return lineName; }
            set { lineName = value; }
        }
        /// <summary>
        /// 线路编号
        /// </summary>
        private string lineCode;
        [DataMember]
        public string LineCode
        {
            get { return lineCode; }
            set { lineCode = value; }
        }
        /// <summary>
        /// 线路类型
        /// </summary>
        private string lineTypeId;
        /// <summary>
        /// LineTypeId is a string identifier, not a resolved type name.
        /// </summary>
        [DataMember]
        public string LineTypeId
        {
            get { return lineTypeId; }
            set { lineTypeId = value; }
        }
    }
}
