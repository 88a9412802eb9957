/*
 * Turns a vehicle's track, fetched as JSON and deserialized into a Track, into a one-table DataSet
 * of formatted playback rows, and resolves street addresses for single points through clsAction.
 * GetTrack is the fetch step, and its Track result is meant as the object argument of
 * getGenerateLocus. getGenerateLocus runs under a BackgroundWorker and reports through a two-item
 * ArrayList holding a success flag and then either the DataSet or a message. Both GetLocation
 * overloads handle the service reply the same way: they strip its first and last character, then
 * deserialize a clsJsonLocation. Event_MessageBox is a static event that any caller can raise
 * through On_Event_MessageBox.
 */
using System;
using System.Collections;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using MonitorClient.Model.Json;
using MonitorClient.Model;
using System.Linq;


namespace MonitorClient.BLL
{
    /// <summary>
    /// 轨迹回放
    /// </summary>
    public class clsLocus
    {
        public delegate void EventMessageBox(string strMsg);
        public static event EventMessageBox Event_MessageBox;

        /// <summary>
        /// Raises the static event only when a handler is attached, so calling this with no
        /// subscribers does nothing.
        /// </summary>
        public static void On_Event_MessageBox(string strMsg)
        {
            if (Event_MessageBox != null)
            {
                Event_MessageBox(strMsg);
            }
        }

        /// <summary>
        /// 轨迹表
        /// </summary>
        private DataTable thisLocusTable = new DataTable();

        /// <summary>
        /// 汽车模型
        /// </summary>
        private clsGetTree carBLL = new clsGetTree();

        

        /// <summary>
        /// 错误日志
        /// </summary>
        private MonitorClient.Log.operateLog clsLog = new MonitorClient.Log.operateLog();

        private clsAction actionBLL = new clsAction();


