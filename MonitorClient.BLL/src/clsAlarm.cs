/*
 * Alarm business logic built on clsAction requests and the cached system dataset. It maps an alarm
 * type name to its code, formats the span between two alarm timestamps, fetches a page of
 * historical alarm events as JSON and deserializes it, and turns a coordinate into address text. A
 * static event for track playback data is declared and raised through a private helper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MonitorClient.Model;
using MonitorClient.Model.Json;

namespace MonitorClient.BLL
{
    public class clsAlarm
    {

        /// <summary>
        /// Being static, the event's subscribers are shared by every clsAlarm instance and stay
        /// attached until they are removed.
        /// </summary>
        public static event EventReturnLocusDt Event_ReturnLocusDt;//轨迹回放数据

        public delegate void EventReturnLocusDt(object obj);
        //激活轨迹回放
        private static void On_Event_ReturnLocusDt(object obj)
        {
            if (Event_ReturnLocusDt != null)
            {
                Event_ReturnLocusDt(obj);
            }
        }

        clsAction clsActionBLL = new clsAction();

        #region 根据告警类型名称获取告警类型ID
        /// <summary>
        /// 根据告警类型名称获取告警类型ID
        /// </summary>
        /// <param term="alarmType"></param>
        /// <returns></returns>
        private string getAlarmTypeID(string alarmType)
        {
            try
            {
                // Filters AlarmTypeTable by an exact alarmName match. Doubling single quotes keeps
                // a name such as a'b, written as a''b, from breaking the filter expression.
                DataView dv = new DataView(clsSysConfig._SystemDataSet.Tables["AlarmTypeTable"]);
                dv.RowFilter = "[alarmName] = '" + alarmType.Replace("'", "''") + "'";
                // Takes the first matching row. If no row matches, or anything else throws, the
                // catch returns an empty string.
                return dv[0]["alarmCode"].ToString();
            }
            catch
            {
                return "";
            }
        }
        #endregion

        #region 计算时间差
        /// <summary>
        /// 计算时间差
        /// </summary>
        /// <param term="startTime"></param>
        /// <param term="endTime"></param>
        /// <returns></returns>
        public string getDuration(string startTime, string endTime)
        {

            // An empty start or end, or the end text 正在告警 (alarm still active), yields an empty
            // string instead of a duration.
            if (startTime == "")
            {
                return "";
            }
            if (endTime == "")
            {
                return "";
            }
            if (endTime == "正在告警")
            {
                return "";
            }
            // Convert.ToDateTime parses with the current culture and throws on text it cannot
            // read. Nothing in this method catches that.
            DateTime startDate = Convert.ToDateTime(startTime);
            DateTime endDate = Convert.ToDateTime(endTime);

            TimeSpan ts = endDate.Subtract(startDate);
            // Days are folded into the hours, and no part is zero-padded. For example, 1 day 2 h 5
            // min 7 s gives 26 hours, so the result is "26:5:7". The integer sum is computed
            // before the first ":" turns the expression into a string.
            return ts.Days * 24 + ts.Hours + ":" + ts.Minutes + ":" + ts.Seconds;
        }
        #endregion

        #region 动态创建列
        /// <summary>
        /// 动态创建列
        /// </summary>
        /// <param term="ColumnName">列名</param>
        /// <param term="strType">列类型</param>
        /// <returns></returns>
        private DataColumn groupColumn(string ColumnName, string strType)
        {
            using (DataColumn myDataColumn = new DataColumn())
            {
                // strType must be a name that Type.GetType can resolve, such as "System.Int32".
                myDataColumn.DataType = System.Type.GetType(strType);
                myDataColumn.ColumnName = ColumnName;
                return myDataColumn;
            }
        }
        #endregion

        #region 历史告警查询
        /// <summary>
        /// 历史告警查询
        /// </summary>
        /// <param term="vid">车辆id</param>
        /// <param term="startUTC">开始时间</param>
        /// <param term="endUTC">结束时间</param>
        /// <param term="alarmCodes">告警类型</param>
        /// <param term="page">页数</param>
        /// <param term="rows">行数</param>
        /// <param term="BGWorker">线程后台工作任务</param>
        /// <returns></returns>
        public ThVehicleAlarmEvent GetHistoryAlarm(List<string> vids, List<string> teamIDs, List<string> entIDs, string startUTC, string endUTC, int startSeconds, int endSeconds, int startSpeed, int endSpeed, List<string> alarmCodes, int page, int rows, System.ComponentModel.BackgroundWorker BGWorker)
        {
            // A single request carries every filter and the paging values, and the reply comes
            // back as JSON text.
            string json = clsActionBLL.FindAlarmEventByParamPage(vids, teamIDs, entIDs, startUTC, endUTC, startSeconds, endSeconds, startSpeed, endSpeed, alarmCodes, page, rows);
            // Cancellation is checked only after the request returns. A cancelled worker gets null
            // rather than a failure object, so callers must handle null.
            if (BGWorker.CancellationPending)
            {
                return null;
            }
            try
            {
                ThVehicleAlarmEvent obj = Newtonsoft.Json.JsonConvert.DeserializeObject<ThVehicleAlarmEvent>(json);//是否加构建Json串成功
                // An empty Flag with a Total of 0 is treated as a successful query with no rows.
                // This lets the caller tell "nothing found" apart from a failure.
                if (string.IsNullOrEmpty(obj.Flag) && obj.Total == 0)
                {
                    // 未查询到相关数据
                    obj.Flag = clsSysConfig.STR_FLAG_SUCCESS;
                }

                return obj;
            }
            catch
            {
                // Any exception from parsing, or from reading a null result, becomes an object
                // flagged STR_FLAG_FAIL instead of propagating.
                return new ThVehicleAlarmEvent() { Flag = clsSysConfig.STR_FLAG_FAIL };
            }
        }
        #endregion

        #region 根据告警经纬度找到地址信息
        /// <summary>
        /// 根据告警经纬度找到地址信息
        /// </summary>
        /// <param name="lon"></param>
        /// <param name="lat"></param>
        /// <returns></returns>
        public string GetAddress(string lon, string lat)
        {
            clsAction action = new clsAction();
            string strLocation = action.GetLocation(lon, lat);
            // The location reply is treated as a one-element JSON array. Stripping the brackets
            // lets JObject.Parse read the single object inside. TrimStart and TrimEnd remove every
            // leading and trailing bracket, not just one.
            strLocation = strLocation.TrimStart('[');
            strLocation = strLocation.TrimEnd(']');
            Newtonsoft.Json.Linq.JObject objLocation = Newtonsoft.Json.Linq.JObject.Parse(strLocation);
            // If the address key is absent, the indexer yields null and ToString throws.
            // Exceptions here reach the caller.
            return objLocation["address"].ToString();
        }
        #endregion
    }
}
