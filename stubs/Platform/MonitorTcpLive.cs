// MonitorClient's live data on the platform stand-in's TCP server (MonitorTcp.cs hands each client's subscription
// and terminal commands on to here): the terminals' answers as the real platform relays them.
// - type 4 (position/alarm, clsReadByteMessage's layout): every push.interval seconds for each subscribed vehicle
//   that is online, at its place on the drive of ReportActions.cs (Position/Speed/Odometer); an alarm of the
//   alarm types every push.alarmPeriod seconds a vehicle, lasting push.alarmLength (flag 1 while it lasts, 2 at
//   its end, its start and end also sent for vehicles not subscribed); an alarm cleared by mcc!sendCommandRemoveAlarm
//   is not raised again;
// - type 5 (online/offline) when a vehicle's IsOnline changes;
// - type 10 (photo uploaded) a moment after a picture command (HTTP commandType=picture or TCP 0x0B), its file under
//   /multimedia/ (drawn by ReportActions.cs);
// - a roll call (commandType=callname or TCP 0x06) is answered at once with a position, tracking
//   (commandType=emphasis: upload seconds, time the number of reports; TCP 0x07: interval seconds, valid minutes)
//   with a position every interval until it ends.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace Platform
{
    public static partial class Server
    {
        /// <summary>A logged-in client: its stream and the vehicles (commaddr) it subscribed.</summary>
        public class LiveClient
        {
            public Stream Stream;
            public HashSet<string> Subscribed = new HashSet<string>();
            public Dictionary<string, long> LastPush = new Dictionary<string, long>();
        }

        static readonly List<LiveClient> LiveClients = new List<LiveClient>();
        static readonly Dictionary<string, long[]> Tracking = new Dictionary<string, long[]>();
        static readonly HashSet<string> ClearedAlarms = new HashSet<string>();
        static readonly Dictionary<string, bool> LastOnline = new Dictionary<string, bool>();
        static Thread livePusher;
        static int liveSeq;

        /// <summary>A client's subscription (type 3: count, then OEM code (6) and BCD commaddr (6) each).</summary>
        public static void LiveSubscribe(Stream stream, byte[] payload)
        {
            var client = new LiveClient { Stream = stream };
            int count = payload.Length >= 2 ? payload[0] << 8 | payload[1] : 0;
            for (int i = 0; i < count && 2 + i * 12 + 12 <= payload.Length; i++)
                client.Subscribed.Add(Bcd(payload, 2 + i * 12 + 6));
            lock (LiveClients)
            {
                LiveClients.RemoveAll(c => c.Stream == stream);
                LiveClients.Add(client);
                if (livePusher == null)
                {
                    livePusher = new Thread(LivePush) { IsBackground = true, Name = "live pusher" };
                    livePusher.Start();
                }
            }
        }

        public static void LiveClosed(Stream stream)
        {
            lock (LiveClients)
                LiveClients.RemoveAll(c => c.Stream == stream);
        }

        /// <summary>A terminal command sent over TCP: 0x06 roll call, 0x07 tracking, 0x0B camera.</summary>
        public static void LiveCommand(int type, byte[] payload)
        {
            if (payload.Length < 12)
                return;
            JObject v = LiveVehicleByCommaddr(Bcd(payload, 6));
            if (v == null || !IsOnline(v, Now()))
                return;
            var form = new NameValueCollection();
            if (type == 0x07 && payload.Length >= 18)
            {
                form["mccCommand.upload"] = (payload[12] << 8 | payload[13]).ToString();
                long minutes = payload[14] << 24 | payload[15] << 16 | payload[16] << 8 | payload[17];
                form["mccCommand.time"] = (minutes * 60 / Math.Max(1, Utc(form["mccCommand.upload"]))).ToString();
            }
            TerminalAnswer(v, type == 0x06 ? "callname" : type == 0x07 ? "emphasis" : type == 0x0B ? "picture" : "", form,
                type == 0x0B && payload.Length > 12 ? payload[12].ToString() : "1");
        }

        /// <summary>An online terminal's answer to a command (see the top of this file).</summary>
        static void TerminalAnswer(JObject v, string commandType, NameValueCollection form, string lens)
        {
            string commaddr = (string)v["commaddr"];
            switch (commandType)
            {
                case "callname":
                    Broadcast(commaddr, PositionMessage(v, Now(), 0, "", 0));
                    break;
                case "emphasis":
                    long interval = Math.Max(1, Utc(form["mccCommand.upload"])), times = Math.Max(1, Utc(form["mccCommand.time"]));
                    lock (Tracking)
                        Tracking[commaddr] = new[] { interval, Now() + interval * times };
                    Broadcast(commaddr, PositionMessage(v, Now(), 0, "", 0));
                    break;
                case "picture":
                    new Thread(() =>
                    {
                        Thread.Sleep(2000);
                        Broadcast(null, PhotoMessage(v, Now(), string.IsNullOrEmpty(lens) ? "1" : lens));
                    }) { IsBackground = true }.Start();
                    break;
            }
            if (form["requestParam.equalMap.removealarm"] == "true" || form["requestParam.equalMap.commandType"] == "askhistory")
                for (int i = 0; form["list[" + i + "].alarmId"] != null; i++)
                    lock (ClearedAlarms)
                        ClearedAlarms.Add(form["list[" + i + "].alarmId"]);
        }

        static long Now()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        }

        /// <summary>Once a second: online changes, alarm starts and ends, and the positions that are due.</summary>
        static void LivePush()
        {
            long last = Now();
            while (true)
            {
                Thread.Sleep(1000);
                long now = Now();
                JToken push = Live["push"];
                long period = (long)push["alarmPeriod"], length = (long)push["alarmLength"], regular = (long)push["interval"];
                foreach (JObject v in LiveVehicles())
                {
                    string commaddr = (string)v["commaddr"];
                    bool online = IsOnline(v, now), was;
                    lock (LastOnline)
                    {
                        if (!LastOnline.TryGetValue(commaddr, out was))
                            was = online;
                        LastOnline[commaddr] = online;
                    }
                    if (online != was)
                        Broadcast(null, OnlineMessage(v, online));
                    if (!online)
                        continue;
                    long shift = (int)v["index"] * 53 % period, k = (now - shift) / period, start = k * period + shift;
                    string alarmId = v["vid"] + "_" + start;
                    bool alarming = now - start < length, cleared;
                    lock (ClearedAlarms)
                        cleared = ClearedAlarms.Contains(alarmId);
                    int code = int.Parse((string)AlarmType(FindVehicle((string)v["vid"]), k)["AlarmCode"]);
                    bool starts = alarming && last < start, ends = !alarming && last < start + length && now >= start + length;
                    long[] track;
                    lock (Tracking)
                        if (Tracking.TryGetValue(commaddr, out track) && track[1] < now)
                            Tracking.Remove(commaddr);
                    long every = track != null && track[1] >= now ? track[0] : regular;
                    foreach (LiveClient client in Clients())
                    {
                        long pushed;
                        client.LastPush.TryGetValue(commaddr, out pushed);
                        bool due = client.Subscribed.Contains(commaddr) && now - pushed >= every;
                        if (!due && !((starts || ends) && !cleared))
                            continue;
                        client.LastPush[commaddr] = now;
                        int flag = cleared ? 0 : alarming ? 1 : ends ? 2 : 0;
                        Send(client, PositionMessage(v, now, flag, flag == 0 ? "" : alarmId, flag == 0 ? 0 : code));
                    }
                }
                last = now;
            }
        }

        static List<LiveClient> Clients()
        {
            lock (LiveClients)
                return LiveClients.ToList();
        }

        /// <summary>To the clients that subscribed the vehicle, or to all (commaddr null).</summary>
        static void Broadcast(string commaddr, byte[] message)
        {
            foreach (LiveClient client in Clients())
                if (commaddr == null || client.Subscribed.Contains(commaddr))
                    Send(client, message);
        }

        static void Send(LiveClient client, byte[] body)
        {
            try
            {
                WriteFrame(client.Stream, body);
            }
            catch (Exception)
            {
                LiveClosed(client.Stream);
            }
        }

        /// <summary>The 9-byte header (version 0, type, payload length, sequence), the OEM code and the BCD commaddr.</summary>
        static byte[] Message(int type, JObject v, int length)
        {
            var body = new byte[21 + length];
            body[1] = (byte)(type >> 8);
            body[2] = (byte)type;
            body[3] = (byte)((body.Length - 9) >> 8);
            body[4] = (byte)(body.Length - 9);
            Put(body, 5, 4, (uint)Interlocked.Increment(ref liveSeq));
            Encoding.ASCII.GetBytes(((string)v["oemCode"] ?? "").PadRight(6, '\0').Substring(0, 6)).CopyTo(body, 9);
            string digits = ((string)v["commaddr"]).PadLeft(12, '0');
            for (int i = 0; i < 6; i++)
                body[15 + i] = (byte)((digits[2 * i] - '0') << 4 | (digits[2 * i + 1] - '0'));
            return body;
        }

        static byte[] PositionMessage(JObject v, long t, int alarmFlag, string alarmId, int alarmCode)
        {
            ReportVehicle rv = FindVehicle((string)v["vid"]);
            double lon, lat, head, speed = Speed(rv, t);
            Position(rv, t, out lon, out lat, out head);
            byte[] b = Message(4, v, 84);
            b[21] = (byte)alarmFlag;
            Put(b, 22, 2, (uint)alarmCode);
            Encoding.ASCII.GetBytes(alarmId).Take(32).ToArray().CopyTo(b, 24);
            Put(b, 56, 4, 3);
            Put(b, 64, 4, (uint)(lon * 600000));
            Put(b, 68, 4, (uint)(lat * 600000));
            Put(b, 72, 2, 450);
            Put(b, 74, 2, (uint)(speed * 10));
            Put(b, 76, 2, (uint)head);
            Put(b, 78, 4, (uint)t);
            Put(b, 82, 4, (uint)(Odometer(rv, t) % 1000000 * 10));
            Put(b, 86, 2, 120);
            Put(b, 88, 2, (uint)((600 + speed * 12) * 8));
            Put(b, 90, 2, (uint)((20 + speed / 10) * 100));
            Put(b, 92, 4, (uint)(Odometer(rv, t) % 1000000 * 0.3 * 2));
            Put(b, 96, 2, 24);
            Put(b, 98, 2, 300);
            Put(b, 100, 2, 85);
            b[102] = 1;
            Put(b, 103, 2, (uint)speed);
            return b;
        }

        static byte[] OnlineMessage(JObject v, bool online)
        {
            byte[] b = Message(5, v, 1);
            b[21] = (byte)(online ? 1 : 0);
            return b;
        }

        /// <summary>Photo path: multimedia/&lt;time&gt;-&lt;commaddr&gt;/&lt;vid&gt;_&lt;utc&gt;_&lt;lens&gt;.jpg (the client reads the time before the '-').</summary>
        static byte[] PhotoMessage(JObject v, long t, string lens)
        {
            string path = "multimedia/" + DateTimeOffset.FromUnixTimeSeconds(t).LocalDateTime.ToString("yyyyMMddHHmmss") + "-" + v["commaddr"]
                + "/" + v["vid"] + "_" + t + "_" + lens + ".jpg";
            byte[] text = Encoding.ASCII.GetBytes(path);
            byte[] b = Message(10, v, 3 + text.Length);
            b[21] = 0;
            b[22] = 0;
            b[23] = 0;
            text.CopyTo(b, 24);
            return b;
        }

        static void Put(byte[] b, int at, int size, uint value)
        {
            for (int i = size - 1; i >= 0; i--, value >>= 8)
                b[at + i] = (byte)value;
        }

        static string Bcd(byte[] b, int at)
        {
            var s = new StringBuilder();
            for (int i = at; i < at + 6 && i < b.Length; i++)
                s.Append(b[i] >> 4).Append(b[i] & 0x0F);
            string digits = s.ToString();
            return digits.Length == 12 && digits[0] == '0' ? digits.Substring(1) : digits;
        }
    }
}
