/*
 * Writes a settings file the way the settings forms do: each field DES-encoded, joined with '|',
 * then the whole line encoded again. It checks that clsInitialConfiguration loads the URLs, socket
 * address, log URL, mark type and version from it, and that a missing file returns the error text.
 */
using System;
using System.IO;
using System.Linq;
using MonitorClient.BLL;
using MonitorClient.Model;
using Xunit;

namespace Tests.BLL
{
    public class SystemConfigTests
    {
        // The program's own folder holds MonitorClient.Exe, whose file version becomes _Version.
        private static void EnsureExeBesideTests()
        {
            string exe = AppDomain.CurrentDomain.BaseDirectory + "MonitorClient.Exe";
            if (!File.Exists(exe))
            {
                // Copies the assembly holding clsSysConfig under that name so that a file version
                // can be read; this happens only once, because File.Copy throws if the target
                // exists.
                File.Copy(typeof(clsSysConfig).Assembly.Location, exe);
            }
        }

        [Fact]
        public void InitialConfiguration_ReadsTheDesLineWrittenAsTheSettingsFormsWriteIt()
        {
            EnsureExeBesideTests();
            var dec = new clsDEC();
            // Eleven fields whose meaning comes from their position: the fifth is the socket IP
            // and the sixth the port.
            string[] fields = { "1.0.0.0", "gis", "http://127.0.0.1:18080/monitor/", "http://127.0.0.1:18080/stat/",
                "127.0.0.1", "19090", "http://127.0.0.1:18080/media/", "Bus", "demo", "http://127.0.0.1:18080/log/", "" };
            string path = Path.GetTempFileName();
            File.WriteAllText(path, dec.DESEnCode(string.Join("|", fields.Select(f => dec.DESEnCode(f)))));
            clsSysConfig._systemConfigPath = path;
            // Cleared so the check below shows that the loader sets it to Mark_Arrow.
            clsSysConfig.SYSTEM_VEHICLE_MARK_TYPE = null;

            Assert.Equal("Success", new clsInstallParameter().clsInitialConfiguration());
            Assert.Equal("http://127.0.0.1:18080/monitor/", clsSysConfig._actionUrl);
            Assert.Equal("127.0.0.1", clsSysConfig._SocketIP);
            // The port text 19090 is parsed to an int.
            Assert.Equal(19090, clsSysConfig._SocketPort);
            Assert.Equal("http://127.0.0.1:18080/media/", clsSysConfig._MultimediaUrl);
            Assert.Equal("http://127.0.0.1:18080/log/", clsSysConfig.LogActionUrl);
            Assert.Equal("Mark_Arrow", clsSysConfig.SYSTEM_VEHICLE_MARK_TYPE);
            Assert.False(string.IsNullOrEmpty(clsSysConfig._Version));

            File.Delete(path);
            // Once the file is gone, the same call returns the failure message instead of
            // throwing.
            Assert.Equal("初始化程序失败!配置文件丢失!", new clsInstallParameter().clsInitialConfiguration());
        }
    }
}
