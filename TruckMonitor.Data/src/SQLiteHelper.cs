/*
 * Runs SQLite commands on their own connections. CreateCommand builds a command on a new, closed
 * connection, and each execute method opens it, runs the command and disposes both the connection
 * and the command, so a command can be executed only once. ExecuteNonQueryCmds instead moves a
 * batch onto one connection and one transaction.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace TruckMonitor.Data
{
    /// <summary>
    /// 每条命令使用自己的连接，执行时打开，执行后关闭
    /// </summary>
    public class SQLiteHelper
    {
        public static SQLiteCommand CreateCommand(string connectionString, string commandText, params SQLiteParameter[] parameters)
        {
            SQLiteCommand cmd = new SQLiteCommand(commandText, new SQLiteConnection(connectionString));
            cmd.Parameters.AddRange(parameters);
            return cmd;
        }

        public static DataSet ExecuteDataset(SQLiteCommand cmd)
        {
            DataSet ds = new DataSet();
            try
            {
                cmd.Connection.Open();
                using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
                {
                    // Each result set of the command text becomes its own table in the DataSet, in
                    // order.
                    adapter.Fill(ds);
                }
            }
            finally
            {
                cmd.Connection.Dispose();
                cmd.Dispose();
            }
            return ds;
        }

        public static int ExecuteNonQuery(SQLiteCommand cmd)
        {
            try
            {
                cmd.Connection.Open();
                return cmd.ExecuteNonQuery();
            }
            finally
            {
                cmd.Connection.Dispose();
                cmd.Dispose();
            }
        }

        /// <summary>
        /// 在第一条命令的连接上以一个事务执行全部命令，失败则回滚并抛出
        /// </summary>
        public static bool ExecuteNonQueryCmds(List<IDbCommand> cmds)
        {
            if (cmds.Count == 0)
            {
                // An empty batch opens nothing and reports success.
                return true;
            }
            IDbConnection conn = cmds[0].Connection;
            conn.Open();
            try
            {
                using (IDbTransaction transaction = conn.BeginTransaction())
                {
                    foreach (IDbCommand cmd in cmds)
                    {
                        // Every command, whatever connection it was created with, is moved onto
                        // the first one so that the transaction covers them all.
                        cmd.Connection = conn;
                        cmd.Transaction = transaction;
                        cmd.ExecuteNonQuery();
                    }
                    // If any command throws, Commit is never reached and disposing the transaction
                    // rolls it back. The exception then goes to the caller, so this method either
                    // returns true or throws, and never returns false.
                    transaction.Commit();
                }
                return true;
            }
            finally
            {
                conn.Dispose();
                foreach (IDbCommand cmd in cmds)
                {
                    cmd.Dispose();
                }
            }
        }
    }
}
