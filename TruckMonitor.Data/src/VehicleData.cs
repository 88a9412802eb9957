/*
 * Reads and writes a local SQLite store for vehicle sync. It queries and deletes DBVehicleValidate
 * rows by a comma-separated VID list, runs batches of raw SQL under a shared lock, and reads
 * DBValidateCache. It also keeps per-organisation sync timestamps in UpdateLastTs under two table
 * names. The connection string and organisation id come from ConstControl. Read methods log errors
 * and return null or 0, and write methods log and swallow them, except UpdateDatas, which lets
 * exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TruckMonitor.Log;

namespace TruckMonitor.Data
{
   public class VehicleData
    {
        /// <summary>
        /// Static, so the lock in UpdateDatas serialises batches across every VehicleData instance,
        /// not just within one.
        /// </summary>
        private static object lockobj = new object();
        //获取临时证件
        public DataTable GetAllVehicles(string Ids)
        {
            try
            {
                List<System.Data.SQLite.SQLiteParameter> parameters = new List<System.Data.SQLite.SQLiteParameter>();
                // The IDs are bound as numbered parameters, not inline text. The result is the
                // first table of the dataset, or null after a logged error.
                string comand = string.Format("SELECT * FROM DBVehicleValidate WHERE VID in({0})", BuildInList(Ids, parameters));
                System.Data.SQLite.SQLiteCommand cmd = SQLiteHelper.CreateCommand(ConstControl.SQLITE_CONNECTION_STRING.ToString(), comand, parameters.ToArray());
                DataSet ds = SQLiteHelper.ExecuteDataset(cmd);
                return ds.Tables[0];
            }
            catch (Exception ex)
            {
                LogHelper.AddErrorLog(ex.StackTrace, ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Shared by GetLastTs and GetDynamicLastTs, so it holds whichever timestamp was read last.
        /// </summary>
        long lstTs = 0;
        public long GetLastTs()
        {
            try
            {
               string comand=string.Format("SELECT LastTs FROM UpdateLastTs WHERE TableName='{0}'and orgid=@orgid","DBVehicleValidate");
                System.Data.SQLite.SQLiteCommand cmd = SQLiteHelper.CreateCommand(ConstControl.SQLITE_CONNECTION_STRING.ToString(), comand, new System.Data.SQLite.SQLiteParameter("@orgid", ConstControl.OrgId));
                DataSet ds = SQLiteHelper.ExecuteDataset(cmd);
                // A missing row for this organisation yields 0, the same value returned when the
                // query or the parse fails, so MarkLastTs cannot tell these cases apart.
                if (ds.Tables[0].Rows.Count != 0)
                {
                    lstTs = long.Parse(ds.Tables[0].Rows[0]["LastTs"].ToString());
                }
                else
                {
                    lstTs = 0;
                }
                return lstTs;
            }
            catch (Exception ex)
            {
                LogHelper.AddErrorLog(ex.StackTrace, ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Uses the same placeholder list as GetAllVehicles. Failures are logged and not reported
        /// to the caller.
        /// </summary>
        public void DeleteVehicles(string vids)
        {
            try
            {
                List<System.Data.SQLite.SQLiteParameter> parameters = new List<System.Data.SQLite.SQLiteParameter>();
                string comand = string.Format("DELETE FROM DBVehicleValidate WHERE VID in({0})", BuildInList(vids, parameters));
                System.Data.SQLite.SQLiteCommand cmd = SQLiteHelper.CreateCommand(ConstControl.SQLITE_CONNECTION_STRING.ToString(), comand, parameters.ToArray());
                SQLiteHelper.ExecuteNonQuery(cmd);
            }
            catch (Exception ex)
            {
                LogHelper.AddErrorLog(ex.StackTrace, ex.Message);
            }
        }

        private static string BuildInList(string ids, List<System.Data.SQLite.SQLiteParameter> parameters)
        {
            List<string> names = new List<string>();
            foreach (string item in (ids ?? string.Empty).Split(','))
            {
                string value = item.Trim();
                if (value.Length == 0)
                    continue;
                // Outer single quotes are removed and doubled quotes inside them are collapsed, so
                // both quoted and bare IDs are accepted.
                if (value.Length >= 2 && value[0] == '\'' && value[value.Length - 1] == '\'')
                    value = value.Substring(1, value.Length - 2).Replace("''", "'");
                // Numbering from parameters.Count keeps the names unique even if the list already
                // holds entries.
                string name = "@vid" + parameters.Count;
                parameters.Add(new System.Data.SQLite.SQLiteParameter(name, value));
                names.Add(name);
            }
            return string.Join(",", names.ToArray());
        }

        public bool UpdateDatas(List<string> lstcmds)
        {
            lock (lockobj)
            {
                List<IDbCommand> lstCommand = new List<IDbCommand>();

                foreach (var cmd in lstcmds)
                {
                    // Null or empty entries are skipped, so the batch may hold fewer commands than
                    // the input list. The returned bool comes straight from
                    // SQLiteHelper.ExecuteNonQueryCmds.
                    if (!string.IsNullOrEmpty(cmd))
                        lstCommand.Add(SQLiteHelper.CreateCommand(ConstControl.SQLITE_CONNECTION_STRING.ToString(), cmd));
                }
                bool result= SQLiteHelper.ExecuteNonQueryCmds(lstCommand);

                return result;
            }
        }

        //标记最大时间戳
        public void MarkLastTs(string time)
        {
            try
            {
   
             string comand="  UPDATE UpdateLastTs SET  LastTs=@lastTs where  TableName = 'DBVehicleValidate' and orgid=@orgid";
            // When the stored timestamp reads as 0 (no row, or a failed read), an INSERT is
            // appended after the UPDATE. If no row exists, the UPDATE changes nothing and the
            // INSERT creates the row.
            if(GetLastTs()==0)
            {
                // The NOT EXISTS guard covers a row that exists but stored 0 or could not be read,
                // so this INSERT never adds a second row for the same table name and orgid.
                comand+="; INSERT INTO UpdateLastTs (TableName,LastTs,Orgid) SELECT 'DBVehicleValidate',@lastTs,@orgid WHERE NOT EXISTS (SELECT 1 FROM UpdateLastTs WHERE TableName = 'DBVehicleValidate' and orgid=@orgid)";
            }
            System.Data.SQLite.SQLiteCommand cmd = SQLiteHelper.CreateCommand(ConstControl.SQLITE_CONNECTION_STRING.ToString(), comand, new System.Data.SQLite.SQLiteParameter("@lastTs", time), new System.Data.SQLite.SQLiteParameter("@orgid", ConstControl.OrgId));
            LogHelper.AddDebugLog("MarkLast", "执行SQL----" + cmd.CommandText);
                SQLiteHelper.ExecuteNonQuery(cmd);
            }
             catch (Exception ex)
             {
                 LogHelper.AddErrorLog(ex.StackTrace, ex.Message);
             }
        }

        //获取动态时间戳
        public long GetDynamicLastTs()
        {
            try
            {
                // Same lookup as GetLastTs but under the table name DynamicVehicleInfo, and it
                // overwrites the shared lstTs field too.
                string comand = string.Format("SELECT LastTs FROM UpdateLastTs WHERE TableName='{0}'and orgid=@orgid", "DynamicVehicleInfo");
                System.Data.SQLite.SQLiteCommand cmd = SQLiteHelper.CreateCommand(ConstControl.SQLITE_CONNECTION_STRING.ToString(), comand, new System.Data.SQLite.SQLiteParameter("@orgid", ConstControl.OrgId));
                DataSet ds = SQLiteHelper.ExecuteDataset(cmd);
                if (ds.Tables[0].Rows.Count != 0)
                {
                    lstTs = long.Parse(ds.Tables[0].Rows[0]["LastTs"].ToString());
                }
                else
                {
                    lstTs = 0;
                }
                return lstTs;
            }
            catch (Exception ex)
            {
                LogHelper.AddErrorLog(ex.StackTrace, ex.Message);
                return 0;
            }
        }

        //标记最大时间戳
        public void MarkDynamicLastTs(string time)
        {
            try
            {

                string comand = "  UPDATE UpdateLastTs SET  LastTs=@lastTs where  TableName = 'DynamicVehicleInfo' and orgid=@orgid";
                // Same upsert pattern as MarkLastTs, keyed on DynamicVehicleInfo and checked
                // through GetDynamicLastTs.
                if (GetDynamicLastTs() == 0)
                {
                    comand += "; INSERT INTO UpdateLastTs (TableName,LastTs,Orgid) SELECT 'DynamicVehicleInfo',@lastTs,@orgid WHERE NOT EXISTS (SELECT 1 FROM UpdateLastTs WHERE TableName = 'DynamicVehicleInfo' and orgid=@orgid)";
                }
                System.Data.SQLite.SQLiteCommand cmd = SQLiteHelper.CreateCommand(ConstControl.SQLITE_CONNECTION_STRING.ToString(), comand, new System.Data.SQLite.SQLiteParameter("@lastTs", time), new System.Data.SQLite.SQLiteParameter("@orgid", ConstControl.OrgId));
                LogHelper.AddDebugLog("DynamicMarkLast", "执行SQL----" + cmd.CommandText);
                SQLiteHelper.ExecuteNonQuery(cmd);
            }
            catch (Exception ex)
            {
                LogHelper.AddErrorLog(ex.StackTrace, ex.Message);
            }
        }

        //获取所有的待上传记录
        public DataTable GetAllComitCaches()
        {
            try
            {
                // Reads every cached row with no filter. The result is the first table, or null
                // after a logged error.
                string comand = "SELECT * FROM DBValidateCache ";
                System.Data.SQLite.SQLiteCommand cmd = SQLiteHelper.CreateCommand(ConstControl.SQLITE_CONNECTION_STRING.ToString(), comand);
                DataSet ds = SQLiteHelper.ExecuteDataset(cmd);
                return ds.Tables[0];
            }
            catch (Exception ex)
            {
                LogHelper.AddErrorLog(ex.StackTrace, ex.Message);
                return null;
            }
        }
    
    }
}
