/*
 * Turns caller arguments into form-encoded request bodies for a server's actions and returns the
 * server's reply text. Each request method builds a body of dotted and indexed keys, such as
 * requestParam.equalMap.x or list[i].y, and passes it with a relative action path to the private
 * POST. POST appends the uukey pair, sends the body to clsSysConfig._actionUrl with the shared
 * clsSysConfig._actionCookie container and reads the reply. Most methods catch exceptions, log
 * them through operateLog and return STR_ERROR_FLAG instead of throwing. FeatureSearch and
 * GetLocation send their own requests to the clsSysConfig._Gis base. GetVerificationCode returns
 * nothing and hands its image, or null, to the static Event_VerificationCode event.
 */
namespace MonitorClient.BLL
{
    using Model;
    using MonitorClient.Log;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Management;
    using System.Net;
    using System.Net.Security;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using System.Text;
    using System.Threading;
    using System.Xml;

    /// <summary>
    /// Besides the static event, its only state is the per-instance logger. Connection settings,
    /// operator id and enterprise id are read from clsSysConfig on every call, so a change there
    /// takes effect on the next request.
    /// </summary>
    public class clsAction
    {
        /// <summary>
        /// Per-instance logger. Most catch blocks pass the exception's stack trace and message to
        /// AddErrorLog; GetVerificationCode uses WriteLog instead, and GetTrack, GetLocation and
        /// UpDateExe do not log.
        /// </summary>
        private operateLog log = new operateLog();
        /// <summary>
        /// Static backing delegate for Event_VerificationCode, shared by all instances. The add and
        /// remove accessors replace it atomically, and OnVerificationCode invokes it.
        /// </summary>
        private static EventVerificationCode ah;
        /// <summary>
        /// Returned in place of a server reply whenever a method here, or POST itself, catches an
        /// exception.
        /// </summary>
        public static readonly string STR_ERROR_FLAG = "{\"flag\":\"error\"}";

        /// <summary>
        /// These custom accessors update the shared delegate without a lock, using a
        /// compare-and-swap retry loop.
        /// </summary>
        public static event EventVerificationCode Event_VerificationCode
        {
            add
            {
                // Takes a snapshot of ah, builds the combined delegate and publishes it only if ah
                // still equals the snapshot. If another thread subscribed or unsubscribed in
                // between, CompareExchange returns the newer value and the loop rebuilds from it,
                // so neither change is lost.
                EventVerificationCode comparand;
                EventVerificationCode updated;
                do
                {
                    comparand = ah;
                    updated = (EventVerificationCode)Delegate.Combine(comparand, value);
                }
                while (Interlocked.CompareExchange<EventVerificationCode>(ref ah, updated, comparand) != comparand);
            }
            remove
            {
                // Uses the same retry loop as add, but with Delegate.Remove. Removing a handler
                // that is not subscribed leaves the list unchanged, and removing the last handler
                // sets ah to null.
                EventVerificationCode comparand;
                EventVerificationCode updated;
                do
                {
                    comparand = ah;
                    updated = (EventVerificationCode)Delegate.Remove(comparand, value);
                }
                while (Interlocked.CompareExchange<EventVerificationCode>(ref ah, updated, comparand) != comparand);
            }
        }

        /// <summary>
        /// Sends one photo-settings request that covers every vehicle in vehicleList. Each vehicle
        /// adds one photoSet entry to commandList and one entry to photoList. Each TimeList entry
        /// whose ConfigType is not 1 may also add a photoClearG3 command, which is why the two
        /// arrays keep separate counters. The server reply is written through AddErrorLog as well
        /// as returned.
        /// </summary>
        public string CaptureSetting(int orderType, List<clsTreeVehicleNodeEntity> vehicleList, CaptureConfigArgs captureConfigArgs)
        {
            try
            {
                // orderType is sent as the cancle value and also steers the per-vehicle flags
                // below. With 0, and door or alarm photos enabled, timeFlag and distFlag are
                // turned on. With 1, photoClearG3 commands are added for every non-type-1 entry,
                // whatever its AutoCapture value.
                string str = "requestParam.equalMap.commandType=timingPhotoType";
                str = str + "&requestParam.equalMap.cancle=" + orderType;
                // String concatenation formats these bools as True or False, whereas the photoList
                // flags below use Convert.ToInt32 to send 1 or 0.
                str = str + "&mccCommand.isDoorPhoto=" + captureConfigArgs.IsDoorPhoto;
                str = str + "&mccCommand.isAlarmPhoto=" + captureConfigArgs.IsAlarmPhoto;
                // photoIndex advances once per vehicle. commandIndex advances once per photoSet
                // entry and once per photoClearG3 entry. Example: vehicles A and B, a TimeList
                // holding one ConfigType 1 entry and one ConfigType 2 entry with AutoCapture 0,
                // and only A having a G3commaddr, give commandList[0] photoSet A, [1] photoClearG3
                // A, [2] photoSet B, and photoList[0] A, [1] B.
                int photoIndex = 0;
                int commandIndex = 0;
                foreach (clsTreeVehicleNodeEntity entity in vehicleList)
                {
                    str = str + string.Format("&commandList[{0}].opId={1}", commandIndex, clsSysConfig.OpId);
                    str = str + string.Format("&commandList[{0}].vid={1}", commandIndex, entity.vid);
                    str = str + string.Format("&commandList[{0}].vehicleNo={1}", commandIndex, entity.vehicleNo);
                    str = str + string.Format("&commandList[{0}].coOemcode={1}", commandIndex, entity.oemCode);
                    str = str + string.Format("&commandList[{0}].commaddr={1}", commandIndex, entity.commaddr);
                    str = str + string.Format("&commandList[{0}].photoType=photoSet", commandIndex);
                    // Both flags are true only when orderType is 0 and at least one of door or
                    // alarm photos is enabled. Every other combination sends false.
                    if ((orderType == 0) && (captureConfigArgs.IsDoorPhoto || captureConfigArgs.IsAlarmPhoto))
                    {
                        str = str + string.Format("&commandList[{0}].timeFlag={1}", commandIndex, true);
                        str = str + string.Format("&commandList[{0}].distFlag={1}", commandIndex, true);
                    }
                    else
                    {
                        str = str + string.Format("&commandList[{0}].timeFlag={1}", commandIndex, false);
                        str = str + string.Format("&commandList[{0}].distFlag={1}", commandIndex, false);
                    }
                    // Incremented before the TimeList loop, so any photoClearG3 entries for this
                    // vehicle take the indices right after its photoSet entry.
                    commandIndex++;
                    // The photoList entry for this vehicle carries the door and alarm switches as
                    // 1 or 0 and the current operator as creator.
                    str = str + string.Format("&photoList[{0}].vid={1}", photoIndex, entity.vid);
                    str = str + string.Format("&photoList[{0}].doorFlag={1}", photoIndex, Convert.ToInt32(captureConfigArgs.IsDoorPhoto));
                    str = str + string.Format("&photoList[{0}].alarmFlag={1}", photoIndex, Convert.ToInt32(captureConfigArgs.IsAlarmPhoto));
                    str = str + string.Format("&photoList[{0}].createBy={1}", photoIndex, clsSysConfig.OpId);
                    // detailList is indexed by the position i in TimeList, not by a separate
                    // counter. An entry that adds no detail fields, such as a non-type-1 entry
                    // without AutoCapture 1, leaves a gap in the detailList indices.
                    for (int i = 0; i < captureConfigArgs.TimeList.Count; i++)
                    {
                        CaptureConfigTimeArg arg = captureConfigArgs.TimeList[i];
                        // ConfigType 1 entries become terType 1 details. The timing and distance
                        // parts are added only when their flags are set, and the time window only
                        // when both StartTime and EndTime are non-null. terType itself is always
                        // written, so every type-1 entry adds at least one detail field.
                        if (1 == arg.ConfigType)
                        {
                            if (arg.TimeFlag)
                            {
                                str = str + string.Format("&photoList[{0}].detailList[{1}].timingFlag={2}", photoIndex, i, Convert.ToInt32(arg.TimeFlag));
                                str = str + string.Format("&photoList[{0}].detailList[{1}].timingInterval={2}", photoIndex, i, arg.TimeInterval);
                            }
                            if (arg.DistFlag)
                            {
                                str = str + string.Format("&photoList[{0}].detailList[{1}].distanceFlag={2}", photoIndex, i, Convert.ToInt32(arg.DistFlag));
                                str = str + string.Format("&photoList[{0}].detailList[{1}].distanceInterval={2}", photoIndex, i, arg.DistanceInterval);
                            }
                            if ((arg.StartTime != null) && (arg.EndTime != null))
                            {
                                str = str + string.Format("&photoList[{0}].detailList[{1}].beginTime={2}", photoIndex, i, arg.StartTime);
                                str = str + string.Format("&photoList[{0}].detailList[{1}].endTime={2}", photoIndex, i, arg.EndTime);
                            }
                            str = str + string.Format("&photoList[{0}].detailList[{1}].terType=1", photoIndex, i);
                        }
                        else
                        {
                            // Adds a clear command aimed at the vehicle's G3 address when
                            // cancelling (orderType 1) or when this entry is not auto-capture. It
                            // is added only if the vehicle has a non-empty G3commaddr.
                            if ((orderType == 1) || (arg.AutoCapture == 0))
                            {
                                if (!string.IsNullOrEmpty(entity.G3commaddr))
                                {
                                    str = str + string.Format("&commandList[{0}].opId={1}", commandIndex, clsSysConfig.OpId);
                                    str = str + string.Format("&commandList[{0}].vehicleNo={1}", commandIndex, entity.vehicleNo);
                                    str = str + string.Format("&commandList[{0}].coOemcode={1}", commandIndex, entity.oemCode);
                                    str = str + string.Format("&commandList[{0}].commaddr={1}", commandIndex, entity.commaddr);
                                    str = str + string.Format("&commandList[{0}].g3commaddr={1}", commandIndex, entity.G3commaddr);
                                    str = str + string.Format("&commandList[{0}].vid={1}", commandIndex, entity.vid);
                                    str = str + string.Format("&commandList[{0}].photoType=photoClearG3", commandIndex);
                                    commandIndex++;
                                }
                            }
                            // AutoCapture 1 adds a terType 2 detail with timing always on, and
                            // marks the vehicle's photoList entry with autoFlag 1.
                            if (arg.AutoCapture == 1)
                            {
                                str = str + string.Format("&photoList[{0}].autoFlag={1}", photoIndex, Convert.ToInt32(arg.AutoCapture));
                                // Unlike terType 1, the time window is written here without a null
                                // check. string.Format renders a null StartTime or EndTime as an
                                // empty value.
                                str = str + string.Format("&photoList[{0}].detailList[{1}].beginTime={2}", photoIndex, i, arg.StartTime);
                                str = str + string.Format("&photoList[{0}].detailList[{1}].endTime={2}", photoIndex, i, arg.EndTime);
                                str = str + string.Format("&photoList[{0}].detailList[{1}].timingFlag=1", photoIndex, i);
                                str = str + string.Format("&photoList[{0}].detailList[{1}].timingInterval={2}", photoIndex, i, arg.TimeInterval);
                                str = str + string.Format("&photoList[{0}].detailList[{1}].terType=2", photoIndex, i);
                            }
                        }
                    }
                    photoIndex++;
                }
                // The reply and the full request body are both passed to AddErrorLog, even when
                // the call succeeds.
                string result = this.POST(str, "dvr/dvr!addPhotoSettings.action");
                this.log.AddErrorLog(result, str);
                return result;
            }
            catch (Exception exception)
            {
                // Reached when building the body fails, for example on a null vehicleList or
                // TimeList. Failures while sending are already turned into STR_ERROR_FLAG inside
                // POST.
                this.log.AddErrorLog(exception.StackTrace, exception.Message);
                return STR_ERROR_FLAG;
            }
        }

