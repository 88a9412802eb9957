/*
 * Builds SQL text for the DBVehicleValidate and DBValidateCache tables from entity objects. Most
 * builders walk the entity's public properties by reflection and map each name to a column:
 * firstSysUtc becomes FirstOnLineUTC, firstSysutc becomes FirstLocalUTC, and some names are
 * skipped. Values are embedded as literals, with strings passed through SqlText or SqlValue to
 * double single quotes. One InsertSQL overload instead returns @-named placeholders with a value
 * array in matching order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Reflection;
using TruckMonitor.Entity;


namespace TruckMonitor.Business.VechcleUtil
{
    public class VehicleSQL
    {
        public static string UpdateSQL(ValidatedVehicleEntity v)
        {
            // {0} receives the comma-separated assignments and {1} the VID value.
            string sql = @"UPDATE DBVehicleValidate SET  {0} where  VID={1}";
            PropertyInfo[] props = typeof(ValidatedVehicleEntity).GetProperties();
            StringBuilder strSql = new StringBuilder();
            foreach (PropertyInfo p in props)
            {
                string colName = p.Name;
                // Name checks are case-sensitive, which lets the two similarly named UTC
                // properties map to different columns.
                if (p.Name.Equals("firstSysUtc"))
                {
                    colName = "FirstOnLineUTC";
                }
                else if (p.Name.Equals("firstSysutc"))
                {
                    colName = "FirstLocalUTC";
                }
                else if (p.Name.Equals("IsOnlineRate") || p.Name.Equals("VID")||p.Name.Equals("VehicleStatus")||p.Name.Equals("SysUtc")||p.Name.Equals("ThreeMonthOnlineRate")||p.Name.Equals("SixMonthOnlineRate")||p.Name.Equals("YearOnlineRate"))
                {
                    continue;
                }


                // Null properties are left out, so an update overwrites only the columns that
                // carry a value. For example, a string A'B becomes Col='A''B', and a number 12
                // becomes Col=12.
                if (p.GetValue(v, null) != null)
                {
                    if (p.PropertyType == typeof(string))
                    {
                        strSql.Append(colName).Append("='").Append(SqlText(p.GetValue(v, null))).Append("',");
                    }
                    else
                    {
                        strSql.Append(colName).Append("=").Append(p.GetValue(v, null)).Append(",");
                    }
                }
            }
            // Drops the trailing comma. At least one written property must be non-null; otherwise
            // Remove on an empty builder throws ArgumentOutOfRangeException.
            strSql.Remove(strSql.Length - 1, 1);
            return string.Format(sql, strSql.ToString(), SqlValue(v.VID));
        }

        /// <summary>
        /// 取插入的SQL语句
        /// </summary>
        /// <param name="v"></param>
        /// <returns></returns>
        public static KeyValuePair<string, object[]> InsertSQL(ValidatedVehicleEntity v, bool recordLastTime = false)
        {
            List<object> parmsTableObj = new List<object>();
            PropertyInfo[] props = typeof(ValidatedVehicleEntity).GetProperties();
            // {1} takes the column list and {0} the values, so strSqlValue holds column names and
            // strSql holds placeholders, despite their names.
            string sql = @"Insert INTO DBVehicleValidate ({1}) Values( {0})";
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSqlValue = new StringBuilder();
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
                    continue;
                }

                // Each non-null property adds a column, an @-placeholder and its value in the same
                // pass, so placeholder i always pairs with array element i. If VID=5 is the only
                // non-null property, the result is Insert INTO DBVehicleValidate (VID) Values(
                // @VID) with values [5].
                if (p.GetValue(v, null) != null)
                {
                    strSqlValue.Append(colName).Append(",");
                    strSql.Append("@"+colName).Append(",");
                    parmsTableObj.Add(p.GetValue(v, null));
                }
            }
            // At least one property must be non-null, or removing the trailing commas throws.
            strSql.Remove(strSql.Length - 1, 1);
            strSqlValue.Remove(strSqlValue.Length - 1, 1);
            string strReturn = string.Format(sql, strSql.ToString(), strSqlValue.ToString());
            return new KeyValuePair<string, object[]>( strReturn, parmsTableObj.ToArray());
        }


        /// <summary>
        /// 取插入的SQL语句
        /// </summary>
        /// <param name="v"></param>
        /// <returns></returns>
        public static string InsertSQL(ValidatedVehicleEntity v)
        {
            // Uses the same mapping as the parameterized overload but inlines the values: strings
            // are quoted and escaped, and other values go in through their ToString form.
            PropertyInfo[] props = typeof(ValidatedVehicleEntity).GetProperties();
            string sql = @"Insert INTO DBVehicleValidate ({1}) Values( {0})";
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSqlValue=new StringBuilder();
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
                    continue;
                }

                if (p.GetValue(v, null) != null)
                {
                    strSqlValue.Append(colName).Append(",");
                    if (p.PropertyType == typeof(string))
                    {
                        strSql.Append("'").Append(SqlText(p.GetValue(v, null))).Append("'").Append(",");
                    }
                    else
                    {
                        strSql.Append(p.GetValue(v, null)).Append(",");
                    }
                }
            }
            strSql.Remove(strSql.Length - 1, 1);
            strSqlValue.Remove(strSqlValue.Length - 1, 1);
            return string.Format(sql,strSql.ToString(),strSqlValue.ToString());
        }

        /// <summary>
        /// 更新车辆动态统计数据的SQL语句
        /// </summary>
        /// <param name="dv"></param>
        /// <returns></returns>
        public static string UpdateDynamic(VehicleDynamicEntity dv)
        {
            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.Append(" UPDATE DBVehicleValidate SET ");
            // Each rate is written only when non-empty; sysUtc and vehicleStatus are always
            // written. With only yearOnlineRate="95" set, this gives SET
            // yearOnlineRate='95',sysUtc=...,vehicleStatus='...' where VID=...
            if (!string.IsNullOrEmpty(dv.yearOnlineRate))
            {
                sqlBuilder.Append("yearOnlineRate=").Append(SqlValue(dv.yearOnlineRate)).Append(",");
            }
            if (!string.IsNullOrEmpty(dv.sixMonthOnlineRate))
            {
                sqlBuilder.Append("sixMonthOnlineRate=").Append(SqlValue(dv.sixMonthOnlineRate)).Append(",");
            }
            if(!string.IsNullOrEmpty(dv.threeMonthOnlineRate))
            {
                sqlBuilder.Append("threeMonthOnlineRate=").Append(SqlValue(dv.threeMonthOnlineRate)).Append(",");
            }
            sqlBuilder.Append("sysUtc=").Append(SqlValue(dv.sysUtc)).Append(",");
            sqlBuilder.Append("vehicleStatus='").Append(SqlText(dv.vehicleStatus)).Append("'");
            sqlBuilder.Append(" where  VID=").Append(SqlValue(dv.VID));
            return sqlBuilder.ToString();
        }

        public static string DeleteComitCache(VehicleComitCache cache)
        {
            // Removes a queued cache entry by VID; DeleteSQL below builds the same delete with
            // different spacing.
            return string.Format("Delete From DBValidateCache where VID = {0} ", SqlValue(cache.vID));
        }


        /// <summary>
        /// 插入sql
        /// </summary>
        /// <param name="v"></param>
        /// <returns></returns>
        public static string InsertSQL(VehicleComitCache v)
        {
            // Unlike the DBVehicleValidate inserts, every property is written, null or not. A null
            // string becomes '', a DateTime is formatted yyyy-MM-dd HH:mm:ss, and other types use
            // their ToString form.
            PropertyInfo[] props = typeof(VehicleComitCache).GetProperties();
            string sql = @"Insert INTO DBValidateCache ( {1} ) Values({0})";
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSqlValue = new StringBuilder();
            foreach (PropertyInfo p in props)
            {
                string colName = p.Name;
                if (p.PropertyType == typeof(string))
                {
                    strSql.Append("'").Append(SqlText(p.GetValue(v, null))).Append("'").Append(",");
                }
                else if (p.PropertyType == typeof(DateTime))
                {
                    DateTime dt = (DateTime)p.GetValue(v, null);
                    strSql.Append("'").Append(dt.ToString("yyyy-MM-dd HH:mm:ss")).Append("',");
                }
                else
                {
                    strSql.Append(p.GetValue(v, null)).Append(",");
                }
                strSqlValue.Append(colName).Append(",");
                }
            strSql.Remove(strSql.Length - 1, 1);
            strSqlValue.Remove(strSqlValue.Length - 1, 1);
            return string.Format(sql, strSql.ToString(), strSqlValue.ToString());
        }


        /// <summary>
        /// 更新本地 sql
        /// </summary>
        /// <param name="cache"></param>
        /// <returns></returns>
        public static string UpdateSQL(VehicleComitCache cache)
        {
            StringBuilder sqlBuilder = new StringBuilder();
            // Targets DBVehicleValidate, not the cache table. It sets AUDITSTATUS to 1 and copies
            // road transport, valid-to time and audit version from the cache onto the vehicle row
            // matching the cache's vID.
            sqlBuilder.Append(" UPDATE DBVehicleValidate SET ");

            sqlBuilder.Append("AUDITSTATUS=1,").Append("ROADTRANSPORT='").Append(SqlText(cache.RoadTransport)).Append("',").Append("VALIDTOTIME=").Append(SqlValue(cache.ValidToTime)).Append(",")
                .Append("auditVersion=").Append(SqlValue(cache.auditVersion));
            sqlBuilder.Append(" where  VID=").Append(SqlValue(cache.vID));
            return sqlBuilder.ToString();
        }

        internal static string DeleteSQL(VehicleComitCache cache)
        {
            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.Append(" Delete From DBValidateCache  ");
            sqlBuilder.Append(" where  VID=").Append(SqlValue(cache.vID));
            return sqlBuilder.ToString();
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlText(object value)
        {
            // Convert.ToString turns null into an empty string, and every single quote is doubled,
            // so O'Neil becomes O''Neil.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// 生成SQL值：字符串加引号并转义，其他类型直接输出
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlValue(object value)
        {
            // Only string values get quotes; other types go through Convert.ToString, so 42 stays
            // 42 and "a" becomes 'a'.
            if (value is string)
            {
                return "'" + SqlText(value) + "'";
            }
            return Convert.ToString(value);
        }

    }
}
