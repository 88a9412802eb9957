/*
 * These tests run TruckMonitor's jobs after login in program order against the in-process Platform
 * server: first sync, background sync, position detail, audit commits and timestamps. Login
 * empties five local SQLite tables and logs in by key. Sql reads the database directly to check
 * rows. Audits go through AsynchronousComitProcesser's queue, so a test calls ComitData and then
 * checks both the queue and the platform.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Newtonsoft.Json.Linq;
using Platform;
using TruckMonitor.Business;
using TruckMonitor.Business.AsynComit;
using TruckMonitor.Business.SynData;
using TruckMonitor.Data;
using TruckMonitor.Entity;
using TruckMonitor.SyncData;
using Xunit;
using ConstControl = TruckMonitor.Data.ConstControl;

namespace Tests.TruckJobs
{
    /// <summary>TruckMonitor's jobs after login, against the platform stand-in, in the order the program runs them.</summary>
    public class TruckJobsTests
    {
        /// <summary>
        /// The server's HTTP port is recorded on the first Login; zero means it has not been read
        /// yet, and the action URL is rebuilt from it.
        /// </summary>
        static int port;

        /// <summary>The stand-in (started once; other areas' ports left as they were), an empty local database
        /// and 张三's key login, as Program and FormLogin leave them.</summary>
        static void Login()
        {
            if (port == 0)
            {
                PlatformStandIn.Start();
                port = Server.HttpPort;
            }
            // These five tables are emptied on every Login, so each test starts from an empty
            // local database.
            foreach (string table in new[] { "DBVehicleValidate", "DBUserCache", "UpdateLastTs", "DBValidateCache", "DBVehiclePosition" })
                SQLiteHelper.ExecuteNonQuery(SQLiteHelper.CreateCommand(ConstControl.SQLITE_CONNECTION_STRING.ToString(), "DELETE FROM " + table));
            ConstControl.STR_ACTION_URL = "http://127.0.0.1:" + port + "/";
            ConstControl.ActionCookie = new CookieContainer();
            ErrorEntity error = null;
            Assert.NotNull(UserInfoControl.UkeyLogin("1000001", ref error));
        }

        static DataTable Sql(string sql)
        {
            return SQLiteHelper.ExecuteDataset(SQLiteHelper.CreateCommand(ConstControl.SQLITE_CONNECTION_STRING.ToString(), sql)).Tables[0];
        }

        /// <summary>
        /// Page fixes the fourth argument at 2 and the eighth at an empty string, and passes the
        /// rest through in order.
        /// </summary>
        static ValidatedVehicleListEntity<ValidatedVehicleEntity> Page(int page, int rows, string owner, string op, string rate, string plate, string validateStatus, bool isNew)
        {
            return VehicleAsyncValidateControl.GetValidateVehicleListPage(page, rows, owner, 2, op, rate, plate, "", validateStatus, isNew);
        }

        [Fact]
        public void FirstLoginSyncFillsTheDatabaseAndTheListsPageAndFilterIt()
        {
            Login();
            // The first-login check is true before the synchronous sync and false once it has
            // filled the database.
            Assert.True(FirstLogin.ChekerFirstLogin(ConstControl.UserName));
            new SyncDataFrm { ShowCloseButton = false }.DoSynchronous();
            Assert.False(FirstLogin.ChekerFirstLogin(ConstControl.UserName));

            var second = Page(2, 10, "", ">=", "0", "", "", false);
            // Twelve vehicles at 10 per page leave 2 on page 2.
            Assert.Equal(12, second.Total);
            Assert.Equal(2, second.Rows.Count);
            Assert.Equal("京C24680", Page(1, 10, "", ">=", "0", "", "", true).Rows.Single().VehicleNo);
            Assert.Equal("冀D13579", Page(1, 10, "", ">=", "0", "", "2", false).Rows.Single().VehicleNo);
            // Owner "鑫达", online rate at least 70 and plate filter "E" leave two vehicles in this
            // order; the rate comes back as text with one decimal, for example "75.0".
            var filtered = Page(1, 10, "鑫达", ">=", "70", "E", "", false);
            Assert.Equal(new[] { "京E10036", "京E10057" }, filtered.Rows.Select(v => v.VehicleNo));
            Assert.Equal("75.0", filtered.Rows[0].IsOnlineRate);
        }

        [Fact]
        public void BackgroundSyncBringsTheOnlineRatesAndStateSinceTheLastTimeStamp()
        {
            Login();
            SynchronousProcess.Inc.DoForReport();
            // After a full report sync, every row's status and SysUtc are reset so that only the
            // background sync can set them again.
            SQLiteHelper.ExecuteNonQuery(SQLiteHelper.CreateCommand(ConstControl.SQLITE_CONNECTION_STRING.ToString(), "UPDATE DBVehicleValidate SET VehicleStatus='0', SysUtc=0"));
            SynchronousProcess.Inc.Start();
            try
            {
                // The test polls up to 50 times every 200 ms, which is 10 seconds at most, for the
                // DynamicVehicleInfo timestamp row that marks a finished pass.
                for (int i = 0; i < 50 && Sql("SELECT * FROM UpdateLastTs WHERE TableName='DynamicVehicleInfo'").Rows.Count == 0; i++)
                    Thread.Sleep(200);
            }
            finally
            {
                SynchronousProcess.Inc.Stop();
                // WaitOne blocks until UPDATEING is signalled, which lets a running update finish,
                // and Set leaves it signalled again for the next test.
                TruckMonitor.Business.ConstControl.UPDATEING.WaitOne();
                TruckMonitor.Business.ConstControl.UPDATEING.Set();
            }
            DataRow online = Sql("SELECT VehicleStatus, SysUtc FROM DBVehicleValidate WHERE VID=2001").Rows[0];
            Assert.Equal("1", online["VehicleStatus"]);
            // SysUtc was reset to 0, so a value above 1765000000 can only have been written by the
            // sync.
            Assert.True(Convert.ToInt64(online["SysUtc"]) > 1765000000);
        }

        [Fact]
        public void DetailShowsTheLastPositionAndItsAddressAndKeepsThem()
        {
            Login();
            PositionEntity pe = VehicleInfoControl.GetVehiclePosition(new List<string> { "2001" }).Single();
            Assert.Equal(23945220, pe.Maplat);
            pe.Address = VehicleInfoControl.GetVehicleAddress(pe.Maplat, pe.Maplon);
            Assert.StartsWith("北京市东城区天安门广场", pe.Address);
            // The looked-up address is saved with the position and must come back unchanged from
            // the local store.
            VehicleInfoControl.SaveVehiclePostion(pe);
            Assert.Equal(pe.Address, VehicleInfoControl.GetVehiclePostion("2001").Address);
        }

        static VehicleComitCache Audit(long vid, long auditVersion, string roadTransport)
        {
            return new VehicleComitCache
            {
                vID = vid, AuditStatus = 1, ValidToTime = 1830268800, RoadTransport = roadTransport, UpdateTime = DateTime.Now,
                OldRoadTransport = "", uID = ConstControl.UserName, auditVersion = auditVersion, UKEYID = ConstControl.UKey, areaCode = 110101
            };
        }

        static JObject PlatformVehicle(long vid)
        {
            // Single throws unless the first page of 100 holds exactly one vehicle with that VID.
            return JObject.Parse(new ValidateAction().FindValidateVehicle("0", 1, 100))["Rows"].Cast<JObject>().Single(v => (long)v["VID"] == vid);
        }

        [Fact]
        public void AuditIsQueuedCommittedAndRequeuedOnlyOnNetworkErrors()
        {
            Login();
            SynchronousProcess.Inc.DoForReport();
            long version = (long)PlatformVehicle(2002)["AuditVersion"];
            VehicleAsyncValidateControl.ValidateVehicle(Audit(2002, version, "110101999999"));
            Assert.True(AsynchronousComitProcesser.Inc.Contains(2002));
            AsynchronousComitProcesser.Inc.ComitData();
            Assert.Equal("110101999999", (string)PlatformVehicle(2002)["RoadTransport"]);
            // A commit that is accepted raises the platform's AuditVersion by one, and the local
            // detail follows it.
            Assert.Equal(version + 1, VehicleAsyncValidateControl.GetValidateVehicleDetail("2002").AuditVersion);
            Assert.Equal(0, Sql("SELECT * FROM DBValidateCache").Rows.Count);

            // the platform refuses a stale version: not sent again; the next sync brings the platform's values back
            version = (long)PlatformVehicle(2006)["AuditVersion"];
            // version - 1 is stale, so the platform refuses it; it leaves the queue, while the
            // local detail keeps the submitted value until the next sync.
            VehicleAsyncValidateControl.ValidateVehicle(Audit(2006, version - 1, "110101777777"));
            AsynchronousComitProcesser.Inc.ComitData();
            Assert.False(AsynchronousComitProcesser.Inc.Contains(2006));
            Assert.Equal("110101777777", VehicleAsyncValidateControl.GetValidateVehicleDetail("2006").RoadTransport);
            // This call changes the platform directly with the current version, so the following
            // sync must overwrite the local value.
            new ValidateAction().ValidateVehicle("requestParam.equal.vid=2006&requestParam.equal.auditUkeyId=1000001&requestParam.updateValue.roadTransport=110101666666"
                + "&requestParam.updateValue.validToTime=2027-06-30&requestParam.equal.auditVersion=" + version);
            SynchronousProcess.Inc.DoForReport();
            Assert.Equal("110101666666", VehicleAsyncValidateControl.GetValidateVehicleDetail("2006").RoadTransport);

            // the platform can't be reached: the audit goes back to the queue and the network is reported down
            version = (long)PlatformVehicle(2008)["AuditVersion"];
            // Nothing answers on loopback port 1, so the commit fails as a network error.
            ConstControl.STR_ACTION_URL = "http://127.0.0.1:1/";
            try
            {
                VehicleAsyncValidateControl.ValidateVehicle(Audit(2008, version, "110101888888"));
                AsynchronousComitProcesser.Inc.ComitData();
                Assert.True(AsynchronousComitProcesser.Inc.Contains(2008));
                Assert.False(NetStatusNotice.NetConnected);
            }
            finally
            {
                ConstControl.STR_ACTION_URL = "http://127.0.0.1:" + port + "/";
            }
            // With the URL restored, the queued audit for 2008 is sent and reaches the platform.
            AsynchronousComitProcesser.Inc.ComitData();
            Assert.False(AsynchronousComitProcesser.Inc.Contains(2008));
            Assert.Equal("110101888888", (string)PlatformVehicle(2008)["RoadTransport"]);
        }

        [Fact]
        public void SyncTimeStampsMoveOnFromZero()
        {
            Login();
            var data = new VehicleData();
            // Each timestamp is marked at 0 and then at 1700000000, and each getter must return
            // the later value.
            data.MarkLastTs("0");
            data.MarkLastTs("1700000000");
            data.MarkDynamicLastTs("0");
            data.MarkDynamicLastTs("1700000000");
            Assert.Equal(1700000000, data.GetLastTs());
            Assert.Equal(1700000000, data.GetDynamicLastTs());
        }

        [Fact]
        public void CommitWorkerStopsWhileIdle()
        {
            Login();
            // Program's exit stops the worker while it waits on an empty queue
            AsynchronousComitProcesser.Inc.Start();
            Thread.Sleep(300);
            // Stop runs on its own thread so that a hang fails the test at the 5-second Join
            // instead of blocking it.
            var stop = new Thread(AsynchronousComitProcesser.Inc.Stop);
            stop.Start();
            Assert.True(stop.Join(5000));
        }
    }
}