        /// <summary>
        /// POST and GetVerificationCode install this as the process-wide ServicePointManager
        /// certificate callback. It accepts a server certificate only when the framework's own
        /// checks reported no SslPolicyErrors. Because the setting is global, it applies to every
        /// HTTPS request in the process that goes through ServicePointManager.
        /// </summary>
        private static bool CheckValidationResult(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
        {
            return errors == SslPolicyErrors.None;
        }

        /// <summary>
        /// Builds mediaIds[0]=a&amp;mediaIds[1]=b&amp;… and trims the trailing separator; TrimEnd
        /// removes every trailing &amp; character, not just one. With an empty list the body is
        /// empty, and POST then appends its uukey pair with a leading &amp;.
        /// </summary>
        public string DeleteMeida(List<string> mediaIds)
        {
            try
            {
                string str = string.Empty;
                string result = string.Empty;
                for (int i = 0; i < mediaIds.Count; i++)
                {
                    str = str + string.Format("mediaIds[{0}]={1}&", i, mediaIds[i]);
                }
                str = str.TrimEnd(new char[] { '&' });
                result = this.POST(str, "media/media!removeList.action");
                return result;
            }
            catch (Exception exception)
            {
                this.log.AddErrorLog(exception.StackTrace, exception.Message);
                return STR_ERROR_FLAG;
            }
        }

        /// <summary>
        /// Clears alarms with handlerMethods 3, adding one list entry per row of dt. Each entry is
        /// read from the columns cI, cN, cOemcode, cCommaddr and cAlarmID. All rows share the same
        /// memo as alarmMem. If a column is missing, the DataRow indexer throws and the catch
        /// returns STR_ERROR_FLAG.
        /// </summary>
        public string DisarmTheAlarm(DataTable dt, string memo)
        {
            try
            {
                string str = "requestParam.equalMap.commandType=askhistory";
                str = str + "&requestParam.equalMap.handlerMethods=3";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    str = str + string.Format("&list[{0}].opId={1}&list[{0}].vid={2}&list[{0}].vehicleNo={3}&list[{0}].coOemcode={4}&list[{0}].commaddr={5}&list[{0}].alarmId={6}&list[{0}].alarmMem={7}", new object[] { i, clsSysConfig.OpId, dt.Rows[i]["cI"], dt.Rows[i]["cN"], dt.Rows[i]["cOemcode"], dt.Rows[i]["cCommaddr"], dt.Rows[i]["cAlarmID"], memo });
                }
                str = str + "&mccCommand.message=askhistory";
                return this.POST(str, "mcc/mcc!sendCommandRemoveAlarm.action");
            }
            catch (Exception exception)
            {
                this.log.AddErrorLog(exception.StackTrace, exception.Message);
                return STR_ERROR_FLAG;
            }
        }

