/*
 * Builds the client's startup state inside the static clsSysConfig. It reads and decodes the
 * one-line config file into connection settings, and it defines empty DataTable schemas. Some
 * tables go into the shared _SystemDataSet by name, and others are assigned straight to
 * clsSysConfig fields. It also loads alarm types from the server into two of those tables and a
 * dictionary. The table builders log their own exceptions and return nothing.
 * clsInitialConfiguration reports its outcome as a string. setupAlarmTypeDataTable needs
 * AlarmTypeDataTable to have run first, because it looks up the tables that method adds.
 */
namespace MonitorClient.BLL {
    using System;
    using MonitorClient.Model;
    using System.Data;
    using MonitorClient.Model.Json;
    using System.IO;
    using Newtonsoft.Json;
    using System.Collections.Generic;
    using MonitorClient.Log;
    
    
    public class clsInstallParameter {
        
        /// <summary>
        /// Every caught failure in this class is written through this logger, with a tag naming the
        /// method followed by the exception message.
        /// </summary>
        private operateLog thisLog = new operateLog();
        
        /// <summary>
        /// Returns "Success" when every required setting was read. It returns the exception message
        /// when parsing failed, and a fixed message when the config file does not exist, so callers
        /// must compare the string rather than rely on exceptions.
        /// </summary>
        public string clsInitialConfiguration() {
            // A missing file is reported without writing to the log, unlike the parse failures
            // below.
            if (File.Exists(clsSysConfig._systemConfigPath)) {
                try {
                    // Only the first line is read, so the whole configuration must sit on one
                    // line. Any later lines are ignored.
                    StreamReader sr = new StreamReader(clsSysConfig._systemConfigPath);
                    string temp_Str = sr.ReadLine();
                    sr.Close();
                    clsDEC _DEC_Data = new clsDEC();
                    // The line is decoded twice over: once as a whole here, and then each
                    // '|'-separated field is decoded again on its own below.
                    temp_Str = _DEC_Data.DESDeCode(temp_Str);
                    // Index 0 of this array is never read. The settings start at index 1.
                    string[] temp_Array = temp_Str.Split('|');
                    // The version shown by the client comes from the file version of
                    // MonitorClient.Exe in the application base directory, not from this assembly.
                    System.Reflection.Assembly asm = System.Reflection.Assembly.LoadFrom((AppDomain.CurrentDomain.BaseDirectory + "MonitorClient.Exe"));
                    System.Diagnostics.FileVersionInfo ver = System.Diagnostics.FileVersionInfo.GetVersionInfo(asm.Location);
                    string version = ver.FileVersion;
                    clsSysConfig._Version = version;
                    // Fields 1 to 6 are required. With fewer fields the indexing throws
                    // IndexOutOfRangeException, which the outer catch logs and returns. Settings
                    // assigned before the failing index keep their new values.
                    clsSysConfig._Gis = _DEC_Data.DESDeCode(temp_Array[1]);
                    clsSysConfig._actionUrl = _DEC_Data.DESDeCode(temp_Array[2]);
                    clsSysConfig._statistiUrl = _DEC_Data.DESDeCode(temp_Array[3]);
                    clsSysConfig._SocketIP = _DEC_Data.DESDeCode(temp_Array[4]);
                    // Convert.ToInt32 throws FormatException if the decoded port is not numeric,
                    // and that goes to the outer catch like a missing field.
                    clsSysConfig._SocketPort = Convert.ToInt32(_DEC_Data.DESDeCode(temp_Array[5]));
                    clsSysConfig._MultimediaUrl = _DEC_Data.DESDeCode(temp_Array[6]);
                    // The default is set before the optional field is checked, so a 7-field line
                    // (indexes 0 to 6) leaves _exe_Type as "Bus".
                    clsSysConfig._exe_Type = "Bus";
                    // Example: a 10-field line (indexes 0 to 9) reads fields 7, 8 and 9. It skips
                    // 10, and because index 11 is absent it falls back to "Mark_Arrow".
                    if ((temp_Array.Length > 7)) {
                        clsSysConfig._exe_Type = _DEC_Data.DESDeCode(temp_Array[7]);
                        if ((temp_Array.Length > 8)) {
                            clsSysConfig._DemoAccount = _DEC_Data.DESDeCode(temp_Array[8]);
                        }
                        // Failures in fields 9 to 11 are swallowed without logging, and the method
                        // still returns "Success". Whatever was assigned before the failure stays.
                        try {
                            if ((temp_Array.Length > 9)) {
                                clsSysConfig.LogActionUrl = _DEC_Data.DESDeCode(temp_Array[9]);
                            }
                            if ((temp_Array.Length > 10)) {
                                clsSysConfig.SYSTEM_LOGO_PATH = _DEC_Data.DESDeCode(temp_Array[10]);
                            }
                            if ((temp_Array.Length > 11)) {
                                clsSysConfig.SYSTEM_VEHICLE_MARK_TYPE = _DEC_Data.DESDeCode(temp_Array[11]);
                            }
                            else {
                                // This default is applied only when the line has 8 to 11 fields.
                                // With 7 or fewer, SYSTEM_VEHICLE_MARK_TYPE is not assigned by
                                // this method at all.
                                clsSysConfig.SYSTEM_VEHICLE_MARK_TYPE = "Mark_Arrow";
                            }
                        }
                        catch {
                        }
                    }
                    return "Success";
                }
                catch (Exception ex) {
                    // The method tag and the message are joined with no separator in the log
                    // entry.
                    thisLog.WriteLog(2, "Bll_clsInstallParameter_clsInitialConfiguration" + ex.Message, 1);
                    return ex.Message;
                }
            }
            else {
                return "初始化程序失败!配置文件丢失!";
            }
        }
        
