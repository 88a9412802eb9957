/*
 * Reads and writes the last known position of a vehicle in the local DBVehiclePosition table, each
 * call on its own short-lived connection through SQLiteHelper.
 */
using System.Data;
using System.Data.SQLite;

namespace TruckMonitor.Data.DBAccess
{
    /// <summary>
    /// 车辆最后位置（DBVehiclePosition）
    /// </summary>
    public class MapPositionData
    {
        public static DataSet GetVehiclePostion(string vid)
        {
            // Parameter binding keeps the VID text out of the SQL string.
            SQLiteCommand cmd = SQLiteHelper.CreateCommand(ConstControl.SQLITE_CONNECTION_STRING.ToString(),
                "SELECT * FROM DBVehiclePosition WHERE VID=@vid", new SQLiteParameter("@vid", vid));
            return SQLiteHelper.ExecuteDataset(cmd);
        }

        public void SavePosition(long vid, int head, double speed, int isOnline, long lat, long lon, string address, long sysutc)
        {
            // INSERT OR REPLACE deletes any row that conflicts on a unique key and inserts the new
            // one, so a repeated save over that key leaves a single row with the latest values.
            // Sysutc is stored as given.
            SQLiteCommand cmd = SQLiteHelper.CreateCommand(ConstControl.SQLITE_CONNECTION_STRING.ToString(),
                "INSERT OR REPLACE INTO DBVehiclePosition (VID,Head,GPSSpeed,IsOnLine,Maplat,Maplon,Address,Sysutc) VALUES (@vid,@head,@speed,@isOnline,@lat,@lon,@address,@sysutc)",
                new SQLiteParameter("@vid", vid), new SQLiteParameter("@head", head), new SQLiteParameter("@speed", speed),
                new SQLiteParameter("@isOnline", isOnline), new SQLiteParameter("@lat", lat), new SQLiteParameter("@lon", lon),
                new SQLiteParameter("@address", address), new SQLiteParameter("@sysutc", sysutc));
            SQLiteHelper.ExecuteNonQuery(cmd);
        }
    }
}
