using System;
using System.Data;
using System.Data.SQLite;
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
            return Convert.ToInt32(ds.Tables[0].Rows[0][0]);
        }

        /// <summary>
        /// 网络不通时按UKEY在本地缓存中登录
        /// </summary>
        public DataTable UKeyLogin(string strUkey)
        {
            try
            {
                SQLiteCommand cmd = SQLiteHelper.CreateCommand(ConstControl.SQLITE_CONNECTION_STRING.ToString(),
                    "SELECT OrgCode AS ORGCODER, OrgLevel AS ORGLEVEL, OrgId AS ORGID, OpName, AuditFun, UseVehicleFun, NewVehicleFun FROM DBUserCache WHERE UKey=@ukey",
                    new SQLiteParameter("@ukey", strUkey));
                return SQLiteHelper.ExecuteDataset(cmd).Tables[0];
            }
            catch (Exception ex)
            {
                LogHelper.AddErrorLog(ex.StackTrace, ex.Message);
                return null;
            }
        }
    }
}