        /// <summary>
        /// Defines only the six enterprise-level columns shared with the vehicle tables below.
        /// Adding a second table with the same name to _SystemDataSet throws
        /// DuplicateNameException, which is caught and logged, so a repeated call leaves the first
        /// table in place.
        /// </summary>
        public void tempCarTreeDataTable_Z() {
            try {
                using (DataTable newTable = new DataTable("tempCarListTable_Z")) {
                    newTable.Columns.Add(this.groupColumn("entId", "System.String"));
                    newTable.Columns.Add(this.groupColumn("entName", "System.String"));
                    newTable.Columns.Add(this.groupColumn("entType", "System.String"));
                    newTable.Columns.Add(this.groupColumn("parentId", "System.String"));
                    newTable.Columns.Add(this.groupColumn("serviceunitNum", "System.String"));
                    newTable.Columns.Add(this.groupColumn("isdeteam", "System.String"));
                    clsSysConfig._SystemDataSet.Tables.Add(newTable);
                }
            }
            catch (Exception ex) {
                thisLog.WriteLog(2, "Bll_clsInstallParameter_tempCarTreeDataSet_Z" + ex.Message, 1);
            }
        }
        
        /// <summary>
        /// Same six enterprise columns as tempCarListTable_Z, followed by the vehicle and position
        /// columns, all typed as strings.
        /// </summary>
        public void tempCarTreeDataTable() {
            try {
                using (DataTable newTable = new DataTable("tempCarListTable")) {
                    newTable.Columns.Add(this.groupColumn("entId", "System.String"));
                    newTable.Columns.Add(this.groupColumn("entName", "System.String"));
                    newTable.Columns.Add(this.groupColumn("entType", "System.String"));
                    newTable.Columns.Add(this.groupColumn("parentId", "System.String"));
                    newTable.Columns.Add(this.groupColumn("serviceunitNum", "System.String"));
                    newTable.Columns.Add(this.groupColumn("isdeteam", "System.String"));
                    newTable.Columns.Add(this.groupColumn("vid", "System.String"));
                    newTable.Columns.Add(this.groupColumn("vehicleNo", "System.String"));
                    newTable.Columns.Add(this.groupColumn("plateColor", "System.String"));
                    newTable.Columns.Add(this.groupColumn("oemCode", "System.String"));
                    newTable.Columns.Add(this.groupColumn("commaddr", "System.String"));
                    newTable.Columns.Add(this.groupColumn("lat", "System.String"));
                    newTable.Columns.Add(this.groupColumn("lon", "System.String"));
                    newTable.Columns.Add(this.groupColumn("maplon", "System.String"));
                    newTable.Columns.Add(this.groupColumn("maplat", "System.String"));
                    newTable.Columns.Add(this.groupColumn("elevation", "System.String"));
                    newTable.Columns.Add(this.groupColumn("direction", "System.String"));
                    newTable.Columns.Add(this.groupColumn("gpsSpeed", "System.String"));
                    newTable.Columns.Add(this.groupColumn("mileage", "System.String"));
                    newTable.Columns.Add(this.groupColumn("oilMeasure", "System.String"));
                    newTable.Columns.Add(this.groupColumn("oilInstant", "System.String"));
                    newTable.Columns.Add(this.groupColumn("oilTotal", "System.String"));
                    newTable.Columns.Add(this.groupColumn("engineRotateSpeed", "System.String"));
                    newTable.Columns.Add(this.groupColumn("utc", "System.String"));
                    newTable.Columns.Add(this.groupColumn("basestatus", "System.String"));
                    newTable.Columns.Add(this.groupColumn("isOnLine", "System.String"));
                    clsSysConfig._SystemDataSet.Tables.Add(newTable);
                }
            }
            catch (Exception ex) {
                thisLog.WriteLog(2, "Bll_clsInstallParameter_tempCarTreeDataSet" + ex.Message, 1);
            }
        }
        
