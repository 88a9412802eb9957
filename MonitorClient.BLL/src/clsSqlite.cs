/*
 * Stores vehicle monitoring records in a local SQLite file and reads them back. The static
 * constructor builds the database from an embedded schema script when the file is absent, and it
 * runs before any other member is used. transInsert and the public Insert each turn a vehicle
 * entity into one Moncar row: they convert raw units and codes into display text and collect
 * entities with out-of-range coordinates in the caller's dictionary. transInsert wraps a whole
 * list in one transaction, while Insert writes one row per connection. The remaining methods build
 * SQL text with escapeSql and run it on a new connection per call to count, select, update, delete
 * or test for rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;

namespace MonitorClient.BLL
{
    /// <summary>
    /// 数据库连接以及操作类
    /// </summary>
    public class clsSqlite
    {
        /// <summary>
        /// 数据库路径
        /// </summary>
        private static readonly string DB_PATH = "Data Source=Monitor.db";

        /// <summary>
        /// 数据库文件不存在时按 Monitor.sql 建库
        /// </summary>
        static clsSqlite()
        {
            // Both this check and the connection string use a relative file name, so they resolve
            // against the process's current working directory. Any existing file, even an empty
            // one, skips schema creation.
            if (System.IO.File.Exists("Monitor.db"))
            {
                return;
            }
            string schema;
            // The schema script is an embedded resource of this assembly. An exception here, such
            // as one caused by a missing resource, makes every later use of the class fail with
            // TypeInitializationException.
            using (System.IO.Stream stream = typeof(clsSqlite).Assembly.GetManifestResourceStream("MonitorClient.BLL.Monitor.sql"))
            using (System.IO.StreamReader reader = new System.IO.StreamReader(stream, Encoding.UTF8))
            {
                schema = reader.ReadToEnd();
            }
            using (SQLiteConnection cn = new SQLiteConnection(DB_PATH))
            {
                cn.Open();
                // The whole script goes into one command text, so all the statements it holds run
                // in a single ExecuteNonQuery call.
                using (SQLiteCommand cmd = new SQLiteCommand(schema, cn))
                {
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// 批量插入
        /// </summary>
        /// <param name="clsts"></param>
        public static void transInsert( List<Model.clsTreeVehicleNodeEntity> clsts, Dictionary<string, Model.clsTreeVehicleNodeEntity> illegalList)
        {
            // One connection and one command serve the whole list. Only the command text is
            // replaced for each entity, so every row is written inside the same transaction.
            DbProviderFactory factory = SQLiteFactory.Instance;
            using (DbConnection conn = factory.CreateConnection())
            {
                conn.ConnectionString = DB_PATH;
                conn.Open();
                DbCommand cmd = conn.CreateCommand();
                cmd.Connection = conn;


                // The commit comes only after the loop. If one row fails, for example because
                // Convert throws on a non-numeric mileage or direction, every row of the batch is
                // rolled back.
                DbTransaction ts = conn.BeginTransaction();
                try
                {
                    foreach (Model.clsTreeVehicleNodeEntity clst in clsts)
                    {
                        // TryParse leaves 0 when parsing fails, so a missing or non-numeric
                        // coordinate always falls outside the range below and is flagged.
                        double maplat = 0;
                        double maplon = 0;
                        double.TryParse(clst.maplat, out maplat);
                        double.TryParse(clst.maplon, out maplon);
                        // The raw values are later divided by 600000, so the accepted window in
                        // the stored degrees is 72 to 136 for longitude and 18 to 54 for latitude
                        // (43200000 / 600000 = 72). A flagged entity is still inserted; it is only
                        // recorded in illegalList as well.
                        if (maplon < 43200000 || maplon > 81600000 || maplat < 10800000 || maplat > 32400000)
                        {
                            // The dictionary is keyed by vid, so the first entity seen for a vid
                            // stays and later ones with the same vid are ignored. A null vid makes
                            // ContainsKey throw.
                            if (!illegalList.ContainsKey(clst.vid))
                            {
                                illegalList.Add(clst.vid, clst);
                            }

                        }
                        // Every value, numeric or not, is written as a quoted text literal. The
                        // prefix opens the first quote, getstring closes one value and opens the
                        // next, and the final "')" closes the last. The 28 column names and the 28
                        // appended values must therefore stay in the same order.
                        StringBuilder insertSql = new StringBuilder();
                        insertSql.Append("insert into [Moncar] ([cCommaddr],[cN],[cOemcode],[cPlateColor],[cI],[cCorpName],[cTeamName],[cSpeed],[carStatus]");
                        insertSql.Append(",[cAngle],[cDirection],[cAccessCode],[cAlarmFlag],[cAlarmSituation],[cMileage],[cHeight],[g3commaddr],[dvrID]");
                        insertSql.Append(",[cTime],[cOV],[cEngineSpeed],[cInstantaneousFuelConsumption],[cCumulativeFuelConsumption],[cLongitude],[cLatitude]");
                        insertSql.Append(",[lineName],[cLocation],[systime]) values ('");
                        insertSql.Append(escapeSql(clst.commaddr));//[cCommaddr]-终端编号
                        insertSql.Append(getstring());
                        insertSql.Append(escapeSql(clst.vehicleNo));//[cN]-车牌号
                        insertSql.Append(getstring());
                        insertSql.Append(escapeSql(clst.oemCode));//[cOemcode]-OEM编号
                        insertSql.Append(getstring());
                        //[cPlateColor]-车牌颜色
                        if (clst.plateColor == "1")
                        {
                            // Plate colour codes 1 to 4 become colour names. Any other value,
                            // including null or empty, is stored as 其它.
                            insertSql.Append("蓝色");
                        }
                        else if (clst.plateColor == "2")
                        {
                            insertSql.Append("黄色");
                        }
                        else if (clst.plateColor == "3")
                        {
                            insertSql.Append("黑色");
                        }
                        else if (clst.plateColor == "4")
                        {
                            insertSql.Append("白色");
                        }
                        else
                        {
                            insertSql.Append("其它");
                        }
                        insertSql.Append(getstring());
                        insertSql.Append(escapeSql(clst.vid));//[cI]-vid
                        insertSql.Append(getstring());
                        insertSql.Append(escapeSql(clst.CorpName));//[cCorpName]-企业名称
                        insertSql.Append(getstring());
                        insertSql.Append(escapeSql(clst.TeamName));//[cTeamName] 团队名称
                        insertSql.Append(getstring());
                        //[cSpeed]-速度
                        string speedStr = (Convert.ToDouble(clst.gpsSpeed == "" ? "0" : clst.gpsSpeed) / 10).ToString("F1");

                        //[carStatus]-在线状态
                        string carStatus = "";
                        // gpsSpeed is in tenths, so "655" gives speedStr "65.5", and an empty
                        // value counts as 0. That conversion runs before this check, so a
                        // non-numeric gpsSpeed throws even for an offline vehicle. Offline ("0")
                        // forces both the stored speed and speedStr to 0, and any other isOnLine
                        // value, null included, is treated as online.
                        if (clst.isOnLine == "0")
                        {
                            //离线*/
                            clst.gpsSpeed = "0";
                            speedStr = "0";
                            carStatus = "离线";
                            insertSql.Append("0");
                        }
                        else
                        {
                            //在线*/
                            carStatus = "在线";
                            // This assignment writes the normalised value back into the caller's
                            // entity. The same happens below to direction, engineRotateSpeed,
                            // oilInstant, oilTotal, maplon and maplat.
                            if (clst.gpsSpeed == "")
                            {
                                clst.gpsSpeed = "0";
                            }

                            insertSql.Append(speedStr);
                        }
                        insertSql.Append(getstring());

                        // carStatus joins the online state and the positioning state, e.g.
                        // "在线,已定位". Only a Positioning value of exactly "1" counts as positioned.
                        if ("1".Equals(clst.Positioning))
                        {
                            carStatus += ",已定位";
                        }
                        else
                        {
                            carStatus += ",未定位";
                        }

                        //[carStatus] ----在线状态
                        insertSql.Append(carStatus);
                        insertSql.Append(getstring());
                        //[cAngle]-角度
                        if (clst.direction == "")
                        {
                            // An empty direction becomes "0" so that the integer conversion for
                            // cDirection succeeds. A non-integer direction still throws there.
                            clst.direction = "0";
                        }
                        insertSql.Append(escapeSql(clst.direction));
                        insertSql.Append(getstring());
                        //[cDirection]-方向
                        insertSql.Append(new Action.clsGetDirection().GetDirctionName(Convert.ToInt32(clst.direction)));
                        insertSql.Append(getstring());
                        //[cAccessCode]  --ACC状态
                        if ("0".Equals(clst.basestatus))
                        {
                            // basestatus "0" maps to ACC开, and every other value, including null,
                            // maps to ACC关.
                            insertSql.Append("ACC开");
                        }
                        else
                        {
                            insertSql.Append("ACC关");
                        }
                        insertSql.Append(getstring());
                        //[cAlarmFlag] --报警标识号
                        insertSql.Append("0");
                        insertSql.Append(getstring());
                        //[cAlarmSituation] --报警状态
                        string strRole = "无";
                        // cAlarmSituation is 有 when any row of the shared AlarmTable has a cN
                        // equal to this vehicle number, otherwise 无. object.Equals matches only a
                        // cell holding a string with the same text, and the table is scanned
                        // linearly for every record.
                        DataTable dtAlarmTable = Model.clsSysConfig._SystemDataSet.Tables["AlarmTable"];
                        if (dtAlarmTable.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtAlarmTable.Rows)
                            {
                                if (dr["cN"].Equals(clst.vehicleNo))
                                {
                                    strRole = "有";
                                    break;
                                }
                            }
                        }
                        insertSql.Append(strRole);
                        insertSql.Append(getstring());
                        //[cMileage]  --总里程
                        insertSql.Append((Convert.ToDouble(clst.mileage) / 10).ToString("F2"));
                        // The mileage just appended is the raw value divided by 10 with two
                        // decimals, so "12345" gives "1234.50".
                        insertSql.Append(getstring());
                        //[cHeight]  --高程
                        insertSql.Append(escapeSql(clst.elevation));
                        insertSql.Append(getstring());
                        //[g3commaddr]
                        insertSql.Append(escapeSql(clst.G3commaddr));
                        insertSql.Append(getstring());
                        //[dvrID]
                        insertSql.Append(escapeSql(clst.DvrID));
                        insertSql.Append(getstring());
                        //[cTime] ----数据时间
                        double dblutc = 0;
                        // A numeric utc is converted by CommonMethod.ConvertIntDatetime and
                        // formatted to the second. If it does not parse, the current local time is
                        // stored instead, so cTime is never empty.
                        if (double.TryParse(clst.utc, out dblutc))
                        {
                            insertSql.Append(CommonMethod.ConvertIntDatetime(dblutc).ToString("yyyy-MM-dd HH:mm:ss"));
                        }
                        else
                        {
                            insertSql.Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        }
                        insertSql.Append(getstring());
                        //[cOV]  --在线状态
                        insertSql.Append(escapeSql(clst.isOnLine));
                        insertSql.Append(getstring());
                        //[cEngineSpeed]  --转速
                        if (clst.engineRotateSpeed == "-1" || string.IsNullOrEmpty(clst.engineRotateSpeed))
                        {
                            // "-1", null and empty all become "0" here, so they store 0 instead of
                            // failing the conversion.
                            clst.engineRotateSpeed = "0";
                        }
                        // The raw value is multiplied by 0.125 and rounded to a whole number, e.g.
                        // "1600" gives "200". Other non-numeric text throws.
                        insertSql.Append((Convert.ToDouble(clst.engineRotateSpeed) * 0.125).ToString("F0"));
                        insertSql.Append(getstring());
                        //[cInstantaneousFuelConsumption]  --瞬时油耗
                        if (clst.oilInstant == "-1")
                        {
                            clst.oilInstant = "0";
                        }
                        if (clst.oilTotal == "-1")
                        {
                            clst.oilTotal = "0";
                        }
                        double val;
                        double speedVal;
                        double totalVal;
                        // "-1" was already replaced by "0" above, and any text that TryParse
                        // rejects also yields 0.
                        double.TryParse(clst.oilInstant, out val);
                        double.TryParse(speedStr, out speedVal);
                        double.TryParse(clst.oilTotal, out totalVal);

                        //=L4/G4*5
                        if (speedVal > 0)
                        {
                            // This uses the speed after the offline override, so offline or
                            // stopped vehicles get 0 and the division never sees a zero speed. For
                            // example, oilInstant "10" at speedStr "50.0" gives 10 * 5 / 50 =
                            // 1.00.
                            val = (val * 5 / speedVal);
                        }
                        else
                        {
                            val = 0;
                        }

                        insertSql.Append(val.ToString("F2"));
                        insertSql.Append(getstring());
                        //[cCumulativeFuelConsumption] --总油耗
                        totalVal = totalVal * 0.5;
                        insertSql.Append(totalVal.ToString());
                        insertSql.Append(getstring());
                        //[cLongitude]  --经度（转换为度的标准）
                        if (clst.maplon == "")
                        {
                            clst.maplon = "0";
                        }
                        // The raw longitude is divided by 600000 and stored with six decimals, so
                        // 69000000 becomes "115.000000".
                        insertSql.Append((Convert.ToDouble(clst.maplon) / 600000).ToString("F6"));
                        insertSql.Append(getstring());
                        //[cLatitude] ---纬度（转换为度的标准）
                        if (clst.maplat == "")
                        {
                            clst.maplat = "0";
                        }
                        // Latitude uses the same scaling, so 24000000 becomes "40.000000".
                        insertSql.Append((Convert.ToDouble(clst.maplat) / 600000).ToString("F6"));
                        insertSql.Append(getstring());
                        //[lineName] --路线名称
                        insertSql.Append(escapeSql(clst.lineName));
                        insertSql.Append(getstring());
                        //[cLocation]  --地点
                        insertSql.Append("");
                        // cLocation has just been written as an empty string; Update is the method
                        // here that can set it later.
                        insertSql.Append(getstring());
                        //[systime]  --插入数据的本地时间
                        insertSql.Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:fff"));
                        // systime is the local insert time down to milliseconds, with a colon
                        // before them, so its text format differs from cTime's.
                        insertSql.Append("')");


                        // Only the text of the shared command changes per row; it runs on the same
                        // open connection and transaction.
                        cmd.CommandText = insertSql.ToString();
                        cmd.ExecuteNonQuery();


                    }
                    // The commit is reached only when every row succeeded. An empty list commits
                    // an empty transaction.
                    ts.Commit();
                }
                catch (Exception ex)
                {
                    ts.Rollback();
                    // The exception message is logged and the exception is swallowed, so the
                    // caller gets no signal that the batch was rolled back.
                    new MonitorClient.Log.operateLog().WriteLog(1, "BLL_clsSqlite_transInsert：" + ex.Message, 1);
                }
                finally
                {
                    // The connection is closed here even after a rollback; the using block also
                    // disposes it.
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// 字符串的处理
        /// </summary>
        /// <returns></returns>
        private static string getstring()
        {
            // Returns the quote-comma-quote separator that ends one text literal and starts the
            // next in the insert statements built above.
            return "','";
        }

        /// <summary>
        /// SQL字符串转义
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string escapeSql(object value)
        {
            // Doubles each single quote, so it's becomes it''s inside a quoted literal. Null
            // becomes the empty string, and other objects go through ToString first, so a DBNull
            // cell also gives "".
            if (value == null)
            {
                return "";
            }
            return value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// 表总数
        /// </summary>
        /// <returns></returns>
        public static int getCount()
        {
            // Counts every row currently in Moncar.
            return getCount("select count(1) from Moncar");
        }

        /// <summary>
        /// 获取表格总数
        /// </summary>
        /// <param name="sqlStr"></param>
        /// <returns></returns>
        public static int getCount(string sqlStr)
        {
            // Runs any scalar query on a new connection. A null result gives 0, and anything else
            // goes through Convert.ToInt32. The State check always finds a fresh connection
            // closed, so it simply opens it.
            int count = 0;
            using (SQLiteConnection cn = new SQLiteConnection(DB_PATH))
            {
                if (cn.State != ConnectionState.Open)
                {
                    cn.Open();
                }
                using (SQLiteCommand cmd = new SQLiteCommand(sqlStr.ToString(), cn))
                {
                    object obj = cmd.ExecuteScalar();
                    if (obj == null)
                    {
                        count = 0;
                    }
                    else
                    {
                        count = System.Convert.ToInt32(obj);
                    }
                }
            }
            return count;
        }
        /// <summary>
        /// Returns every Moncar row whose cCommaddr equals the escaped value, or null when
        /// SelectMoncar fails.
        /// </summary>
        public static DataSet GetDataBycCommaddr(string cCommaddr)
        {
            return SelectMoncar(" where cCommaddr='" + escapeSql(cCommaddr) + "' ");
        }
        /// <summary>
        /// 地图方形数据根据左上角位置坐标查询
        /// </summary>
        /// <param name="Lat"></param>
        /// <param name="HeightLat"></param>
        /// <param name="Lng"></param>
        /// <param name="WidthLng"></param>
        /// <returns></returns>
        public static DataSet selectMapData(double Lat, double HeightLat, double Lng, double WidthLng)
        {
            // The box has its top-left corner at (Lat, Lng): latitude in (Lat - HeightLat, Lat]
            // and longitude in [Lng, Lng + WidthLng). For example, Lat 40, HeightLat 1, Lng 116
            // and WidthLng 2 keep rows with 39 < latitude <= 40 and 116 <= longitude < 118. The
            // stored text columns are cast to double for the comparison.
            string where = " where " + Lat + ">=cast( cLatitude as double) and cast( cLatitude as double)>" + (Lat - HeightLat) + " and " + Lng + " <=cast( cLongitude as double)   and cast( cLongitude as double)<" + (Lng + WidthLng) + " ";
            return SelectMoncar(where);
        }

        /// <summary>
        /// 查询-
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        public static DataSet SelectMoncar(object where)
        {
            // The where argument is appended as it stands, so callers pass a complete clause
            // starting with where, or an empty string for all rows, and escape their own values.
            String query = "select * from [Moncar] " + where.ToString();

            DbProviderFactory factory = System.Data.SQLite.SQLiteFactory.Instance;

            using (DbConnection conn = factory.CreateConnection())
            {
                try
                {
                    conn.ConnectionString = DB_PATH;
                    conn.Open();
                    DbCommand cmd = conn.CreateCommand();
                    cmd.Connection = conn;
                    cmd.CommandText = query;
                    DbDataAdapter da = factory.CreateDataAdapter();
                    da.SelectCommand = cmd;
                    DataSet ds = new DataSet();
                    // The rows land in a table named MonCarTable, and callers read them from
                    // there.
                    ds.Tables.Add("MonCarTable");
                    da.Fill(ds, "MonCarTable");
                    da.Dispose();
                    conn.Close();
                    return ds;
                }
                catch (Exception e)
                {
                    // Any failure, including an invalid where clause, returns null rather than
                    // throwing, so callers must check for null. The second Close in finally is
                    // harmless after the first.
                    return null;
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="clst"></param>
        public static void Insert(Model.clsTreeVehicleNodeEntity clst, Dictionary<string, Model.clsTreeVehicleNodeEntity> illegalList)
        {
            // This builds the same row as transInsert, but for a single entity and without a
            // transaction. Exceptions from Convert, such as one from a non-numeric mileage,
            // propagate to the caller, and the entity is mutated and illegalList filled in the
            // same way.
            double maplat = 0;
            double maplon = 0;
            double.TryParse(clst.maplat, out maplat);
            double.TryParse(clst.maplon, out maplon);
            if (maplon < 43200000 || maplon > 81600000 || maplat < 10800000 || maplat > 32400000)
            {
                if (!illegalList.ContainsKey(clst.vid))
                {
                    illegalList.Add(clst.vid, clst);
                }

            }
            // Any change to columns, order or conversions here has to be mirrored in transInsert,
            // which builds the identical statement.
            StringBuilder insertSql = new StringBuilder();
            insertSql.Append("insert into [Moncar] ([cCommaddr],[cN],[cOemcode],[cPlateColor],[cI],[cCorpName],[cTeamName],[cSpeed],[carStatus]");
            insertSql.Append(",[cAngle],[cDirection],[cAccessCode],[cAlarmFlag],[cAlarmSituation],[cMileage],[cHeight],[g3commaddr],[dvrID]");
            insertSql.Append(",[cTime],[cOV],[cEngineSpeed],[cInstantaneousFuelConsumption],[cCumulativeFuelConsumption],[cLongitude],[cLatitude]");
            insertSql.Append(",[lineName],[cLocation],[systime]) values ('");
            insertSql.Append(escapeSql(clst.commaddr));//[cCommaddr]-终端编号
            insertSql.Append(getstring());
            insertSql.Append(escapeSql(clst.vehicleNo));//[cN]-车牌号
            insertSql.Append(getstring());
            insertSql.Append(escapeSql(clst.oemCode));//[cOemcode]-OEM编号
            insertSql.Append(getstring());
            //[cPlateColor]-车牌颜色
            if (clst.plateColor == "1")
            {
                insertSql.Append("蓝色");
            }
            else if (clst.plateColor == "2")
            {
                insertSql.Append("黄色");
            }
            else if (clst.plateColor == "3")
            {
                insertSql.Append("黑色");
            }
            else if (clst.plateColor == "4")
            {
                insertSql.Append("白色");
            }
            else
            {
                insertSql.Append("其它");
            }
            insertSql.Append(getstring());
            insertSql.Append(escapeSql(clst.vid));//[cI]-vid
            insertSql.Append(getstring());
            insertSql.Append(escapeSql(clst.CorpName));//[cCorpName]-企业名称
            insertSql.Append(getstring());
            insertSql.Append(escapeSql(clst.TeamName));//[cTeamName] 团队名称
            insertSql.Append(getstring());
            //[cSpeed]-速度
            string speedStr = (Convert.ToDouble(clst.gpsSpeed == "" ? "0" : clst.gpsSpeed) / 10).ToString("F1");

            //[carStatus]-在线状态
            string carStatus = "";
            // Offline entities get speed 0 both in the row and in the fuel calculation below, and
            // the entity's own gpsSpeed is overwritten too.
            if (clst.isOnLine == "0")
            {
                //离线*/
                clst.gpsSpeed = "0";
                speedStr = "0";
                carStatus = "离线";
                insertSql.Append("0");
            }
            else
            {
                //在线*/
                carStatus = "在线";
                if (clst.gpsSpeed == "")
                {
                    clst.gpsSpeed = "0";
                }

                insertSql.Append(speedStr);
            }
            insertSql.Append(getstring());

            if ("1".Equals(clst.Positioning))
            {
                carStatus += ",已定位";
            }
            else
            {
                carStatus += ",未定位";
            }

            //[carStatus] ----在线状态
            insertSql.Append(carStatus);
            insertSql.Append(getstring());
            //[cAngle]-角度
            if (clst.direction == "")
            {
                clst.direction = "0";
            }
            insertSql.Append(escapeSql(clst.direction));
            insertSql.Append(getstring());
            //[cDirection]-方向
            insertSql.Append(new Action.clsGetDirection().GetDirctionName(Convert.ToInt32(clst.direction)));
            insertSql.Append(getstring());
            //[cAccessCode]  --ACC状态
            if ("0".Equals(clst.basestatus))
            {
                insertSql.Append("ACC开");
            }
            else
            {
                insertSql.Append("ACC关");
            }
            insertSql.Append(getstring());
            //[cAlarmFlag] --报警标识号
            insertSql.Append("0");
            insertSql.Append(getstring());
            //[cAlarmSituation] --报警状态
            string strRole = "无";
            DataTable dtAlarmTable = Model.clsSysConfig._SystemDataSet.Tables["AlarmTable"];
            if (dtAlarmTable.Rows.Count > 0)
            {
                foreach (DataRow dr in dtAlarmTable.Rows)
                {
                    if (dr["cN"].Equals(clst.vehicleNo))
                    {
                        strRole = "有";
                        break;
                    }
                }
            }
            insertSql.Append(strRole);
            insertSql.Append(getstring());
            //[cMileage]  --总里程
            insertSql.Append((Convert.ToDouble(clst.mileage) / 10).ToString("F2"));
            insertSql.Append(getstring());
            //[cHeight]  --高程
            insertSql.Append(escapeSql(clst.elevation));
            insertSql.Append(getstring());
            //[g3commaddr]
            insertSql.Append(escapeSql(clst.G3commaddr));
            insertSql.Append(getstring());
            //[dvrID]
            insertSql.Append(escapeSql(clst.DvrID));
            insertSql.Append(getstring());
            //[cTime] ----数据时间
            double dblutc = 0;
            if (double.TryParse(clst.utc, out dblutc))
            {
                insertSql.Append(CommonMethod.ConvertIntDatetime(dblutc).ToString("yyyy-MM-dd HH:mm:ss"));
            }
            else
            {
                insertSql.Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            insertSql.Append(getstring());
            //[cOV]  --在线状态
            insertSql.Append(escapeSql(clst.isOnLine));
            insertSql.Append(getstring());
            //[cEngineSpeed]  --转速
            if (clst.engineRotateSpeed == "-1" || string.IsNullOrEmpty(clst.engineRotateSpeed))
            {
                clst.engineRotateSpeed = "0";
            }
            insertSql.Append((Convert.ToDouble(clst.engineRotateSpeed) * 0.125).ToString("F0"));
            insertSql.Append(getstring());
            //[cInstantaneousFuelConsumption]  --瞬时油耗
            if (clst.oilInstant == "-1")
            {
                clst.oilInstant = "0";
            }
            if (clst.oilTotal == "-1")
            {
                clst.oilTotal = "0";
            }
            double val;
            double speedVal;
            double totalVal;
            double.TryParse(clst.oilInstant, out val);
            double.TryParse(speedStr, out speedVal);
            double.TryParse(clst.oilTotal, out totalVal);

            //=L4/G4*5
            if (speedVal > 0)
            {
                // This is the same formula as in transInsert. speedVal is 0 for offline vehicles,
                // so the else branch covers them.
                val = (val*5 / speedVal);
            }
            else
            {
                val = 0;
            }

            insertSql.Append((val).ToString("F2"));
            insertSql.Append(getstring());
            //[cCumulativeFuelConsumption] --总油耗
            totalVal = totalVal * 0.5;
            insertSql.Append(totalVal.ToString());
            insertSql.Append(getstring());
            //[cLongitude]  --经度（转换为度的标准）
            if (clst.maplon == "")
            {
                clst.maplon = "0";
            }
            insertSql.Append((Convert.ToDouble(clst.maplon) / 600000).ToString("F6"));
            insertSql.Append(getstring());
            //[cLatitude] ---纬度（转换为度的标准）
            if (clst.maplat == "")
            {
                clst.maplat = "0";
            }
            insertSql.Append((Convert.ToDouble(clst.maplat) / 600000).ToString("F6"));
            insertSql.Append(getstring());
            //[lineName] --路线名称
            insertSql.Append(escapeSql(clst.lineName));
            insertSql.Append(getstring());
            //[cLocation]  --地点
            insertSql.Append("");
            insertSql.Append(getstring());
            //[systime]  --插入数据的本地时间
            insertSql.Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:fff"));
            insertSql.Append("')");
            
            // Runs the finished statement through the private overload, which opens its own
            // connection.
            Insert(insertSql.ToString());
        }

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="sqlStr"></param>
        private static void Insert(string sqlStr)
        {
            // Each call opens a new connection and runs the statement in SQLite's autocommit mode,
            // so every insert is committed on its own.
            using (SQLiteConnection cn = new SQLiteConnection(DB_PATH))
            {
                if (cn.State != ConnectionState.Open)
                {
                    cn.Open();
                }
                using (SQLiteCommand cmd = new SQLiteCommand(sqlStr.ToString(), cn))
                {
                    cmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        public static void Update(DataRow MonCarRow)
        {
            // Writes the row's values back to every Moncar row whose cI equals the row's cI
            // column; when none match, nothing changes. Each named column must exist in the
            // DataRow's table, or the indexer throws before any SQL runs. Values are stored as
            // their text with quotes doubled.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update MonCar set ");
            strSql.Append(" cSpeedSource='" + escapeSql(MonCarRow["cSpeedSource"]) + "' ,");
            strSql.Append(" cSpeed='" + escapeSql(MonCarRow["cSpeed"]) + "' ,");
            strSql.Append(" cAngle='" + escapeSql(MonCarRow["cAngle"]) + "' ,");
            strSql.Append(" cDirection='" + escapeSql(MonCarRow["cDirection"]) + "' ,");
            strSql.Append(" cAccessCode='" + escapeSql(MonCarRow["cAccessCode"]) + "' ,");
            strSql.Append(" AlarmID='" + escapeSql(MonCarRow["AlarmID"]) + "' ,");
            strSql.Append(" cAlarmFlag='" + escapeSql(MonCarRow["cAlarmFlag"]) + "' ,");
            strSql.Append(" cInstantaneousFuelConsumption='" + escapeSql(MonCarRow["cInstantaneousFuelConsumption"]) + "' ,");
            strSql.Append(" cEngineSpeed='" + escapeSql(MonCarRow["cEngineSpeed"]) + "' ,");
            strSql.Append(" cCumulativeFuelConsumption='" + escapeSql(MonCarRow["cCumulativeFuelConsumption"]) + "' ,");
            strSql.Append(" cMileage='" + escapeSql(MonCarRow["cMileage"]) + "' ,");
            strSql.Append(" cOV='" + escapeSql(MonCarRow["cOV"]) + "' ,");
            strSql.Append(" cLongitude='" + escapeSql(MonCarRow["cLongitude"]) + "' ,");
            strSql.Append(" cLatitude='" + escapeSql(MonCarRow["cLatitude"]) + "' ,");
            strSql.Append(" cHeight='" + escapeSql(MonCarRow["cHeight"]) + "' ,");
            strSql.Append(" cLocation='" + escapeSql(MonCarRow["cLocation"]) + "' ,");
            strSql.Append(" cTime='" + escapeSql(MonCarRow["cTime"]) + "' ,");
            strSql.Append(" cLocate='" + escapeSql(MonCarRow["cLocate"]) + "' ,");
            strSql.Append(" carStatus='" + escapeSql(MonCarRow["carStatus"]) + "' ,");
            strSql.Append(" cEngineCondition='" + escapeSql(MonCarRow["cEngineCondition"]) + "' ,");
            strSql.Append(" cAbsStatus='" + escapeSql(MonCarRow["cAbsStatus"]) + "' ,");
            strSql.Append(" cError='" + escapeSql(MonCarRow["cError"]) + "' ,");
            strSql.Append(" cAlarmSituation='" + escapeSql(MonCarRow["cAlarmSituation"]) + "' ,");
            strSql.Append(" cVehicleConditionClarm='" + escapeSql(MonCarRow["cVehicleConditionClarm"]) + "' ,");
            strSql.Append(" cVoltage='" + escapeSql(MonCarRow["cVoltage"]) + "' ,");
            strSql.Append(" cCoolantTemperature='" + escapeSql(MonCarRow["cCoolantTemperature"]) + "' ,");
            strSql.Append(" cOilPressure='" + escapeSql(MonCarRow["cOilPressure"]) + "' ");
            strSql.Append("where cI='" + escapeSql(MonCarRow["cI"]) + "'");
            Update(strSql.ToString());
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sqlStr"></param>
        private static void Update(string sqlStr)
        {

            // Uses the same one-connection-per-statement pattern as the private Insert, with no
            // transaction.
            using (SQLiteConnection cn = new SQLiteConnection(DB_PATH))
            {
                if (cn.State != ConnectionState.Open)
                {
                    cn.Open();
                }
                using (SQLiteCommand cmd = new SQLiteCommand(sqlStr.ToString(), cn))
                {
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// 删除一行数据
        /// </summary>
        /// <param name="cl"></param>
        public static void delById(string cl)
        {
            // Deletes every row whose cI equals the given value, so all rows sharing that vid go
            // together.
            Delete("delete from MonCar where cI='" + escapeSql(cl) + "'");
        }
        /// <summary>
        /// 删除所有数据
        /// </summary>
        public static void delAll()
        {
            // Removes all rows of MonCar; the table and its schema stay.
            Delete("delete from MonCar");
        }
        /// <summary>
        /// 删除SQL语句执行
        /// </summary>
        /// <param name="sqlStr"></param>
        private static void Delete(string sqlStr)
        {
            // Opens a new connection per statement, and any SQL error propagates to the caller.
            using (SQLiteConnection cn = new SQLiteConnection(DB_PATH))
            {
                if (cn.State != ConnectionState.Open)
                {
                    cn.Open();
                }
                using (SQLiteCommand cmd = new SQLiteCommand(sqlStr.ToString(), cn))
                {
                    cmd.ExecuteNonQuery();
                }
            }
        }


        /// <summary>
        /// 判断是否存在对象
        /// </summary>
        /// <param name="cCommaddr"></param>
        /// <returns></returns>
        public static bool Exist(string cCommaddr)
        {
            // limit 1 stops at the first match, because only existence matters here.
            return Exists("select 1 from MonCar where cCommaddr='" + escapeSql(cCommaddr) + "' limit 1");
        }



        /// <summary>
        /// 判断是否存在
        /// </summary>
        /// <param name="sqlStr"></param>
        /// <returns></returns>
        private static bool Exists(string sqlStr)
        {
            // Any failure, such as a missing table or an SQL error, also returns false, so false
            // does not tell "no row" apart from "query failed".
            try
            {
                using (SQLiteConnection cn = new SQLiteConnection(DB_PATH))
                {
                    if (cn.State != ConnectionState.Open)
                    {
                        cn.Open();
                    }
                    using (SQLiteCommand cmd = new SQLiteCommand(sqlStr.ToString(), cn))
                    {
                        object obj = cmd.ExecuteScalar();
                        // ExecuteScalar gives null when the query returns no row. A match returns
                        // the 1 from select 1 and so yields true.
                        if ((Object.Equals(obj, null)) || (Object.Equals(obj, System.DBNull.Value)))
                        {
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
