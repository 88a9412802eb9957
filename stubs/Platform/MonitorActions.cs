// MonitorClient's sign-in and start in the platform stand-in (not the real platform): the security code image
// (securitycode!securityCode, a new 4-digit code per request, kept for the session cookie and the uukey), the login
// (login!login: code, corp code, login name and the SHA-1 of the password checked against data/monitor.json's users;
// flag 1 with the operator, its functions and roles, 2 a wrong code, 3 a wrong user, password or corp code), the
// logout, the client version (version!findVersion), the vehicle tree (tree!findSynchronizedTreeByParam: enterprise,
// teams and vehicles of the monitor data, filtered by the request) and the alarm types (alarmtype!findSysAlarmTypeByParam,
// the records' data/reports.json types).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json.Linq;

namespace Platform
{
    public static partial class Server
    {
        /// <summary>The security code last drawn for each session cookie and each uukey.</summary>
        public static readonly Dictionary<string, string> SecurityCodes = new Dictionary<string, string>();
        static readonly Random codeRandom = new Random();

        static partial void RegisterMonitor()
        {
            Actions["securitycode!securityCode.action"] = (context, form) =>
            {
                string code;
                lock (codeRandom)
                    code = codeRandom.Next(10000).ToString("D4");
                lock (SecurityCodes)
                {
                    SecurityCodes[Session(context)] = code;
                    SecurityCodes["uukey:" + form["requestParam.equalMap.uukey"]] = code;
                }
                ReplyBytes(context, CodeImage(code), "image/png");
            };

            Actions["login!login.action"] = (context, form) =>
            {
                JObject monitor = JObject.Parse(ReadData("monitor.json"));
                string expected;
                lock (SecurityCodes)
                    if (!SecurityCodes.TryGetValue(Session(context), out expected))
                        SecurityCodes.TryGetValue("uukey:" + form["requestParam.equalMap.uukey"], out expected);
                if (expected == null || !string.Equals(expected, form["requestParam.equalMap.securityCode"], StringComparison.OrdinalIgnoreCase))
                {
                    ReplyJson(context, new { flag = "2" });
                    return;
                }
                JObject user = monitor["users"].Cast<JObject>().FirstOrDefault(u =>
                    (string)u["opLoginname"] == form["requestParam.equalMap.opLoginname"]
                    && ((string)u["passwordSha1"] ?? Sha1Hex((string)u["password"])) == form["requestParam.equalMap.opPass"]
                    && string.Equals((string)monitor["enterprise"]["corpCode"], form["requestParam.equalMap.corpCode"], StringComparison.OrdinalIgnoreCase));
                if (user == null)
                {
                    ReplyJson(context, new { flag = "3" });
                    return;
                }
                JObject op = (JObject)user.DeepClone();
                op.Remove("password");
                op.Remove("roles");
                op.Remove("functions");
                op["entName"] = monitor["enterprise"]["entName"];
                op["uukey"] = form["requestParam.equalMap.uukey"];
                var functions = monitor["functions"].Where(f => user["functions"].Any(g => (string)g == (string)f["funId"]));
                ReplyJson(context, new { flag = "1", rows = new { sysFunctionArray = functions, sysSpOperator = op, sysSpRoleArray = user["roles"] } });
            };

            Actions["login!logout.action"] = (context, form) => ReplyJson(context, new { flag = "1" });

            Actions["version!findVersion.action"] = (context, form) =>
            {
                JToken version = JObject.Parse(ReadData("monitor.json"))["version"];
                string address = "http://127.0.0.1:" + HttpPort + "/" + (string)version["file"];
                ReplyJson(context, new { Version = (string)version["Version"], Address = address, size = 0 });
            };

            Actions["tree!findSynchronizedTreeByParam.action"] = (context, form) =>
                ReplyJson(context, new { Flag = "1", rows = Tree(JObject.Parse(ReadData("monitor.json")), form) });

            Actions["alarmtype!findSysAlarmTypeByParam.action"] = (context, form) =>
                ReplyJson(context, new { Flag = "1", Rows = JObject.Parse(ReadData("reports.json"))["alarmTypes"] });
        }

        /// <summary>The request's session cookie; a new one is set when there is none.</summary>
        static string Session(HttpListenerContext context)
        {
            Cookie cookie = context.Request.Cookies["JSESSIONID"];
            if (cookie != null)
                return cookie.Value;
            string id = Guid.NewGuid().ToString("N");
            context.Response.AppendHeader("Set-Cookie", "JSESSIONID=" + id + "; Path=/");
            return id;
        }

