// Update server of the platform stand-in: GET /update/version.ini answers the newest version of
// TruckMonitor as a record in the same key=value form as the program's version.ini (version, force,
// file = the package's URL); GET /update/TruckMonitor-<version>.zip serves the package, a zip built
// from the files named in data/update.json.
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using Newtonsoft.Json.Linq;

namespace Platform
{
    public static partial class Server
    {
        static partial void RegisterUpdate()
        {
            JObject update = JObject.Parse(ReadData("update.json"));
            string version = (string)update["version"];
            string package = "TruckMonitor-" + version + ".zip";
            Actions["version.ini"] = (context, form) =>
                Reply(context, "version=" + version + "\r\nforce=" + (int)update["force"]
                    + "\r\nfile=http://127.0.0.1:" + HttpPort + "/update/" + package + "\r\n");
            Actions[package] = (context, form) =>
            {
                var zip = new MemoryStream();
                using (var archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
                {
                    foreach (KeyValuePair<string, JToken> file in (JObject)update["files"])
                    {
                        using (var writer = new StreamWriter(archive.CreateEntry(file.Key).Open(), new UTF8Encoding(false)))
                            writer.Write((string)file.Value);
                    }
                }
                ReplyBytes(context, zip.ToArray(), "application/zip");
            };
        }
    }
}