        /// <summary>
        /// Unlike the server actions, this is a GET to the clsSysConfig._Gis base, with Parameter
        /// appended unchanged as the query string. It sends neither the cookie container nor the
        /// uukey pair, and it does not go through POST.
        /// </summary>
        public string FeatureSearch(string Parameter)
        {
            try
            {
                string url = clsSysConfig._Gis + "CPOIService/clocalsearchjson?" + Parameter;
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                // HttpWebRequest timeouts are in milliseconds: Timeout limits GetResponse, and
                // ReadWriteTimeout limits each read from the response stream.
                // MaximumResponseHeadersLength is in kilobytes.
                request.Timeout = 0x1869f;
                request.MaximumResponseHeadersLength = 0x98967f;
                request.ReadWriteTimeout = 0x1869f;
                request.AllowWriteStreamBuffering = true;
                request.KeepAlive = true;
                request.Accept = "application/json, text/javascript, */*";
                request.Headers.Add("Accept-Encoding", "gzip, deflate");
                request.Headers.Add("Accept-Language", "zh-cn");
                request.Headers.Add("Cache-Control", "no-cache");
                request.ContentType = "application/x-www-form-urlencoded";
                request.UserAgent = "Mozilla/4.0 (compatible; MSIE 8.0; Windows NT 6.1; WOW64; Trident/4.0; SLCC2; .NET CLR 2.0.50727; .NET CLR 3.5.30729; .NET CLR 3.0.30729; Media Center PC 6.0; .NET4.0C; .NET4.0E; InfoPath.3)";
                request.Headers.Add("x-requested-with", "XMLHttpRequest");
                request.Method = "GET";
                // Sends the current user's Windows credentials if the server asks for
                // authentication.
                request.UseDefaultCredentials = true;
                WebResponse response = request.GetResponse();
                string result = "";
                using (Stream stream = response.GetResponseStream())
                {
                    StringBuilder builder = new StringBuilder();
                    StreamReader reader = new StreamReader(stream, Encoding.UTF8);
                    char[] buffer = new char[0x1000];
                    // Reads the body as UTF-8 in blocks of up to 0x1000 characters until Read
                    // returns 0, appending each block, so the result is the whole reply text.
                    for (int i = reader.Read(buffer, 0, buffer.Length); i > 0; i = reader.Read(buffer, 0, buffer.Length))
                    {
                        string chunk = new string(buffer, 0, i);
                        builder.Append(chunk);
                    }
                    result = builder.ToString();
                    reader.Close();
                }
                return result;
            }
            catch (Exception exception)
            {
                this.log.AddErrorLog(exception.StackTrace, exception.Message);
                return STR_ERROR_FLAG;
            }
        }

        /// <summary>
        /// Pages alarm events for the current enterprise between startUTC and endUTC. vids,
        /// teamIds, entIds and alarmCodes must not be null: a null list throws inside its loop and
        /// the method returns STR_ERROR_FLAG. An empty list simply adds nothing.
        /// </summary>
        public string FindAlarmEventByParamPage(List<string> vids, List<string> teamIds, List<string> entIds, string startUTC, string endUTC, int startSeconds, int endSeconds, int startSpeed, int endSpeed, List<string> alarmCodes, int page, int rows)
        {
            try
            {
                string str = "requestParam.equalMap.entId=" + clsSysConfig._entId;
                str = str + "&requestParam.equalMap.startTime=" + startUTC;
                str = str + "&requestParam.equalMap.endTime=" + endUTC;
                // Duration and speed bounds are sent only when greater than zero, so 0 or a
                // negative value means no bound on that side.
                if (startSeconds > 0)
                {
                    str = str + "&requestParam.equalMap.holdTimeStart=" + startSeconds;
                }
                if (endSeconds > 0)
                {
                    str = str + "&requestParam.equalMap.holdTimeEnd=" + endSeconds;
                }
                if (startSpeed > 0)
                {
                    str = str + "&requestParam.equalMap.speedStart=" + startSpeed;
                }
                if (endSpeed > 0)
                {
                    str = str + "&requestParam.equalMap.speedEnd=" + endSpeed;
                }
                string result = string.Empty;
                // index is reset before each list, so every array starts at 0. For example, vids
                // a,b and teamIds t give vids[0], vids[1] and teamIds[0].
                int index = 0;
                foreach (string vid in vids)
                {
                    str = str + string.Format("&vids[{0}]={1}", index, vid);
                    index++;
                }
                index = 0;
                foreach (string teamId in teamIds)
                {
                    str = str + string.Format("&teamIds[{0}]={1}", index, teamId);
                    index++;
                }
                index = 0;
                foreach (string entId in entIds)
                {
                    str = str + string.Format("&entIds[{0}]={1}", index, entId);
                    index++;
                }
                // The alarm codes are appended after all three id lists, followed by the paging
                // values.
                for (int i = 0; i < alarmCodes.Count; i++)
                {
                    str = str + string.Format("&alarmCodes[{0}]={1}", i, alarmCodes[i]);
                }
                str = str + "&requestParam.page=" + page;
                str = str + "&requestParam.rows=" + rows;
                result = this.POST(str, "alarm/alarm!findAlarmEventByParamPage.action");
                return result;
            }
            catch (Exception exception)
            {
                this.log.AddErrorLog(exception.StackTrace, exception.Message);
                return STR_ERROR_FLAG;
            }
        }

        /// <summary>
        /// Pages stored capture settings. dvrType and sendStatus are sent only when non-empty, and
        /// each id list only when it is non-null and non-empty. Passing null for every filter
        /// therefore requests just the page.
        /// </summary>
        public string FindCaptureSetting(int page, int rows, List<string> entIds, List<string> teamIds, List<string> vids, string sendStatus, string dvrType)
        {
            try
            {
                string str = "requestParam.page=" + page;
                str = str + "&requestParam.rows=" + rows;
                if (!string.IsNullOrEmpty(dvrType))
                {
                    str = str + "&requestParam.equalMap.dvrType=" + dvrType;
                }
                if (!string.IsNullOrEmpty(sendStatus))
                {
                    str = str + "&requestParam.equalMap.sendStatus=" + sendStatus;
                }
                if ((entIds != null) && (entIds.Count > 0))
                {
                    for (int i = 0; i < entIds.Count; i++)
                    {
                        str = str + string.Format("&entIds[{0}]={1}", i, entIds[i]);
                    }
                }
                if ((teamIds != null) && (teamIds.Count > 0))
                {
                    for (int j = 0; j < teamIds.Count; j++)
                    {
                        str = str + string.Format("&teamIds[{0}]={1}", j, teamIds[j]);
                    }
                }
                if ((vids != null) && (vids.Count > 0))
                {
                    for (int k = 0; k < vids.Count; k++)
                    {
                        str = str + string.Format("&vids[{0}]={1}", k, vids[k]);
                    }
                }
                string result = this.POST(str, "dvr/dvr!findPhotoSettingsByParamPage.action");
                return result;
            }
            catch (Exception exception)
            {
                this.log.AddErrorLog(exception.StackTrace, exception.Message);
                return STR_ERROR_FLAG;
            }
        }

        /// <summary>
        /// Looks up commands sent to one vehicle from startUtc onward, filtered by coSubtype and
        /// coType. Every value is appended as given, and a null argument concatenates as an empty
        /// value.
        /// </summary>
        public string FindHistoryMessage(string vid, string startUtc, string coSubtype, string coType)
        {
            try
            {
                string str = "requestParam.equalMap.vid=" + vid;
                str = str + "&requestParam.equalMap.startUtc=" + startUtc;
                str = str + "&requestParam.equalMap.coSubtype=" + coSubtype;
                str = str + "&requestParam.equalMap. coType=" + coType;
                string result = string.Empty;
                result = this.POST(str, "mcc/mcc!findVehicleCommandByParam.action");
                return result;
            }
            catch (Exception exception)
            {
                this.log.AddErrorLog(exception.StackTrace, exception.Message);
                return STR_ERROR_FLAG;
            }
        }

