/*
 * Business layer for vehicle-related lookups. Each method asks clsAction for a JSON reply, reads
 * its "flag", and deserializes the "rows" content into a model object whose Flag is then set.
 * Error handling varies between methods: some return null on any exception, getOrganizationInfo
 * rethrows, and getTerminalInfo has no handler. Line information is loaded once into the shared
 * clsSysConfig.LineDictionary by the static InitLineDictionary and afterwards served from there by
 * GetLineInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MonitorClient.Model.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using MonitorClient.Model;
using System.Web;
using System.Net.Sockets;
using System.Windows.Forms;

namespace MonitorClient.BLL
{
    /// <summary>
    /// 车辆管理模块类
    /// </summary>
    public class clsCarInfo
    {
        /// <summary>
        /// One clsAction per instance, used by the instance lookups; the static line loader creates
        /// its own.
        /// </summary>
        clsAction action = new clsAction();
        #region 获取司机及校车随车人员信息
        public clsJsonPilotInfo getPilotInfo(string vid)
        {
            try
            {
                string json = action.GetPilotInfo(vid);
                JObject objRusult = JObject.Parse(json);
                string flag = objRusult["flag"].ToString();
                // Any flag other than the success value yields null instead of an object.
                if (!flag.Equals(clsSysConfig.STR_FLAG_SUCCESS))
                {
                    return null;
                }

                clsJsonPilotInfo obj = new clsJsonPilotInfo();
                // Only the first row is used; an empty rows array throws, which the catch turns
                // into null.
                obj = JsonConvert.DeserializeObject<clsJsonPilotInfo>(objRusult["rows"][0].ToString());
                obj.Flag = flag;
                return obj;
            }
            catch (System.Exception)
            {
                return null;
            }

        }
        #endregion

        #region 获取相关车辆信息
        /// <summary>
        /// 获取车辆信息
        /// </summary>
        /// <param term="vid">车辆Id</param>
        /// <returns></returns>
        public TbVehicle FindVehicleById(string vid)
        {
            try
            {
                string json = action.GetVehicleInfo(vid);
                JObject objRusult = JObject.Parse(json);
                string flag = objRusult["flag"].ToString();
                if (!flag.Equals(clsSysConfig.STR_FLAG_SUCCESS))
                {
                    return null;
                }

                TbVehicle obj = new TbVehicle();
                // Unlike the other lookups, the whole "rows" token is deserialized, not its first
                // element.
                obj = JsonConvert.DeserializeObject<TbVehicle>(objRusult["rows"].ToString());
                obj.Flag = flag;
                return obj;
            }
            catch (System.Exception)
            {
                return null;
            }

        }
        #endregion

        #region 查询对应车辆的单位信息
        /// <summary>
        /// 查询对应车辆的单位信息
        /// </summary>
        /// <param term="vid"></param>
        /// <returns></returns>
        public clsJsonOrganizationInfo getOrganizationInfo(string vid)
        {
            try
            {
                string json = action.GetOrganizationInfo(vid);
                JObject objRusult = JObject.Parse(json);
                clsJsonOrganizationInfo obj = new clsJsonOrganizationInfo();

                string flag = objRusult["flag"].ToString();
                // Non-success flags return null, but parse or deserialization errors are rethrown
                // to the caller.
                if (flag.Equals(clsSysConfig.STR_FLAG_SUCCESS))
                {
                    string strInfos = objRusult["rows"][0].ToString();
                    obj = JsonConvert.DeserializeObject<clsJsonOrganizationInfo>(strInfos);
                    obj.Flag = flag;
                    return obj;
                }
                else
                {
                    return null;
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 初始化线路信息
        /// <summary>
        /// Must run before GetLineInfo returns anything useful. A failure flag leaves the
        /// dictionary untouched, and exceptions propagate.
        /// </summary>
        public static void InitLineDictionary()
        {
            clsAction action = new clsAction();
            string json = action.GetLineInfo();
            JObject objRusult = JObject.Parse(json);
            string flag = objRusult["flag"].ToString();
            if (flag.Equals(clsSysConfig.STR_FLAG_SUCCESS))
            {
                int jsonCount = objRusult["rows"].Count();//得到有多少话单
                Dictionary<string, clsJsonLineInfo> lineDictionary = clsSysConfig.LineDictionary;
                for (int i = 0; i < jsonCount; i++)
                {
                    string strInfos = objRusult["rows"][i].ToString();
                    JObject objInfos = JObject.Parse(strInfos);
                    string lineName = objInfos["lineName"].ToString();
                    string vid = objInfos["vid"].ToString();
                    clsJsonLineInfo obj = JsonConvert.DeserializeObject<clsJsonLineInfo>(strInfos);
                    // A vid that appears more than once keeps its first entry, and entries loaded
                    // by an earlier call are not replaced.
                    if (!lineDictionary.ContainsKey(vid))
                    {
                        lineDictionary.Add(vid, obj);
                    }
                }
            }
        }

        /// <summary>
        /// On a cache hit this returns the shared cached instance and marks it successful. On a
        /// miss it returns a new empty object whose Flag is left unset, never null.
        /// </summary>
        public clsJsonLineInfo GetLineInfo(string vid)
        {
            clsJsonLineInfo objLine = new clsJsonLineInfo();
            if (clsSysConfig.LineDictionary.ContainsKey(vid))
            {
                objLine = clsSysConfig.LineDictionary[vid];
                objLine.Flag = clsSysConfig.STR_FLAG_SUCCESS;
            }
            return objLine;
        }
        #endregion
          #region 获取人员出车信息
        /// <summary>
        /// 获取人员出车信息
        /// </summary>
        /// <param name="vid">车辆Id</param>
        /// <returns></returns>
        public clsJsonTerminalInfo getTerminalInfo(string vid)
        {
            string json = action.GetTerminalInfo(vid);
            JObject objRusult = JObject.Parse(json);
            string flag = objRusult["flag"].ToString();
            // Only the explicit failure flag returns null; any other flag goes on to read the
            // rows.
            if (flag.Equals(clsSysConfig.STR_FLAG_FAIL))
            {
                return null;
            }
          
            // An empty or missing rows array throws here, and the exception reaches the caller.
            string strInfos = objRusult["rows"][0].ToString();

            clsJsonTerminalInfo obj = new clsJsonTerminalInfo();
            obj = JsonConvert.DeserializeObject<clsJsonTerminalInfo>(strInfos);
            obj.Flag = flag;
            return obj;
        }
        #endregion
    }
}
