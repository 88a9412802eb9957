// MonitorClient's live monitoring in the platform stand-in (not the real platform, which commands the terminals):
// a vehicle's file (vehicle!findVehicleById, employee!, org!, terminal!, line!), the preset messages, the commands
// (mcc!sendCommand for message, picture, callname and emphasis; mcc!sendCommandRemoveAlarm) and the messages sent
// today (mcc!findVehicleCommandByParam), and the map service named by SystemConfig's _Gis: POI search
// (CPOIService/clocalsearchjson) and the nearest address (RGCService/rgc).
// The vehicles are the monitor data's (data/monitor.json); drivers, lines (by the vehicle's lineName), preset messages
// and POIs come from data/live.json. A command reaches a terminal that is online (IsOnline), which answers over TCP
// as a terminal would (MonitorTcpLive.cs): a photo for a picture, a position for a roll call, positions while tracked.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Web;
using Newtonsoft.Json.Linq;

namespace Platform
{
    public static partial class Server
    {
        static JObject Live;
        static List<JObject> liveVehicles;
        static readonly List<JObject> SentCommands = new List<JObject>();

        static partial void RegisterLive()
        {
            Live = JObject.Parse(ReadData("live.json"));
            liveVehicles = null;
            lock (SentCommands)
                SentCommands.Clear();

            Actions["vehicle!findVehicleById.action"] = (context, form) =>
            {
                JObject v = LiveVehicle(form["requestParam.equalMap.vid"]);
                if (v == null)
                {
                    ReplyJson(context, new { flag = "0" });
                    return;
                }
                int i = (int)v["index"];
                double lon, lat, head;
                long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                Position(FindVehicle((string)v["vid"]), now, out lon, out lat, out head);
                ReplyJson(context, new
                {
                    flag = "1",
                    rows = new
                    {
                        Vid = v["vid"], VehicleNo = v["vehicleNo"], PlateColor = v["plateColor"], VehicleColor = "白色", VtypeId = "1",
                        InnerCode = "N" + (1001 + i), EngineNo = "EN" + (560001 + i), VinCode = "LZYTBTE6" + (1000000 + i * 37),
                        VehicleMennum = (40 + i).ToString(), VehicleTon = "12", EntId = v["entId"], VehicleType = "大型客车",
                        VehicleRegdate = "2012-0" + (1 + i % 9) + "-15", Utc = now.ToString(), GpsSpeed = ((int)(Speed(FindVehicle((string)v["vid"]), now) * 10)).ToString(),
                        IsOnline = IsOnline(v, now) ? "1" : "0", Positioning = "1", ACC = "1",
                        Lat = ((long)(lat * 600000)).ToString(), Lon = ((long)(lon * 600000)).ToString(),
                        Dlat = lat.ToString("F6"), Dlon = lon.ToString("F6"), IsAlarm = "0", IsVideo = "1"
                    }
                });
            };
            Actions["employee!findVehicleEmployeeByParam.action"] = (context, form) =>
            {
                JObject v = LiveVehicle(form["requestParam.equalMap.vid"]);
                JArray drivers = (JArray)Live["drivers"];
                if (v == null)
                {
                    ReplyJson(context, new { flag = "0", rows = new object[0] });
                    return;
                }
                JObject driver = (JObject)drivers[(int)v["index"] % drivers.Count].DeepClone();
                driver["VehicleNo"] = v["vehicleNo"];
                ReplyJson(context, new { flag = "1", rows = new[] { driver } });
            };
            Actions["org!findVehicleOrgByParam.action"] = (context, form) =>
            {
                JObject v = LiveVehicle(form["requestParam.equalMap.vid"]);
                if (v == null)
                {
                    ReplyJson(context, new { flag = "0", rows = new object[0] });
                    return;
                }
                ReplyJson(context, new
                {
                    flag = "1",
                    rows = new[]
                    {
                        new
                        {
                            EntId = v["teamId"] ?? v["entId"], EntName = v["teamName"] ?? v["entName"], EntType = "2", ParentId = v["entId"],
                            OrgShortname = v["entName"], CorpCode = v["oemCode"], CorpBoss = "赵经理", OrgCphone = "010-6500" + (1000 + (int)v["index"]),
                            OrgAddress = "北京市东城区东长安街" + (10 + (int)v["index"]) + "号", OrgCzip = "100010", CorpProvinceName = "北京市",
                            CorpCityName = "北京市", BusinessScope = "城市公共交通", LicenceNo = "京交运管许可110000" + (100 + (int)v["index"]),
                            EnableFlag = "1", EntState = "1"
                        }
                    }
                });
            };
            Actions["terminal!findVehicleTerminalByParam.action"] = (context, form) =>
            {
                JObject v = LiveVehicle(form["requestParam.equalMap.vid"]);
                if (v == null)
                {
                    ReplyJson(context, new { flag = "0", rows = new object[0] });
                    return;
                }
                int i = (int)v["index"];
                ReplyJson(context, new
                {
                    flag = "1",
                    rows = new[]
                    {
                        new
                        {
                            Tid = (i + 1).ToString(), Tmac = "T" + (20120001 + i), AuthCode = "AC" + (3001 + i), OemCode = v["oemCode"],
                            TerHardver = "HW2.1", TerSoftver = "SW3.0." + i, HardwareVersion = "HW2.1", FirmwareVersion = "FW1.0." + i,
                            CommunicateId = v["commaddr"], Commaddr = v["commaddr"], RealCommaddr = v["commaddr"], G3commaddr = v["g3commaddr"],
                            OemName = "终端厂商" + (char)('A' + i % 3), TprotocolName = "JT/T 808", TmodelCode = "GPS-" + (800 + i * 10),
                            TerState = IsOnline(v, DateTimeOffset.UtcNow.ToUnixTimeSeconds()) ? "1" : "0", EnableFlag = "1", RegStatus = "1",
                            TerMdate = "2012-03-01", IccidElectron = "898600" + v["commaddr"], EntId = v["entId"]
                        }
                    }
                });
            };
            if (!Actions.ContainsKey("line!findVehicleLineByParam.action"))
                Actions["line!findVehicleLineByParam.action"] = (context, form) =>
                {
                    var rows = LiveVehicles().Where(v => (string)v["entId"] == form["requestParam.equalMap.entId"] && !string.IsNullOrEmpty((string)v["lineName"]))
                        .Select(v =>
                        {
                            JObject line = (JObject)(Live["lines"].FirstOrDefault(l => (string)l["lineName"] == (string)v["lineName"])
                                ?? new JObject { ["lineName"] = v["lineName"] }).DeepClone();
                            line["vid"] = v["vid"];
                            line["vehicleNo"] = v["vehicleNo"];
                            line["plateColor"] = v["plateColor"];
                            line["parentEntName"] = v["entName"];
                            return line;
                        }).ToList();
                    ReplyJson(context, new { flag = rows.Count > 0 ? "1" : "0", rows });
                };
            Actions["predefinedmsg!findSharedTbPredefinedMsgByParam.action"] = (context, form) =>
            {
                ReplyJson(context, new
                {
                    Flag = "1",
                    Rows = Live["messages"].Select((m, i) => new { msgIdx = (i + 1).ToString(), opName = form["requestParam.equalMap.opId"], msgBody = (string)m })
                });
            };

            Actions["mcc!sendCommand.action"] = (context, form) => ReplyJson(context, SendCommands(form));
            Actions["mcc!sendCommandRemoveAlarm.action"] = (context, form) => ReplyJson(context, SendCommands(form));

            // The messages sent to a vehicle since startUtc (the start of the day).
            Actions["mcc!findVehicleCommandByParam.action"] = (context, form) =>
            {
                long start = Utc(form["requestParam.equalMap.startUtc"]);
                List<JObject> rows;
                lock (SentCommands)
                    rows = SentCommands.Where(c => (string)c["Vid"] == form["requestParam.equalMap.vid"] && (long)c["CreateTime"] >= start
                        && (string)c["CoType"] == "D_SNDM").OrderByDescending(c => (long)c["CreateTime"]).ToList();
                ReplyJson(context, new { Flag = "1", Rows = rows });
            };

            // POI search: word and bound (lon lat,lon lat) come url-encoded twice; the answer is the map service's JSONP.
            Actions["clocalsearchjson"] = (context, form) =>
            {
                string word = HttpUtility.UrlDecode(form["word"] ?? "");
                double[] bound = (HttpUtility.UrlDecode(form["bound"] ?? "")).Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
                int pageNo = Math.Max(1, Int(form["pageNo"])), pageSize = Math.Max(1, Int(form["pageSize"]));
                List<JToken> found = Live["pois"].Where(p => ((string)p["Name"]).Contains(word) || ((string)p["Address"]).Contains(word))
                    .Where(p => bound.Length < 4 || ((double)p["X"] >= Math.Min(bound[0], bound[2]) && (double)p["X"] <= Math.Max(bound[0], bound[2])
                        && (double)p["Y"] >= Math.Min(bound[1], bound[3]) && (double)p["Y"] <= Math.Max(bound[1], bound[3]))).ToList();
                var result = new JObject
                {
                    ["total"] = found.Count,
                    ["pois"] = new JArray(found.Skip((pageNo - 1) * pageSize).Take(pageSize).Select(p => new JObject
                    {
                        ["x"] = ((double)p["X"]).ToString("F5", CultureInfo.InvariantCulture), ["y"] = ((double)p["Y"]).ToString("F5", CultureInfo.InvariantCulture),
                        ["name"] = p["Name"], ["tel"] = p["Tel"], ["address"] = p["Address"]
                    }))
                };
                Reply(context, (form["callback"] ?? "callback") + "({result:" + result.ToString(Newtonsoft.Json.Formatting.None) + ",error:\"\"})", "text/javascript");
            };

            // The nearest POI to pt=lon lat: its address, the road, its name, the side it lies on and the distance.
            Actions["rgc"] = (context, form) =>
            {
                string[] pt = (form["pt"] ?? "").Split(new[] { ' ', '+', ',' }, StringSplitOptions.RemoveEmptyEntries);
                double lon, lat;
                if (pt.Length < 2 || !double.TryParse(pt[0], NumberStyles.Float, CultureInfo.InvariantCulture, out lon)
                    || !double.TryParse(pt[1], NumberStyles.Float, CultureInfo.InvariantCulture, out lat))
                {
                    Reply(context, "<result></result>", "text/xml");
                    return;
                }
                JToken poi = Live["pois"].OrderBy(p => Metres(lon, lat, (double)p["X"], (double)p["Y"])).First();
                double dx = ((double)poi["X"] - lon) * Math.Cos(lat * Math.PI / 180), dy = (double)poi["Y"] - lat;
                string[] sides = { "东", "东北", "北", "西北", "西", "西南", "南", "东南" };
                string side = sides[(int)Math.Round((Math.Atan2(-dy, -dx) * 180 / Math.PI + 360) % 360 / 45) % 8];
                var xml = new StringBuilder("<result><pinfo>");
                xml.Append("<paddress>").Append(HttpUtility.HtmlEncode((string)poi["Address"])).Append("</paddress>");
                xml.Append("<pname>").Append(HttpUtility.HtmlEncode((string)poi["Name"])).Append("</pname>");
                xml.Append("<angle>").Append(side).Append("</angle>");
                xml.Append("<distance>").Append((int)Metres(lon, lat, (double)poi["X"], (double)poi["Y"])).Append("</distance>");
                xml.Append("</pinfo><rinfo><rname>").Append(HttpUtility.HtmlEncode((string)poi["Road"])).Append("</rname></rinfo></result>");
                Reply(context, xml.ToString(), "text/xml");
            };
        }

