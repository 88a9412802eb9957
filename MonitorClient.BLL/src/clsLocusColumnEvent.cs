/*
 * Keeps a per-login table of column event rows in the shared static DataTable on clsSysConfig and
 * persists it as an XML file. Seeding appends fixed EventID rows, the existence check reports
 * whether a saved file is present, loading replaces the shared table with the file's contents, and
 * saving writes the shared table back with its schema. Each method catches every exception and
 * reports failure as false.
 */
namespace MonitorClient.BLL
{
    using MonitorClient.Model;
    using System;
    using System.Data;
    using System.IO;
    using System.Xml;

    public class clsLocusColumnEvent
    {
        /// <summary>
        /// Built once when the instance is created, so it uses the login name current at that
        /// moment; for login "op1" the path is BaseDirectory + "Data\op1CustomEvent.Dat".
        /// </summary>
        private string strPath = (AppDomain.CurrentDomain.BaseDirectory + @"Data\" + clsSysConfig._OpLoginname + "CustomEvent.Dat");

        /// <summary>
        /// Appends rows with EventIDs 0, 1, 2, 4, 5 and 6 to the existing shared table, which must
        /// already have an EventID column; calling it twice adds the rows twice.
        /// </summary>
        public bool InstallTableColumnEvent()
        {
            try
            {
                DataRow row = clsSysConfig._ColumnEventDataTable.NewRow();
                row["EventID"] = "0";
                clsSysConfig._ColumnEventDataTable.Rows.Add(row);
                row = clsSysConfig._ColumnEventDataTable.NewRow();
                row["EventID"] = "1";
                clsSysConfig._ColumnEventDataTable.Rows.Add(row);
                row = clsSysConfig._ColumnEventDataTable.NewRow();
                row["EventID"] = "2";
                clsSysConfig._ColumnEventDataTable.Rows.Add(row);
                row = clsSysConfig._ColumnEventDataTable.NewRow();
                row["EventID"] = "4";
                clsSysConfig._ColumnEventDataTable.Rows.Add(row);
                row = clsSysConfig._ColumnEventDataTable.NewRow();
                row["EventID"] = "5";
                clsSysConfig._ColumnEventDataTable.Rows.Add(row);
                row = clsSysConfig._ColumnEventDataTable.NewRow();
                row["EventID"] = "6";
                clsSysConfig._ColumnEventDataTable.Rows.Add(row);
                return true;
            }
            catch
            {
                // Rows added before the failure stay in the table.
                return false;
            }
        }

        /// <summary>
        /// Lets callers check for a saved file before Load_Dat, which opens with FileMode.Open and
        /// returns false when the file is absent.
        /// </summary>
        public bool judgeMonCarTableColumnEvent()
        {
            try
            {
                if (File.Exists(this.strPath))
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        public bool Load_Dat()
        {
            try
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                // A file containing a DTD makes reading throw, so the method returns false.
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                using (FileStream stream = new FileStream(this.strPath, FileMode.Open, FileAccess.Read, FileShare.Read))
                using (XmlReader reader = XmlReader.Create(stream, settings))
                {
                    DataTable table = new DataTable();
                    table.ReadXml(reader);
                    // The shared table is replaced only after ReadXml succeeds, so a failed load
                    // leaves the previous table in place.
                    clsSysConfig._ColumnEventDataTable = table;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool Save_Dat()
        {
            try
            {
                DataTable table = clsSysConfig._ColumnEventDataTable;
                // DataTable.WriteXml throws when the table has no name.
                if (string.IsNullOrEmpty(table.TableName))
                {
                    table.TableName = "ColumnEvent";
                }
                // FileMode.Create overwrites any earlier file; a missing Data folder makes this
                // throw and the method return false.
                using (Stream serializationStream = new FileStream(this.strPath, FileMode.Create))
                {
                    // Embedding the schema lets Load_Dat rebuild the columns in a new, empty
                    // DataTable.
                    table.WriteXml(serializationStream, XmlWriteMode.WriteSchema);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
