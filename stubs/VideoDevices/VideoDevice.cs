// Shared part of the video device stand-ins (the in-vehicle video recorders and their ActiveX controls,
// which are not rebuilt): each device class below derives from VideoDevice and answers its control's
// interop interface. No video is received: a pane "playing" live video paints its caption and the
// clock, a playback paints the file and its position, which advances by one second a second (and can
// be paused and moved). Snapshots save what a pane shows; a recording and a download write a small
// text file saying what they hold. A download advances by a fifth a second. The recorder's history
// is computed (Recording.Find), so every device answers the same list for the same vehicle, channel
// and day.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using ActiveXHost;

namespace VideoDevices
{
    public abstract class VideoDevice : AxDevice
    {
        private readonly Dictionary<int, string> panes = new Dictionary<int, string>();
        private readonly Dictionary<int, Download> downloads = new Dictionary<int, Download>();
        private Timer clock;
        private Control screen;
        private int nextDownload = 1;
        private string recordFile;
        private DateTime recordStart;

        /// <summary>The number of panes the control shows (1, 4, 9, 16).</summary>
        protected int PaneCount = 1;

        /// <summary>The recording played back, or null; its position in seconds; whether it is paused.</summary>
        protected Recording Playing;
        protected int PlayedSeconds;
        protected bool Paused;

        protected override void OnAttached()
        {
            screen = new Control { Dock = DockStyle.Fill, BackColor = Color.Black, ForeColor = Color.White };
            screen.Paint += PaintPanes;
            screen.MouseDown += (sender, e) => PaneMouseDown(e, PaneAt(e.Location));
            screen.MouseUp += (sender, e) => PaneMouseUp(e, PaneAt(e.Location));
            screen.MouseClick += (sender, e) => PaneClick(PaneAt(e.Location));
            screen.MouseDoubleClick += (sender, e) => PaneDoubleClick(PaneAt(e.Location));
            Host.Controls.Add(screen);
            clock = new Timer { Interval = 1000 };
            clock.Tick += Tick;
            clock.Start();
        }

        protected override void OnDetached()
        {
            clock.Dispose();
            screen.Dispose();
        }

        protected virtual void PaneMouseDown(MouseEventArgs e, int pane)
        {
        }

        protected virtual void PaneMouseUp(MouseEventArgs e, int pane)
        {
        }

        protected virtual void PaneClick(int pane)
        {
        }

        protected virtual void PaneDoubleClick(int pane)
        {
        }

        /// <summary>Called each second for a download, until it has reached 100.</summary>
        protected virtual void DownloadProgress(int handle, Download download)
        {
        }

        /// <summary>The button as ActiveX events number it: 1 left, 2 right, 4 middle.</summary>
        protected static short ButtonCode(MouseEventArgs e)
        {
            return (short)(e.Button == MouseButtons.Right ? 2 : e.Button == MouseButtons.Middle ? 4 : 1);
        }

        protected void ShowPane(int pane, string caption)
        {
            panes[pane] = caption;
            Repaint();
        }

        protected void ClosePane(int pane)
        {
            panes.Remove(pane);
            Repaint();
        }

        protected void CloseAllPanes()
        {
            panes.Clear();
            Repaint();
        }

        protected bool PaneOpen(int pane)
        {
            return panes.ContainsKey(pane);
        }

        protected void Play(Recording recording)
        {
            Playing = recording;
            PlayedSeconds = 0;
            Paused = false;
            Repaint();
        }

        protected void StopPlaying()
        {
            Playing = null;
            Repaint();
        }

        /// <summary>The playback position in percent, or -1 with nothing played.</summary>
        protected int PlayedPercent()
        {
            return Playing == null ? -1 : PlayedSeconds * 100 / Math.Max(1, Playing.Seconds);
        }

        protected void SeekPercent(int percent)
        {
            if (Playing != null)
                PlayedSeconds = Math.Max(0, Math.Min(100, percent)) * Playing.Seconds / 100;
        }

        /// <summary>Starts writing the recording to the file; answers the download's handle.</summary>
        protected int StartDownload(Recording recording, string file)
        {
            File.WriteAllText(file, "");
            downloads[nextDownload] = new Download { Recording = recording, File = file };
            return nextDownload++;
        }

        protected bool StopDownload(int handle)
        {
            return downloads.Remove(handle);
        }

        /// <summary>The download's progress in percent, or -1 for no such download.</summary>
        protected int DownloadPercent(int handle)
        {
            Download download;
            return downloads.TryGetValue(handle, out download) ? download.Percent : -1;
        }