        /// <summary>
        /// Pages operation alarms for one vehicle and alarm code between startDate and endDate.
        /// Every value is sent, even when it is empty.
        /// </summary>
        public string FindOperateAlarmByParamPage(string vid, string alarmCode, string startDate, string endDate, int page, int rows)
        {
            try
            {
                string str = "requestParam.equalMap.vid=" + vid;
                str = str + "&requestParam.equalMap.alarmCode=" + alarmCode;
                str = str + "&requestParam.equalMap.startDate=" + startDate;
                str = str + "&requestParam.equalMap.endDate=" + endDate;
                str = str + "&requestParam.page=" + page;
                str = str + "&requestParam.rows=" + rows;
                string result = this.POST(str, "alarm/alarm!findOperateAlarmByParamPage.action");
                return result;
            }
            catch (Exception exception)
            {
                this.log.AddErrorLog(exception.StackTrace, exception.Message);
                return STR_ERROR_FLAG;
            }
        }

        /// <summary>
        /// Pages the operation report for the current enterprise and date range. vids narrows it to
        /// those vehicles only when the list is non-null and non-empty.
        /// </summary>
        public string FindOperateReportByParamPage(List<string> vids, string startDate, string endDate, int page, int rows)
        {
            try
            {
                string str = "requestParam.equalMap.entId=" + clsSysConfig._entId;
                str = str + "&requestParam.equalMap.startDate=" + startDate;
                str = str + "&requestParam.equalMap.endDate=" + endDate;
                str = str + "&requestParam.page=" + page;
                str = str + "&requestParam.rows=" + rows;
                if ((vids != null) && (vids.Count > 0))
                {
                    for (int i = 0; i < vids.Count; i++)
                    {
                        str = str + string.Format("&vids[{0}]={1}", i, vids[i]);
                    }
                }
                string result = this.POST(str, "report/report!findOperateReportByParamPage.action");
                return result;
            }
            catch (Exception exception)
            {
                this.log.AddErrorLog(exception.StackTrace, exception.Message);
                return STR_ERROR_FLAG;
            }
        }

        /// <summary>
        /// Requests the summed operation report for the current enterprise and date range, narrowed
        /// to vids when that list is non-null and non-empty.
        /// </summary>
        public string FindOperateReportSum(List<string> vids, string startDate, string endDate, int page, int rows)
        {
            try
            {
                string str = "requestParam.equalMap.entId=" + clsSysConfig._entId;
                str = str + "&requestParam.equalMap.startDate=" + startDate;
                str = str + "&requestParam.equalMap.endDate=" + endDate;
                if ((vids != null) && (vids.Count > 0))
                {
                    for (int i = 0; i < vids.Count; i++)
                    {
                        str = str + string.Format("&vids[{0}]={1}", i, vids[i]);
                    }
                }
                string result = this.POST(str, "report/report!findOperateReportSum.action");
                return result;
            }
            catch (Exception exception)
            {
                this.log.AddErrorLog(exception.StackTrace, exception.Message);
                return STR_ERROR_FLAG;
            }
        }

        /// <summary>
        /// Requests camera data for one vehicle, filtered by codeType.
        /// </summary>
        public string FindVehicleCamera(string vid, string codeType)
        {
            try
            {
                string str = "requestParam.equalMap.vid=" + vid;
                str = str + "&requestParam.equalMap.codeType=" + codeType;
                string result = this.POST(str, "media/media!findVehicleCamera.action");
                return result;
            }
            catch (Exception exception)
            {
                this.log.AddErrorLog(exception.StackTrace, exception.Message);
                return STR_ERROR_FLAG;
            }
        }

        /// <summary>
        /// Builds the same kind of media query as FindVehicleMediaByParamPage, with differences.
        /// devType is always sent, even when empty. channel values become lensNos[j], listVID
        /// becomes vids[i] and listFormat becomes mformatCodes[k]. Count is read on all three lists
        /// without a null check, so a null list ends in STR_ERROR_FLAG.
        /// </summary>
        public string FindVehicleMedia3GByParamPage(int page, int rows, string startUtc, string endUtc, string devType, string isOverload, string eventType, List<string> channel, List<string> listVID, List<string> listFormat)
        {
            try
            {
                string result = string.Empty;
                string param = (((((("requestParam.page=" + page) + "&requestParam.rows=" + rows) + "&requestParam.equalMap.devType=" + devType) + "&requestParam.equalMap.startUtc=" + startUtc) + "&requestParam.equalMap.endUtc=" + endUtc));
                if (!string.IsNullOrEmpty(isOverload))
                {
                    param = param + "&requestParam.equalMap.isOverload=" + isOverload;
                }
                if (!string.IsNullOrEmpty(eventType))
                {
                    // Only one event type can be passed, and it is always sent at index 0.
                    param = param + "&eventTypes[0]=" + eventType;
                }
                if (listVID.Count > 0)
                {
                    for (int i = 0; i < listVID.Count; i++)
                    {
                        param = param + string.Format("&vids[{0}]={1}", i, listVID[i]);
                    }
                }
                if (channel.Count > 0)
                {
                    for (int j = 0; j < channel.Count; j++)
                    {
                        param = param + string.Format("&lensNos[{0}]={1}", j, channel[j]);
                    }
                }
                for (int k = 0; k < listFormat.Count; k++)
                {
                    param = param + string.Format("&mformatCodes[{0}]={1}", k, listFormat[k]);
                }
                result = this.POST(param, "media/media!findVehicleMedia3GByParamPage.action");
                return result;
            }
            catch (Exception exception)
            {
                this.log.AddErrorLog(exception.StackTrace, exception.Message);
                return STR_ERROR_FLAG;
            }
        }

        /// <summary>
        /// Pages vehicle media, with each scalar filter sent only when non-empty. A single channel
        /// is sent as lensNo rather than as a lensNos list. listVID, listTeamID and listFormat must
        /// not be null.
        /// </summary>
        public string FindVehicleMediaByParamPage(int page, int rows, string startUtc, string endUtc, string isOverload, string devType, string eventType, string channel, List<string> listVID, List<string> listTeamID, List<string> listFormat)
        {
            try
            {
                string result = string.Empty;
                string param = ((((("requestParam.page=" + page) + "&requestParam.rows=" + rows) + "&requestParam.equalMap.startUtc=" + startUtc) + "&requestParam.equalMap.endUtc=" + endUtc));
                if (!string.IsNullOrEmpty(devType))
                {
                    param = param + "&requestParam.equalMap.devType=" + devType;
                }
                if (!string.IsNullOrEmpty(isOverload))
                {
                    param = param + "&requestParam.equalMap.isOverload=" + isOverload;
                }
                if (!string.IsNullOrEmpty(eventType))
                {
                    param = param + "&eventTypes[0]=" + eventType;
                }
                if (!string.IsNullOrEmpty(channel))
                {
                    param = param + "&requestParam.equalMap.lensNo=" + channel;
                }
                // Vehicle ids take priority over team ids: teamIds are sent only when listVID is
                // empty. Passing both therefore filters by vehicle alone.
                if (listVID.Count > 0)
                {
                    for (int i = 0; i < listVID.Count; i++)
                    {
                        param = param + string.Format("&vids[{0}]={1}", i, listVID[i]);
                    }
                }
                else
                {
                    for (int j = 0; j < listTeamID.Count; j++)
                    {
                        param = param + string.Format("&teamIds[{0}]={1}", j, listTeamID[j]);
                    }
                }
                for (int k = 0; k < listFormat.Count; k++)
                {
                    param = param + string.Format("&mformatCodes[{0}]={1}", k, listFormat[k]);
                }
                result = this.POST(param, "media/media!findVehicleMediaByParamPage.action");
                return result;
            }
            catch (Exception exception)
            {
                this.log.AddErrorLog(exception.StackTrace, exception.Message);
                return STR_ERROR_FLAG;
            }
        }

