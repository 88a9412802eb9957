/*
 * Wraps the video-related clsAction requests. getVideo fetches a terminal's video information, and
 * FindVehicleCamera fetches a vehicle's camera channel associations. Both deserialize the JSON
 * reply with Json.NET and compare Flag with clsSysConfig.STR_FLAG_SUCCESS. When a successful
 * camera query returns no rows, four default channels are filled in.
 */
using System;
using System.Collections.Generic;
using MonitorClient.Model.Json;
using Newtonsoft.Json;
using MonitorClient.Model;

namespace MonitorClient.BLL
{
    public class clsVideos
    {
        clsAction action = new clsAction();

        #region 获取当前终端的所有Video信息
        /// <summary>
        /// 获取当前终端的所有Video信息
        /// </summary>
        /// <param name="strVID">终端ID</param>
        /// <returns></returns>
        public List<Object> getVideo(string strVID)
        {
            // The result is a status list: ["OK", clsJsonVideos] on success and ["Error"]
            // otherwise. Callers check element 0 before casting element 1.
            List<Object> listRes = new List<object>();
            string json = action.GetVideoByVID(strVID);
            clsJsonVideos clsResult = JsonConvert.DeserializeObject<clsJsonVideos>(json);
            // Exceptions from the request or the deserialization are not caught here, unlike in
            // FindVehicleCamera.
            if (clsResult.Flag.Equals(clsSysConfig.STR_FLAG_SUCCESS))
            {
                listRes.Add("OK");
                listRes.Add(clsResult);
                return listRes;
            }
            else
            {
                listRes.Add("Error");
                return listRes;
            }
        }
        #endregion
        #region 获取车辆建议摄像头终端通道关联
        /// <summary>
        /// 获取车辆建议摄像头终端通道关联
        /// </summary>
        /// <param name="vid">车辆ID</param>
        /// <param name="codeType">终端类型1 主机 2 视频转换器</param>
        /// <returns></returns>
        public TbVehicleCamera FindVehicleCamera(string vid, string codeType)
        {
            TbVehicleCamera results = new TbVehicleCamera();
            try
            {
                string json = action.FindVehicleCamera(vid, codeType);
                results = JsonConvert.DeserializeObject<TbVehicleCamera>(json);
                if (results.Flag.Equals(clsSysConfig.STR_FLAG_SUCCESS))
                {
                    #region 默认建议通道
                    // Null Rows on a success flag is filled with channels 1 to 4. Each channel's
                    // CodeName is its number and its DetailMem is a default label.
                    if (results.Rows == null)
                    {
                        results.Rows = new List<TbVehicleCameraContext>();
                        // The labels are driver, whole vehicle, channel 3 and road conditions.
                        // Channel 3 becomes middle door when codeType is "1" and rear for any
                        // other codeType.
                        for (int i = 1; i <= 4; i++)
                        {
                            TbVehicleCameraContext temp = new TbVehicleCameraContext();
                            temp.CodeName = i.ToString();
                            if (i == 1)
                            {
                                temp.DetailMem = "司机";
                            }
                            else if (i == 2)
                            {
                                temp.DetailMem = "整车";
                            }
                            else if (i == 3)
                            {
                                if (codeType == "1")
                                {
                                    temp.DetailMem = "中门";
                                }
                                else
                                {
                                    temp.DetailMem = "车尾";
                                }
                            }
                            else if (i == 4)
                            {
                                temp.DetailMem = "路况";

                            }
                            results.Rows.Add(temp);
                        }
                    }
                    #endregion
                    // Rows returned by the server are passed through unchanged. Defaults apply
                    // only when Rows is null, not when it is an empty list.
                    return results;
                }
                else
                {

                    // A non-success flag returns null, and so does any exception below, so callers
                    // cannot tell the two apart.
                    return null; ;
                }
            }
            catch (System.Exception ex)
            {
                return null;
            }
        }

        #endregion
    }
}