        /// <summary>Saves the control's picture as an image of the kind the file name says.</summary>
        protected bool SaveSnapshot(string file)
        {
            try
            {
                using (Bitmap picture = new Bitmap(Math.Max(1, screen.Width), Math.Max(1, screen.Height)))
                {
                    using (Graphics g = Graphics.FromImage(picture))
                        Draw(g, new Rectangle(Point.Empty, picture.Size));
                    string ext = Path.GetExtension(file).ToLowerInvariant();
                    using (Stream stream = File.Create(file))
                        picture.Save(stream, ext == ".bmp" ? ImageFormat.Bmp : ext == ".png" ? ImageFormat.Png : ImageFormat.Jpeg);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        protected bool StartRecord(string file)
        {
            if (string.IsNullOrEmpty(file) || panes.Count == 0)
                return false;
            recordFile = file;
            recordStart = DateTime.Now;
            return true;
        }

        protected bool StopRecord()
        {
            if (recordFile == null)
                return false;
            try
            {
                File.WriteAllText(recordFile, "recorded " + string.Join(", ", panes.Values) + " " + recordStart + " - " + DateTime.Now);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                recordFile = null;
            }
        }

        private void Tick(object sender, EventArgs e)
        {
            if (Playing != null && !Paused && PlayedSeconds < Playing.Seconds)
                PlayedSeconds++;
            foreach (KeyValuePair<int, Download> item in new List<KeyValuePair<int, Download>>(downloads))
            {
                Download download = item.Value;
                if (download.Percent >= 100)
                    continue;
                download.Percent = Math.Min(100, download.Percent + 20);
                if (download.Percent == 100)
                    File.WriteAllText(download.File, "recording " + download.Recording.Device + " channel " + (download.Recording.Channel + 1) + " " + download.Recording.Start + " - " + download.Recording.End);
                DownloadProgress(item.Key, download);
            }
            if (panes.Count > 0 || Playing != null)
                Repaint();
        }

        private void Repaint()
        {
            if (screen != null)
                screen.Invalidate();
        }

        private void PaintPanes(object sender, PaintEventArgs e)
        {
            Draw(e.Graphics, screen.ClientRectangle);
        }

        private void Draw(Graphics g, Rectangle bounds)
        {
            g.Clear(Color.Black);
            if (Playing != null)
            {
                string state = Paused ? "暂停" : "回放";
                DrawPane(g, bounds, state + " " + Playing.Device + " 通道" + (Playing.Channel + 1) + Environment.NewLine
                    + Playing.Start.AddSeconds(PlayedSeconds).ToString("yyyy-MM-dd HH:mm:ss") + "  " + TimeSpan.FromSeconds(PlayedSeconds) + " / " + TimeSpan.FromSeconds(Playing.Seconds));
                return;
            }
            for (int pane = 0; pane < PaneCount; pane++)
            {
                string caption;
                if (panes.TryGetValue(pane, out caption))
                    caption += Environment.NewLine + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                DrawPane(g, PaneBounds(pane, bounds), caption);
            }
        }

        private void DrawPane(Graphics g, Rectangle bounds, string text)
        {
            using (Pen border = new Pen(Color.DimGray))
                g.DrawRectangle(border, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
            if (text == null)
                return;
            using (Brush brush = new SolidBrush(Color.White))
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                g.DrawString(text, screen.Font, brush, bounds, format);
        }

        private Rectangle PaneBounds(int pane, Rectangle bounds)
        {
            int columns = (int)Math.Ceiling(Math.Sqrt(PaneCount));
            int rows = (PaneCount + columns - 1) / columns;
            int width = bounds.Width / columns;
            int height = bounds.Height / rows;
            return new Rectangle(bounds.X + pane % columns * width, bounds.Y + pane / columns * height, width, height);
        }

        private int PaneAt(Point point)
        {
            for (int pane = 0; pane < PaneCount; pane++)
            {
                if (PaneBounds(pane, screen.ClientRectangle).Contains(point))
                    return pane;
            }
            return 0;
        }

        /// <summary>Runs the action once the caller has returned, as a device answers through its events.</summary>
        protected static void Later(Action action)
        {
            Timer timer = new Timer { Interval = 1 };
            timer.Tick += (sender, e) =>
            {
                timer.Dispose();
                action();
            };
            timer.Start();
        }

        protected static Exception Unsupported()
        {
            return new NotSupportedException("The video device stand-in does not answer this member.");
        }

        protected class Download
        {
            public Recording Recording;
            public string File;
            public int Percent;
        }
    }
}
