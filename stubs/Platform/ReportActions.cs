// MonitorClient's records in the platform stand-in: tracks (track!findTrack), alarm history
// (alarm!findAlarmEventByParamPage), photos (media!find...ByParamPage, media!modify, media!removeList and
// the photo files under /multimedia/), triggered-photo settings (dvr!addPhotoSettings,
// dvr!findPhotoSettingsByParamPage, dvr!queryObject), the violation statistics (report!..., 
// alarm!findOperateAlarmByParamPage) and the password change (spoperator!modifyPass).
// The vehicles are the monitor data's; every record is computed from the vehicle and the time asked for:
// up to the present, each vehicle drives round a circle about its position, its speed swinging between 10 and 90 km/h,
// raises an alarm every alarms.period seconds and takes photos every photos.period seconds
// (data/reports.json). Photo settings and photo edits are kept in memory.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Platform
{
    public static partial class Server
    {
        static JObject Reports;
        static readonly Dictionary<string, JObject> PhotoSettings = new Dictionary<string, JObject>();
        static readonly Dictionary<string, JObject> MediaEdits = new Dictionary<string, JObject>();
        static readonly HashSet<string> MediaRemoved = new HashSet<string>();
        static int lastSettingId;

        static partial void RegisterReports()
        {
            Reports = JObject.Parse(ReadData("reports.json"));
            lock (PhotoSettings)
            {
                PhotoSettings.Clear();
                MediaEdits.Clear();
                MediaRemoved.Clear();
                foreach (JObject seed in Reports["photoSettings"])
                    SavePhotoSetting((JObject)seed.DeepClone());
            }

            Actions["track!findTrack.action"] = (context, form) =>
            {
                ReportVehicle v = FindVehicle(form["requestParam.equalMap.vid"]);
                long start = Utc(form["requestParam.equalMap.startUtc"]), end = Math.Min(Utc(form["requestParam.equalMap.endUtc"]), DateTimeOffset.UtcNow.ToUnixTimeSeconds());
                int step = (int)Reports["track"]["interval"], every = (int)Reports["track"]["alarmEvery"];
                var rows = new List<object>();
                for (long t = (start + step - 1) / step * step; v != null && t <= end; t += step)
                {
                    double lon, lat, head, speed = Speed(v, t);
                    Position(v, t, out lon, out lat, out head);
                    rows.Add(new
                    {
                        ID = v.Vid + "_" + t, VID = v.Vid, Lat = (long)(lat * 600000), Lon = (long)(lon * 600000), Dlat = lat, Dlon = lon,
                        GpsUtc = t, GpsSpeed = (int)(speed * 10), DGpsSpeed = Math.Round(speed, 1), Head = ((int)head).ToString(),
                        EngineRotateSpeed = (int)(6000 + speed * 120), Mileage = (long)(Odometer(v, t) % 1000000 * 10),
                        NewMileage = (long)((Odometer(v, t) - Odometer(v, start)) * 10), OilInstant = (int)(100 + speed),
                        AlarmCode = t / step % every == 0 ? "," + AlarmType(v, t / step / every)["AlarmCode"] + "," : ""
                    });
                }
                ReplyJson(context, new { Flag = rows.Count > 0 ? "1" : "0", Rows = rows });
            };

            Actions["alarm!findAlarmEventByParamPage.action"] = (context, form) =>
            {
                List<string> codes = FormList(form, "alarmCodes");
                int holdStart = Int(form["requestParam.equalMap.holdTimeStart"]), holdEnd = Int(form["requestParam.equalMap.holdTimeEnd"]);
                int speedStart = Int(form["requestParam.equalMap.speedStart"]), speedEnd = Int(form["requestParam.equalMap.speedEnd"]);
                var events = SelectedVehicles(form)
                    .SelectMany(v => AlarmEvents(v, Utc(form["requestParam.equalMap.startTime"]), Utc(form["requestParam.equalMap.endTime"])))
                    .Where(a => codes.Count == 0 || codes.Contains((string)a["AlarmCode"]))
                    .Where(a => (holdStart <= 0 || (long)a["EndUtc"] - (long)a["BeginUtc"] >= holdStart) && (holdEnd <= 0 || (long)a["EndUtc"] - (long)a["BeginUtc"] <= holdEnd))
                    .Where(a => (speedStart <= 0 || (double)a["KeypointGpsSpeed"] / 10 >= speedStart) && (speedEnd <= 0 || (double)a["KeypointGpsSpeed"] / 10 <= speedEnd))
                    .OrderByDescending(a => (long)a["BeginUtc"]).ToList();
                ReplyJson(context, new { Flag = "1", Total = events.Count, Rows = Page(events, form) });
            };

            if (!Actions.ContainsKey("alarmtype!findLevelSysAlarmTypeByParam.action"))
                Actions["alarmtype!findLevelSysAlarmTypeByParam.action"] = (context, form) =>
                {
                    string level = form["requestParam.equalMap.levelCode"];
                    ReplyJson(context, new { Flag = "1", Rows = Reports["alarmTypes"].Where(t => level == null || (string)t["LevelCode"] == level) });
                };

            Actions["media!findVehicleMediaByParamPage.action"] = (context, form) =>
            {
                List<string> vids = FormList(form, "vids");
                List<JObject> media = (vids.Count > 0 ? vids.Select(FindVehicle).Where(v => v != null) : TeamVehicles(FormList(form, "teamIds")))
                    .SelectMany(v => Media(v, Utc(form["requestParam.equalMap.startUtc"]), Utc(form["requestParam.equalMap.endUtc"])))
                    .Where(m => MediaMatches(m, form)).OrderByDescending(m => (long)m["UTC"]).ToList();
                ReplyJson(context, new { Flag = "1", Total = media.Count, Rows = Page(media, form) });
            };

            // 3G photos come by capture: a page holds the photos of requestParam.rows captures, on the lenses asked for.
            Actions["media!findVehicleMedia3GByParamPage.action"] = (context, form) =>
            {
                List<string> lenses = FormList(form, "lensNos");
                List<List<JObject>> captures = FormList(form, "vids").Select(FindVehicle).Where(v => v != null)
                    .SelectMany(v => Media(v, Utc(form["requestParam.equalMap.startUtc"]), Utc(form["requestParam.equalMap.endUtc"])))
                    .Where(m => MediaMatches(m, form) && (lenses.Count == 0 || lenses.Contains((string)m["LensNo"])))
                    .GroupBy(m => (string)m["Vid"] + (long)m["UTC"]).Select(g => g.ToList()).OrderByDescending(g => (long)g[0]["UTC"]).ToList();
                ReplyJson(context, new { Flag = "1", Total = captures.Count, Rows = Page(captures, form).SelectMany(g => g) });
            };

            Actions["media!modify.action"] = (context, form) =>
            {
                string id = form["thVehicleMedia.mediaId"];
                lock (PhotoSettings)
                {
                    var edit = new JObject
                    {
                        ["IsOverload"] = form["thVehicleMedia.isOverload"] == "1" ? 1 : 0,
                        ["OverloadNum"] = Int(form["thVehicleMedia.overloadNum"]),
                        ["Memo"] = form["thVehicleMedia.memo"] ?? "",
                        ["DriverConduct"] = form["thVehicleMedia.driverConduct"] ?? ""
                    };
                    MediaEdits[id] = edit;
                }
                ReplyJson(context, new { flag = "1" });
            };

            Actions["media!removeList.action"] = (context, form) =>
            {
                lock (PhotoSettings)
                    MediaRemoved.UnionWith(FormList(form, "mediaIds"));
                ReplyJson(context, new { flag = "1" });
            };

            // The photo files: /multimedia/<vid>_<utc>_<lens>.jpg, drawn when asked for.
            Actions["/multimedia/"] = (context, form) =>
            {
                string[] id = Path.GetFileNameWithoutExtension(context.Request.Url.AbsolutePath).Split('_');
                ReportVehicle v = FindVehicle(id[0]);
                using (var image = new Bitmap(352, 288))
                using (Graphics g = Graphics.FromImage(image))
                using (var font = new Font(FontFamily.GenericSansSerif, 14))
                using (var stream = new MemoryStream())
                {
                    int lens = Int(id.Length > 2 ? id[2] : "1");
                    g.Clear(Color.FromArgb(60 + 40 * lens % 160, 90, 120));
                    g.FillEllipse(Brushes.LightGray, 120, 90, 112, 112);
                    string time = id.Length > 1 ? DateTimeOffset.FromUnixTimeSeconds(Utc(id[1])).LocalDateTime.ToString("yyyy-MM-dd HH:mm:ss") : "";
                    g.DrawString((v != null ? v.VehicleNo : id[0]) + "  CH" + lens + "\n" + time, font, Brushes.White, 10, 10);
                    image.Save(stream, ImageFormat.Jpeg);
                    ReplyBytes(context, stream.ToArray(), "image/jpeg");
                }
            };

            Actions["dvr!addPhotoSettings.action"] = (context, form) =>
            {
                bool clear = form["requestParam.equalMap.cancle"] == "1";
                var rows = new List<object>();
                for (int i = 0; form["photoList[" + i + "].vid"] != null; i++)
                {
                    string p = "photoList[" + i + "].";
                    var setting = new JObject
                    {
                        ["vid"] = form[p + "vid"], ["doorFlag"] = form[p + "doorFlag"] ?? "0", ["alarmFlag"] = form[p + "alarmFlag"] ?? "0",
                        ["autoFlag"] = form[p + "autoFlag"] ?? "0", ["createName"] = (string)JObject.Parse(ReadData("monitor.json"))["users"].FirstOrDefault(u => (string)u["opId"] == form[p + "createBy"])?["opLoginname"] ?? "", ["detailList"] = new JArray()
                    };
                    for (int j = 0; j < 32; j++)
                    {
                        string d = p + "detailList[" + j + "].";
                        if (form[d + "terType"] == null)
                            continue;
                        ((JArray)setting["detailList"]).Add(new JObject
                        {
                            ["timingFlag"] = form[d + "timingFlag"] ?? "0", ["timingInterval"] = Int(form[d + "timingInterval"]),
                            ["distanceFlag"] = form[d + "distanceFlag"] ?? "0", ["distanceInterval"] = Int(form[d + "distanceInterval"]),
                            ["beginTime"] = form[d + "beginTime"], ["endTime"] = form[d + "endTime"], ["terType"] = form[d + "terType"]
                        });
                    }
                    lock (PhotoSettings)
                    {
                        if (clear)
                            PhotoSettings.Remove(form[p + "vid"]);
                        else
                            SavePhotoSetting(setting);
                    }
                    rows.Add(new { vid = form[p + "vid"], sendStatus = "0" });
                }
                ReplyJson(context, new { flag = "1", rows });
            };

            Actions["dvr!findPhotoSettingsByParamPage.action"] = (context, form) =>
            {
                string status = form["requestParam.equalMap.sendStatus"];
                List<string> vids = FormList(form, "vids"), teams = FormList(form, "teamIds"), ents = FormList(form, "entIds");
                var rows = new List<JObject>();
                foreach (ReportVehicle v in ReportVehicles().Where(v => vids.Contains(v.Vid) || teams.Contains(v.TeamId) || ents.Contains(v.EntId)))
                {
                    JObject setting;
                    lock (PhotoSettings)
                        PhotoSettings.TryGetValue(v.Vid, out setting);
                    if ((status == "-1" && setting == null) || status == "1" || (status == "-2" && setting != null))
                        continue;
                    if (form["requestParam.equalMap.dvrType"] == "2" && string.IsNullOrEmpty(v.G3commaddr))
                        continue;
                    rows.Add(SettingRow(v, setting));
                }
                ReplyJson(context, new { Flag = "1", Total = rows.Count, Rows = Page(rows, form) });
            };

            Actions["dvr!queryObject.action"] = (context, form) =>
            {
                JObject setting;
                lock (PhotoSettings)
                    setting = PhotoSettings.Values.FirstOrDefault(s => (string)s["autoId"] == form["requestParam.equalMap.autoId"]);
                ReplyJson(context, new { Flag = setting != null ? "1" : "0", Total = setting != null ? 1 : 0,
                    Rows = setting != null ? new[] { SettingRow(FindVehicle((string)setting["vid"]), setting) } : new JObject[0] });
            };

            Actions["report!findOperateReportByParamPage.action"] = (context, form) =>
            {
                List<JObject> rows = OperateReport(form).ToList();
                ReplyJson(context, new { Flag = "1", Total = rows.Count, Rows = Page(rows, form) });
            };

            Actions["report!findOperateReportSum.action"] = (context, form) =>
            {
                var sum = new JObject { ["VehicleNo"] = "合计" };
                foreach (JObject row in OperateReport(form))
                    foreach (string column in OperateColumns.Values.Concat(new[] { "Total" }))
                        sum[column] = (int)(sum[column] ?? 0) + (int)row[column];
                ReplyJson(context, new { Flag = "1", Total = 1, Rows = new[] { sum } });
            };

            // The operator's password: the old one must match; the new one's SHA-1 (all the client sends)
            // is written to the monitor data as passwordSha1, which login checks before the password.
            Actions["spoperator!modifyPass.action"] = (context, form) =>
            {
                lock (PhotoSettings)
                {
                    JObject monitor = JObject.Parse(ReadData("monitor.json"));
                    JToken user = monitor["users"].FirstOrDefault(u => (string)u["opId"] == form["requestParam.equalMap.opId"]);
                    if (user == null || ((string)user["passwordSha1"] ?? Sha1Hex((string)user["password"])) != form["requestParam.equalMap.pass"])
                    {
                        ReplyJson(context, new { Flag = "0", DisplayMessage = "原密码错误！" });
                        return;
                    }
                    user["passwordSha1"] = form["requestParam.equalMap.newpass"];
                    File.WriteAllText(Path.Combine(DataDirectory, "monitor.json"), monitor.ToString());
                }
                ReplyJson(context, new { Flag = "1", DisplayMessage = "操作成功！" });
            };

            Actions["alarm!findOperateAlarmByParamPage.action"] = (context, form) =>
            {
                ReportVehicle v = FindVehicle(form["requestParam.equalMap.vid"]);
                List<JObject> events = v == null ? new List<JObject>() : AlarmEvents(v, DateUtc(form["requestParam.equalMap.startDate"]),
                    DateUtc(form["requestParam.equalMap.endDate"]) + 86399).Where(a => (string)a["AlarmCode"] == form["requestParam.equalMap.alarmCode"]).ToList();
                ReplyJson(context, new { Flag = "1", Total = events.Count, Rows = Page(events, form) });
            };
        }

        /// <summary>A vehicle as the records need it; the vehicles are the monitor data's.</summary>
        public class ReportVehicle
        {
            public string Vid, VehicleNo, EntId, EntName, TeamId, TeamName, G3commaddr;
            public double Lon, Lat;
            public int Index;
        }

        static List<ReportVehicle> reportVehicles;

        static List<ReportVehicle> ReportVehicles()
        {
            if (reportVehicles == null)
            {
                JObject monitor = JObject.Parse(ReadData("monitor.json"));
                reportVehicles = monitor["vehicles"].Select((v, i) => new ReportVehicle
                {
                    Vid = (string)v["vid"], VehicleNo = (string)v["vehicleNo"], EntId = (string)v["entId"], EntName = (string)v["entName"],
                    TeamId = (string)v["teamId"], TeamName = (string)v["teamName"], G3commaddr = (string)v["g3commaddr"],
                    Lon = (double?)v["lon"] ?? 116.397, Lat = (double?)v["lat"] ?? 39.909, Index = i
                }).ToList();
            }
            return reportVehicles;
        }

        static ReportVehicle FindVehicle(string vid)
        {
            return ReportVehicles().FirstOrDefault(v => v.Vid == vid);
        }

        static IEnumerable<ReportVehicle> TeamVehicles(List<string> teams)
        {
            return ReportVehicles().Where(v => teams.Contains(v.TeamId));
        }

        /// <summary>The vehicles of vids[], teamIds[] and entIds[] (all of the enterprise when none is named).</summary>
        static IEnumerable<ReportVehicle> SelectedVehicles(NameValueCollection form)
        {
            List<string> vids = FormList(form, "vids"), teams = FormList(form, "teamIds"), ents = FormList(form, "entIds");
            if (vids.Count + teams.Count + ents.Count == 0)
                return ReportVehicles().Where(v => v.EntId == form["requestParam.equalMap.entId"]);
            return ReportVehicles().Where(v => vids.Contains(v.Vid) || teams.Contains(v.TeamId) || ents.Contains(v.EntId));
        }

        /// <summary>Values sent as name[0], name[1], ...</summary>
        static List<string> FormList(NameValueCollection form, string name)
        {
            var list = new List<string>();
            for (int i = 0; form[name + "[" + i + "]"] != null; i++)
                list.Add(form[name + "[" + i + "]"]);
            return list;
        }

        static int Int(string text)
        {
            int value;
            int.TryParse(text, out value);
            return value;
        }

        static long Utc(string text)
        {
            long value;
            long.TryParse(text, out value);
            return value;
        }

        static long DateUtc(string date)
        {
            DateTime day;
            if (!DateTime.TryParse(date, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out day))
                return 0;
            return new DateTimeOffset(day).ToUnixTimeSeconds();
        }

        static IEnumerable<T> Page<T>(List<T> rows, NameValueCollection form)
        {
            int page = Math.Max(1, Int(form["requestParam.page"])), size = Int(form["requestParam.rows"]);
            return size > 0 ? rows.Skip((page - 1) * size).Take(size) : rows;
        }

        // The drive: speed 50 ± 40 km/h over a 30-minute swing, shifted per vehicle.
        static double Speed(ReportVehicle v, long t)
        {
            return 50 + 40 * Math.Sin(2 * Math.PI * (t + v.Index * 600) / 1800.0);
        }

        /// <summary>Kilometres driven since 1970: the integral of Speed.</summary>
        static double Odometer(ReportVehicle v, long t)
        {
            return 50.0 * t / 3600 - 40.0 * 1800 / (2 * Math.PI * 3600) * Math.Cos(2 * Math.PI * (t + v.Index * 600) / 1800.0);
        }

        static void Position(ReportVehicle v, long t, out double lon, out double lat, out double head)
        {
            double r = (double)Reports["track"]["radius"];
            double angle = Odometer(v, t) / (2 * Math.PI * r * 111.0) * 2 * Math.PI;
            lon = v.Lon + r * Math.Cos(angle) / Math.Cos(v.Lat * Math.PI / 180);
            lat = v.Lat + r * Math.Sin(angle);
            head = (Math.Atan2(-Math.Sin(angle), Math.Cos(angle)) * 180 / Math.PI + 360) % 360;
        }

        static JToken AlarmType(ReportVehicle v, long k)
        {
            JArray types = (JArray)Reports["alarmTypes"];
            return types[(int)((k + v.Index) % types.Count)];
        }

        /// <summary>Alarm k of a vehicle starts at k * period + a shift per vehicle and lasts 30 s to 10 min.</summary>
        static IEnumerable<JObject> AlarmEvents(ReportVehicle v, long start, long end)
        {
            end = Math.Min(end, DateTimeOffset.UtcNow.ToUnixTimeSeconds());
            long period = (long)Reports["alarms"]["period"], shift = v.Index * 737 % period;
            for (long k = Math.Max(0, (start - shift + period - 1) / period); k * period + shift <= end; k++)
            {
                long begin = k * period + shift, stop = begin + 30 + (k * 7919 + v.Index * 104729) % 570;
                double lon, lat, head;
                Position(v, begin, out lon, out lat, out head);
                JToken type = AlarmType(v, k);
                yield return new JObject
                {
                    ["AutoId"] = v.Vid + "_" + begin, ["Vid"] = v.Vid, ["VehicleNo"] = v.VehicleNo, ["CorpId"] = v.EntId, ["CorpName"] = v.EntName,
                    ["TeamId"] = v.TeamId, ["TeamName"] = v.TeamName, ["AlarmCode"] = type["AlarmCode"], ["AlarmName"] = type["AlarmName"],
                    ["LevelName"] = type["LevelName"], ["AlarmSrc"] = k % 3 == 0 ? "2" : "1", ["BeginUtc"] = begin, ["EndUtc"] = stop,
                    ["KeypointGpsSpeed"] = Math.Round(Speed(v, begin) * 10), ["BeginLon"] = (long)(lon * 600000), ["BeginLat"] = (long)(lat * 600000),
                    ["BeginMaplon"] = (long)(lon * 600000), ["BeginMaplat"] = (long)(lat * 600000), ["BeginDirection"] = (long)head
                };
            }
        }

        /// <summary>Each capture (every photos.period seconds, shifted per vehicle) has one photo a lens, on the terminal or, every third one, the 3G recorder.</summary>
        static IEnumerable<JObject> Media(ReportVehicle v, long start, long end)
        {
            end = Math.Min(end, DateTimeOffset.UtcNow.ToUnixTimeSeconds());
            long period = (long)Reports["photos"]["period"], shift = v.Index * 331 % period;
            JArray eventTypes = (JArray)Reports["photos"]["eventTypes"], eventTypes3G = (JArray)Reports["photos"]["eventTypes3G"];
            for (long k = Math.Max(0, (start - shift + period - 1) / period); k * period + shift <= end; k++)
            {
                long utc = k * period + shift;
                double lon, lat, head;
                Position(v, utc, out lon, out lat, out head);
                for (int lens = 1; lens <= (int)Reports["photos"]["lenses"]; lens++)
                {
                    string id = v.Vid + "_" + utc + "_" + lens;
                    var media = new JObject
                    {
                        ["MediaId"] = id, ["Vid"] = v.Vid, ["VehicleNo"] = v.VehicleNo, ["TeamId"] = v.TeamId, ["TeamName"] = v.TeamName,
                        ["MtypeCode"] = "0", ["MformatCode"] = "0", ["EventType"] = k % 3 == 2 ? eventTypes3G[(int)(k / 3 % eventTypes3G.Count)] : eventTypes[(int)(k % eventTypes.Count)], ["UTC"] = utc,
                        ["MediaUri"] = "multimedia/" + id + ".jpg", ["LensNo"] = lens.ToString(), ["DevType"] = k % 3 == 2 ? "1" : "0",
                        ["Lat"] = (long)(lat * 600000), ["Lon"] = (long)(lon * 600000), ["Maplat"] = (long)(lat * 600000), ["Maplon"] = (long)(lon * 600000),
                        ["Direction"] = (long)head, ["GPSSpeed"] = (long)(Speed(v, utc) * 10), ["IsOverload"] = 0, ["OverloadNum"] = 0, ["Memo"] = "", ["ReadFlag"] = "0"
                    };
                    lock (PhotoSettings)
                    {
                        if (MediaRemoved.Contains(id))
                            continue;
                        JObject edit;
                        if (MediaEdits.TryGetValue(id, out edit))
                            media.Merge(edit);
                    }
                    yield return media;
                }
            }
        }

        static bool MediaMatches(JObject m, NameValueCollection form)
        {
            string devType = form["requestParam.equalMap.devType"], overload = form["requestParam.equalMap.isOverload"];
            string eventType = form["eventTypes[0]"], lens = form["requestParam.equalMap.lensNo"];
            return (string.IsNullOrEmpty(devType) || (string)m["DevType"] == devType)
                && (string.IsNullOrEmpty(overload) || (string)m["IsOverload"] == overload)
                && (string.IsNullOrEmpty(eventType) || (string)m["EventType"] == eventType)
                && (string.IsNullOrEmpty(lens) || (string)m["LensNo"] == lens);
        }

        static void SavePhotoSetting(JObject setting)
        {
            setting["autoId"] = (++lastSettingId).ToString();
            setting["createTime"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            setting["sendStatus"] = "0";
            setting["sendType"] = "0";
            PhotoSettings[(string)setting["vid"]] = setting;
        }

        static JObject SettingRow(ReportVehicle v, JObject setting)
        {
            JObject row = setting != null ? (JObject)setting.DeepClone() : new JObject { ["autoId"] = "0" };
            row["vid"] = v.Vid;
            row["vehicleNo"] = v.VehicleNo;
            row["entId"] = v.EntId;
            row["entName"] = v.EntName;
            row["teamId"] = v.TeamId;
            row["teamName"] = v.TeamName;
            row["g3commaddr"] = v.G3commaddr;
            return row;
        }

        /// <summary>The violation statistics' columns by alarm code (UCViolationStatistics opens each column's alarms by these codes).</summary>
        static readonly Dictionary<string, string> OperateColumns = new Dictionary<string, string>
        {
            ["110"] = "IllegalRunSum", ["64"] = "RouteRunSpeedSum", ["60"] = "RouteRunSum", ["61"] = "RouteRunOutSum", ["62"] = "RouteRunStopSum",
            ["63"] = "RouteRunOutStopSum", ["23"] = "OffLineSum", ["1"] = "OverspeedAlarmSum", ["231"] = "OvermanSum", ["2"] = "FatigueAlarmSum"
        };

        /// <summary>One row a vehicle: its alarms counted by column over the days asked for, ranked by their total.</summary>
        static IEnumerable<JObject> OperateReport(NameValueCollection form)
        {
            long start = DateUtc(form["requestParam.equalMap.startDate"]), end = DateUtc(form["requestParam.equalMap.endDate"]) + 86399;
            var rows = SelectedVehicles(form).Select(v =>
            {
                var row = new JObject { ["Vid"] = v.Vid, ["VehicleNo"] = v.VehicleNo, ["CorpName"] = v.EntName, ["TeamName"] = v.TeamName };
                foreach (string column in OperateColumns.Values)
                    row[column] = 0;
                foreach (JObject alarm in AlarmEvents(v, start, end))
                {
                    string column;
                    if (OperateColumns.TryGetValue((string)alarm["AlarmCode"], out column))
                        row[column] = (int)row[column] + 1;
                }
                row["Total"] = OperateColumns.Values.Sum(c => (int)row[c]);
                return row;
            }).OrderByDescending(r => (int)r["Total"]).ToList();
            for (int i = 0; i < rows.Count; i++)
                rows[i]["Rank"] = i + 1;
            return rows;
        }
    }
}
