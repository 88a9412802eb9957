/*
 * These tests drive the monitoring client's business classes against the in-process Platform
 * server. The constructor points the client's action and GIS addresses at that server and sets the
 * operator identity. Each test then fills the static clsSysConfig state its job reads before
 * calling the job. That state can be the system DataSet tables, the local SQLite vehicle store or
 * the TCP client. The test then checks what comes back through a static event, a return value or
 * the socket. Because that state is static, a test that hooks an event or opens a connection
 * undoes it in a finally block.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using MonitorClient.BLL;
using MonitorClient.Model;
using MonitorClient.Model.Json;
using MonitorClient.Socket;
using Xunit;

namespace Tests.Live
{
    /// <summary>Live monitoring's jobs through MonitorClient's own BLL classes, against the platform stand-in started in-process.</summary>
    public class LiveJobTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this runs each time;
        /// PlatformStandIn.Start only starts the server on its first call and afterwards just
        /// returns the same base URL.
        /// </summary>
        public LiveJobTests()
        {
            string url = PlatformStandIn.Start();
            clsSysConfig._actionUrl = url;
            clsSysConfig._Gis = url;
            clsSysConfig._entId = "1";
            clsSysConfig.OpId = "1";
            clsSysConfig._OpLoginname = "admin";
        }

        [Fact]
        public void Message_ToAnOnlineAndAnOfflineVehicle_IsRecordedAndInTodaysHistory()
        {
            // A fresh DataSet keeps rows from other tests out; setMsgDataTable prepares its
            // message table before the car table is added beside it.
            clsSysConfig._SystemDataSet = new DataSet();
            new clsInstallParameter().setMsgDataTable();
            DataTable cars = clsSysConfig._SystemDataSet.Tables.Add("CarListTable");
            // Every column is untyped text, so cells are compared as strings later.
            foreach (string column in new[] { "vid", "vehicleNo", "oemCode", "commaddr" })
                cars.Columns.Add(column);
            // VID1 and VID9 share an OEM code; the expected outcome below has the first reported
            // as sent and the second as not online, which the server decides per vehicle.
            cars.Rows.Add("VID1", "京B10111", "100001", "13910000001");
            cars.Rows.Add("VID9", "京B10999", "100001", "13910000009");
            var recorded = new List<DataRow>();
            // The static event reports one DataRow per vehicle; removing the handler in finally
            // keeps later tests from adding to this list.
            clsCarOperation.EventReturnMsgInDataTable record = row => recorded.Add(row);
            clsCarOperation.Event_ReturnMsgInDataTable += record;
            try
            {
                new clsCarOperation().SendMessageEx(new SendMsgArgs { DTBus = cars, Message = "请立即回场", TTSAttValue = "1", ScreenAttValue = "1" });
            }
            finally
            {
                clsCarOperation.Event_ReturnMsgInDataTable -= record;
            }
            // Rows arrive in the order of DTBus, and each pairs cSetVehicleNo with the cSetStatus
            // text.
            Assert.Equal(new[] { "京B10111:指令发送成功", "京B10999:车机不在线" }, recorded.Select(r => r["cSetVehicleNo"] + ":" + r["cSetStatus"]));
            Assert.Equal("群发-2G", recorded[0]["cSetManner"]);
            // The sent text must appear in the server's message history for VID1 with the
            // operator's display name as creator.
            MessageContext history = new clsCarOperation().GetHistoryMsg("VID1");
            Assert.Contains(history.Rows, c => c.CoText == "请立即回场" && c.CreateByName == "系统管理员");
        }

        [Fact]
        public void VehicleFile_GivesTheVehicleItsDriverOrganisationAndTerminal()
        {
            var info = new clsCarInfo();
            Assert.Equal("京B10222", info.FindVehicleById("VID2").VehicleNo);
            Assert.Equal("李秀梅", info.getPilotInfo("VID2").StaffName);
            Assert.Equal("第二车队", info.getOrganizationInfo("VID2").EntName);
            Assert.Equal("13910000002", info.getTerminalInfo("VID2").Commaddr);
            // An unknown vid gives null rather than throwing.
            Assert.Null(info.getPilotInfo("nobody"));
        }

        [Fact]
        public void NearestAddress_NamesThePlaceTheRoadAndTheDistance()
        {
            // The coordinates go in as strings; the expected text joins the place, the road and a
            // distance in metres.
            Assert.Equal("北京市东城区长安街东长安街天安门东北256米", new clsCarOperation().getLocation("116.40", "39.91"));
        }

        [Fact]
        public void RollCall_TheTerminalAnswersWithAPositionOnTheSocket()
        {
            var install = new clsInstallParameter();
            // The alarm tables are built only when missing, so tables already in the shared
            // DataSet are reused instead of added twice.
            if (clsSysConfig._SystemDataSet.Tables["AlarmTable"] == null) install.AlarmDataTable();
            if (clsSysConfig._SystemDataSet.Tables["AlarmTypeTables"] == null) install.AlarmTypeDataTable();
            // The local store is emptied and given a single online vehicle, VID1, which the
            // roll-call answer refers to.
            clsSqlite.delAll();
            clsSqlite.Insert(new clsTreeVehicleNodeEntity
            {
                vid = "VID1", commaddr = "13910000001", vehicleNo = "京B10111", oemCode = "100001", plateColor = "2", maplon = "69838500",
                maplat = "23945220", direction = "0", gpsSpeed = "0", mileage = "0", engineRotateSpeed = "0", utc = "0", isOnLine = "1", elevation = "0"
            }, new Dictionary<string, clsTreeVehicleNodeEntity>());
            object[] shown = null;
            var done = new ManualResetEvent(false);
            // The receive event fires on the socket's thread, so the handler stores the array and
            // sets done for the waiting test thread.
            clsReadSocketByte.EventReceiveCar handler = o => { shown = (object[])o; done.Set(); };
            clsSysConfig._TcpClient = new clsTcpClient();
            clsSysConfig._SocketLoginTrue = false;
            Assert.True(clsSysConfig._TcpClient.Connect("127.0.0.1", Platform.Server.TcpPort));
            clsSysConfig._TcpClient.ReceivedDatagram += new clsSocket().tcpClient_ReceivedDatagram;
            clsReadSocketByte.Event_EventReceiveCar += handler;
            clsSysConfig._LoadTreeStatus = true;
            try
            {
                clsSysConfig._TcpClient.Send(new clsSendSocketByte().getLoginByet("1", "admin"));
                // The login answer arrives asynchronously, so the flag is polled up to 100 times
                // every 50 ms, which is 5 seconds at most.
                for (int i = 0; i < 100 && !clsSysConfig._SocketLoginTrue; i++) Thread.Sleep(50);
                Assert.True(clsSysConfig._SocketLoginTrue);
                // The subscription is sent first, and a 500 ms pause comes before the roll call.
                new clsCarOperation().SendSubscribe();
                Thread.Sleep(500);
                new clsCarOperation().actionSendNameds();
                Assert.True(done.WaitOne(5000));
            }
            finally
            {
                clsReadSocketByte.Event_EventReceiveCar -= handler;
                clsSysConfig._LoadTreeStatus = false;
                clsSysConfig._TcpClient.Close();
                clsSqlite.delById("VID1");
            }
            // In the received array, index 0 holds the plate and index 6 holds the updated DataRow
            // with online flag, status and location.
            Assert.Equal("京B10111", shown[0]);
            DataRow row = (DataRow)shown[6];
            Assert.Equal("1", row["cOV"]);
            Assert.StartsWith("在线,已定位", row["carStatus"].ToString());
            Assert.StartsWith("北京市", row["cLocation"].ToString());
        }
    }
}
