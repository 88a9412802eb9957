// TruckMonitor's jobs after login, in the platform stand-in (not the real platform, which commands the
// terminals): the pages of an organisation's vehicles and of their online rates changed since a time stamp
// (vehicleAction!findValidateVehicle, vehicleAction!findVehicleDynamic), the vehicles' last positions
// (monitorAction!findVehiclePosition, 1/600000 degree) and the address nearest a point
// (monitorAction!findVehicleAddress), and the audit commit (vehicleAction!validateVehicle).
// Vehicles and places come from data/truck-vehicles.json; "ts" is a vehicle's time stamp (seconds), an online
// vehicle reports every minute (its last report time is its online-rate time stamp), an audit raises the
// vehicle's AuditVersion and gives it the newest ts. Audits are refused for an unknown vehicle, a key without the audit
// right and an AuditVersion other than the vehicle's (changed since the client synchronised).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using Newtonsoft.Json.Linq;

namespace Platform
{
    public static partial class Server
    {
        static JObject TruckVehicles;
        static readonly string[] StandInFields = { "ts", "online", "sysUtc", "rates", "lat", "lon", "speed", "head" };

        static partial void RegisterTruckJobs()
        {
            TruckVehicles = JObject.Parse(ReadData("truck-vehicles.json"));
            Actions["vehicleAction!findValidateVehicle.action"] = (context, form) =>
                ReplyTruckPage(context, form, v => (long)v["ts"], VehicleRow);
            Actions["vehicleAction!findVehicleDynamic.action"] = (context, form) =>
                ReplyTruckPage(context, form, LastReport, v => new JObject
                {
                    ["VID"] = v["VID"], ["threeMonthOnlineRate"] = v["rates"][0], ["sixMonthOnlineRate"] = v["rates"][1],
                    ["yearOnlineRate"] = v["rates"][2], ["sysUtc"] = LastReport(v), ["vehicleStatus"] = (bool)v["online"] ? "1" : "0"
                });
            Actions["monitorAction!findVehiclePosition.action"] = (context, form) =>
            {
                var positions = new JArray();
                for (int i = 0; form["vids[" + i + "]"] != null; i++)
                {
                    JObject v = TruckVehicle(form["vids[" + i + "]"]);
                    if (v == null || v["lat"] == null || (string)v["OrgID"] != form["requestParam.equal.orgId"])
                        continue;
                    positions.Add(new JObject
                    {
                        ["VID"] = v["VID"], ["VehicleNo"] = v["VehicleNo"], ["Maplat"] = (long)((double)v["lat"] * 600000),
                        ["Maplon"] = (long)((double)v["lon"] * 600000), ["GPSSpeed"] = (bool)v["online"] ? v["speed"] : 0,
                        ["Head"] = v["head"], ["IsOnLine"] = (bool)v["online"] ? 1 : 0, ["Sysutc"] = LastReport(v)
                    });
                }
                ReplyJson(context, positions.ToString());
            };
            Actions["monitorAction!findVehicleAddress.action"] = (context, form) =>
            {
                double lat = long.Parse(form["requestParam.equal.lat"]) / 600000.0, lon = long.Parse(form["requestParam.equal.lon"]) / 600000.0;
                JToken place = TruckVehicles["places"].OrderBy(p => Distance(lat, lon, (double)p["lat"], (double)p["lon"])).First();
                double metres = Distance(lat, lon, (double)place["lat"], (double)place["lon"]);
                string[] directions = { "北", "东北", "东", "东南", "南", "西南", "西", "西北" };
                double bearing = Math.Atan2((lon - (double)place["lon"]) * Math.Cos(lat * Math.PI / 180), lat - (double)place["lat"]) * 180 / Math.PI;
                string address = (string)place["name"] + (metres < 10 ? "" : directions[(int)Math.Round((bearing + 360) % 360 / 45) % 8] + "方向" + (int)metres + "米");
                ReplyJson(context, new[] { new { Address = address } });
            };
            Actions["vehicleAction!validateVehicle.action"] = (context, form) =>
            {
                lock (TruckVehicles)
                {
                    JObject v = TruckVehicle(form["requestParam.equal.vid"]);
                    JToken user = TruckUsers().FirstOrDefault(u => (string)u["ukey"] == form["requestParam.equal.auditUkeyId"]);
                    if (v == null)
                        ReplyTruckError(context, "车辆不存在");
                    else if (user == null || (string)user["auditFun"] != "1")
                        ReplyTruckError(context, "该用户没有审核权限");
                    else if ((string)v["AuditVersion"] != form["requestParam.equal.auditVersion"])
                        ReplyTruckError(context, "车辆审核信息已被修改，请同步数据后重新审核");
                    else
                    {
                        long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                        DateTime validTo = DateTime.Parse(form["requestParam.updateValue.validToTime"]);
                        v["RoadTransport"] = form["requestParam.updateValue.roadTransport"];
                        v["ValidToTime"] = (long)(validTo - TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1))).TotalSeconds;
                        v["AuditStatus"] = 1;
                        v["AuditVersion"] = (long)v["AuditVersion"] + 1;
                        v["AuditBy"] = user["id"];
                        v["AuditTime"] = now;
                        v["ts"] = Math.Max(now, TruckVehicles["vehicles"].Max(x => (long)x["ts"]) + 1);
                        Console.WriteLine("audit " + v["VehicleNo"] + " " + v["RoadTransport"] + " version " + v["AuditVersion"] + " by " + user["opName"]);
                        ReplyJson(context, VehicleRow(v).ToString());
                    }
                }
            };
        }

        static JObject TruckVehicle(string vid)
        {
            return TruckVehicles["vehicles"].Cast<JObject>().FirstOrDefault(v => (string)v["VID"] == vid);
        }

        /// <summary>An online vehicle's last report is the start of the current minute.</summary>
        static long LastReport(JObject v)
        {
            long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            return (bool)v["online"] ? now - now % 60 : (long)v["sysUtc"];
        }

        /// <summary>The vehicle as ValidatedVehicleEntity, with its state and online rates.</summary>
        static JObject VehicleRow(JObject v)
        {
            var row = (JObject)v.DeepClone();
            foreach (string name in StandInFields)
                row.Remove(name);
            row["VehicleStatus"] = (bool)v["online"] ? "1" : "0";
            row["SysUtc"] = LastReport(v);
            row["ThreeMonthOnlineRate"] = v["rates"][0];
            row["SixMonthOnlineRate"] = v["rates"][1];
            row["YearOnlineRate"] = v["rates"][2];
            return row;
        }

        /// <summary>One page of the organisation's vehicles whose time stamp is after lastTs, oldest first;
        /// UpdateTime is the newest time stamp on the page.</summary>
        static void ReplyTruckPage(HttpListenerContext context, NameValueCollection form, Func<JObject, long> ts, Func<JObject, JObject> row)
        {
            long lastTs = long.Parse(form["requestParam.equal.lastTs"] ?? "0");
            int page = int.Parse(form["requestParam.page"] ?? "1"), rows = int.Parse(form["requestParam.rows"] ?? "20");
            List<JObject> changed;
            lock (TruckVehicles)
                changed = TruckVehicles["vehicles"].Cast<JObject>()
                    .Where(v => (string)v["OrgID"] == form["requestParam.equal.orgId"] && ts(v) > lastTs).OrderBy(ts).ToList();
            List<JObject> onPage = changed.Skip((page - 1) * rows).Take(rows).ToList();
            ReplyJson(context, new JObject
            {
                ["Total"] = changed.Count,
                ["UpdateTime"] = onPage.Count == 0 ? lastTs : onPage.Max(ts),
                ["Rows"] = new JArray(onPage.Select(row))
            }.ToString());
        }

        static double Distance(double lat1, double lon1, double lat2, double lon2)
        {
            double dy = (lat2 - lat1) * 111320, dx = (lon2 - lon1) * 111320 * Math.Cos(lat1 * Math.PI / 180);
            return Math.Sqrt(dx * dx + dy * dy);
        }
    }
}
