/*
 * Runs clsSqlite's vehicle table through insert, lookup by phone, update, select by raw where
 * clause, delete and batch insert. Raw entity fields go in, and rows come back as display text:
 * colour name, speed in km/h, direction name, status text and longitude in degrees.
 */
using System.Collections.Generic;
using System.Data;
using MonitorClient.BLL;
using MonitorClient.Model;
using Xunit;

namespace Tests.BLL
{
    public class SqliteTests
    {
        [Fact]
        public void Moncar_InsertSelectUpdate_OnTheDatabaseCreatedFromTheSchema()
        {
            // Creates the alarm table in the shared dataset once per process before anything is
            // inserted.
            if (clsSysConfig._SystemDataSet.Tables["AlarmTable"] == null)
            {
                new clsInstallParameter().AlarmDataTable();
            }
            // Deleting first removes any row a failed earlier run left behind.
            clsSqlite.delById("T-1");
            var car = new clsTreeVehicleNodeEntity
            {
                vid = "T-1", commaddr = "13900000001", vehicleNo = "京A0001", oemCode = "OEM001", plateColor = "2",
                maplon = "69838200", maplat = "23944800", direction = "90", gpsSpeed = "305", mileage = "1000",
                engineRotateSpeed = "8000", oilInstant = "10", oilTotal = "20", utc = "1700000000", isOnLine = "1",
                basestatus = "0", elevation = "50", Positioning = "1"
            };
            clsSqlite.Insert(car, new Dictionary<string, clsTreeVehicleNodeEntity>());

            DataRow row = clsSqlite.GetDataBycCommaddr("13900000001").Tables[0].Rows[0];
            Assert.Equal("京A0001", row["cN"]);
            // Plate colour code 2 is shown as 黄色.
            Assert.Equal("黄色", row["cPlateColor"]);
            // gpsSpeed is stored in tenths: 305 becomes 30.5.
            Assert.Equal("30.5", row["cSpeed"]);
            Assert.Equal("正东", row["cDirection"]);
            // isOnLine 1 and Positioning 1 give these two items; with basestatus 0 no third item
            // is added.
            Assert.Equal("在线,已定位", row["carStatus"]);
            // 69838200 / 600000 = 116.397, written with six decimals.
            Assert.Equal("116.397000", row["cLongitude"]);

            row["cSpeed"] = "45.0";
            row["cLocation"] = "北京";
            // Writes the edited row back; it is then read again by cI, the column that holds the
            // vid.
            clsSqlite.Update(row);
            DataRow updated = clsSqlite.SelectMoncar(" where cI='T-1'").Tables[0].Rows[0];
            Assert.Equal("45.0", updated["cSpeed"]);
            Assert.Equal("北京", updated["cLocation"]);
            clsSqlite.delById("T-1");
            // After delete the lookup returns an empty table, not null.
            Assert.Equal(0, clsSqlite.GetDataBycCommaddr("13900000001").Tables[0].Rows.Count);
        }

        [Fact]
        public void Moncar_BatchInsertKeepsAVehicleWithoutSpeed()
        {
            if (clsSysConfig._SystemDataSet.Tables["AlarmTable"] == null)
            {
                new clsInstallParameter().AlarmDataTable();
            }
            var cars = new List<clsTreeVehicleNodeEntity>();
            foreach (string n in new[] { "2", "3" })
            {
                clsSqlite.delById("T-" + n);
                cars.Add(new clsTreeVehicleNodeEntity
                {
                    vid = "T-" + n, commaddr = "1390000000" + n, vehicleNo = "京A000" + n, oemCode = "OEM001", plateColor = "2",
                    maplon = "69838200", maplat = "23944800", direction = "90", gpsSpeed = n == "2" ? "305" : "", mileage = "1000",
                    engineRotateSpeed = "8000", oilInstant = "10", oilTotal = "20", utc = "1700000000", isOnLine = "1",
                    basestatus = "0", elevation = "50", Positioning = "1"
                });
            }
            // Both vehicles go in through one call; the second has an empty speed.
            clsSqlite.transInsert(cars, new Dictionary<string, clsTreeVehicleNodeEntity>());

            Assert.Equal("30.5", clsSqlite.GetDataBycCommaddr("13900000002").Tables[0].Rows[0]["cSpeed"]);
            // An empty gpsSpeed is stored as 0.0 and the vehicle is kept rather than skipped.
            Assert.Equal("0.0", clsSqlite.GetDataBycCommaddr("13900000003").Tables[0].Rows[0]["cSpeed"]);
            clsSqlite.delById("T-2");
            clsSqlite.delById("T-3");
        }
    }
}