        /// <summary>The monitor data's vehicles, each with its index.</summary>
        static List<JObject> LiveVehicles()
        {
            if (liveVehicles == null)
                liveVehicles = JObject.Parse(ReadData("monitor.json"))["vehicles"].Select((v, i) =>
                {
                    JObject vehicle = (JObject)v.DeepClone();
                    vehicle["index"] = i;
                    return vehicle;
                }).ToList();
            return liveVehicles;
        }

        static JObject LiveVehicle(string vid)
        {
            return LiveVehicles().FirstOrDefault(v => (string)v["vid"] == vid);
        }

        static JObject LiveVehicleByCommaddr(string commaddr)
        {
            return LiveVehicles().FirstOrDefault(v => (string)v["commaddr"] == commaddr);
        }

        /// <summary>
        /// A vehicle marked offline in the monitor data stays offline; every other second vehicle drops off line
        /// for push.offlineLength seconds every push.onlinePeriod seconds.
        /// </summary>
        static bool IsOnline(JObject v, long t)
        {
            if ((string)v["isOnLine"] == "0" || (string)v["isOnline"] == "0")
                return false;
            int i = (int)v["index"];
            JToken push = Live["push"];
            return i % 2 == 0 || (t + i * 97) % (long)push["onlinePeriod"] >= (long)push["offlineLength"];
        }