        /// <summary>
        /// Lists alarm types for the current enterprise; a levelId of "-1" means no level filter. A
        /// null levelId throws on Equals, and the method returns STR_ERROR_FLAG.
        /// </summary>
        public string GetAlarmType(string levelId)
        {
            try
            {
                string str = "requestParam.equalMap.entId=" + clsSysConfig._entId;
                if (!levelId.Equals("-1"))
                {
                    str = str + "&requestParam.equalMap.levelCode=" + levelId;
                }
                return this.POST(str, "systype/alarmtype!findLevelSysAlarmTypeByParam.action");
            }
            catch (Exception exception)
            {
                this.log.AddErrorLog(exception.StackTrace, exception.Message);
                return STR_ERROR_FLAG;
            }
        }

        /// <summary>
        /// Requests one capture setting record by its autoId.
        /// </summary>
        public string GetCaptureSettingDetail(string autoId)
        {
            try
            {
                string str = "requestParam.equalMap.autoId=" + autoId;
                string result = this.POST(str, "dvr/dvr!queryObject.action");
                return result;
            }
            catch (Exception exception)
            {
                this.log.AddErrorLog(exception.StackTrace, exception.Message);
                return STR_ERROR_FLAG;
            }
        }

        /// <summary>
        /// Fetches the security code image needed for login and delivers it through
        /// Event_VerificationCode instead of a return value. It uses the same uukey value and
        /// clsSysConfig._actionCookie container as POST, so any cookie set with the image is sent
        /// with the later Login request. On any failure it writes the error with WriteLog and hands
        /// subscribers null, so handlers must accept a null image.
        /// </summary>
        public void GetVerificationCode()
        {
            try
            {
                string str = clsKey.GetLocalMac();
                string requestUriString = clsSysConfig._actionUrl + "security/securitycode!securityCode.action?requestParam.equalMap.uukey=" + str;
                // Sets the certificate callback for the whole process, not just this request; POST
                // sets the same callback again on each call.
                ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(clsAction.CheckValidationResult);
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(requestUriString);
                request.ProtocolVersion = HttpVersion.Version10;
                request.Method = "POST";
                request.CookieContainer = clsSysConfig._actionCookie;
                // A ContentLength of zero sends the POST with no body, because the uukey travels
                // in the query string.
                request.ContentLength = 0;
                WebResponse response = request.GetResponse();
                Stream responseStream = response.GetResponseStream();
                // GDI+ decodes the reply as an image. A reply that is not an image, such as an
                // error page, throws, and the catch path runs.
                Image img = Image.FromStream(responseStream);
                responseStream.Close();
                OnVerificationCode(img);
            }
            catch (Exception exception)
            {
                log.WriteLog(1, "GetVerificationCode：" + exception.Message, 1);
                OnVerificationCode(null);
            }
        }

        /// <summary>
        /// Calls the subscribed handlers synchronously on the caller's thread and does nothing when
        /// none are subscribed.
        /// </summary>
        public static void OnVerificationCode(Image img)
        {
            if (ah != null)
            {
                ah(img);
            }
        }

        /// <summary>
        /// Requests system alarm types with no filter; the body holds only the uukey pair that POST
        /// adds.
        /// </summary>
        public string GetFindAllSysAlarmType()
        {
            try
            {
                return this.POST("", "systype/alarmtype!findSysAlarmTypeByParam.action");
            }
            catch (Exception exception)
            {
                this.log.AddErrorLog(exception.StackTrace, exception.Message);
                return STR_ERROR_FLAG;
            }
        }

        /// <summary>
        /// Requests the vehicle lines of the current enterprise.
        /// </summary>
        public string GetLineInfo()
        {
            try
            {
                string str = "requestParam.equalMap.entId=" + clsSysConfig._entId;
                return this.POST(str, "line/line!findVehicleLineByParam.action");
            }
            catch (Exception exception)
            {
                this.log.AddErrorLog(exception.StackTrace, exception.Message);
                return STR_ERROR_FLAG;
            }
        }

        /// <summary>
        /// Looks up an address for a longitude and latitude through the GIS RGCService and returns
        /// a one-element JSON array with an address field. The inner catch handles a failure in the
        /// request or in parsing and returns an empty address instead of STR_ERROR_FLAG.
        /// </summary>
        public string GetLocation(string strlongitude, string strlatitude)
        {
            try
            {
                try
                {
                    // pt holds the longitude, then the latitude, separated by a space.
                    string str = clsSysConfig._Gis + "RGCService/rgc?pt=" + strlongitude + " " + strlatitude + "&service=6";
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(str);
                    WebResponse response = request.GetResponse();
                    string xml = "";
                    using (Stream stream = response.GetResponseStream())
                    {
                        StreamReader reader = new StreamReader(stream, Encoding.UTF8);
                        xml = reader.ReadToEnd();
                    }
                    XmlDocument document = new XmlDocument();
                    // With a null XmlResolver, the parser does not fetch any external DTD or
                    // entity the reply refers to.
                    document.XmlResolver = null;
                    // Every & is removed before parsing, because a bare & makes the text not
                    // well-formed and LoadXml would throw. Entity references such as &amp; lose
                    // their ampersand too.
                    xml = xml.Replace("&", "");
                    document.LoadXml(xml);
                    // The address joins, in this order and without separators, paddress, rname,
                    // pname, angle and distance followed by 米, skipping any node that is absent.
                    // For example, paddress "P", rname "R" and distance "30" give "PR30米".
                    string address = "";
                    if (document.SelectSingleNode("result/pinfo/paddress") != null)
                    {
                        address = address + document.SelectSingleNode("result/pinfo/paddress").InnerText;
                    }
                    if (document.SelectSingleNode("result/rinfo/rname") != null)
                    {
                        address = address + document.SelectSingleNode("result/rinfo/rname").InnerText;
                    }
                    if (document.SelectSingleNode("result/pinfo/pname") != null)
                    {
                        address = address + document.SelectSingleNode("result/pinfo/pname").InnerText;
                    }
                    if (document.SelectSingleNode("result/pinfo/angle") != null)
                    {
                        address = address + document.SelectSingleNode("result/pinfo/angle").InnerText;
                    }
                    if (document.SelectSingleNode("result/pinfo/distance") != null)
                    {
                        address = address + document.SelectSingleNode("result/pinfo/distance").InnerText + "米";
                    }
                    return "[{ \"address\" :\"" + address + "\"}]";
                }
                catch
                {
                    return "[{ \"address\" :\"\"}]";
                }
            }
            catch (Exception exception)
            {
                this.log.AddErrorLog(exception.StackTrace, exception.Message);
                return STR_ERROR_FLAG;
            }
        }

        /// <summary>
        /// Requests the predefined messages shared for the current enterprise and operator.
        /// </summary>
        public string GetMsgByParam()
        {
            try
            {
                string str = "requestParam.equalMap.entId=" + clsSysConfig._entId + "&requestParam.equalMap.opId=" + clsSysConfig.OpId;
                return this.POST(str, "message/predefinedmsg!findSharedTbPredefinedMsgByParam.action");
            }
            catch (Exception exception)
            {
                this.log.AddErrorLog(exception.StackTrace, exception.Message);
                return STR_ERROR_FLAG;
            }
        }

        /// <summary>
        /// Requests organization data for one vehicle id.
        /// </summary>
        public string GetOrganizationInfo(string vid)
        {
            try
            {
                string str = "requestParam.equalMap.vid=" + vid;
                return this.POST(str, "org/org!findVehicleOrgByParam.action");
            }
            catch (Exception exception)
            {
                this.log.AddErrorLog(exception.StackTrace, exception.Message);
                return STR_ERROR_FLAG;
            }
        }

