/*
 * Wraps three report queries so a BackgroundWorker can run them: each method asks the clsAction
 * field for a JSON string, checks the worker for cancellation, deserializes the JSON into a
 * Model.Json type with Json.NET, and checks again. Null is returned both when the worker was
 * cancelled and when anything threw, so callers treat null as "no result" without learning why.
 * The methods share no state except the one clsAction instance, so they can be called in any
 * order.
 */
using MonitorClient.Model;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System.Timers;
using System.Windows.Forms;

namespace MonitorClient.BLL
{
    public class OperateStatReportCtrl
    {
        /// <summary>
        /// One instance is reused by every query method of this object.
        /// </summary>
        clsAction action = new clsAction();

        /// <summary>
        /// 经营分析报表按车辆信息分页查询
        /// </summary>
        public MonitorClient.Model.Json.OperateStatReport FindOperateReportByParamPage(List<string> vids, string startDate, string endDate, int page, int rows, BackgroundWorker BGWorker)
        {
            // Any exception from the request or from deserialization is swallowed here, so a null
            // result does not tell the caller whether the query failed or was cancelled.
            try
            {
                MonitorClient.Model.Json.OperateStatReport result = new MonitorClient.Model.Json.OperateStatReport();

                string json = action.FindOperateReportByParamPage(vids, startDate, endDate , page, rows);

                // Cancellation is only polled between steps. The request itself runs to completion
                // first, and its JSON is then thrown away.
                if (BGWorker.CancellationPending == true)
                {
                    return null;
                }

                result = JsonConvert.DeserializeObject<MonitorClient.Model.Json.OperateStatReport>(json);

                // The second check catches a cancel that arrives during deserialization, so a late
                // cancel still yields null.
                if (BGWorker.CancellationPending == true)
                {
                    return null;
                }

                return result;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 经营分析报表当页数据合计
        /// </summary>
        public MonitorClient.Model.Json.OperateStatReport FindOperateReportSum(List<string> vids, string startDate, string endDate, int page, int rows, BackgroundWorker BGWorker)
        {
            try
            {
                MonitorClient.Model.Json.OperateStatReport result = new MonitorClient.Model.Json.OperateStatReport();

                // Takes the same paging arguments as FindOperateReportByParamPage, so both can be
                // called with one set of values.
                string json = action.FindOperateReportSum(vids, startDate, endDate, page, rows);

                if (BGWorker.CancellationPending == true)
                {
                    return null;
                }

                result = JsonConvert.DeserializeObject<MonitorClient.Model.Json.OperateStatReport>(json);

                if (BGWorker.CancellationPending == true)
                {
                    return null;
                }

                return result;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 查询按车辆和报警类型分组的统计信息
        /// </summary>
        public MonitorClient.Model.Json.ThVehicleAlarmEvent FindOperateAlarmByParamPage(string vid, string alarmID, string startDate, string endDate, int page, int rows, BackgroundWorker BGWorker)
        {
            try
            {
                MonitorClient.Model.Json.ThVehicleAlarmEvent result = new MonitorClient.Model.Json.ThVehicleAlarmEvent();

                // Filters by a single vid and alarmID instead of a vid list. Apart from the result
                // type, the flow matches the two methods above.
                string json = action.FindOperateAlarmByParamPage(vid, alarmID, startDate, endDate, page, rows);

                if (BGWorker.CancellationPending == true)
                {
                    return null;
                }

                result = JsonConvert.DeserializeObject<MonitorClient.Model.Json.ThVehicleAlarmEvent>(json);

                if (BGWorker.CancellationPending == true)
                {
                    return null;
                }

                return result;
            }
            catch
            {
                return null;
            }
        }
    }
}
