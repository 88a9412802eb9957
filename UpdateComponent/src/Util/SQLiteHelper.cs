/*
 * Runs SQL against one SQLite database through a single connection owned by each instance. Every
 * public call takes the same lock, so calls from several threads on one instance run one at a
 * time. Each call opens the connection only when it is closed. Single statements and queries close
 * it again afterwards.
 */
namespace UpdateComponent.Util
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SQLite;
    using TruckMonitor.Log;

    internal class SQLiteHelper
    {
        private SQLiteConnection conn = new SQLiteConnection();
        private object lockobj = new object();

        public SQLiteHelper(string connstr)
        {
            this.conn.ConnectionString = connstr;
        }

        /// <summary>
        /// Builds a connection string from the database path and password. If setting either
        /// throws, the error is logged and whatever the builder already holds is returned.
        /// </summary>
        public static string CreateConnStr(string STR_DB_PATH, string STR_DB_PASSWORD)
        {
            SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder();
            try
            {
                builder.DataSource = STR_DB_PATH;
                builder.Password = STR_DB_PASSWORD;
            }
            catch (Exception exception)
            {
                LogHelper.AddErrorLog(exception.StackTrace, exception.Message);
            }
            return builder.ToString();
        }

        private SQLiteCommand CreateCommand(string commandText)
        {
            return new SQLiteCommand(commandText, this.conn);
        }

        public bool ExecuteNonQueryCmds(List<string> commandTexts)
        {
            lock (this.lockobj)
            {
                List<SQLiteCommand> list = new List<SQLiteCommand>();
                foreach (string str in commandTexts)
                {
                    list.Add(this.CreateCommand(str));
                }
                // An empty list succeeds without opening the connection.
                if (list.Count == 0)
                {
                    return true;
                }
                IDbCommand command = list[0];
                if (command.Connection.State == ConnectionState.Closed)
                {
                    command.Connection.Open();
                }
                // All statements run in one transaction on the shared connection. Either every one
                // is committed, or the first failure rolls back the earlier ones and the exception
                // is rethrown. The connection is left open after this call.
                IDbTransaction transaction = command.Connection.BeginTransaction();
                try
                {
                    foreach (IDbCommand cmd in list)
                    {
                        cmd.Connection = transaction.Connection;
                        cmd.Transaction = transaction;
                        cmd.ExecuteNonQuery();
                    }
                    transaction.Commit();
                    return true;
                }
                catch (Exception exception)
                {
                    transaction.Rollback();
                    throw exception;
                }
                finally
                {
                    foreach (SQLiteCommand cmd in list)
                    {
                        cmd.Dispose();
                    }
                }
            }
        }

        public int ExecuteNonQuery(string commandText)
        {
            lock (this.lockobj)
            {
                SQLiteCommand command = this.CreateCommand(commandText);
                if (command.Connection.State == ConnectionState.Closed)
                {
                    command.Connection.Open();
                }
                // Returns the row count SQLite reports for the statement.
                int num;
                try
                {
                    num = command.ExecuteNonQuery();
                }
                finally
                {
                    command.Connection.Close();
                    command.Dispose();
                }
                return num;
            }
        }

        public DataSet ExecuteDataset(string commandText)
        {
            lock (this.lockobj)
            {
                DataSet dataSet = new DataSet();
                SQLiteCommand selectCommand = this.CreateCommand(commandText);
                if (selectCommand.Connection.State == ConnectionState.Closed)
                {
                    selectCommand.Connection.Open();
                }
                SQLiteDataAdapter adapter = new SQLiteDataAdapter(selectCommand);
                try
                {
                    // Fill adds one DataTable per result set the statement returns.
                    adapter.Fill(dataSet);
                }
                catch (Exception exception)
                {
                    throw exception;
                }
                finally
                {
                    // The adapter, command and connection are released whether or not Fill
                    // succeeded.
                    adapter.Dispose();
                    selectCommand.Connection.Close();
                    selectCommand.Dispose();
                }
                return dataSet;
            }
        }
    }
}
