/*
 * Wraps a land-feature query response: an error text and a list of clsResult_Diwu results, both
 * kept as plain get/set properties.
 */
using System.Collections.Generic;


namespace MonitorClient.Model.Json
{
    /// <summary>
    /// 地物信息
    /// </summary>
    public class clsJsonDiwu 
    {
        /// <summary>
        /// 错误消息
        /// </summary>
        private string error;
        /// <summary>
        /// 错误具体信息
        /// </summary>
        public string Error
        {
            // Unlike the clsJsonError lists in other responses, the error here is a single string,
            // and it stays null when the response has none.
            get { return error; }
            set { error = value; }
        }

        /// <summary>
        /// 返回结果的列表。如果因为参数错误、系统异常等原因导致无法完成查询，将返回一个status非0的和相应错误信息的JSON对象。
        /// </summary>
        private List<clsResult_Diwu> result;
        /// <summary>
        /// 返回查询的结果，如果是基础地理信息检索,则结果属性结构同检索地理对象一致。
        /// </summary>
        public List<clsResult_Diwu> Result
        {
            get { return result; }
            set { result = value; }
        }
    }
}