        /// <summary>
        /// Requests the employees linked to one vehicle id.
        /// </summary>
        public string GetPilotInfo(string vid)
        {
            try
            {
                string str = "requestParam.equalMap.vid=" + vid;
                return this.POST(str, "employee/employee!findVehicleEmployeeByParam.action");
            }
            catch (Exception exception)
            {
                this.log.AddErrorLog(exception.StackTrace, exception.Message);
                return STR_ERROR_FLAG;
            }
        }

        /// <summary>
        /// Requests terminal data for one vehicle id.
        /// </summary>
        public string GetTerminalInfo(string vid)
        {
            try
            {
                string str = "requestParam.equalMap.vid=" + vid;
                return this.POST(str, "terminal/terminal!findVehicleTerminalByParam.action");
            }
            catch (Exception exception)
            {
                this.log.AddErrorLog(exception.StackTrace, exception.Message);
                return STR_ERROR_FLAG;
            }
        }

        /// <summary>
        /// Requests the track of one vehicle between startTime and endTime. Unlike most methods
        /// here, its catch returns STR_ERROR_FLAG without logging.
        /// </summary>
        public string GetTrack(string startTime, string endTime, string vid)
        {
            try
            {
                string result = string.Empty;
                string param = "requestParam.equalMap.vid=" + vid + "&requestParam.equalMap.startUtc=" + startTime + "&requestParam.equalMap.endUtc=" + endTime;
                result = this.POST(param, "track/track!findTrack.action");
                return result;
            }
            catch
            {
                return STR_ERROR_FLAG;
            }
        }

        /// <summary>
        /// Requests the vehicle tree under entId. Status flags go into equalMap and text filters
        /// into likeMap, each only when non-empty.
        /// </summary>
        public string GetTree(string entId, string isOnline, string isRun, string isAlarm, string isPositioning, string entName, string vehicleNo, string innerCode, string tmac, string commaddr, string all, string isDvr)
        {
            try
            {
                string str = "requestParam.equalMap.entId=" + entId;
                if (!string.IsNullOrEmpty(isOnline))
                {
                    str = str + "&requestParam.equalMap.isOnline=" + isOnline;
                }
                if (!string.IsNullOrEmpty(isRun))
                {
                    str = str + "&requestParam.equalMap.isRun=" + isRun;
                }
                if (!string.IsNullOrEmpty(isAlarm))
                {
                    str = str + "&requestParam.equalMap.isAlarm=" + isAlarm;
                }
                if (!string.IsNullOrEmpty(isDvr))
                {
                    str = str + "&requestParam.equalMap.isDvr=" + isDvr;
                }
                if (!string.IsNullOrEmpty(isPositioning))
                {
                    str = str + "&requestParam.equalMap.isPositioning=" + isPositioning;
                }
                if (!string.IsNullOrEmpty(entName))
                {
                    str = str + "&requestParam.likeMap.entName=" + entName;
                }
                if (!string.IsNullOrEmpty(vehicleNo))
                {
                    str = str + "&requestParam.likeMap.vehicleNo=" + vehicleNo;
                }
                if (!string.IsNullOrEmpty(innerCode))
                {
                    str = str + "&requestParam.likeMap.innerCode=" + innerCode;
                }
                if (!string.IsNullOrEmpty(tmac))
                {
                    str = str + "&requestParam.likeMap.tmac=" + tmac;
                }
                if (!string.IsNullOrEmpty(commaddr))
                {
                    str = str + "&requestParam.likeMap.commaddr=" + commaddr;
                }
                // all is always sent, lowercased, so it must not be null; a null all throws and
                // the method returns STR_ERROR_FLAG.
                str = str + "&requestParam.likeMap.all=" + all.ToLower();
                return this.POST(str, "tree/tree!findSynchronizedTreeByParam.action");
            }
            catch (Exception exception)
            {
                this.log.AddErrorLog(exception.StackTrace, exception.Message);
                return STR_ERROR_FLAG;
            }
        }

        /// <summary>
        /// Requests the record for one vehicle id.
        /// </summary>
        public string GetVehicleInfo(string vid)
        {
            try
            {
                string str = "requestParam.equalMap.vid=" + vid;
                return this.POST(str, "vehicle/vehicle!findVehicleById.action");
            }
            catch (Exception exception)
            {
                this.log.AddErrorLog(exception.StackTrace, exception.Message);
                return STR_ERROR_FLAG;
            }
        }

        /// <summary>
        /// Requests the DVR data for one vehicle id.
        /// </summary>
        public string GetVideoByVID(string strVID)
        {
            try
            {
                string str = "requestParam.equalMap.vid=" + strVID;
                return this.POST(str, "dvr/dvr!findVehicleDvrByParam.action");
            }
            catch (Exception exception)
            {
                this.log.AddErrorLog(exception.StackTrace, exception.Message);
                return STR_ERROR_FLAG;
            }
        }

        /// <summary>
        /// Logs in with the operator name, company code and security code held in clsSysConfig. The
        /// password is sent as the lowercase hex SHA-1 from SHA1_Encrypt, not as entered. POST
        /// shares clsSysConfig._actionCookie, so cookies set by the login reply are sent with every
        /// later request.
        /// </summary>
        public string Login()
        {
            try
            {
                string opId = clsSysConfig._OpLoginname;
                string password = clsSysConfig._OpPass;
                string corpCode = clsSysConfig._CorpCode;
                string imgCode = clsSysConfig._ImgCode;
                string localMac = clsKey.GetLocalMac();
                string param = ((((("requestParam.equalMap.securityCode=" + clsSysConfig._ImgCode) + "&requestParam.equalMap.opLoginname=" + opId) + "&requestParam.equalMap.opPass=" + this.SHA1_Encrypt(password)) + "&requestParam.equalMap.corpCode=" + corpCode));
                return this.POST(param, "login/login!login.action");
            }
            catch (Exception exception)
            {
                this.log.AddErrorLog(exception.StackTrace, exception.Message);
                return STR_ERROR_FLAG;
            }
        }

        /// <summary>
        /// Logs out the operator identified by clsSysConfig.OpId.
        /// </summary>
        public string Logout()
        {
            try
            {
                string param = "requestParam.equalMap.opId=" + clsSysConfig.OpId;
                return this.POST(param, "login/login!logout.action");
            }
            catch (Exception exception)
            {
                this.log.AddErrorLog(exception.StackTrace, exception.Message);
                return STR_ERROR_FLAG;
            }
        }

        /// <summary>
        /// Updates one media record. queryMediaUri, memo and driverConduct are sent only when
        /// non-empty. Overload fields are sent only when isOverload is true, with number parsed as
        /// an int that falls back to 0. For example, "12" sends overloadNum=12 and "abc" sends 0.
        /// </summary>
        public string ModifyMediaInfo(string mediaId, string mediaUri, bool isOverload, string memo, string number, string driverConduct)
        {
            try
            {
                string str = "thVehicleMedia.mediaId=" + mediaId;
                if (!string.IsNullOrEmpty(mediaUri))
                {
                    str = str + "&thVehicleMedia.queryMediaUri=" + mediaUri;
                }
                if (isOverload)
                {
                    str = str + "&thVehicleMedia.isOverload=1";
                    int result = 0;
                    int.TryParse(number, out result);
                    str = str + "&thVehicleMedia.overloadNum=" + result;
                }
                if (!string.IsNullOrEmpty(memo))
                {
                    str = str + "&thVehicleMedia.memo=" + memo;
                }
                if (!string.IsNullOrEmpty(driverConduct))
                {
                    str = str + "&thVehicleMedia.driverConduct=" + driverConduct;
                }
                return this.POST(str, "media/media!modify.action");
            }
            catch (Exception exception)
            {
                this.log.AddErrorLog(exception.StackTrace, exception.Message);
                return STR_ERROR_FLAG;
            }
        }