        /// <summary>
        /// Builds the playback DataSet from a Track passed as object, and a wrong type makes the
        /// cast throw into the catch. It returns [true, DataSet] on success, [false, track.Flag]
        /// when the server flag is not the success value, [false, "cancel"] when the worker is
        /// asked to stop, and [false, message] on any exception.
        /// </summary>
        public ArrayList getGenerateLocus(string vehicleNo,string vid, object obj, BackgroundWorker bgWorker)
        {
            ArrayList al = new ArrayList();
            try
            {
                Track track = (Track)obj;
                DataSet trackSet = new DataSet();
                if (!track.Flag.Equals(clsSysConfig.STR_FLAG_SUCCESS))
                {
                    al.Add(false);
                    al.Add(track.Flag);
                    return al;
                }
                using (DataTable thisTable = new DataTable("thisTable"))
                {
                    // All columns hold strings except cID, which holds the running number of each
                    // kept point.
                    thisTable.Columns.Add(groupColumn("vehicleNo", "System.String"));
                    thisTable.Columns.Add(groupColumn("vid", "System.String"));
                    thisTable.Columns.Add(groupColumn("longitude", "System.String"));
                    thisTable.Columns.Add(groupColumn("latitude", "System.String"));
                    thisTable.Columns.Add(groupColumn("time", "System.String"));
                    thisTable.Columns.Add(groupColumn("speed", "System.String"));
                    thisTable.Columns.Add(groupColumn("FuelConsumption", "System.String"));
                    thisTable.Columns.Add(groupColumn("Direction", "System.String"));
                    thisTable.Columns.Add(groupColumn("Angle", "System.String"));
                    thisTable.Columns.Add(groupColumn("EngineSpeed", "System.String"));
                    thisTable.Columns.Add(groupColumn("Mileage", "System.String"));
                    thisTable.Columns.Add(groupColumn("LocusMileage", "System.String"));
                    thisTable.Columns.Add(groupColumn("EventName", "System.String"));
                    thisTable.Columns.Add(groupColumn("Location", "System.String"));
                    thisTable.Columns.Add(groupColumn("EventID", "System.String"));
                    thisTable.Columns.Add(groupColumn("cID", "System.Int32"));
                    trackSet.Tables.Add(thisTable);
                }
                DataRow NTR;
                // count starts at 1 and grows only when a row is actually added, so the kept
                // points get cID 1, 2, 3 with no gaps for dropped ones.
                int count = 1;
                foreach (TrackNode tr in track.Rows)
                {
                    // Cancellation is checked once per node, and a cancel throws away the rows
                    // built so far and returns no DataSet.
                    if (bgWorker.CancellationPending)
                    {
                        al.Add(false);
                        al.Add("cancel");
                        return al;
                    }
                    NTR = trackSet.Tables[0].NewRow();
                    NTR["vehicleNo"] = vehicleNo;
                    NTR["vid"] = vid;
                    NTR["longitude"] = tr.Dlon;
                    NTR["latitude"] = tr.Dlat;
                    NTR["time"] = CommonMethod.ConvertIntDatetime(tr.GpsUtc).ToString();
                    NTR["speed"] = tr.DGpsSpeed.ToString("F1");

                    // Points whose raw Lon and Lat fall outside these fixed ranges are dropped
                    // entirely, and only rows that pass this test are added to the table.
                    if (tr.Lon >= 43200000 && tr.Lon <= 81600000 && tr.Lat >= 10800000 && tr.Lat <= 32400000)
                    {
                        // FuelConsumption is set only for positive raw values and stays DBNull
                        // otherwise. For example, an OilInstant of 40 gives 40 × 0.05 = "2.0".
                        if (tr.OilInstant > 0)
                        {
                            NTR["FuelConsumption"] = (Convert.ToDouble(tr.OilInstant) * 0.05).ToString("F1");
                        }
                        NTR["Angle"] = tr.Head;
                        NTR["Direction"] = new Action.clsGetDirection().GetDirctionName(Convert.ToInt32(tr.Head));
                        // The raw engine speed is scaled by 0.125, so 1600 becomes "200.0". A zero
                        // or negative raw value stores 0.
                        if (tr.EngineRotateSpeed > 0)
                        {
                            NTR["EngineSpeed"] = (Convert.ToInt64(tr.EngineRotateSpeed) * 0.125).ToString("F1");
                        }
                        else {
                            NTR["EngineSpeed"] = 0;
                        }
                        
                        
                        //里程数1/10
                        double mileage = 0;
                        // If the raw value does not parse, TryParse leaves mileage at 0. A raw
                        // value of 12345 is stored as "1234.5", and NewMileage is handled the same
                        // way for LocusMileage.
                        double.TryParse(tr.Mileage.ToString(), out mileage);
                        mileage = mileage / 10.0;
                        NTR["Mileage"] = mileage.ToString("F1");
                        mileage = 0;
                        double.TryParse(tr.NewMileage.ToString(), out mileage);
                        mileage = mileage / 10.0;
                        NTR["LocusMileage"] = mileage.ToString("F1");
                        NTR["cID"] = count;

                        #region 报警类型
                        // Leading and trailing commas are removed before the split. For example,
                        // ",12,15," gives the codes "12" and "15", and EventID stores "12,15".
                        string alarmCode = tr.AlarmCode.TrimStart(',');
                        string alarmCodeStr = alarmCode.TrimEnd(',');
                        NTR["EventID"] = alarmCodeStr;
                        string[] alarmArray = alarmCodeStr.Split(',');
                        string alarmNameResult = string.Empty;
                        using (DataTable dt = Model.clsSysConfig._SystemDataSet.Tables["AlarmTypeTable"])
                        {
                            foreach (string tmpCode in alarmArray)
                            {
                                // Each code is looked up in AlarmTypeTable of the system DataSet.
                                // A code with no match adds nothing, and each matched name is
                                // followed by a comma that the final TrimEnd removes.
                                DataRow[] rows = dt.Select("alarmCode='" + tmpCode + "'");
                                if (rows.Count() > 0)
                                {
                                    alarmNameResult += rows[0]["alarmName"].ToString() + ",";
                                }
                            }
                        }
                        NTR["EventName"] = alarmNameResult.TrimEnd(',');
                        #endregion

                        trackSet.Tables[0].Rows.Add(NTR);
                    count++;
                    }
                }
                al.Add(true);
                al.Add(trackSet);
                return al;

            }
            catch (Exception e)
            {
                al.Add(false);
                al.Add("错误等级：1\r\n\r\n" + e.Message);
                return al;
            }
        }

