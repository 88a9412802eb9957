// MonitorClient's video part of the platform stand-in: the video recorder (DVR) each vehicle carries
// (dvr!findVehicleDvrByParam: its number, maker code, media server and channels) and the cameras on
// its channels (media!findVehicleCamera). DVRs come from data/video.json, keyed by the vehicle's vid;
// a vehicle without one is answered Flag "0".
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Platform
{
    public static partial class Server
    {
        static partial void RegisterVideo()
        {
            JArray dvrs = (JArray)JObject.Parse(ReadData("video.json"))["dvrs"];
            Actions["dvr!findVehicleDvrByParam.action"] = (context, form) =>
            {
                JObject dvr = (JObject)dvrs.FirstOrDefault(d => (string)d["vid"] == form["requestParam.equalMap.vid"]);
                if (dvr == null)
                {
                    ReplyJson(context, new { Flag = "0", Rows = new object[0] });
                    return;
                }
                JObject row = (JObject)dvr.DeepClone();
                row.Remove("vid");
                row.Remove("cameras");
                ReplyJson(context, new { Flag = "1", Rows = new[] { row } });
            };
            Actions["media!findVehicleCamera.action"] = (context, form) =>
            {
                JToken dvr = dvrs.FirstOrDefault(d => (string)d["vid"] == form["requestParam.equalMap.vid"]);
                if (dvr == null)
                {
                    ReplyJson(context, new { Flag = "0" });
                    return;
                }
                ReplyJson(context, new
                {
                    Flag = "1",
                    Rows = dvr["cameras"].Select((camera, i) => new { CodeName = (i + 1).ToString(), DetailMem = (string)camera, EnableFlag = "1" })
                });
            };
        }
    }
}