        /// <summary>
        /// Carries almost every request here. It appends the uukey pair, posts the UTF-8 body to
        /// clsSysConfig._actionUrl plus strAction, and returns the reply text. Replies with an
        /// error status still return their body. Any other failure is logged and becomes
        /// STR_ERROR_FLAG, so request exceptions do not reach the caller.
        /// </summary>
        private string POST(string param, string strAction)
        {
            try
            {
                string str = clsKey.GetLocalMac();
                // The pair always starts with &, so an empty param gives a body that begins with
                // &requestParam.equalMap.uukey.
                param = param + "&requestParam.equalMap.uukey=" + str;
                ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(clsAction.CheckValidationResult);
                // ContentLength must be the byte count of the UTF-8 encoding, not the string
                // length, because a non-ASCII character takes several bytes.
                byte[] bytes = Encoding.UTF8.GetBytes(param);
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(clsSysConfig._actionUrl + strAction);
                request.ProtocolVersion = HttpVersion.Version10;
                // The shared container stores cookies set by each reply and sends them with the
                // next request, from any instance. This is how state set by Login reaches later
                // calls.
                request.CookieContainer = clsSysConfig._actionCookie;
                request.Method = "POST";
                request.Accept = "application/json, text/javascript, */*";
                request.Headers.Add("Accept-Encoding", "gzip, deflate");
                request.Headers.Add("Accept-Language", "zh-cn");
                request.Headers.Add("Cache-Control", "no-cache");
                request.KeepAlive = true;
                request.ContentLength = bytes.Length;
                request.ContentType = "application/x-www-form-urlencoded";
                // Host is taken from the request's own URI authority, meaning the host plus any
                // non-default port.
                request.Host = request.Address.Authority;
                request.UserAgent = "Mozilla/4.0 (compatible; MSIE 8.0; Windows NT 6.1; WOW64; Trident/4.0; SLCC2; .NET CLR 2.0.50727; .NET CLR 3.5.30729; .NET CLR 3.0.30729; Media Center PC 6.0; .NET4.0C; .NET4.0E; InfoPath.3)";
                request.Headers.Add("x-requested-with", "XMLHttpRequest");
                // The whole body must be written and the stream closed before GetResponse is
                // called.
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(bytes, 0, bytes.Length);
                }
                WebResponse response;
                // A WebException for an error status carries the server's reply, which is read
                // like a successful one so its body reaches the caller. When there is no reply at
                // all, such as a refused connection, Response is null and GetResponseStream below
                // throws, so the method returns STR_ERROR_FLAG.
                try
                {
                    response = request.GetResponse() as HttpWebResponse;
                }
                catch (WebException webException)
                {
                    response = webException.Response;
                }
                // Disposing the reply releases its connection. A using block accepts null, so the
                // null case fails only at GetResponseStream.
                using (response)
                {
                    string result;
                    using (Stream responseStream = response.GetResponseStream())
                    {
                        using (StreamReader reader = new StreamReader(responseStream, Encoding.GetEncoding("utf-8")))
                        {
                            result = reader.ReadToEnd();
                        }
                    }
                    return result;
                }
            }
            catch (Exception exception)
            {
                this.log.AddErrorLog(exception.StackTrace, exception.Message);
                return STR_ERROR_FLAG;
            }
        }

        /// <summary>
        /// Changes the current operator's password, hashing both the old and the new value with
        /// SHA1_Encrypt as Login does. The action path starts with a slash and is appended to
        /// clsSysConfig._actionUrl as it stands.
        /// </summary>
        public string ResetPassword(string oldPassword, string retNewPassword)
        {
            try
            {
                string param = ((("requestParam.equalMap.opId=" + clsSysConfig.OpId) + "&requestParam.equalMap.pass=" + this.SHA1_Encrypt(oldPassword)) + "&requestParam.equalMap.newpass=" + this.SHA1_Encrypt(retNewPassword));
                return this.POST(param, "/spoperator/spoperator!modifyPass.action");
            }
            catch (Exception exception)
            {
                this.log.AddErrorLog(exception.StackTrace, exception.Message);
                return STR_ERROR_FLAG;
            }
        }

        /// <summary>
        /// Returns the SHA-1 digest as 40 lowercase hex characters, two per byte through {0:x2}.
        /// For example, "abc" gives a9993e364706816aba3e25717850c26c9cd0d89d. Encoding.Default
        /// follows the platform's default encoding, so the same non-ASCII input can hash
        /// differently on machines whose default encoding differs.
        /// </summary>
        private string SHA1_Encrypt(string Source_String)
        {
            byte[] bytes = Encoding.Default.GetBytes(Source_String);
            HashAlgorithm algorithm = new SHA1CryptoServiceProvider();
            bytes = algorithm.ComputeHash(bytes);
            StringBuilder builder = new StringBuilder();
            foreach (byte hashByte in bytes)
            {
                builder.AppendFormat("{0:x2}", hashByte);
            }
            return builder.ToString();
        }

        /// <summary>
        /// Sends a picture command with handlerMethods 2. The column names come from
        /// DTBus.TableName: MonCarTable and AlarmTable use cI, cN, cOemcode and cCommaddr, while
        /// CarListTable uses vid, vehicleNo, oemCode and commaddr. Any other name leaves the names
        /// empty, so the first row lookup throws and the method returns STR_ERROR_FLAG. A null
        /// DTBus fails the same way in the loop.
        /// </summary>
        public string SendCaptureCommand(SendMsgArgs sMsgArgs)
        {
            try
            {
                string str = "requestParam.equalMap.commandType=picture";
                str = str + "&requestParam.equalMap.handlerMethods=2";
                string vidColumn = string.Empty;
                string vehicleNoColumn = string.Empty;
                string oemCodeColumn = string.Empty;
                string commaddrColumn = string.Empty;
                if (sMsgArgs.DTBus != null)
                {
                    if (sMsgArgs.DTBus.TableName.Equals("MonCarTable") || sMsgArgs.DTBus.TableName.Equals("AlarmTable"))
                    {
                        vidColumn = "cI";
                        vehicleNoColumn = "cN";
                        oemCodeColumn = "cOemcode";
                        commaddrColumn = "cCommaddr";
                    }
                    else if (sMsgArgs.DTBus.TableName.Equals("CarListTable"))
                    {
                        vidColumn = "vid";
                        vehicleNoColumn = "vehicleNo";
                        oemCodeColumn = "oemCode";
                        commaddrColumn = "commaddr";
                    }
                }
                // When alarms are removed together with the capture, every row also needs a
                // cAlarmID column.
                if (sMsgArgs.RemoveAlarm)
                {
                    str = str + "&requestParam.equalMap.removealarm=true";
                }
                // Adds one list entry per row per channel, numbered without gaps. For example, 2
                // rows and channels 1,2,3 give list[0] to list[5], with row 1 channel 1 at
                // list[3].
                int listIndex = 0;
                for (int i = 0; i < sMsgArgs.DTBus.Rows.Count; i++)
                {
                    foreach (string channel in sMsgArgs.Channels)
                    {
                        str = str + string.Format("&list[{0}].opId={1}&list[{0}].vid={2}&list[{0}].vehicleNo={3}&list[{0}].coOemcode={4}&list[{0}].commaddr={5}&list[{0}].location={6}", new object[] { listIndex, clsSysConfig.OpId, sMsgArgs.DTBus.Rows[i][vidColumn], sMsgArgs.DTBus.Rows[i][vehicleNoColumn], sMsgArgs.DTBus.Rows[i][oemCodeColumn], sMsgArgs.DTBus.Rows[i][commaddrColumn], channel });
                        if (sMsgArgs.RemoveAlarm)
                        {
                            str = str + string.Format("&list[{0}].alarmId={1}", listIndex, sMsgArgs.DTBus.Rows[i]["cAlarmID"]);
                        }
                        // Capture over 3G reads the g3commaddr column directly, whatever the table
                        // type.
                        if (sMsgArgs.CaptureBy3G)
                        {
                            str = str + string.Format("&list[{0}].g3commaddr={1}", listIndex, sMsgArgs.DTBus.Rows[i]["g3commaddr"]);
                        }
                        listIndex++;
                    }
                }
                // Quality and resolution come from the caller; light, contrast, saturation and
                // color are fixed values.
                str = str + "&mccCommand.quality=" + sMsgArgs.Quality;
                str = str + "&mccCommand.light=126";
                str = str + "&mccCommand.contrast=65";
                str = str + "&mccCommand.saturation=65";
                str = str + "&mccCommand.color=126";
                str = str + "&mccCommand.resolution=" + sMsgArgs.Resolution;
                return this.POST(str, "mcc/mcc!sendCommand.action");
            }
            catch (Exception exception)
            {
                this.log.AddErrorLog(exception.StackTrace, exception.Message);
                return STR_ERROR_FLAG;
            }
        }

