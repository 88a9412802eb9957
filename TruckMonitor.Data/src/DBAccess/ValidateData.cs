/*
 * Queries the local DBVehicleValidate table for the vehicle audit screens: one vehicle by VID, or
 * a filtered page plus its total count. The paged query builds a WHERE clause from whichever
 * filters are given and sends values as parameters. It runs the page and the count as two
 * statements in one command, so both come back in one DataSet.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace TruckMonitor.Data.DBAccess
{
    /// <summary>
    /// 本地车辆审核数据（DBVehicleValidate）的查询
    /// </summary>
    public class ValidateData
    {
        public static DataSet GetValidateVehicleDetail(string vid)
        {
            SQLiteCommand cmd = SQLiteHelper.CreateCommand(ConstControl.SQLITE_CONNECTION_STRING.ToString(),
                "SELECT * FROM DBVehicleValidate WHERE VID=@vid", new SQLiteParameter("@vid", vid));
            return SQLiteHelper.ExecuteDataset(cmd);
        }

        /// <summary>
        /// 分页查询：第一张表为当前页，表 TOTAL 为总记录数。新车为尚无道路运输证的车辆
        /// </summary>
        public static DataSet GetValidateVehicleListPage(int page, int rows, string entName, int onlineTime, string onlineOperator, string onlineRate, string vehicleNo, string vehicleStatus, string validateStatus, bool isNewVehicle)
        {
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            // New vehicles are rows with a NULL or empty RoadTransport and the other list takes
            // the rest, so each vehicle falls into exactly one of the two lists.
            string where = isNewVehicle ? " WHERE IFNULL(RoadTransport,'')=''" : " WHERE IFNULL(RoadTransport,'')<>''";
            if (!string.IsNullOrEmpty(entName))
            {
                where += " AND Companyname LIKE @entName";
                // Wrapping the value in % lets LIKE match it anywhere in the name.
                parameters.Add(new SQLiteParameter("@entName", "%" + entName + "%"));
            }
            if (!string.IsNullOrEmpty(vehicleNo))
            {
                where += " AND VehicleNo LIKE @vehicleNo";
                parameters.Add(new SQLiteParameter("@vehicleNo", "%" + vehicleNo + "%"));
            }
            if (!string.IsNullOrEmpty(vehicleStatus))
            {
                where += " AND VehicleStatus=@vehicleStatus";
                parameters.Add(new SQLiteParameter("@vehicleStatus", vehicleStatus));
            }
            if (!string.IsNullOrEmpty(validateStatus))
            {
                where += " AND IFNULL(AuditStatus,0)=@validateStatus";
                // validateStatus must be integer text or int.Parse throws, and a NULL AuditStatus
                // counts as 0.
                parameters.Add(new SQLiteParameter("@validateStatus", int.Parse(validateStatus)));
            }
            // onlineTime 1 picks the three-month column, 2 the six-month column, and any other
            // value the yearly one.
            string rateColumn = onlineTime == 1 ? "ThreeMonthOnlineRate" : onlineTime == 2 ? "SixMonthOnlineRate" : "YearOnlineRate";
            // The column and operator are spliced into the SQL text, so both come from fixed sets:
            // the column from the choice above and the operator only from these three values. Any
            // other operator skips the rate filter.
            if (onlineOperator == ">=" || onlineOperator == "<=" || onlineOperator == "=")
            {
                where += string.Format(" AND CAST(REPLACE(IFNULL({0},'0'),'%','') AS REAL) {1} @onlineRate", rateColumn, onlineOperator);
                // Stored rates may carry a percent sign, so "85.5%" becomes 85.5 before comparing
                // and NULL counts as 0. onlineRate must parse as a double.
                parameters.Add(new SQLiteParameter("@onlineRate", double.Parse(onlineRate)));
            }
            parameters.Add(new SQLiteParameter("@rows", rows));
            // page is 1-based, so page 3 with 20 rows skips 40 rows.
            parameters.Add(new SQLiteParameter("@offset", (page - 1) * rows));
            string comand = "SELECT * FROM DBVehicleValidate" + where + " ORDER BY VID LIMIT @rows OFFSET @offset;"
                + "SELECT COUNT(*) FROM DBVehicleValidate" + where;
            SQLiteCommand cmd = SQLiteHelper.CreateCommand(ConstControl.SQLITE_CONNECTION_STRING.ToString(), comand, parameters.ToArray());
            DataSet ds = SQLiteHelper.ExecuteDataset(cmd);
            // The second result set is the count, renamed TOTAL for callers; the first keeps the
            // adapter's default name.
            ds.Tables[1].TableName = "TOTAL";
            return ds;
        }
    }
}