        /// <summary>
        /// Extends the tempCarListTable column set with vehicleParentId, g3commaddr, EngineSpeed,
        /// SpeedSource, dvrID and lineName.
        /// </summary>
        public void CarTreeDataTable() {
            try {
                using (DataTable newTable = new DataTable("CarListTable")) {
                    newTable.Columns.Add(this.groupColumn("entId", "System.String"));
                    newTable.Columns.Add(this.groupColumn("entName", "System.String"));
                    newTable.Columns.Add(this.groupColumn("entType", "System.String"));
                    newTable.Columns.Add(this.groupColumn("parentId", "System.String"));
                    newTable.Columns.Add(this.groupColumn("serviceunitNum", "System.String"));
                    newTable.Columns.Add(this.groupColumn("isdeteam", "System.String"));
                    newTable.Columns.Add(this.groupColumn("vid", "System.String"));
                    newTable.Columns.Add(this.groupColumn("vehicleNo", "System.String"));
                    newTable.Columns.Add(this.groupColumn("plateColor", "System.String"));
                    newTable.Columns.Add(this.groupColumn("oemCode", "System.String"));
                    newTable.Columns.Add(this.groupColumn("commaddr", "System.String"));
                    newTable.Columns.Add(this.groupColumn("lat", "System.String"));
                    newTable.Columns.Add(this.groupColumn("lon", "System.String"));
                    newTable.Columns.Add(this.groupColumn("maplon", "System.String"));
                    newTable.Columns.Add(this.groupColumn("maplat", "System.String"));
                    newTable.Columns.Add(this.groupColumn("elevation", "System.String"));
                    newTable.Columns.Add(this.groupColumn("direction", "System.String"));
                    newTable.Columns.Add(this.groupColumn("gpsSpeed", "System.String"));
                    newTable.Columns.Add(this.groupColumn("mileage", "System.String"));
                    newTable.Columns.Add(this.groupColumn("oilMeasure", "System.String"));
                    newTable.Columns.Add(this.groupColumn("oilInstant", "System.String"));
                    newTable.Columns.Add(this.groupColumn("oilTotal", "System.String"));
                    newTable.Columns.Add(this.groupColumn("engineRotateSpeed", "System.String"));
                    newTable.Columns.Add(this.groupColumn("utc", "System.String"));
                    newTable.Columns.Add(this.groupColumn("basestatus", "System.String"));
                    newTable.Columns.Add(this.groupColumn("isOnLine", "System.String"));
                    newTable.Columns.Add(this.groupColumn("vehicleParentId", "System.String"));
                    newTable.Columns.Add(this.groupColumn("g3commaddr", "System.String"));
                    newTable.Columns.Add(this.groupColumn("EngineSpeed", "System.String"));
                    newTable.Columns.Add(this.groupColumn("SpeedSource", "System.String"));
                    newTable.Columns.Add(this.groupColumn("dvrID", "System.String"));
                    newTable.Columns.Add(this.groupColumn("lineName", "System.String"));
                    clsSysConfig._SystemDataSet.Tables.Add(newTable);
                    // Clone copies the schema but no rows. MonitorTreeTable and VideoTreeTable
                    // therefore start empty, are separate from CarListTable, and are not members
                    // of _SystemDataSet.
                    clsSysConfig.MonitorTreeTable = newTable.Clone();
                    clsSysConfig.VideoTreeTable = newTable.Clone();
                }
            }
            catch (Exception ex) {
                thisLog.WriteLog(2, "Bll_clsInstallParameter_CarTreeDataSet" + ex.Message, 1);
            }
        }
        
