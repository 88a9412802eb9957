/*
 * Drives the update plan end to end against a local server, in a fresh temp folder that starts
 * with a version.ini. The first run starts at 1.0.2 and must be offered 1.0.3. It must also leave
 * the readme in the folder, no update.sql, and a rewritten version line. A second run at 1.0.3
 * gets null, and a third, against a closed port, gets a long Result and no version name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Platform;
using UpdateComponent.Entity;
using UpdateComponent.UpdateFlow;
using Xunit;

namespace Tests.Update
{
    public class UpdateFlowTests
    {
        /// <summary>Runs APlan as DownAndUpdateFrm does (Ini, CheckNew, PreperOption) in a folder holding version.ini.</summary>
        static VersionInfo Run(string uri, string localVersion, List<string> reports, string dir)
        {
            File.WriteAllText(Path.Combine(dir, "version.ini"), "version=" + localVersion + "\r\n");
            string cwd = Environment.CurrentDirectory;
            // The plan runs with dir as the working directory, so the version.ini written above is
            // the one it reads; finally restores the previous directory even if a call throws.
            Environment.CurrentDirectory = dir;
            try
            {
                var plan = new APlan(uri);
                // Every report is kept in order, so the test can look at the last one; the
                // handler's reply is always an empty string.
                plan.Report += r => { reports.Add(r); return string.Empty; };
                plan.Ini();
                VersionInfo info = plan.CheckNew();
                // A Result of five characters or fewer counts as success and goes on to
                // PreperOption; a longer one, such as the unreachable server's, stops after
                // CheckNew.
                if (info != null && info.Result.Length <= 5)
                    plan.PreperOption(info);
                return info;
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
            }
        }

        [Fact]
        public void Compare_OrdersVersionsPartByPartAsNumbers()
        {
            // An empty uri is enough because only the comparison and format helpers are called.
            var plan = new APlan("");
            // Parts compare as numbers, so 10 beats 9, and a missing part counts as zero, so 1.0
            // equals 1.0.0.
            Assert.True(plan.Compare("1.0.10", "1.0.9") > 0);
            Assert.True(plan.Compare("1.0.2", "1.0.3") < 0);
            Assert.Equal(0, plan.Compare("1.0", "1.0.0"));
            Assert.True(plan.CheckFormat("1.0.3"));
            Assert.False(plan.CheckFormat("1.0.3-beta"));
        }

        [Fact]
        public void Flow_OffersDownloadsUnzipsAndRecordsNewer_ThenIsCurrent_AndReportsServerDown()
        {
            string uri = PlatformStandIn.Start() + "update/version.ini";
            // A new GUID-named folder keeps runs from sharing files.
            string dir = Path.Combine(Path.GetTempPath(), "upd-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);

            var reports = new List<string>();
            VersionInfo offered = Run(uri, "1.0.2", reports, dir);
            Assert.Equal("1.0.3", offered.VersionName);
            Assert.Equal(1, offered.MandatoryUpgrade);
            Assert.StartsWith("100|", reports[reports.Count - 1]);
            Assert.True(File.Exists(Path.Combine(dir, "readme-1.0.3.txt")));
            Assert.False(File.Exists(Path.Combine(dir, "update.sql")));
            Assert.StartsWith("version=1.0.3", File.ReadAllText(Path.Combine(dir, "version.ini")));

            // Same folder, now recorded as 1.0.3: CheckNew returns null when nothing newer exists.
            Assert.Null(Run(uri, "1.0.3", new List<string>(), dir));

            // Nothing listens on loopback port 1, so the check fails with an error Result.
            VersionInfo down = Run("http://127.0.0.1:1/update/version.ini", "1.0.2", new List<string>(), dir);
            Assert.True(down.Result.Length > 5);
            Assert.Null(down.VersionName);
        }
    }
}
