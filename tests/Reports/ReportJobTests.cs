/*
 * These tests run the client's record jobs against the in-process Platform server for vehicle
 * VID3. The jobs are a track, alarm history, capture settings and operating statistics. The
 * constructor points the action URL at the server and sets the enterprise and operator ids. Times
 * are sent as Unix-style seconds from the client's own conversion. Paged queries are checked by
 * comparing a small page with one large enough to hold every row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using MonitorClient.BLL;
using MonitorClient.Model;
using MonitorClient.Model.Json;
using Xunit;

namespace Tests.Reports
{
    /// <summary>MonitorClient's record jobs through its own BLL classes, against the platform stand-in started in-process.</summary>
    public class ReportJobTests
    {
        const string Vid = "VID3";

        public ReportJobTests()
        {
            clsSysConfig._actionUrl = PlatformStandIn.Start();
            clsSysConfig._entId = "1";
            clsSysConfig.OpId = "1";
        }

        /// <summary>
        /// Using the client's own ConvertDateTimeInt keeps the test's bounds in the same units as
        /// the values it sends and receives.
        /// </summary>
        static long Utc(DateTime time)
        {
            return CommonMethod.ConvertDateTimeInt(time);
        }

        [Fact]
        public void TrackQuery_GivesOnePointAMinuteWithSpeedAndEvents()
        {
            // The track job looks up alarm names in AlarmTypeTable, so the test gives it one entry
            // for code 1.
            clsSysConfig._SystemDataSet = new DataSet();
            DataTable types = clsSysConfig._SystemDataSet.Tables.Add("AlarmTypeTable");
            types.Columns.Add("alarmCode");
            types.Columns.Add("alarmName");
            types.Rows.Add("1", "超速告警");
            DateTime end = DateTime.Now, start = end.AddHours(-2);
            var locus = new clsLocus();
            Track track = locus.GetTrack(Utc(start).ToString(), Utc(end).ToString(), Vid);
            // result[0] is the success flag and result[1] a DataSet of the points.
            ArrayList result = locus.getGenerateLocus("京A00001", Vid, track, new BackgroundWorker { WorkerSupportsCancellation = true });

            Assert.True((bool)result[0]);
            DataTable points = ((DataSet)result[1]).Tables[0];
            // Two hours at one point a minute gives 120 points, with one either side allowed for
            // the edges of the range.
            Assert.InRange(points.Rows.Count, 119, 121);
            Assert.All(points.Rows.Cast<DataRow>(), p => Assert.InRange(double.Parse((string)p["speed"]), 10, 90));
            Assert.InRange(Convert.ToDateTime(points.Rows[0]["time"]), start.AddSeconds(-1), start.AddMinutes(1));

            // An empty range is the code's "no track" case.
            Track none = locus.GetTrack(Utc(end).ToString(), Utc(start).ToString(), Vid);
            // With start and end swapped the range is empty and the flag is false.
            Assert.False((bool)locus.getGenerateLocus("京A00001", Vid, none, new BackgroundWorker())[0]);
        }

        [Fact]
        public void AlarmHistory_PagesTheVehiclesAlarmsOfTheTypesAsked()
        {
            DateTime end = DateTime.Now.AddMinutes(-1), start = end.AddDays(-3);
            var bll = new clsAlarm();
            var worker = new BackgroundWorker { WorkerSupportsCancellation = true };
            var codes = new List<string> { "1", "2" };
            // The same query runs with page size 3 and with page size 100, so the first checks
            // paging and the second returns every row.
            ThVehicleAlarmEvent first = bll.GetHistoryAlarm(new List<string> { Vid }, new List<string>(), new List<string>(), Utc(start).ToString(), Utc(end).ToString(), 0, 0, 0, 0, codes, 1, 3, worker);
            ThVehicleAlarmEvent all = bll.GetHistoryAlarm(new List<string> { Vid }, new List<string>(), new List<string>(), Utc(start).ToString(), Utc(end).ToString(), 0, 0, 0, 0, codes, 1, 100, worker);

            Assert.Equal(clsSysConfig.STR_FLAG_SUCCESS, first.Flag);
            Assert.Equal(3, first.Rows.Count);
            // With one page holding everything, Rows.Count must equal Total.
            Assert.Equal(all.Total, all.Rows.Count);
            Assert.All(all.Rows, a => Assert.Contains(a.AlarmCode, codes));
            Assert.All(all.Rows, a => Assert.InRange(a.BeginUtc, Utc(start), Utc(end)));
        }

        [Fact]
        public void CaptureSetting_IsStoredShownAndCleared()
        {
            var vehicle = new clsTreeVehicleNodeEntity { vid = Vid, vehicleNo = "京A00001" };
            var config = new CaptureConfigArgs { IsDoorPhoto = true };
            // One timed rule photographs every 30 between 08:00 and 09:00, alongside the
            // door-photo flag.
            config.TimeList.Add(new CaptureConfigTimeArg { ConfigType = 1, TimeFlag = true, TimeInterval = 30, StartTime = "08:00", EndTime = "09:00" });
            var photo = new clsPhoto();
            var worker = new BackgroundWorker();

            // A return of 0 means success; first argument 0 stores the setting here and 1 clears
            // it further down.
            Assert.Equal(0, photo.CaptureSetting(0, new List<clsTreeVehicleNodeEntity> { vehicle }, config));
            TbPhotoSettingsContext row = photo.FindCaptureSetting(1, 10, null, null, new List<string> { Vid }, "-1", "", worker).Rows.Single();
            TbPhotoSettingsContext detail = photo.GetCaptureSettingDetail(row.autoId).Rows.Single();
            Assert.Equal("1", detail.doorFlag);
            Assert.Equal(30, detail.detailList.Single().timingInterval);

            Assert.Equal(0, photo.CaptureSetting(1, new List<clsTreeVehicleNodeEntity> { vehicle }, new CaptureConfigArgs()));
            // After clearing, the query still returns one row for the vehicle, now with autoId
            // "0".
            Assert.Equal("0", photo.FindCaptureSetting(1, 10, null, null, new List<string> { Vid }, "", "", worker).Rows.Single().autoId);
        }

        [Fact]
        public void ViolationDetail_PagesTheAlarmsTheStatisticsCounted()
        {
            var ctrl = new OperateStatReportCtrl();
            var worker = new BackgroundWorker();
            string start = DateTime.Now.AddDays(-2).ToString("yyyy-MM-dd"), end = DateTime.Now.ToString("yyyy-MM-dd");
            OperateStatReportContext stat = ctrl.FindOperateReportByParamPage(new List<string> { Vid }, start, end, 1, 10, worker).Rows.Single();
            ThVehicleAlarmEvent first = ctrl.FindOperateAlarmByParamPage(Vid, "1", start, end, 1, 2, worker);
            ThVehicleAlarmEvent all = ctrl.FindOperateAlarmByParamPage(Vid, "1", start, end, 1, 100, worker);

            // More than two alarms are required so that a page size of 2 really cuts the list.
            Assert.True(stat.OverspeedAlarmSum > 2);
            Assert.Equal(stat.OverspeedAlarmSum, first.Total);
            Assert.Equal(2, first.Rows.Count);
            Assert.Equal(stat.OverspeedAlarmSum, all.Rows.Count);
            Assert.All(all.Rows, a => Assert.Equal("超速告警", a.AlarmName));
        }
    }
}