        public void AnnDataTable() {
            try {
                using (DataTable newTable = new DataTable("AnnTable")) {
                    newTable.Columns.Add(this.groupColumn("cinfoId", "System.String"));
                    newTable.Columns.Add(this.groupColumn("cInfoTheme", "System.String"));
                    // This is the only non-string column in the builders that use groupColumn, so
                    // values stored in it must convert to DateTime.
                    newTable.Columns.Add(this.groupColumn("cPublicInfoTime", "System.DateTime"));
                    newTable.Columns.Add(this.groupColumn("cUserName", "System.String"));
                    newTable.Columns.Add(this.groupColumn("cInfoContent", "System.String"));
                    // With cinfoId as the primary key, adding a row whose cinfoId is already
                    // present throws ConstraintException, and rows can be looked up by id with
                    // Rows.Find.
                    newTable.PrimaryKey = new DataColumn[] {
                            newTable.Columns["cinfoId"]};
                    clsSysConfig._SystemDataSet.Tables.Add(newTable);
                }
            }
            catch (Exception ex) {
                thisLog.WriteLog(2, "Bll_clsInstallParameter_AnnDataTable" + ex.Message, 1);
            }
        }
        
        /// <summary>
        /// Every column is a string, including times, speeds and coordinates, so any sorting or
        /// arithmetic on them has to convert the values first.
        /// </summary>
        public void AlarmDataTable() {
            try {
                using (DataTable newTable = new DataTable("AlarmTable")) {
                    newTable.Columns.Add(this.groupColumn("cAlarmID", "System.String"));
                    newTable.Columns.Add(this.groupColumn("cI", "System.String"));
                    newTable.Columns.Add(this.groupColumn("cOemcode", "System.String"));
                    newTable.Columns.Add(this.groupColumn("cCommaddr", "System.String"));
                    newTable.Columns.Add(this.groupColumn("g3commaddr", "System.String"));
                    newTable.Columns.Add(this.groupColumn("cN", "System.String"));
                    newTable.Columns.Add(this.groupColumn("cPlateColor", "System.String"));
                    newTable.Columns.Add(this.groupColumn("cAlarmDescribe", "System.String"));
                    newTable.Columns.Add(this.groupColumn("cStartTime", "System.String"));
                    newTable.Columns.Add(this.groupColumn("cStartLocation", "System.String"));
                    newTable.Columns.Add(this.groupColumn("cStartSpeed", "System.String"));
                    newTable.Columns.Add(this.groupColumn("cStartLon", "System.String"));
                    newTable.Columns.Add(this.groupColumn("cStartLat", "System.String"));
                    newTable.Columns.Add(this.groupColumn("cEndTime", "System.String"));
                    newTable.Columns.Add(this.groupColumn("cEndLocation", "System.String"));
                    newTable.Columns.Add(this.groupColumn("cEndSpeed", "System.String"));
                    newTable.Columns.Add(this.groupColumn("cEndLon", "System.String"));
                    newTable.Columns.Add(this.groupColumn("cEndLat", "System.String"));
                    newTable.Columns.Add(this.groupColumn("cHandlingOf", "System.String"));
                    newTable.Columns.Add(this.groupColumn("cCorpName", "System.String"));
                    newTable.Columns.Add(this.groupColumn("cDuration", "System.String"));
                    newTable.Columns.Add(this.groupColumn("cLine", "System.String"));
                    clsSysConfig._SystemDataSet.Tables.Add(newTable);
                }
            }
            catch (Exception ex) {
                thisLog.WriteLog(2, "Bll_clsInstallParameter_AnnDataTable" + ex.Message, 1);
            }
        }
        
