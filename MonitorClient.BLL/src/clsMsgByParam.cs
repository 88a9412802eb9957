/*
 * Builds the preset dispatch-message list as a two-column table for a drop-down, using the
 * platform reply from clsAction.
 */
using System;
using System.Data;
using MonitorClient.Log;
using MonitorClient.Model;
using MonitorClient.Model.Json;
using Newtonsoft.Json;

namespace MonitorClient.BLL
{
    /// <summary>
    /// 预置调度消息
    /// </summary>
    public class clsMsgByParam
    {
        private operateLog clsLog = new operateLog();

        /// <summary>
        /// 预置消息列表（Text：显示文本，Value：消息内容）。第一行为“请选择”；读取失败时第二行为“Error”
        /// </summary>
        public DataTable getMsgByParam()
        {
            DataTable table = new DataTable();
            table.Columns.Add("Text", typeof(string));
            table.Columns.Add("Value", typeof(string));
            // The placeholder row is always first, whatever the outcome.
            table.Rows.Add("请选择", "");
            try
            {
                clsJsonMsgByParam msg = JsonConvert.DeserializeObject<clsJsonMsgByParam>(new clsAction().GetMsgByParam());
                if (msg != null && clsSysConfig.STR_FLAG_SUCCESS.Equals(msg.Flag) && msg.Rows != null)
                {
                    foreach (clsMsgByParamInfo info in msg.Rows)
                    {
                        // The message body fills both Text and Value.
                        table.Rows.Add(info.msgBody, info.msgBody);
                    }
                    return table;
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "BLL_clsMsgByParam_getMsgByParam：" + ex.Message, 4);
            }
            // Reached on a non-success flag, a null reply or rows, or an exception; the
            // placeholder row stays above the "Error" row.
            table.Rows.Add("Error", "");
            return table;
        }
    }
}