        /// <summary>The password as the client sends it: SHA-1 in lower-case hex.</summary>
        public static string Sha1Hex(string text)
        {
            using (SHA1 sha1 = SHA1.Create())
                return string.Concat(sha1.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
        }

        static byte[] CodeImage(string code)
        {
            using (var image = new Bitmap(80, 30))
            using (Graphics g = Graphics.FromImage(image))
            using (var font = new Font(FontFamily.GenericSansSerif, 16, FontStyle.Bold))
            using (var stream = new MemoryStream())
            {
                g.Clear(Color.White);
                for (int i = 0; i < code.Length; i++)
                    g.DrawString(code[i].ToString(), font, Brushes.DarkBlue, 6 + i * 18, 2 + (i % 2) * 3);
                image.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        /// <summary>The plate colours by their code (1 to 4) as the tree sends them and the client names them.</summary>
        static readonly string[] PlateColors = { "蓝色", "黄色", "黑色", "白色" };

        /// <summary>Degrees in the tree's unit, 1/600000 degree (clsSqlite divides maplon/maplat by 600000).</summary>
        static string Sixth(JToken degrees)
        {
            return ((long)((double)degrees * 600000)).ToString();
        }

        /// <summary>
        /// The enterprise (entType 1) over its teams (2) over their vehicles (3: entId is the vid, entName the plate, vehicleParentId
        /// the enterprise, plateColor its code),
        /// keeping the vehicles that match isOnline, isDvr, isRun (LiveActions.cs), isPositioning (all are located) and the
        /// likeMap plate, terminal and name; empty teams are left out.
        /// </summary>
        static List<JObject> Tree(JObject monitor, NameValueCollection form)
        {
            Func<string, string> equal = key => form["requestParam.equalMap." + key];
            Func<string, string> like = key => form["requestParam.likeMap." + key];
            JToken ent = monitor["enterprise"];
            var teams = new List<JObject>();
            foreach (JToken team in monitor["teams"])
            {
                var vehicles = monitor["vehicles"].Where(v => (string)v["teamId"] == (string)team["entId"])
                    .Where(v => string.IsNullOrEmpty(equal("isOnline")) || (string)v["isOnLine"] == equal("isOnline"))
                    .Where(v => equal("isDvr") != "1" || !string.IsNullOrEmpty((string)v["dvrID"]))
                    .Where(v => equal("isRun") != "true" || IsRunning((string)v["vid"]))
                    .Where(v => equal("isPositioning") != "0")
                    .Where(v => string.IsNullOrEmpty(like("vehicleNo")) || ((string)v["vehicleNo"]).Contains(like("vehicleNo")))
                    .Where(v => string.IsNullOrEmpty(like("commaddr")) || ((string)v["commaddr"]).Contains(like("commaddr")))
                    .Where(v => string.IsNullOrEmpty(like("entName")) || ((string)team["entName"]).Contains(like("entName")) || ((string)v["vehicleNo"]).Contains(like("entName")))
                    .Select(v => new JObject
                    {
                        ["entId"] = v["vid"], ["entName"] = v["vehicleNo"], ["entType"] = "3", ["parentId"] = team["entId"],
                        ["vehicleParentId"] = v["entId"], ["isdeteam"] = "0", ["serviceunitNum"] = "0",
                        ["plateColor"] = (Array.IndexOf(PlateColors, (string)v["plateColor"]) + 1).ToString(), ["oemCode"] = v["oemCode"], ["commaddr"] = v["commaddr"],
                        ["g3commaddr"] = v["g3commaddr"], ["dvrID"] = v["dvrID"], ["lineName"] = v["lineName"],
                        ["lat"] = Sixth(v["lat"]), ["lon"] = Sixth(v["lon"]), ["maplat"] = Sixth(v["lat"]), ["maplon"] = Sixth(v["lon"]),
                        ["elevation"] = "0", ["direction"] = "0", ["gpsSpeed"] = "0", ["mileage"] = "0", ["oilMeasure"] = "0",
                        ["oilInstant"] = "0", ["oilTotal"] = "0", ["engineRotateSpeed"] = "0", ["basestatus"] = "0",
                        ["utc"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString(), ["isVehicleOnLine"] = v["isOnLine"],
                        ["positioning"] = "1", ["nodeList"] = new JArray()
                    }).ToList();
                if (vehicles.Count == 0)
                    continue;
                teams.Add(new JObject
                {
                    ["entId"] = team["entId"], ["entName"] = team["entName"], ["entType"] = "2", ["parentId"] = ent["entId"],
                    ["isdeteam"] = "1", ["serviceunitNum"] = vehicles.Count.ToString(),
                    ["onlineNum"] = vehicles.Count(v => (string)v["isVehicleOnLine"] == "1").ToString(), ["nodeList"] = new JArray(vehicles)
                });
            }
            return new List<JObject>
            {
                new JObject
                {
                    ["entId"] = ent["entId"], ["entName"] = ent["entName"], ["entType"] = "1", ["parentId"] = "0", ["isdeteam"] = "0",
                    ["serviceunitNum"] = teams.Sum(t => int.Parse((string)t["serviceunitNum"])).ToString(),
                    ["onlineNum"] = teams.Sum(t => int.Parse((string)t["onlineNum"])).ToString(), ["nodeList"] = new JArray(teams)
                }
            };
        }
    }
}