        /// <summary>
        /// Creates two tables. AlarmTypeTable holds code, name and description rows from the
        /// server. AlarmTypeTables holds only the names that setupAlarmTypeDataTable takes from
        /// clsCarOperation.
        /// </summary>
        public void AlarmTypeDataTable() {
            try {
                using (DataTable newTable = new DataTable("AlarmTypeTable")) {
                    newTable.Columns.Add(this.groupColumn("alarmCode", "System.String"));
                    newTable.Columns.Add(this.groupColumn("alarmName", "System.String"));
                    newTable.Columns.Add(this.groupColumn("alarmDesc", "System.String"));
                    clsSysConfig._SystemDataSet.Tables.Add(newTable);
                }
                using (DataTable newTable1 = new DataTable("AlarmTypeTables")) {
                    newTable1.Columns.Add(this.groupColumn("alarmName", "System.String"));
                    clsSysConfig._SystemDataSet.Tables.Add(newTable1);
                }
            }
            catch (Exception ex) {
                thisLog.WriteLog(2, "Bll_clsInstallParameter_AnnDataTable" + ex.Message, 1);
            }
        }
        
        /// <summary>
        /// Has no try/catch, so a failing request, a null deserialization result or a missing table
        /// reaches the caller. Both tables must already exist, because Tables[name] yields null for
        /// an unknown name and NewRow on it would throw.
        /// </summary>
        public void setupAlarmTypeDataTable() {
            string queryResult = new clsAction().GetFindAllSysAlarmType();
            clsJsonAlarmType alarmtype = JsonConvert.DeserializeObject<clsJsonAlarmType>(queryResult);
            // If the flag differs from STR_FLAG_SUCCESS, the method leaves without filling either
            // table or setting _AlarmTypeDataView.
            if (!alarmtype.Flag.Equals(clsSysConfig.STR_FLAG_SUCCESS)) {
                return;
            }
            int i;
            // Every row received goes into AlarmTypeTable, including rows with repeated codes. The
            // dictionary is filled in the same pass.
            for (i = 0; (i < alarmtype.Rows.Count); i++) {
                DataRow dataRow1 = clsSysConfig._SystemDataSet.Tables["AlarmTypeTable"].NewRow();
                dataRow1["alarmCode"] = alarmtype.Rows[i].AlarmCode;
                dataRow1["alarmName"] = alarmtype.Rows[i].AlarmName;
                dataRow1["alarmDesc"] = alarmtype.Rows[i].AlarmDesc;
                clsSysConfig._SystemDataSet.Tables["AlarmTypeTable"].Rows.Add(dataRow1);
                // The dictionary keeps the first name seen per code. Example: rows ("01","A") then
                // ("01","B") give two table rows but map "01" to "A".
                if (!clsSysConfig.AlarmTypeDictionary.ContainsKey(alarmtype.Rows[i].AlarmCode)) {
                    clsSysConfig.AlarmTypeDictionary.Add(alarmtype.Rows[i].AlarmCode, alarmtype.Rows[i].AlarmName);
                }
            }
            clsCarOperation carOperation = new clsCarOperation();
            // The "-1" argument is passed to actionAlarmType as it stands. A null result leaves
            // AlarmTypeTables empty.
            List<string> alarmTypeList = carOperation.actionAlarmType("-1");
            if ((alarmTypeList != null)) {
                for (i = 0; (i < alarmTypeList.Count); i++) {
                    DataRow dataRow = clsSysConfig._SystemDataSet.Tables["AlarmTypeTables"].NewRow();
                    dataRow["alarmName"] = alarmTypeList[i];
                    clsSysConfig._SystemDataSet.Tables["AlarmTypeTables"].Rows.Add(dataRow);
                }
                // The view is built over a Copy of the table, so it is a snapshot: rows added to
                // AlarmTypeTables later do not appear in it. When the list is null,
                // _AlarmTypeDataView is not assigned here.
                clsSysConfig._AlarmTypeDataView = clsSysConfig._SystemDataSet.Tables["AlarmTypeTables"].Copy().DefaultView;
            }
        }
        
