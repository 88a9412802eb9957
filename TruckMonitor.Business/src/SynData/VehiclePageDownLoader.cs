/*
 * Shared paging download of vehicle data from the platform. A subclass supplies the request (Find)
 * and the key (Key), and this class parses the JSON page, keys its rows into a concurrent
 * dictionary, sets the global network flag and moves the timestamp forward. The simple overload
 * asks for page 1 with int.MaxValue rows, so everything after the timestamp arrives in one
 * request.
 */
using System;
using System.Collections.Concurrent;
using Newtonsoft.Json;
using TruckMonitor.Data;
using TruckMonitor.Entity;
using TruckMonitor.Log;

namespace TruckMonitor.Business.SynData
{
    /// <summary>
    /// 从平台分页下载时间戳之后有变化的车辆数据（车辆、在线率共用）
    /// </summary>
    public abstract class VehiclePageDownLoader<T> : IDownLoader<T>
    {
        /// <summary>
        /// Find overrides use this for the platform calls.
        /// </summary>
        protected ValidateAction action = new ValidateAction();

        /// <summary>向平台请求一页数据</summary>
        protected abstract string Find(string lastTs, int page, int pagerows);

        /// <summary>车辆的键（VID）</summary>
        protected abstract string Key(T vehicle);

        public ConcurrentDictionary<string, T> DownLoad(bool isdelete, ref string lastTs)
        {
            if (isdelete)
            {
                throw new NotSupportedException("平台不提供删除车辆的下载");
            }
            // The paged overload requires totalpages, but its result is discarded here.
            long? totalpages = 1;
            return DownLoad(ref lastTs, 1, int.MaxValue, ref totalpages);
        }

        public ConcurrentDictionary<string, T> DownLoad(ref string lastTs, int page, int pagerows, ref long? totalpages)
        {
            ConcurrentDictionary<string, T> result = new ConcurrentDictionary<string, T>();
            string strResult = Find(lastTs, page, pagerows);
            // POST returns STR_WEB_ERROR_FLAG when the request itself fails, so this comparison
            // resets the global network flag on every call.
            NetStatusNotice.NetConnected = !strResult.Equals(CommonMethod.STR_WEB_ERROR_FLAG);
            if (!NetStatusNotice.NetConnected)
            {
                return result;
            }
            ValidatedVehicleListEntity<T> list;
            try
            {
                list = JsonConvert.DeserializeObject<ValidatedVehicleListEntity<T>>(strResult);
            }
            catch (JsonException ex)
            {
                // 平台返回的不是数据（如错误页），按网络错误处理
                LogHelper.AddErrorLog(ex.Message, strResult);
                NetStatusNotice.NetConnected = false;
                return result;
            }
            // This is ceiling division: a Total of 45 with 20 rows per page gives (45 + 19) / 20 =
            // 3 pages.
            totalpages = (list.Total + pagerows - 1) / pagerows;
            foreach (T v in list.Rows)
            {
                // Rows with the same key overwrite each other, and the later one is kept.
                result[Key(v)] = v;
            }
            // With no rows, lastTs keeps its value and the next call asks from the same point.
            // Otherwise it moves to the UpdateTime the platform returned.
            if (list.Rows.Count > 0)
            {
                lastTs = list.UpdateTime.ToString();
            }
            return result;
        }

        public abstract object Clone();
    }
}
