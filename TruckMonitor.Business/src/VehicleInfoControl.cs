/*
 * Fetches vehicle positions and addresses through the remote monitor action, and reads or writes a
 * vehicle's last position in the local database. Remote calls log failures and return null; the
 * local reader and writer let exceptions propagate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json;
using TruckMonitor.Entity;
using TruckMonitor.Log;
using TruckMonitor.Data;
using TruckMonitor.Data.DBAccess;

namespace TruckMonitor.Business
{
    public class VehicleInfoControl
    {
        /// <summary>
        /// ActionControl控制器
        /// </summary>
        static  MonitorAction actionControl = new MonitorAction();
        /// <summary>
        /// 获取车辆所在的经纬度。
        /// </summary>
        /// <param name="vids"></param>
        /// <returns></returns>
        public static  List<PositionEntity> GetVehiclePosition(List<string> vids)
        {
            try
            {
                //获取车辆坐标
                UserInfoControl.ReLoginByAction();

                string strResult = actionControl.FindVehiclePosition(vids, TruckMonitor.Data.ConstControl.OrgId.ToString());
                List<PositionEntity> pes = JsonConvert.DeserializeObject<List<PositionEntity>>(strResult);
                return pes;
            }
            catch (Exception err)
            {
                LogHelper.AddErrorLog(err.StackTrace, err.Message);
                return  null;
            }
        }

        public static string GetVehicleAddress(long lat, long lon)
        {
            //获取地址
            try
            {
                string strResult = actionControl.FindVehicleAddress(lat, lon);
                // Drops the first and last character before parsing, so a reply such as [{...}] is
                // read as {...}. A reply shorter than two characters throws and yields null.
                strResult = strResult.Substring(1, strResult.Length - 2);
                AddressEntity ae = JsonConvert.DeserializeObject<AddressEntity>(strResult);
                return ae.Address;
            }
            catch (Exception err)
            {
                LogHelper.AddErrorLog(err.StackTrace, err.Message);
                return null;
            }
        }

        public static PositionEntity GetVehiclePostion(string vid)
        {
            DataSet ds = TruckMonitor.Data.DBAccess.MapPositionData.GetVehiclePostion(vid);
            PositionEntity pe = null;
            // Only the first row is used; any empty or non-numeric field makes Parse throw, and
            // that exception is not caught here.
            if (ds.Tables.Count>0 && ds.Tables[0].Rows.Count > 0)
            {
                pe = new PositionEntity();
                pe.VID =long.Parse(ds.Tables[0].Rows[0]["VID"].ToString());
                pe.GPSSpeed = double.Parse(ds.Tables[0].Rows[0]["GPSSpeed"].ToString());
                pe.Head = int.Parse(ds.Tables[0].Rows[0]["Head"].ToString());
                pe.IsOnLine = int.Parse(ds.Tables[0].Rows[0]["IsOnLine"].ToString());
                pe.Maplon = long.Parse(ds.Tables[0].Rows[0]["Maplon"].ToString());
                pe.Maplat = long.Parse(ds.Tables[0].Rows[0]["Maplat"].ToString());
                pe.Sysutc =long.Parse(ds.Tables[0].Rows[0]["Sysutc"].ToString());
                pe.Address = ds.Tables[0].Rows[0]["Address"].ToString();
            }

            return pe;
        }

        public static void SaveVehiclePostion(PositionEntity pe)
        {
            MapPositionData db = new MapPositionData();
            // Fields go to SavePosition in its own order, latitude before longitude.
            db.SavePosition(pe.VID, pe.Head, pe.GPSSpeed, pe.IsOnLine, pe.Maplat, pe.Maplon, pe.Address, pe.Sysutc);
        }
    }
}