        /// <summary>
        /// Sends an emphasis command for every row of dt, read from the cI, cN, cOemcode and
        /// cCommaddr columns. The same upload and time values apply to all rows.
        /// </summary>
        public string SendEmphasisCommand(DataTable dt, string upload, string time)
        {
            try
            {
                string str = "requestParam.equalMap.commandType=emphasis";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    str = str + string.Format("&list[{0}].opId={1}&list[{0}].vid={2}&list[{0}].vehicleNo={3}&list[{0}].coOemcode={4}&list[{0}].commaddr={5}", new object[] { i, clsSysConfig.OpId, dt.Rows[i]["cI"], dt.Rows[i]["cN"], dt.Rows[i]["cOemcode"], dt.Rows[i]["cCommaddr"] });
                }
                str = str + "&mccCommand.upload=" + upload + "&mccCommand.time=" + time;
                return this.POST(str, "mcc/mcc!sendCommand.action");
            }
            catch (Exception exception)
            {
                this.log.AddErrorLog(exception.StackTrace, exception.Message);
                return STR_ERROR_FLAG;
            }
        }

        /// <summary>
        /// Sends a text message command with handlerMethods 1, picking DTBus column names from the
        /// table name just as SendCaptureCommand does. The text is sent on every entry as coText
        /// and once more as mccCommand.message, together with the four attribute values.
        /// </summary>
        public string SendMessageCommand(SendMsgArgs sMsgArgs)
        {
            try
            {
                string str = "requestParam.equalMap.commandType=message";
                str = str + "&requestParam.equalMap.handlerMethods=1";
                string vidColumn = string.Empty;
                string vehicleNoColumn = string.Empty;
                string oemCodeColumn = string.Empty;
                string commaddrColumn = string.Empty;
                if (sMsgArgs.DTBus != null)
                {
                    if (sMsgArgs.DTBus.TableName.Equals("MonCarTable") || sMsgArgs.DTBus.TableName.Equals("AlarmTable"))
                    {
                        vidColumn = "cI";
                        vehicleNoColumn = "cN";
                        oemCodeColumn = "cOemcode";
                        commaddrColumn = "cCommaddr";
                    }
                    else if (sMsgArgs.DTBus.TableName.Equals("CarListTable"))
                    {
                        vidColumn = "vid";
                        vehicleNoColumn = "vehicleNo";
                        oemCodeColumn = "oemCode";
                        commaddrColumn = "commaddr";
                    }
                }
                if (sMsgArgs.RemoveAlarm)
                {
                    str = str + "&requestParam.equalMap.removealarm=true";
                }
                int listIndex = 0;
                for (int i = 0; i < sMsgArgs.DTBus.Rows.Count; i++)
                {
                    // Rows whose vehicle-id cell is DBNull are skipped, and listIndex advances
                    // only for rows that are sent, so the indices have no gaps. For example, rows
                    // with vids 5, null and 7 give list[0] for 5 and list[1] for 7.
                    if (!Convert.IsDBNull(sMsgArgs.DTBus.Rows[i][vidColumn]))
                    {
                        str = str + string.Format("&list[{0}].opId={1}&list[{0}].vid={2}&list[{0}].vehicleNo={3}&list[{0}].coOemcode={4}&list[{0}].commaddr={5}&list[{0}].coText={6}", new object[] { listIndex, clsSysConfig.OpId, sMsgArgs.DTBus.Rows[i][vidColumn], sMsgArgs.DTBus.Rows[i][vehicleNoColumn], sMsgArgs.DTBus.Rows[i][oemCodeColumn], sMsgArgs.DTBus.Rows[i][commaddrColumn], sMsgArgs.Message });
                        if (sMsgArgs.RemoveAlarm)
                        {
                            str = str + string.Format("&list[{0}].alarmId={1}", listIndex, sMsgArgs.DTBus.Rows[i]["cAlarmID"]);
                        }
                        listIndex++;
                    }
                }
                str = str + "&mccCommand.message=" + sMsgArgs.Message;
                str = str + "&mccCommand.advertisingAttValue=" + sMsgArgs.AdvertisingAttValue;
                str = str + "&mccCommand.ttsAttValue=" + sMsgArgs.TTSAttValue;
                str = str + "&mccCommand.screenAttValue=" + sMsgArgs.ScreenAttValue;
                str = str + "&mccCommand.emergencyAttValue=" + sMsgArgs.EmergencyAttValue;
                return this.POST(str, "mcc/mcc!sendCommand.action");
            }
            catch (Exception exception)
            {
                this.log.AddErrorLog(exception.StackTrace, exception.Message);
                return STR_ERROR_FLAG;
            }
        }

        /// <summary>
        /// Sends a callname command with one entry per row, read from the cI, cN, cOemcode and
        /// cCommaddr columns. An empty table still sends the command type, with no entries.
        /// </summary>
        public string SendNamed(DataTable dt)
        {
            try
            {
                string str = "requestParam.equalMap.commandType=callname";
                int listIndex = 0;
                foreach (DataRow row in dt.Rows)
                {
                    str = str + string.Format("&list[{0}].opId={1}&list[{0}].vid={2}&list[{0}].vehicleNo={3}&list[{0}].coOemcode={4}&list[{0}].commaddr={5}", new object[] { listIndex, clsSysConfig.OpId, row["cI"], row["cN"], row["cOemcode"], row["cCommaddr"] });
                    listIndex++;
                }
                return this.POST(str, "mcc/mcc!sendCommand.action");
            }
            catch (Exception exception)
            {
                this.log.AddErrorLog(exception.StackTrace, exception.Message);
                return STR_ERROR_FLAG;
            }
        }

        /// <summary>
        /// Requests version information. Its catch returns a JSON error object holding the
        /// exception message instead of STR_ERROR_FLAG.
        /// </summary>
        public string UpDateExe()
        {
            try
            {
                return this.POST("", "version/version!findVersion.action");
            }
            catch (Exception exception)
            {
                return ("{\"error\":[{\"errorMessage\":\"" + exception.Message + "!\"},{ \"errorLevel\": \"1\" }]}");
            }
        }

        /// <summary>
        /// Handler signature for Event_VerificationCode. img is the decoded security code image, or
        /// null when fetching or decoding failed.
        /// </summary>
        public delegate void EventVerificationCode(Image img);
    }
}
