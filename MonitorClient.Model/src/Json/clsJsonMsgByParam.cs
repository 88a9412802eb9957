/*
 * Models a reply whose sample appears below. It has a Flag, a list of clsJsonError entries and
 * Rows of clsMsgByParamInfo. Each row gives an index, an operation name and a message body, all as
 * strings.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MonitorClient.Model.Json
{
    // {"Flag":"1","error":[{"errorLevel":"0","errorMessage":"操作成功"}],
    //  "Rows":[{"msgIdx":"1","opName":" cmd","msgBody":"报文文本"}]}
    public class clsJsonMsgByParam
    {
        private List<clsMsgByParamInfo> _Rows;
        private List<clsJsonError> _error;
        
        public string Flag { get; set; }
        /// <summary>
        /// Rows and error have no initializer and stay null until set, so an empty reply must be
        /// checked for null, not just for a zero count.
        /// </summary>
        public List<clsMsgByParamInfo> Rows
        {
            get { return _Rows; }
            set { _Rows = value; }
        }

        public List<clsJsonError> error
        {
            get { return _error; }
            set { _error = value; }
        }

    }

    public class clsMsgByParamInfo
    {
        private string _msgIdx;
        private string _opName;
        private string _msgBody;

        [DataMember]
        public string msgIdx
        {
            get { return _msgIdx; }
            set { _msgIdx = value; }
        }

        [DataMember]
        public string opName
        {
            get { return _opName; }
            set { _opName = value; }
        }

        [DataMember]
        public string msgBody
        {
            get { return _msgBody; }
            set { _msgBody = value; }
        }

    }
}
