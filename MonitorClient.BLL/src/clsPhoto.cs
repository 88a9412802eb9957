/*
 * Wraps server requests about vehicle media and photo-capture settings. Each method creates a
 * clsAction, sends one request, and turns the JSON text that comes back into a bool, a status code
 * or a model object. The static methods let parse errors reach the caller. The instance methods
 * catch every exception and return null or -2 instead, and some of them log it through operateLog.
 * The two media queries take their filters as one positional List<object>. CaptureSetting takes a
 * CaptureConfigArgs whose TimeList holds CaptureConfigTimeArg rules.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using MonitorClient.Model;
using MonitorClient.Model.Json;
using MonitorClient.Log;
using Newtonsoft.Json;
using System.ComponentModel;
using System.Diagnostics;

namespace MonitorClient.BLL
{
    /// <summary>
    /// Keeps no state of its own, so every method can be called in any order and the methods do not
    /// affect each other.
    /// </summary>
    public class clsPhoto
    {
        public static string GetAddress(string lon,string lat)
        {
            clsAction action = new clsAction();
            string strResult = action.GetLocation(lon, lat);
            // TrimStart and TrimEnd strip every leading '[' and trailing ']', which turns a
            // one-element array reply like [{...}] into a bare object that JObject.Parse accepts.
            // A reply holding several objects is still not a single object after trimming.
            string trimStart = strResult.TrimStart('[');
            strResult = trimStart.TrimEnd(']');
            JObject jo = JObject.Parse(strResult);
            // If the reply has no "address" key, the indexer yields null and ToString throws.
            // Nothing here catches it.
            return jo["address"].ToString();
        }

        /// <summary>
        /// Returns true only when the reply's flag text equals clsSysConfig.STR_FLAG_SUCCESS, and
        /// false for any other flag. A missing flag or a reply that is not JSON throws to the
        /// caller.
        /// </summary>
        public static bool ModifyMediaInfo(string mediaId, string mediaUri, bool isOverload, string memo, string number, string driverConduct)
        {
            clsAction action = new clsAction();
            string strResult = action.ModifyMediaInfo(mediaId,mediaUri,isOverload,memo,number,driverConduct);
            JObject jo = JObject.Parse(strResult);
            bool result = false;
            if (jo["flag"].ToString().Equals(clsSysConfig.STR_FLAG_SUCCESS))
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Sends the id list unchanged and uses the same success test as ModifyMediaInfo. A reply
        /// without a flag throws rather than returning false.
        /// </summary>
        public static bool Delete(List<string> mediaIds)
        {
            clsAction action = new clsAction();
            string strResult = action.DeleteMeida(mediaIds);
            JObject jo = JObject.Parse(strResult);
            bool result = false;
            if (jo["flag"].ToString().Equals(clsSysConfig.STR_FLAG_SUCCESS))
            {
                result = true;
            }
            return result;
        }
        /// <summary>
        /// args must be a List&lt;object&gt; laid out as: 0 page (boxed int), 1 entId, 2 teamId, 3
        /// vid, 4 dvrType, 5 List&lt;string&gt; parameterDown, 6 List&lt;string&gt; alarmCodes, 7
        /// carNum, 8 rows (boxed int), 9 mediaType. A wrong type or a short list throws inside the
        /// try and ends as null.
        /// </summary>
        public ThVehicleMedia FindVehicleMedia(object args)
        {
            try
            {
                List<object> objs = ((List<object>)args);
                // Unboxing requires a boxed int exactly. A boxed long or short at index 0 or 8
                // raises InvalidCastException.
                int page = (int)objs[0];
                string entId = objs[1].ToString();
                string teamId = objs[2].ToString();
                string vid = objs[3].ToString();
                string dvrType = objs[4].ToString();
                List<string> parameterDown = ((List<string>)objs[5]);
                List<string> alarmCodes = ((List<string>)objs[6]);
                string carNum = objs[7].ToString();
                // Driver types are fixed to "0" and "1" for every query and are not taken from
                // args.
                List<string> driverTypes = new List<string>();
                driverTypes.Add("0");
                driverTypes.Add("1");
                int rows = (int)objs[8];
                string mediaType = objs[9].ToString();
                // The stopwatch only measures the request plus deserialization and writes the
                // elapsed milliseconds to the console. The result does not depend on it.
                Stopwatch stopwatch = new Stopwatch();
                stopwatch.Start();
                clsAction action = new clsAction();
                string strResult = action.FindVehicleMediaByParamPage(page, rows, entId, teamId, vid, mediaType, dvrType, carNum, parameterDown, alarmCodes, driverTypes);
                ThVehicleMedia clsThVehicleMedia = JsonConvert.DeserializeObject<ThVehicleMedia>(strResult);
                stopwatch.Stop();
                TimeSpan ts3 = stopwatch.Elapsed;
                double milliseconds3 = ts3.TotalMilliseconds;
                Console.WriteLine("查询图片信息+" + milliseconds3);
                return clsThVehicleMedia;
            }
            catch (Exception ex)
            {
                // Logs the message and returns null, so callers must treat null as a failed query.
                new operateLog().WriteLog(1, "BLL_clsPhoto_FindVehicleMedia：" + ex.Message, 1);
                return null;
            }
        }

        /// <summary>
        /// Reads the same args layout as FindVehicleMedia for indexes 0–7 only. Rows is fixed at 1,
        /// so each page holds one record, and indexes 8 and 9 are never read.
        /// </summary>
        public ThVehicleMedia FindVehicleMedia3G(object args)
        {
            try
            {
                List<object> objs = ((List<object>)args);
                int page = (int)objs[0];
                int rows = 1;
                string entId = objs[1].ToString();
                string teamId = objs[2].ToString();
                string vid = objs[3].ToString();
                string dvrType = objs[4].ToString();
                List<string> parameterDown = ((List<string>)objs[5]);
                List<string> alarmCodes = ((List<string>)objs[6]);
                string carNum = objs[7].ToString();
                List<string> driverTypes = new List<string>();
                driverTypes.Add("0");
                driverTypes.Add("1");
                Stopwatch stopwatch = new Stopwatch();
                stopwatch.Start();
                clsAction action = new clsAction();
                // The argument order differs from FindVehicleMediaByParamPage: carNum comes before
                // vid, and alarmCodes before parameterDown. Keep the order when editing either
                // call.
                string strResult = action.FindVehicleMedia3GByParamPage(page, rows, entId, teamId, carNum, vid, dvrType, alarmCodes, parameterDown, driverTypes);
                ThVehicleMedia clsThVehicleMedia = JsonConvert.DeserializeObject<ThVehicleMedia>(strResult);
                stopwatch.Stop();
                TimeSpan ts3 = stopwatch.Elapsed;
                double milliseconds3 = ts3.TotalMilliseconds;
                Console.WriteLine("查询图片信息+" + milliseconds3);
                return clsThVehicleMedia;
            }
            catch (Exception ex)
            {
                new operateLog().WriteLog(1, "BLL_clsPhoto_FindVehicleMedia3G：" + ex.Message, 1);
                return null;
            }
        }

        /// <summary>
        /// Returns -2 when the reply flag is not success, when the single row's sendStatus is
        /// empty, when parsing fails or when any exception occurs. With exactly one row, the result
        /// is that row's sendStatus as an int. With zero or several rows, the result is 0. Example:
        /// a success reply with rows [{"sendStatus":"3"}] yields 3.
        /// </summary>
        public int CaptureSetting(int orderType, List<clsTreeVehicleNodeEntity> vehicleList, CaptureConfigArgs captureConfigArgs)
        {
            try
            {
                int sendStatus = 0;//采集动作发送状态
                clsAction action = new clsAction();
                string strResult = action.CaptureSetting(orderType, vehicleList, captureConfigArgs);
                JObject jo = JObject.Parse(strResult);
                if (jo["flag"].ToString().Equals(clsSysConfig.STR_FLAG_SUCCESS))
                {
                    // A missing "rows" makes the Count extension run on null and throw, which the
                    // catch turns into -2.
                    int num = jo["rows"].Count();
                    if (num == 1)
                    {
                        string sendReturn = jo["rows"][0]["sendStatus"].ToString();
                        if (!String.IsNullOrEmpty(sendReturn))
                        {
                            // int.Parse throws on non-numeric text, which also ends as -2.
                            sendStatus = int.Parse(sendReturn);
                        }
                        else
                        {
                            return -2;
                        }
                    }
                    else
                    {
                        sendStatus = 0;
                    }
                }
                else
                {
                    return -2;
                }
                return sendStatus;
            }
            catch (Exception ex)
            {
                new operateLog().WriteLog(1, "BLL_clsPhoto_CaptureSetting：" + ex.Message, 1);
                return -2;
            }
        }

        /// <summary>
        /// A null result means the worker was cancelled, the request or deserialization failed, or
        /// BGWorker was null. Failures here are not logged.
        /// </summary>
        public TbPhotoSettings FindCaptureSetting(int page, int rows, List<string> entIds, List<string> teamIds, List<string> vids, string sendStatus, string dvrType, BackgroundWorker BGWorker)
        {
            try
            {
                clsAction action = new clsAction();
                string strResult = action.FindCaptureSetting(page, rows, entIds, teamIds, vids, sendStatus, dvrType);
                // Cancellation is checked only after the request has returned and before
                // deserializing. A cancel during the request still waits for the reply but then
                // skips the parse.
                if (BGWorker.CancellationPending)
                {
                    return null;
                }
                TbPhotoSettings clsTbPhotoSettings = JsonConvert.DeserializeObject<TbPhotoSettings>(strResult);
                return clsTbPhotoSettings;
            }
            catch
            {
                return null;
            }
        }


        /// <summary>
        /// Fetches one settings record by autoId. Any failure returns null without logging.
        /// </summary>
        public TbPhotoSettings GetCaptureSettingDetail(string autoId)
        {
            try
            {
                clsAction action = new clsAction();
                string strResult = action.GetCaptureSettingDetail(autoId);
                TbPhotoSettings clsTbPhotoSettings = JsonConvert.DeserializeObject<TbPhotoSettings>(strResult);
                return clsTbPhotoSettings;
            }
            catch
            {
                return null;
            }
        }

    }

    /// <summary>
    /// Carries the capture options passed to CaptureSetting. Only the two flags are settable.
    /// </summary>
    public class CaptureConfigArgs
    {
        /// <summary>
        /// 开关门是否拍照
        /// </summary>
        public bool IsDoorPhoto { get; set; }
        /// <summary>
        /// 报警是否拍照
        /// </summary>
        public bool IsAlarmPhoto { get; set; }
        /// <summary>
        /// 时间抓拍集合
        /// </summary>
        List<CaptureConfigTimeArg> listTimes = new List<CaptureConfigTimeArg>();
        /// <summary>
        /// Getter-only: callers fill rules by adding to this same list, which is created once with
        /// the instance and cannot be replaced.
        /// </summary>
        public List<CaptureConfigTimeArg> TimeList { get { return listTimes; } }
    }

    /// <summary>
    /// Holds one time-window capture rule with no behaviour of its own. It reaches the server only
    /// through CaptureConfigArgs.TimeList in CaptureSetting.
    /// </summary>
    public class CaptureConfigTimeArg
    {
        /// <summary>
        /// 配置类型
        /// </summary>
        public int ConfigType { get; set; }
        /// <summary>
        /// 时间段开始时间
        /// </summary>
        public string StartTime { get; set; }
        /// <summary>
        /// 时间段结束时间
        /// </summary>
        public string EndTime { get; set; }
        /// <summary>
        /// 时间抓拍开关
        /// </summary>
        public bool TimeFlag { get; set; }
        /// <summary>
        /// 距离抓拍开关
        /// </summary>
        public bool DistFlag { get; set; }
        /// <summary>
        /// 时间间隔
        /// </summary>
        public int TimeInterval { get; set; }
        /// <summary>
        /// 距离间隔
        /// </summary>
        public int DistanceInterval { get; set; }
        /// <summary>
        /// 自动抓拍起效设置
        /// </summary>
        public int AutoCapture { get; set; }
    }
}