        /// <summary>Running as the client counts it: online at 5 km/h or more.</summary>
        static bool IsRunning(string vid)
        {
            long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            JObject v = LiveVehicle(vid);
            return v != null && IsOnline(v, now) && Speed(FindVehicle(vid), now) >= 5;
        }

        static double Metres(double lon1, double lat1, double lon2, double lat2)
        {
            double dx = (lon2 - lon1) * Math.Cos((lat1 + lat2) / 2 * Math.PI / 180), dy = lat2 - lat1;
            return Math.Sqrt(dx * dx + dy * dy) * 111195;
        }

        /// <summary>
        /// One command a vehicle of list[i] (each with vid, vehicleNo, commaddr): sent (0) to an online terminal, which
        /// answers over TCP, or "terminal not online" (1). Messages are kept for the history.
        /// </summary>
        static object SendCommands(NameValueCollection form)
        {
            string type = form["requestParam.equalMap.commandType"];
            long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            var rows = new List<object>();
            for (int i = 0; form["list[" + i + "].vid"] != null; i++)
            {
                string prefix = "list[" + i + "].";
                JObject v = LiveVehicle(form[prefix + "vid"]) ?? LiveVehicleByCommaddr(form[prefix + "commaddr"]);
                bool online = v != null && IsOnline(v, now);
                string status = v == null ? "2" : online ? "0" : "1";
                if (type == "message")
                {
                    lock (SentCommands)
                        SentCommands.Add(new JObject
                        {
                            ["AutoId"] = (SentCommands.Count + 1).ToString(), ["OpId"] = form[prefix + "opId"], ["CreateBy"] = form[prefix + "opId"],
                            ["CreateByName"] = OperatorName(form[prefix + "opId"]), ["Vid"] = form[prefix + "vid"], ["VehicleNo"] = form[prefix + "vehicleNo"],
                            ["Commaddr"] = form[prefix + "commaddr"], ["CoType"] = "D_SNDM", ["CoSubtype"] = "1", ["CoText"] = form[prefix + "coText"],
                            ["CoSutc"] = now, ["CreateTime"] = now, ["CoStatus"] = online ? 0 : 1, ["SendStatus"] = status
                        });
                }
                if (online)
                    TerminalAnswer(v, type, form, form[prefix + "location"]);
                rows.Add(new
                {
                    autoId = now + "_" + i, opId = form[prefix + "opId"], vid = form[prefix + "vid"], vehicleNo = form[prefix + "vehicleNo"],
                    commaddr = form[prefix + "commaddr"], coOemcode = form[prefix + "coOemcode"], coSubtype = type, coText = form[prefix + "coText"],
                    location = form[prefix + "location"], alarmId = form[prefix + "alarmId"], alarmMem = form[prefix + "alarmMem"], coSutc = now.ToString(),
                    sendStatus = status
                });
            }
            return new { Flag = rows.Count > 0 ? "1" : "0", Rows = rows };
        }

        /// <summary>The operator's name from the monitor data's users, else the id.</summary>
        static string OperatorName(string opId)
        {
            JToken users = JObject.Parse(ReadData("monitor.json"))["users"];
            JToken user = users == null ? null : users.FirstOrDefault(u => (string)u["opId"] == opId);
            return user != null ? (string)(user["opName"] ?? user["opLoginname"]) : opId;
        }
    }
}
