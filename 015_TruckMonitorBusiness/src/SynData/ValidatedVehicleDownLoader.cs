using System;
using System.Collections.Concurrent;
using Newtonsoft.Json;
using TruckMonitor.Data;
using TruckMonitor.Entity;
using TruckMonitor.Log;

namespace TruckMonitor.Business.SynData
{
    /// <summary>
    /// 从平台分页下载时间戳之后有变化的车辆
    /// </summary>
    public class ValidatedVehicleDownLoader : IDownLoader<ValidatedVehicleEntity>
    {
        ValidateAction action = new ValidateAction();

        public ConcurrentDictionary<string, ValidatedVehicleEntity> DownLoad(bool isdelete, ref string lastTs)
        {
            if (isdelete)
            {
                throw new NotSupportedException("平台不提供删除车辆的下载");
            }
            long? totalpages = 1;
            return DownLoad(ref lastTs, 1, int.MaxValue, ref totalpages);
        }

        public ConcurrentDictionary<string, ValidatedVehicleEntity> DownLoad(ref string lastTs, int page, int pagerows, ref long? totalpages)
        {
            ConcurrentDictionary<string, ValidatedVehicleEntity> result = new ConcurrentDictionary<string, ValidatedVehicleEntity>();
            string strResult = action.FindValidateVehicle(lastTs, page, pagerows);
            NetStatusNotice.NetConnected = !strResult.Equals(CommonMethod.STR_WEB_ERROR_FLAG);
            if (!NetStatusNotice.NetConnected)
            {
                return result;
            }
            ValidatedVehicleListEntity<ValidatedVehicleEntity> list;
            try
            {
                list = JsonConvert.DeserializeObject<ValidatedVehicleListEntity<ValidatedVehicleEntity>>(strResult);
            }
            catch (JsonException ex)
            {
                // 平台返回的不是数据（如错误页），按网络错误处理
                LogHelper.AddErrorLog(ex.Message, strResult);
                NetStatusNotice.NetConnected = false;
                return result;
            }
            totalpages = (list.Total + pagerows - 1) / pagerows;
            foreach (ValidatedVehicleEntity v in list.Rows)
            {
                result[v.VID.ToString()] = v;
            }
            if (list.Rows.Count > 0)
            {
                lastTs = list.UpdateTime.ToString();
            }
            return result;
        }

        public object Clone()
        {
            return new ValidatedVehicleDownLoader();
        }
    }
}
