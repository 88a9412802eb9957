/*
 * Stores a vehicle whose phone matches the message built by ReadByteMessageTests. It passes that
 * message to clsSocket's receive handler as if it came off the socket, then waits for the vehicle
 * event. The event must carry the plate and a DataRow holding the decoded speed, direction,
 * longitude and status.
 */
using System.Collections.Generic;
using System.Data;
using System.Threading;
using MonitorClient.BLL;
using MonitorClient.Model;
using Xunit;

namespace Tests.BLL
{
    public class PositionReportTests
    {
        [Fact]
        public void PositionMessage_FromTheSocket_UpdatesTheVehicleAndShowsItOnTheMap()
        {
            var install = new clsInstallParameter();
            // The shared static dataset keeps these tables for the whole process, so they are
            // created only if an earlier test has not created them.
            if (clsSysConfig._SystemDataSet.Tables["AlarmTable"] == null) install.AlarmDataTable();
            if (clsSysConfig._SystemDataSet.Tables["AlarmTypeTables"] == null) install.AlarmTypeDataTable();
            // Deleting first keeps a row left by an earlier run from clashing with the insert.
            clsSqlite.delById("T-2");
            clsSqlite.Insert(new clsTreeVehicleNodeEntity
            {
                vid = "T-2", commaddr = "13800138001", vehicleNo = "京A0002", plateColor = "1", maplon = "0", maplat = "0",
                direction = "0", gpsSpeed = "0", mileage = "0", engineRotateSpeed = "0", utc = "0", isOnLine = "0", elevation = "0"
            }, new Dictionary<string, clsTreeVehicleNodeEntity>());

            object[] shown = null;
            var done = new ManualResetEvent(false);
            // The event may be raised on another thread, so the handler keeps the payload and
            // signals the test, which waits up to ten seconds.
            clsReadSocketByte.EventReceiveCar handler = o => { shown = (object[])o; done.Set(); };
            clsReadSocketByte.Event_EventReceiveCar += handler;
            // Static and shared with other tests, so it is set only around the call and reset in
            // finally.
            clsSysConfig._LoadTreeStatus = true;
            try
            {
                new clsSocket().tcpClient_ReceivedDatagram(null, new MonitorClient.Socket.NetEventArgs(ReadByteMessageTests.PositionMessage()));
                Assert.True(done.WaitOne(10000));
            }
            finally
            {
                // Unsubscribing keeps later tests from running this handler.
                clsReadSocketByte.Event_EventReceiveCar -= handler;
                clsSysConfig._LoadTreeStatus = false;
            }
            Assert.Equal("京A0002", shown[0]);
            DataRow row = (DataRow)shown[6];
            Assert.Equal("1", row["cOV"]);
            Assert.Equal("62.3", row["cSpeed"]);
            // Direction 90 from the message is named 正东.
            Assert.Equal("正东", row["cDirection"]);
            Assert.Equal("116.397", row["cLongitude"]);
            // Status word 3 in the message gives located and ACC on, which appear as 已定位 and 启动
            // after 在线.
            Assert.Equal("在线,已定位,启动", row["carStatus"]);
        }
    }
}
