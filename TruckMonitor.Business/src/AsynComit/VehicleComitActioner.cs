/*
 * Sends one vehicle cache to the validation service as a query-style parameter string and turns
 * the reply into the AsynchronousData flags. A web-error reply marks the network down and asks for
 * a requeue; an error reply is logged and dropped without retry; a displayMessage reply or any
 * other reply counts as success. Success lets the work item go on to the local update.
 */
using System;
using TruckMonitor.Entity;
using Newtonsoft.Json;
using TruckMonitor.Log;
using TruckMonitor.Data;

namespace TruckMonitor.Business.AsynComit
{
    public class VehicleComitActioner : IComitActioner<VehicleComitCache, ValidatedVehicleEntity>
    {
        ValidateAction vvOp = new ValidateAction();
        public bool Comit(ref AsynchronousData<VehicleComitCache, ValidatedVehicleEntity> ComitData)
        {
            // Refreshes the login before every remote call.
            UserInfoControl.ReLoginByAction();
            string returndata = vvOp.ValidateVehicle(getParams(ComitData.PostData));
            if (returndata.Equals(CommonMethod.STR_WEB_ERROR_FLAG))
            {
                NetStatusNotice.NetConnected = false;
                ComitData.IsSucess = false;
                ComitData.PutBack = true;
                return ComitData.IsSucess;
            }
            // The prefix checks come before any deserialization, so these replies are never parsed
            // as a vehicle result.
            if (returndata.StartsWith("{\"displayMessage\":"))
            {
                ComitData.IsSucess = true;
                ComitData.PutBack = false;
                return ComitData.IsSucess;
            } 
            // Only the first error message is logged, together with the sent parameters; PutBack
            // stays false so the entry leaves the queue. An empty error list makes the index
            // throw, which the work item catches.
            if (returndata.StartsWith("{\"error\":"))
            {
                
                ErrorEntity errorData = JsonConvert.DeserializeObject<ErrorEntity>(returndata);
                LogHelper.AddErrorLog(errorData.error[0].ErrorMessage, "VechileComit\r\n" + getParams(ComitData.PostData));
                ComitData.IsSucess = false;
                ComitData.PutBack = false;
                return ComitData.IsSucess;//不需再提交
            }
            // If the reply does not parse, the failure is only logged and ResultData stays null,
            // yet the commit still counts as success, so the local step runs with no result to
            // write.
            try
            {
                ComitData.ResultData = JsonConvert.DeserializeObject<ValidatedVehicleEntity>(returndata);
            }
            catch (Exception e)
            {
                LogHelper.AddErrorLog(e.Message + "\r\n" + returndata, e.StackTrace);
            }
            ComitData.IsSucess = true;
            ComitData.PutBack = false;
            return ComitData.IsSucess;
        }
        string getParams(VehicleComitCache vcache)
        {
            string strParams = string.Empty;          
            strParams += "requestParam.equal.vid=" + vcache.vID;
            strParams += "&requestParam.equal.areaCode=" + vcache.areaCode;
            strParams += "&requestParam.equal.oldRoadTransport=" + vcache.OldRoadTransport;
            strParams += "&requestParam.equal.auditUkeyId=" + vcache.UKEYID;
            strParams += "&requestParam.updateValue.roadTransport=" + vcache.RoadTransport;
            // ValidToTime is converted with CommonMethod.ConvertIntDatetime and sent as
            // yyyy-MM-dd; the other values are appended exactly as stored.
            strParams += "&requestParam.updateValue.validToTime=" + CommonMethod.ConvertIntDatetime((double)vcache.ValidToTime).ToString("yyyy-MM-dd");
            strParams += "&requestParam.equal.auditVersion=" + vcache.auditVersion;
            strParams += "&requestParam.equal.userId=" + vcache.uID;
            return strParams;
        }
    }
}
