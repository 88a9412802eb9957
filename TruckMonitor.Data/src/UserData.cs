/*
 * Keeps the local cache of platform users in DBUserCache: counts by name, a UKey lookup for
 * offline login, a full read, and batched save and delete. Reads run one command through
 * SQLiteHelper.ExecuteDataset. Writes build one command per user and run the batch in a single
 * transaction, so either all rows change or none do.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using TruckMonitor.Entity;
using TruckMonitor.Log;

namespace TruckMonitor.Data
{
    /// <summary>
    /// 本地缓存的用户（DBUserCache）
    /// </summary>
    public class UserData
    {
        /// <summary>
        /// 本地缓存中该用户名的记录数，0 表示首次登录
        /// </summary>
        public int ExistUser(string userName)
        {
            SQLiteCommand cmd = SQLiteHelper.CreateCommand(ConstControl.SQLITE_CONNECTION_STRING.ToString(),
                "SELECT COUNT(*) FROM DBUserCache WHERE OpName=@opName", new SQLiteParameter("@opName", userName));
            DataSet ds = SQLiteHelper.ExecuteDataset(cmd);
            // COUNT(*) returns exactly one row, so Rows[0] exists even when no user matches.
            return Convert.ToInt32(ds.Tables[0].Rows[0][0]);
        }

        /// <summary>
        /// 网络不通时按UKEY在本地缓存中登录
        /// </summary>
        public DataTable UKeyLogin(string strUkey)
        {
            try
            {
                // The aliases rename three columns to ORGCODER, ORGLEVEL and ORGID; the rest keep
                // their table names.
                SQLiteCommand cmd = SQLiteHelper.CreateCommand(ConstControl.SQLITE_CONNECTION_STRING.ToString(),
                    "SELECT OrgCode AS ORGCODER, OrgLevel AS ORGLEVEL, OrgId AS ORGID, OpName, AuditFun, UseVehicleFun, NewVehicleFun FROM DBUserCache WHERE UKey=@ukey",
                    new SQLiteParameter("@ukey", strUkey));
                return SQLiteHelper.ExecuteDataset(cmd).Tables[0];
            }
            catch (Exception ex)
            {
                LogHelper.AddErrorLog(ex.StackTrace, ex.Message);
                // On error the result is null, whereas an unknown UKey gives an empty table, so
                // callers must check for both.
                return null;
            }
        }

        public DataTable GetAllUsers()
        {
            SQLiteCommand cmd = SQLiteHelper.CreateCommand(ConstControl.SQLITE_CONNECTION_STRING.ToString(), "SELECT * FROM DBUserCache");
            return SQLiteHelper.ExecuteDataset(cmd).Tables[0];
        }

        /// <summary>
        /// 新增或更新用户
        /// </summary>
        public bool SaveUsers(List<UserCacheEntity> users)
        {
            List<IDbCommand> cmds = new List<IDbCommand>();
            foreach (UserCacheEntity u in users)
            {
                // INSERT OR REPLACE replaces any row that clashes on a unique key, so when two
                // users in the list share a key the later one wins.
                cmds.Add(SQLiteHelper.CreateCommand(ConstControl.SQLITE_CONNECTION_STRING.ToString(),
                    "INSERT OR REPLACE INTO DBUserCache (Id,OrgLevel,OrgId,OrgCode,OpName,OpLoginName,OpPass,OpEndutc,UKey,AuditFun,UseVehicleFun,NewVehicleFun) VALUES (@Id,@OrgLevel,@OrgId,@OrgCode,@OpName,@OpLoginName,@OpPass,@OpEndutc,@UKey,@AuditFun,@UseVehicleFun,@NewVehicleFun)",
                    new SQLiteParameter("@Id", u.Id), new SQLiteParameter("@OrgLevel", u.OrgLevel), new SQLiteParameter("@OrgId", u.OrgId),
                    new SQLiteParameter("@OrgCode", u.OrgCode), new SQLiteParameter("@OpName", u.OpName), new SQLiteParameter("@OpLoginName", u.OpLoginName),
                    new SQLiteParameter("@OpPass", u.OpPass), new SQLiteParameter("@OpEndutc", u.OpEndutc), new SQLiteParameter("@UKey", u.UKey),
                    new SQLiteParameter("@AuditFun", u.AuditFun), new SQLiteParameter("@UseVehicleFun", u.UseVehicleFun), new SQLiteParameter("@NewVehicleFun", u.NewVehicleFun)));
            }
            // This returns true or throws, and an empty list returns true without opening the
            // database.
            return SQLiteHelper.ExecuteNonQueryCmds(cmds);
        }

        public bool DeleteUsers(List<long> ids)
        {
            List<IDbCommand> cmds = new List<IDbCommand>();
            foreach (long id in ids)
            {
                // There is one DELETE per Id, and an Id that is not cached deletes nothing without
                // raising an error.
                cmds.Add(SQLiteHelper.CreateCommand(ConstControl.SQLITE_CONNECTION_STRING.ToString(), "DELETE FROM DBUserCache WHERE Id=@Id", new SQLiteParameter("@Id", id)));
            }
            return SQLiteHelper.ExecuteNonQueryCmds(cmds);
        }
    }
}
