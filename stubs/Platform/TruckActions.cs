// TruckMonitor's part of the platform stand-in: the USB-key check (a random string signed with the
// platform's key from data/ukey-server.xml), the logins by USB key and by name and password, and
// the users of an organisation. Users come from data/truck.json; a login sets a session cookie.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace Platform
{
    public static partial class Server
    {
        public static JObject Truck;

        static partial void RegisterTruck()
        {
            Truck = JObject.Parse(ReadData("truck.json"));
            XElement ukeyServer = XElement.Parse(ReadData("ukey-server.xml"));
            Actions["userAction!ukeyValidate.action"] = (context, form) =>
            {
                string random = Guid.NewGuid().ToString("N");
                using (var rsa = new RSACryptoServiceProvider())
                {
                    rsa.FromXmlString(ukeyServer.Element("RSAKeyValue").ToString());
                    ReplyJson(context, new
                    {
                        ServerCert = (string)ukeyServer.Element("Certificate"),
                        Random = random,
                        SignedData = Convert.ToBase64String(rsa.SignData(Encoding.UTF8.GetBytes(random), "SHA256"))
                    });
                }
            };
            Actions["userAction!ukeyLogin.action"] = (context, form) =>
                ReplyLogin(context, TruckUsers().FirstOrDefault(u => (string)u["ukey"] == form["requestParam.equal.uKey"]), "UKEY未注册");
            Actions["userAction!login.action"] = (context, form) =>
                ReplyLogin(context, TruckUsers().FirstOrDefault(u => (string)u["opLoginname"] == form["requestParam.equal.opLoginname"]
                    && Sha1((string)u["opPass"]) == form["requestParam.equal.opPass"]), "用户名或密码错误");
            Actions["userAction!findAllUser.action"] = (context, form) =>
                ReplyJson(context, new
                {
                    Rows = TruckUsers().Where(u => (string)u["orgCode"] == form["requestParam.equal.orgCode"]).Select(u => new
                    {
                        Id = (long)u["id"], OrgLevel = (long)u["orgLevel"], OrgId = (long)u["orgId"], OrgCode = (long)u["orgCode"],
                        OpName = (string)u["opName"], OpLoginName = (string)u["opLoginname"], OpPass = Sha1((string)u["opPass"]),
                        OpEndutc = (long)u["opEndutc"], UKey = (string)u["ukey"], AuditFun = (string)u["auditFun"],
                        UseVehicleFun = (string)u["useVehicleFun"], NewVehicleFun = (string)u["newVehicleFun"]
                    })
                });
        }

        static IEnumerable<JToken> TruckUsers()
        {
            return Truck["users"];
        }

        /// <summary>The platform's error reply, as TruckMonitor reads it (ErrorEntity).</summary>
        public static void ReplyTruckError(HttpListenerContext context, string message)
        {
            ReplyJson(context, new { error = new[] { new { ErrorMessage = message, ErrorLevel = "1" } } });
        }

        static void ReplyLogin(HttpListenerContext context, JToken user, string error)
        {
            if (user == null)
            {
                ReplyTruckError(context, error);
                return;
            }
            context.Response.AppendCookie(new Cookie("JSESSIONID", Guid.NewGuid().ToString("N"), "/"));
            JToken org = Truck["orgs"].First(o => (long)o["Id"] == (long)user["orgId"]);
            ReplyJson(context, new
            {
                Result = "0",
                ResultMsg = "登录成功",
                userBean = new
                {
                    id = (long)user["id"], orgId = (long)user["orgId"], orgCode = (string)user["orgCode"], orgLevel = (long)user["orgLevel"],
                    opLoginname = (string)user["opLoginname"], opName = (string)user["opName"], opEndutc = (long)user["opEndutc"],
                    pwd = Sha1((string)user["opPass"]), ukey = (string)user["ukey"], auditFun = (string)user["auditFun"],
                    useVehicleFun = (string)user["useVehicleFun"], newVehicleFun = (string)user["newVehicleFun"],
                    tbOrgInfo = org,
                    sysSpRole = new[] { new { AreaType = (string)user["areaType"], RoleName = "审车" } }
                }
            });
        }

        static string Sha1(string text)
        {
            using (var sha1 = SHA1.Create())
                return string.Concat(sha1.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
        }
    }
}