        /// <summary>
        /// This table is not added to _SystemDataSet and has no name. It is reached only through
        /// clsSysConfig._mediaDataTable. Unlike the others it has an Int32 column and a Byte[]
        /// column for raw media content.
        /// </summary>
        public void mediaDataTable() {
            try {
                using (clsSysConfig._mediaDataTable = new System.Data.DataTable()) {
                    clsSysConfig._mediaDataTable.Columns.Add(new System.Data.DataColumn("GUID", System.Type.GetType("System.String")));
                    clsSysConfig._mediaDataTable.Columns.Add(new System.Data.DataColumn("mediaType", System.Type.GetType("System.Int32")));
                    clsSysConfig._mediaDataTable.Columns.Add(new System.Data.DataColumn("CN", System.Type.GetType("System.String")));
                    clsSysConfig._mediaDataTable.Columns.Add(new System.Data.DataColumn("mediaContent", System.Type.GetType("System.Byte[]")));
                    clsSysConfig._mediaDataTable.Columns.Add(new System.Data.DataColumn("mediaUri", System.Type.GetType("System.String")));
                    clsSysConfig._mediaDataTable.Columns.Add(new System.Data.DataColumn("entName", System.Type.GetType("System.String")));
                    clsSysConfig._mediaDataTable.Columns.Add(new System.Data.DataColumn("source", System.Type.GetType("System.String")));
                    clsSysConfig._mediaDataTable.Columns.Add(new System.Data.DataColumn("time", System.Type.GetType("System.String")));
                    clsSysConfig._mediaDataTable.Columns.Add(new System.Data.DataColumn("memo", System.Type.GetType("System.String")));
                    clsSysConfig._mediaDataTable.Columns.Add(new System.Data.DataColumn("isOverload", System.Type.GetType("System.String")));
                    clsSysConfig._mediaDataTable.Columns.Add(new System.Data.DataColumn("mediaId", System.Type.GetType("System.String")));
                    clsSysConfig._mediaDataTable.Columns.Add(new System.Data.DataColumn("maplon", System.Type.GetType("System.String")));
                    clsSysConfig._mediaDataTable.Columns.Add(new System.Data.DataColumn("maplat", System.Type.GetType("System.String")));
                    clsSysConfig._mediaDataTable.Columns.Add(new System.Data.DataColumn("address", System.Type.GetType("System.String")));
                    clsSysConfig._mediaDataTable.Columns.Add(new System.Data.DataColumn("driverConduct", System.Type.GetType("System.String")));
                    clsSysConfig._mediaDataTable.Columns.Add(new System.Data.DataColumn("overloadNum", System.Type.GetType("System.String")));
                    clsSysConfig._mediaDataTable.Columns.Add(new System.Data.DataColumn("commaddr", System.Type.GetType("System.String")));
                }
            }
            catch (Exception ex) {
                // The standalone table builders log with different first and last WriteLog
                // arguments than the _SystemDataSet builders. The values are passed as they stand.
                thisLog.WriteLog(1, "Bll_clsInstallParameter_mediaDataTable" + ex.Message, 4);
            }
        }
        