        /// <summary>
        /// 创建轨迹列
        /// </summary>
        /// <param name="ColumnName"></param>
        /// <param name="strType"></param>
        /// <returns></returns>
        private DataColumn groupColumn(string ColumnName, string strType)
        {
            using (DataColumn cN = new DataColumn())
            {
                // Turns a type name such as "System.String" into the column's DataType with
                // Type.GetType.
                cN.DataType = Type.GetType(strType);
                cN.ColumnName = ColumnName;
                return cN;
            }
        }
        /// <summary>
        /// 动态获取地址
        /// </summary>
        public System.Collections.ArrayList GetLocation(DataRow trow)
        {
            // Only a row with a non-empty EventName gets an address lookup, and it yields [row,
            // address]. Any other row gets an empty list. Any exception is logged and the method
            // returns null.
            try
            {
                clsAction _clsAction = new clsAction();
                string returnvalue = null;
                string strLoaction = null;
                clsJsonLocation result = new clsJsonLocation();
                System.Collections.ArrayList NewLocationRelust = new System.Collections.ArrayList();
                if (trow["EventName"].ToString() != "")
                {
                    // Both coordinates are formatted with twelve decimals before the service is
                    // called.
                    strLoaction = _clsAction.GetLocation(Convert.ToDouble(trow["longitude"]).ToString("F12"), Convert.ToDouble(trow["latitude"]).ToString("F12"));
                    // The first and last characters of the reply are removed before parsing. A
                    // reply shorter than two characters throws and ends in the catch.
                    strLoaction = strLoaction.Substring(1, strLoaction.Length - 2);
                    if (strLoaction == "")
                    {
                        returnvalue = "";
                    }
                    else
                    {
                        result = JsonConvert.DeserializeObject<clsJsonLocation>(strLoaction);
                    }
                    returnvalue = result.address;
                    NewLocationRelust.Add(trow);
                    NewLocationRelust.Add(returnvalue);
                }
                return NewLocationRelust;
            }
            catch (Exception er)
            {
                clsLog.WriteLog(1, "BLL_clsLocus_GetLocation：" + er.Message, (int)MonitorClient.Log.operateLog.EnumSystemType.Error);
                return null;
            }
        }

        /// <summary>
        /// 取个体轨迹
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="vid"></param>
        /// <returns></returns>
        public Track GetTrack(string startTime, string endTime, string vid)
        {
            try
            {
                // Any failure in the service call or in JSON parsing returns null instead of
                // throwing, so callers must check the result before passing it to
                // getGenerateLocus.
                string strTack = actionBLL.GetTrack(startTime, endTime, vid);
                Track track = JsonConvert.DeserializeObject<Track>(strTack);
                return track;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 动态获取地址
        /// </summary>
        public static string GetLocation(string longitude, string latitude)
        {
            try
            {
                // Strips the reply the same way as the row overload. Here every failure path,
                // including an empty body, a null deserialization or an exception, returns an
                // empty string instead of null.
                clsAction CallInterface = new clsAction();
                string strLoaction = null;
                clsJsonLocation result = new clsJsonLocation();
                strLoaction = CallInterface.GetLocation(longitude, latitude);
                strLoaction = strLoaction.Substring(1, strLoaction.Length - 2);
                if (strLoaction == "")
                {
                    return "";
                }
                else
                {
                    result = JsonConvert.DeserializeObject<clsJsonLocation>(strLoaction);
                    if (result == null)
                    {
                        return "";
                    }
                    return result.address;
                }
            }
            catch
            {
                return "";
            }
        }
    }
}
