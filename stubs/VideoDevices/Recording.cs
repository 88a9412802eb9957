// Part of the video device stand-ins: the history an in-vehicle video recorder holds, computed instead
// of recorded. Every recorder has recorded a few minutes on each channel every three hours (the minute
// depends on the device and the channel) and keeps the last 30 days; nothing lies in the future.
// A recording's file name carries its device, channel and times, so a device can play or download a
// file it is handed by name alone.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace VideoDevices
{
    public class Recording
    {
        /// <summary>The channels a recorder has, numbered from 0.</summary>
        public const int Channels = 8;

        public string Device;
        public int Channel;
        public DateTime Start;
        public DateTime End;

        public int Seconds
        {
            get { return (int)(End - Start).TotalSeconds; }
        }

        /// <summary>The file's size in bytes (8 KB a second).</summary>
        public int Size
        {
            get { return Seconds * 8192; }
        }

        public string FileName(string extension)
        {
            return Device + "_" + Channel + "_" + Start.ToString("yyyyMMddHHmmss") + "_" + End.ToString("yyyyMMddHHmmss") + extension;
        }

        /// <summary>The recording a file name names, or null.</summary>
        public static Recording Parse(string fileName)
        {
            string name = System.IO.Path.GetFileNameWithoutExtension(fileName ?? "");
            string[] parts = name.Split('_');
            int channel;
            DateTime start, end;
            if (parts.Length < 4
                || !int.TryParse(parts[parts.Length - 3], out channel)
                || !DateTime.TryParseExact(parts[parts.Length - 2], "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out start)
                || !DateTime.TryParseExact(parts[parts.Length - 1], "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out end))
                return null;
            return new Recording { Device = string.Join("_", parts, 0, parts.Length - 3), Channel = channel, Start = start, End = end };
        }

        /// <summary>The recordings of a device's channel (0 to Channels - 1) that start between from and to.</summary>
        public static List<Recording> Find(string device, int channel, DateTime from, DateTime to)
        {
            List<Recording> found = new List<Recording>();
            if (channel < 0 || channel >= Channels)
                return found;
            int minute = channel * 7;
            foreach (char c in device)
                minute += c;
            minute %= 50;
            DateTime oldest = DateTime.Today.AddDays(-30);
            for (DateTime day = from.Date; day <= to; day = day.AddDays(1))
            {
                for (int hour = 0; hour < 24; hour += 3)
                {
                    DateTime start = day.AddHours(hour).AddMinutes(minute);
                    DateTime end = start.AddMinutes(2 + hour / 3 % 4);
                    if (start >= from && start <= to && start >= oldest && end <= DateTime.Now)
                        found.Add(new Recording { Device = device, Channel = channel, Start = start, End = end });
                }
            }
            return found;
        }
    }
}
