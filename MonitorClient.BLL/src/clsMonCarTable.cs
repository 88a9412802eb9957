/*
 * Keeps each operator's choice of monitoring-list columns in the shared
 * Model.clsSysConfig._ColumnDataTable and persists it to a per-operator file.
 * judgeMonCarTableColumn reports whether that file exists, Load_Dat replaces the shared table with
 * the file's contents, InstallTableColumn appends a default set of rows, and Save_Dat writes the
 * shared table back. Every method catches all exceptions and reports only true or false, so a
 * caller learns nothing about why a step failed.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;


namespace MonitorClient.BLL
{
    /// <summary>
    /// “监控中心”树形列表控制类
    /// </summary>
    public class clsMonCarTable
    {
        /// <summary>
        /// The path is fixed when the instance is created, from the login name at that moment, e.g.
        /// login admin gives the base directory plus Data\adminColumn.Dat; create the instance only
        /// after the login name is set. The Data folder is not created here, so saving fails if it
        /// is absent.
        /// </summary>
        private string strPath = AppDomain.CurrentDomain.BaseDirectory + @"Data\" +
            Model.clsSysConfig._OpLoginname + "Column.Dat";
        /// <summary>
        /// 判断表结构是否存在
        /// </summary>
        /// <returns>bool</returns>
        public bool judgeMonCarTableColumn()
        {
            try
            {
                // A missing Data folder or file simply gives false.
                if (File.Exists(strPath))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 初始化列列表结构
        /// </summary>
        /// <returns>bool</returns>
        public bool InstallTableColumn()
        {
            // Needs _ColumnDataTable to have Text and Value columns already, or the first
            // assignment throws and false is returned. Rows are appended without clearing, so a
            // second call duplicates all of them, and a failure midway leaves the rows added so
            // far in place.
            try
            {
                //0            车牌号
                DataRow d0 = Model.clsSysConfig._ColumnDataTable.NewRow();
                d0[clsConstant.STR_COLUMN_TEXT] = clsConstant.STR_MON_BUS_INFO_COLUMN_TEXT_CN;
                d0[clsConstant.STR_COLUMN_VALUE] = clsConstant.STR_MON_BUS_INFO_COLUMN_VALUE_CN;
                Model.clsSysConfig._ColumnDataTable.Rows.Add(d0);

                //3             车辆状态
                DataRow d3 = Model.clsSysConfig._ColumnDataTable.NewRow();
                d3[clsConstant.STR_COLUMN_TEXT] = clsConstant.STR_MON_BUS_INFO_COLUMN_TEXT_STATUS;
                d3[clsConstant.STR_COLUMN_VALUE] = clsConstant.STR_MON_BUS_INFO_COLUMN_VALUE_STATUS;
                Model.clsSysConfig._ColumnDataTable.Rows.Add(d3);

                //4             时间
                DataRow d4 = Model.clsSysConfig._ColumnDataTable.NewRow();
                d4[clsConstant.STR_COLUMN_TEXT] = clsConstant.STR_MON_BUS_INFO_COLUMN_TEXT_TIME;
                d4[clsConstant.STR_COLUMN_VALUE] = clsConstant.STR_MON_BUS_INFO_COLUMN_VALUE_TIME;
                Model.clsSysConfig._ColumnDataTable.Rows.Add(d4);

                //5             速度(公里/小时)
                DataRow d5 = Model.clsSysConfig._ColumnDataTable.NewRow();
                d5[clsConstant.STR_COLUMN_TEXT] = clsConstant.STR_MON_BUS_INFO_COLUMN_TEXT_SPEED;
                d5[clsConstant.STR_COLUMN_VALUE] = clsConstant.STR_MON_BUS_INFO_COLUMN_VALUE_SPEED;
                Model.clsSysConfig._ColumnDataTable.Rows.Add(d5);

                //6             告警状况
                DataRow d6 = Model.clsSysConfig._ColumnDataTable.NewRow();
                d6[clsConstant.STR_COLUMN_TEXT] = clsConstant.STR_MON_BUS_INFO_COLUMN_TEXT_ALARM;
                d6[clsConstant.STR_COLUMN_VALUE] = clsConstant.STR_MON_BUS_INFO_COLUMN_VALUE_ALARM;
                Model.clsSysConfig._ColumnDataTable.Rows.Add(d6);

                //7             速度来源
                DataRow d7 = Model.clsSysConfig._ColumnDataTable.NewRow();
                d7[clsConstant.STR_COLUMN_TEXT] = clsConstant.STR_MON_BUS_INFO_COLUMN_TEXT_SS;
                d7[clsConstant.STR_COLUMN_VALUE] = clsConstant.STR_MON_BUS_INFO_COLUMN_VALUE_SS;
                Model.clsSysConfig._ColumnDataTable.Rows.Add(d7);

                //8             转速
                DataRow d8 = Model.clsSysConfig._ColumnDataTable.NewRow();
                d8[clsConstant.STR_COLUMN_TEXT] = clsConstant.STR_MON_BUS_INFO_COLUMN_TEXT_ES;
                d8[clsConstant.STR_COLUMN_VALUE] = clsConstant.STR_MON_BUS_INFO_COLUMN_VALUE_ES;
                Model.clsSysConfig._ColumnDataTable.Rows.Add(d8);

                //9             方向
                DataRow d9 = Model.clsSysConfig._ColumnDataTable.NewRow();
                d9[clsConstant.STR_COLUMN_TEXT] = clsConstant.STR_MON_BUS_INFO_COLUMN_TEXT_DIRECTION;
                d9[clsConstant.STR_COLUMN_VALUE] = clsConstant.STR_MON_BUS_INFO_COLUMN_VALUE_DIRECTION;
                Model.clsSysConfig._ColumnDataTable.Rows.Add(d9);

                //10             里程
                DataRow d10 = Model.clsSysConfig._ColumnDataTable.NewRow();
                d10[clsConstant.STR_COLUMN_TEXT] = clsConstant.STR_MON_BUS_INFO_COLUMN_TEXT_MILEAGE;
                d10[clsConstant.STR_COLUMN_VALUE] = clsConstant.STR_MON_BUS_INFO_COLUMN_VALUE_MILEAGE;
                Model.clsSysConfig._ColumnDataTable.Rows.Add(d10);

                //11             线路
                DataRow d11 = Model.clsSysConfig._ColumnDataTable.NewRow();
                d11[clsConstant.STR_COLUMN_TEXT] = clsConstant.STR_MON_BUS_INFO_COLUMN_TEXT_lineName;
                d11[clsConstant.STR_COLUMN_VALUE] = clsConstant.STR_MON_BUS_INFO_COLUMN_VALUE_lineName;
                Model.clsSysConfig._ColumnDataTable.Rows.Add(d11);

                //12             位置
                DataRow d12 = Model.clsSysConfig._ColumnDataTable.NewRow();
                d12[clsConstant.STR_COLUMN_TEXT] = clsConstant.STR_MON_BUS_INFO_COLUMN_TEXT_LOCATION;
                d12[clsConstant.STR_COLUMN_VALUE] = clsConstant.STR_MON_BUS_INFO_COLUMN_VALUE_LOCATION;
                Model.clsSysConfig._ColumnDataTable.Rows.Add(d12);

                //13             所属企业
                DataRow d13 = Model.clsSysConfig._ColumnDataTable.NewRow();
                d13[clsConstant.STR_COLUMN_TEXT] = clsConstant.STR_MON_BUS_INFO_COLUMN_TEXT_CORPNAME;
                d13[clsConstant.STR_COLUMN_VALUE] = clsConstant.STR_MON_BUS_INFO_COLUMN_VALUE_CORPNAME;
                Model.clsSysConfig._ColumnDataTable.Rows.Add(d13);

                // Instantaneous fuel, cumulative fuel and vehicle-condition alarm end the default
                // list, which makes 15 rows in all; longitude, latitude and Commaddr are not among
                // them.
                DataRow dIfc = Model.clsSysConfig._ColumnDataTable.NewRow();
                dIfc[clsConstant.STR_COLUMN_TEXT] = clsConstant.STR_MON_BUS_INFO_COLUMN_TEXT_IFC;
                dIfc[clsConstant.STR_COLUMN_VALUE] = clsConstant.STR_MON_BUS_INFO_COLUMN_VALUE_IFC;
                Model.clsSysConfig._ColumnDataTable.Rows.Add(dIfc);

                DataRow dCfc = Model.clsSysConfig._ColumnDataTable.NewRow();
                dCfc[clsConstant.STR_COLUMN_TEXT] = clsConstant.STR_MON_BUS_INFO_COLUMN_TEXT_CFC;
                dCfc[clsConstant.STR_COLUMN_VALUE] = clsConstant.STR_MON_BUS_INFO_COLUMN_VALUE_CFC;
                Model.clsSysConfig._ColumnDataTable.Rows.Add(dCfc);

                DataRow dCa = Model.clsSysConfig._ColumnDataTable.NewRow();
                dCa[clsConstant.STR_COLUMN_TEXT] = clsConstant.STR_MON_BUS_INFO_COLUMN_TEXT_CA;
                dCa[clsConstant.STR_COLUMN_VALUE] = clsConstant.STR_MON_BUS_INFO_COLUMN_VALUE_CA;
                Model.clsSysConfig._ColumnDataTable.Rows.Add(dCa);

                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 导出树岛列列表选中的列列表结构
        /// </summary>
        /// <returns>bool</returns>
        public bool Save_Dat()
        {
            try
            {
                // DataTable.WriteXml throws when TableName is empty, so a default name is set
                // first.
                if (string.IsNullOrEmpty(Model.clsSysConfig._ColumnDataTable.TableName))
                {
                    Model.clsSysConfig._ColumnDataTable.TableName = "Column";
                }
                // FileMode.Create truncates an existing file, so the whole table is rewritten on
                // each save.
                using (Stream aStream = new FileStream(strPath, FileMode.Create))
                {
                    // WriteSchema stores the column definitions with the rows, which lets ReadXml
                    // in Load_Dat rebuild them into an empty DataTable.
                    Model.clsSysConfig._ColumnDataTable.WriteXml(aStream, XmlWriteMode.WriteSchema);
                    aStream.Close();
                }
                return true;
            }
            catch
            {
                // False covers a missing folder, a locked file and a write error alike.
                return false;
            }
        }
        /// <summary>
        /// 读取树岛列列表选中的列列表结构
        /// </summary>
        /// <returns>bool</returns>
        public bool Load_Dat()
        {
            try
            {
                // FileMode.Open throws when the file is missing, and the method returns false with
                // the shared table untouched; judgeMonCarTableColumn can be checked first.
                using (Stream aStream = new FileStream(strPath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    DataTable aTable = new DataTable();
                    aTable.ReadXml(aStream);
                    // Replaces the shared reference rather than filling the old table, so code
                    // still holding the previous table object keeps its old rows; this is reached
                    // only if ReadXml succeeded.
                    Model.clsSysConfig._ColumnDataTable = aTable;
                    aStream.Close();
                }
                // Only the first row whose Value is cOil is deleted; the break also stops the
                // foreach, which could otherwise fail after Delete changes the Rows collection.
                foreach (DataRow dr in Model.clsSysConfig._ColumnDataTable.Rows)
                {
                    //cOil换为IFC瞬时油耗和CFC累计油耗
                    if (dr["Value"].ToString() == "cOil")
                    {
                        dr.Delete();
                        break;
                    }
                }
                // Returns true even when no cOil row is found.
                return true;
            }
            catch
            {
                // ReadXml into a bare DataTable needs the schema in the file, so XML without it
                // throws and ends here as false.
                return false;
            }
        }
    }
}
