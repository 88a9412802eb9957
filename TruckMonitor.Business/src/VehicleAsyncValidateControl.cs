/*
 * Connects vehicle audit handling to storage. Audit submissions are queued on the shared
 * AsynchronousComitProcesser instance, while detail and paged list queries from ValidateData are
 * turned into ValidatedVehicleEntity objects by reflection. Both readers map property names to
 * columns the same way VehicleSQL does, skip DBNull values, and strip trailing percent signs from
 * properties whose names end in Rate.
 */
using TruckMonitor.Entity;
using TruckMonitor.Business.AsynComit;
using System;
using System.Data;
using System.Reflection;

namespace TruckMonitor.Business
{
	
	public class VehicleAsyncValidateControl
	{
		
		
		/// <summary>
		/// 异步提交审核信息
		/// </summary>
		/// <param name="cache"></param>
		public static void ValidateVehicle(VehicleComitCache cache)
		{
			// Returns right after handing the entry to the shared processor; no result is reported
			// here.
			AsynchronousComitProcesser.Inc.AddComitData(cache);
		}
		
        /// <summary>
        /// 获取车辆的审核详细信息
        /// </summary>
        /// <param name="vid"></param>
        /// <returns></returns>
        public static ValidatedVehicleEntity GetValidateVehicleDetail(string vid)
        {
            ValidatedVehicleEntity validateVehicle = null;
            DataSet ds = TruckMonitor.Data.DBAccess.ValidateData.GetValidateVehicleDetail(vid);
            // Expects at least one table in the result. Only its first row is read, and a missing
            // row gives null.
            DataTable dt = ds.Tables[0];
            if (dt != null && dt.Rows.Count > 0)
            {
                validateVehicle = new ValidatedVehicleEntity();
                PropertyInfo[] props = typeof(ValidatedVehicleEntity).GetProperties();
                foreach (PropertyInfo p in props)
                {
                    string colName = p.Name;
                    if (p.Name.Equals("firstSysUtc"))
                    {
                        colName = "FirstOnLineUTC";
                    }else if(p.Name.Equals("firstSysutc"))
                    {
                        colName="FirstLocalUTC";
                    }
                    else if (p.Name.Equals("IsOnlineRate"))
                    {
                        continue;
                    }

                    // Every mapped column must exist in the table; the indexer sits outside the
                    // try, so a missing column throws to the caller.
                    object oValue = dt.Rows[0][colName];
                    if (!Convert.IsDBNull(oValue))
                    {
                        try
                        {
                            // VehicleTon is passed as a string, and Rate values are passed as text
                            // with trailing '%' removed, so "85%" becomes "85".
                            if (p.Name.Equals("VehicleTon"))
                            {
                                oValue = oValue.ToString();
                            }
                            if (p.Name.EndsWith("Rate"))
                            {
                                validateVehicle.GetType().GetProperty(p.Name).SetValue(validateVehicle, oValue.ToString().TrimEnd('%'), null);
                            }
                                else
                            {
                            validateVehicle.GetType().GetProperty(p.Name).SetValue(validateVehicle, oValue, null);
                            }

                        }
                        catch (Exception ex)
                        {
                            // A value whose type does not fit the property is printed to the
                            // console, and the property keeps its default.
                            Console.WriteLine(ex.Message);
                        }
                    }

                }
            }
            return validateVehicle;
        }

		/// <summary>
		/// 分页查询
		/// </summary>
		/// <param name="entName">企业名称</param>
		/// <param name="onlineOperator">&gt;&lt;</param>
		/// <param name="onlineRate">对应的企业在线率，不带%</param>
		/// <param name="vehicleNo">车牌号，可以为空</param>
		/// <param name="vehicleStatus">车辆状态</param>
		/// <param name="validateStatus">审核状态</param>
		/// <returns></returns>
		public static ValidatedVehicleListEntity<ValidatedVehicleEntity> GetValidateVehicleListPage(int page,int rows,string entName, int onlineTime, string onlineOperator, string onlineRate, string vehicleNo, string vehicleStatus, string validateStatus,bool isNewVehicle)
		{
            ValidatedVehicleListEntity<ValidatedVehicleEntity> validateVehicle = null;
            DataSet ds = TruckMonitor.Data.DBAccess.ValidateData.GetValidateVehicleListPage(page,rows,entName,onlineTime,onlineOperator,onlineRate,vehicleNo,vehicleStatus,validateStatus,isNewVehicle);
            // No tables and no rows both give null, so an empty page is null rather than an empty
            // list.
            if (ds.Tables.Count == 0)
            {
                return null;
            }
            DataTable dt = ds.Tables[0];
            if (dt != null && dt.Rows.Count > 0)
            {
                validateVehicle = new ValidatedVehicleListEntity<ValidatedVehicleEntity>();
                validateVehicle.Rows=new System.Collections.Generic.List<ValidatedVehicleEntity>();
                // The total count comes from a separate table named TOTAL, first row and first
                // column.
                validateVehicle.Total = Convert.ToInt32(ds.Tables["TOTAL"].Rows[0][0]);//总记录数
                // Each row becomes a fresh entity, so properties with DBNull or failed conversions
                // keep their defaults.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    ValidatedVehicleEntity vd=new ValidatedVehicleEntity();
                    PropertyInfo[] props = typeof(ValidatedVehicleEntity).GetProperties();
                    foreach (PropertyInfo p in props)
                    {
                        string colName = p.Name;
                        if (p.Name.Equals("firstSysUtc"))
                        {
                            colName = "FirstOnLineUTC";
                        }
                        else if (p.Name.Equals("firstSysutc"))
                        {
                            colName = "FirstLocalUTC";
                        }
                        else if (p.Name.Equals("IsOnlineRate"))
                        {
                            // IsOnlineRate is filled from the rate column chosen by onlineTime: 1
                            // for three months, 2 for six months, 3 for one year. Any other value
                            // reads a column named IsOnlineRate.
                            if (onlineTime == 1)
                                colName = "ThreeMonthOnlineRate";
                            else if (onlineTime == 2)
                                colName = "SixMonthOnlineRate";
                            else if (onlineTime == 3)
                                colName = "YearOnlineRate";
                            
                        }

                        object oValue = dt.Rows[i][colName];
                        if (!Convert.IsDBNull(oValue))
                        {
                            // Rate values get a '%' appended and then all trailing '%' trimmed, so
                            // both 85 and "85%" end up as "85".
                            if (p.Name.EndsWith("Rate"))
                                oValue = string.Format("{0}%", oValue);

                            // Setter failures are swallowed silently here, and the property keeps
                            // its default.
                            try
                            {
                                if (p.Name.Equals("VehicleTon"))
                                {
                                    oValue = oValue.ToString();
                                }
                                if (p.Name.EndsWith("Rate"))
                                {
                                    vd.GetType().GetProperty(p.Name).SetValue(vd, oValue.ToString().TrimEnd('%'), null);
                                }
                                else
                                {
                                    vd.GetType().GetProperty(p.Name).SetValue(vd, oValue, null);
                                }
                        }
                        catch
                        {

                        }
                        }

                    }
                    validateVehicle.Rows.Add(vd);
                }
		}
            return validateVehicle;
        }
	}
}
