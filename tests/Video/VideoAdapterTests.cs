using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MonitorClient.Exe.VideoCtrl;
using MonitorClient.Model;
using Xunit;

namespace Tests.Video
{
    /// <summary>
    /// Each device kind's adapter (MonitorClient.Exe VideoCtrl) as UCVideo and UCVideoPlayback use it: hosted in a
    /// window, initialised with a DVR's number and server, then searching a day's history (parsed from
    /// the form the device answers in) or, for the kinds without history, showing live video.
    /// </summary>
    public class VideoAdapterTests
    {
        /// <summary>
        /// Midnight of the previous day, fixed once per run; every history search and date check
        /// below uses it.
        /// </summary>
        private static readonly DateTime Yesterday = DateTime.Today.AddDays(-1);

        /// <summary>
        /// The adapter is attached and the form shown before InitVideo, so it has a live window
        /// when it connects; disposing the returned form tears the adapter down with it.
        /// </summary>
        private static Form Host(BaseVideo video, string deviceID)
        {
            Form form = new Form();
            video.ParentAddMe(form);
            form.Show();
            video.InitVideo(deviceID, "127.0.0.1");
            return form;
        }

        /// <summary>
        /// Runs window messages until done returns true or the limit passes; a timeout returns
        /// quietly, so callers assert afterwards. With done always false it just lets the window
        /// run for the full time.
        /// </summary>
        private static void Pump(Func<bool> done, int seconds = 10)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.Elapsed.TotalSeconds < seconds)
                Application.DoEvents();
        }

        /// <summary>
        /// Every entry must be on a requested channel, dated Yesterday, with positive duration and
        /// size, and every requested channel must appear: for 1 and 3 the distinct sorted channels
        /// must be exactly 1, 3.
        /// </summary>
        private static void AssertDayOnChannels(List<PlayBackEntity> list, params int[] channels)
        {
            Assert.NotEmpty(list);
            Assert.All(list, entity =>
            {
                Assert.Contains(entity.Channel, channels);
                Assert.Equal(Yesterday, Convert.ToDateTime(entity.StartTime).Date);
                Assert.True(entity.TotalTime > TimeSpan.Zero && entity.FileSize > 0);
            });
            Assert.Equal(channels.OrderBy(c => c), list.Select(e => e.Channel).Distinct().OrderBy(c => c));
        }

        [Theory]
        [InlineData(typeof(RMVideo))]
        [InlineData(typeof(RMVideoN9M))]
        [InlineData(typeof(HKVideo))]
        [InlineData(typeof(HDVideo))]
        [InlineData(typeof(DHVideo))]
        public void History_ListsTheDaysRecordingsOfTheChosenChannels(Type kind)
        {
            // Each kind is built with its parameterless constructor, and its device id comes from
            // the type name, for example DVRHKVideo.
            BaseVideo video = (BaseVideo)Activator.CreateInstance(kind);
            using (Host(video, "DVR" + kind.Name))
                AssertDayOnChannels(video.GetHistoryList(Yesterday, new List<int> { 1, 3 }), 1, 3);
        }

        [Fact]
        public void YJWHistory_ArrivesThroughTheSearchEvents()
        {
            YJWVideo video = new YJWVideo();
            List<PlayBackEntity> found = null;
            YJWVideo.GetHistoryListHandler handler = list => found = list;
            YJWVideo.HistoryListEvent += handler;
            try
            {
                using (Host(video, "YJW1001"))
                {
                    // YJWVideo returns null at once; the list arrives later through the static
                    // HistoryListEvent.
                    Assert.Null(video.GetHistoryList(Yesterday, new List<int> { 1 }));
                    Pump(() => found != null);
                    Assert.NotNull(found);
                    Assert.Contains(found, e => e.Channel == 0 && Convert.ToDateTime(e.StartTime).Date == Yesterday && e.TotalTime > TimeSpan.Zero);
                    int count = found.Count;
                    // found is cleared so the next Pump waits for a fresh event, and a repeated
                    // search must give the same count as the first.
                    found = null;
                    video.GetHistoryList(Yesterday, new List<int> { 1 });
                    Pump(() => found != null);
                    Assert.Equal(count, found.Count);
                }
            }
            finally
            {
                // The event is static, so the handler is removed here to keep it from outliving
                // this test.
                YJWVideo.HistoryListEvent -= handler;
            }
        }

        [Fact]
        public void StoppedPlayback_DoesNotRunOnToTheNextFile()
        {
            HDVideo video = new HDVideo();
            List<int> percents = new List<int>();
            video.OnPlayBackEvent += (sender, e) => percents.Add(e.Percent);
            using (Host(video, "HD1001"))
            {
                Assert.True(video.PlayBack(video.GetHistoryList(Yesterday, new List<int> { 1 })[0]));
                Assert.True(video.StopPlayBack());
                // Waits up to three seconds for a 100 percent report; once playback is stopped
                // none may arrive.
                Pump(() => percents.Contains(100), 3);
            }
            Assert.DoesNotContain(100, percents);
        }

        [Fact]
        public void HDVideo_StoppingAPlaybackOrDownloadNeverStarted_DoesNotThrow()
        {
            HDVideo video = new HDVideo();
            using (Host(video, "HD1001"))
            {
                // With nothing downloading, StopDownload returns false, while StopPlayBack with
                // nothing playing returns true; neither may throw.
                Assert.False(video.StopDownload());
                Assert.True(video.StopPlayBack());
            }
        }

        /// <summary>A message box would wait for a click: each one that opens over the host is noted and closed.</summary>
        private static Timer CloseBoxes(Form host, List<Form> boxes)
        {
            // Every 300 ms, each modal form other than the host is recorded and closed; ToList
            // copies the set first because closing a form changes Application.OpenForms during the
            // loop.
            Timer closer = new Timer { Interval = 300 };
            closer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != host && f.Modal).ToList())
                {
                    boxes.Add(box);
                    box.Close();
                }
            };
            closer.Start();
            return closer;
        }

        private static T Field<T>(object owner, string name)
        {
            // A wrong name makes GetField return null, so the call throws instead of reading
            // another field.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Runs a control's click handler, as a click on its button does.</summary>
        private static void Click(object owner, string handler)
        {
            // The handler gets a null sender and EventArgs.Empty.
            owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void PlaybackSearch_AfterPagingOrPausing_StartsAgainOnPageOneAndStopped()
        {
            // The view sends its requests to the local server that Start returns.
            clsSysConfig._actionUrl = PlatformStandIn.Start();
            // HDVideo.Validated looks for the plug-in at BaseDirectory + name; here BaseDirectory has no closing separator
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            File.Copy(Path.Combine(bin, "IScanClientOCXLib.dll"), bin + "IScanClientOCXLib.dll", true);
            UCVideoPlayback view = new UCVideoPlayback { Dock = DockStyle.Fill };
            List<Form> boxes = new List<Form>();
            using (Form form = new Form { Width = 1400, Height = 900 })
            using (CloseBoxes(form, boxes))
            {
                form.Controls.Add(view);
                form.Show();
                TreeView tree = Field<TreeView>(view, "tvTreeBus");
                // Before searching, the tree gets a selected node tagged with a vehicle entity.
                tree.SelectedNode = tree.Nodes.Add("京B10111");
                tree.SelectedNode.Tag = new clsTreeVehicleNodeEntity { vid = "VID1", vehicleNo = "京B10111" };
                Field<DateTimePicker>(view, "dtimepkStart").Value = Yesterday;
                Click(view, "btnSearch_Click");
                MonitorClient.ComponentUI.UCPageTurning pages = Field<MonitorClient.ComponentUI.UCPageTurning>(view, "ucPageTurning");
                // Moving to page 2, which here holds 12 rows, lets the next search show whether it
                // goes back to page 1.
                pages.CurrentPage = 2;
                Assert.Equal(12, Field<DataGridView>(view, "gdvVideo").Rows.Count);

                foreach (CheckBox channel in Field<FlowLayoutPanel>(view, "flowLayoutPanel1").Controls.OfType<CheckBox>())
                    channel.Checked = channel.Name == "chkChannel1";
                Click(view, "btnSearch_Click");
                Assert.True(tree.Enabled);
                Assert.Equal(1, pages.CurrentPage);
                Assert.Equal(8, Field<DataGridView>(view, "gdvVideo").Rows.Count);

                // The first click starts playback and the second pauses it, so playStatus reads
                // Pause; a new search must return it to Stop.
                Click(view, "imgBtnPlay_Click");
                Click(view, "imgBtnPlay_Click");
                Assert.Equal("Pause", Field<object>(view, "playStatus").ToString());
                Click(view, "btnSearch_Click");
                Assert.Equal("Stop", Field<object>(view, "playStatus").ToString());
            }
            // No modal box may have opened at any point in the sequence.
            Assert.Empty(boxes);
        }

        [Theory]
        [InlineData(typeof(YMVideo))]
        [InlineData(typeof(YWVideo))]
        public void LiveView_OpensAChannelAndSnapsIt(Type kind)
        {
            BaseVideo video = (BaseVideo)Activator.CreateInstance(kind);
            string file = Path.Combine(Path.GetTempPath(), kind.Name + "-snap.bmp");
            // The old snapshot is deleted so the later existence check proves CaptureImage wrote
            // this one.
            File.Delete(file);
            using (Host(video, "DVR" + kind.Name))
            {
                // OpenVideo and CaptureImage return 0 on success; the one-second Pump lets the
                // window run before the snapshot.
                Assert.Equal(0, video.OpenVideo(1));
                Pump(() => false, 1);
                Assert.Equal(0, video.CaptureImage(file));
                Assert.True(File.Exists(file));
            }
        }

        [Fact]
        public void Download_ReportsProgressUpTo100AndWritesTheFile()
        {
            HKVideo video = new HKVideo();
            string file = Path.Combine(Path.GetTempPath(), "hk-download.mp4");
            File.Delete(file);
            List<int> percents = new List<int>();
            video.OnDownLoadEvent += (sender, e) => percents.Add(e.Percent);
            using (Host(video, "HK1002"))
            {
                PlayBackEntity entity = video.GetHistoryList(Yesterday, new List<int> { 2 })[0];
                Assert.True(video.Download(entity, file));
                Pump(() => percents.Contains(100));
            }
            // Progress must never go down: sorting the list leaves it unchanged, and the last
            // value is 100.
            Assert.Equal(percents.OrderBy(p => p), percents);
            Assert.Equal(100, percents.Last());
            Assert.True(new FileInfo(file).Length > 0);
        }

        [Fact]
        public void Download_ToAFolderThatCannotBeMade_IsReportedAndTheWindowCloses()
        {
            HKVideo video = new HKVideo();
            PlayBackEntity entity;
            using (Host(video, "HK1002"))
                entity = video.GetHistoryList(Yesterday, new List<int> { 2 })[0];
            // GetTempFileName creates a file, so a folder beneath that path cannot be made;
            // FormDownLoad must show exactly one box and close itself.
            string file = Path.GetTempFileName();
            FormDownLoad download = new FormDownLoad
            {
                VehicleNo = "京B10222", FileName = "hk.mp4", FilePath = Path.Combine(file, "video"),
                FileSize = entity.FileSize.ToString(), Entity = entity, VideoType = VideoType.HaiKang
            };
            List<Form> boxes = new List<Form>();
            using (CloseBoxes(download, boxes))
            {
                download.Show();
                // Waits up to five seconds for the download window to dispose itself.
                Pump(() => download.IsDisposed, 5);
            }
            File.Delete(file);
            Assert.True(download.IsDisposed);
            Assert.Single(boxes);
        }

        [Fact]
        public void Download_ThatTheRecorderRefusesIsReportedAsFailed()
        {
            DHVideo video = new DHVideo();
            using (Host(video, "DVRDHVideo"))
            {
                PlayBackEntity entity = video.GetHistoryList(Yesterday, new List<int> { 1 })[0];
                // A zero-length span, with stop equal to start, must make Download return false.
                entity.StopTime = entity.StartTime;
                Assert.False(video.Download(entity, Path.Combine(Path.GetTempPath(), "dh-refused.dav")));
            }
        }
    }
}