        public void setMsgDataTable() {
            try {
                // Six string columns, added to _SystemDataSet under the name setMsgTable.
                using (DataTable newTable = new DataTable("setMsgTable")) {
                    newTable.Columns.Add(this.groupColumn("cSetType", "System.String"));
                    newTable.Columns.Add(this.groupColumn("cSetVehicleNo", "System.String"));
                    newTable.Columns.Add(this.groupColumn("cSetContent", "System.String"));
                    newTable.Columns.Add(this.groupColumn("cSetManner", "System.String"));
                    newTable.Columns.Add(this.groupColumn("cSetStatus", "System.String"));
                    newTable.Columns.Add(this.groupColumn("cSetTime", "System.String"));
                    clsSysConfig._SystemDataSet.Tables.Add(newTable);
                }
            }
            catch (Exception ex) {
                thisLog.WriteLog(2, "Bll_clsInstallParameter_setMsgDataTable" + ex.Message, 1);
            }
        }
        
        /// <summary>
        /// Holds Text/Value string pairs. Like the media table, it lives only in a clsSysConfig
        /// field and not in _SystemDataSet.
        /// </summary>
        public void ColumnDataTable() {
            try {
                using (clsSysConfig._ColumnDataTable = new DataTable()) {
                    clsSysConfig._ColumnDataTable.Columns.Add(new DataColumn("Text", System.Type.GetType("System.String")));
                    clsSysConfig._ColumnDataTable.Columns.Add(new DataColumn("Value", System.Type.GetType("System.String")));
                }
            }
            catch (Exception ex) {
                thisLog.WriteLog(1, "Bll_clsInstallParameter_ColumnDataTable" + ex.Message, 4);
            }
        }
        
        /// <summary>
        /// A single-column table reached only through clsSysConfig._ColumnEventDataTable.
        /// </summary>
        public void ColumnEventDataTable() {
            try {
                using (clsSysConfig._ColumnEventDataTable = new DataTable()) {
                    clsSysConfig._ColumnEventDataTable.Columns.Add(new DataColumn("EventID", System.Type.GetType("System.String")));
                }
            }
            catch (Exception ex) {
                thisLog.WriteLog(1, "Bll_clsInstallParameter_ColumnEventDataTable" + ex.Message, 4);
            }
        }
        
        /// <summary>
        /// Line records kept only in clsSysConfig._LineDataTable, with every field, including
        /// updateTime and lineColor, stored as a string.
        /// </summary>
        public void LineDataTable() {
            try {
                using (clsSysConfig._LineDataTable = new DataTable()) {
                    clsSysConfig._LineDataTable.Columns.Add(new DataColumn("lineId", System.Type.GetType("System.String")));
                    clsSysConfig._LineDataTable.Columns.Add(new DataColumn("lineName", System.Type.GetType("System.String")));
                    clsSysConfig._LineDataTable.Columns.Add(new DataColumn("lineCode", System.Type.GetType("System.String")));
                    clsSysConfig._LineDataTable.Columns.Add(new DataColumn("entName", System.Type.GetType("System.String")));
                    clsSysConfig._LineDataTable.Columns.Add(new DataColumn("opName", System.Type.GetType("System.String")));
                    clsSysConfig._LineDataTable.Columns.Add(new DataColumn("updateTime", System.Type.GetType("System.String")));
                    clsSysConfig._LineDataTable.Columns.Add(new DataColumn("lineColor", System.Type.GetType("System.String")));
                }
            }
            catch (Exception ex) {
                thisLog.WriteLog(1, "Bll_clsInstallParameter_LineDataTable" + ex.Message, 4);
            }
        }
        
        /// <summary>
        /// Builds a column from a type name string through Type.GetType. Core types named without
        /// an assembly, such as "System.String" or "System.DateTime", resolve this way, which
        /// covers every name used in this class.
        /// </summary>
        private DataColumn groupColumn(string ColumnName, string strType) {
            using (DataColumn acol = new DataColumn()) {
                acol.DataType = System.Type.GetType(strType);
                acol.ColumnName = ColumnName;
                return acol;
            }
        }
    }
}
