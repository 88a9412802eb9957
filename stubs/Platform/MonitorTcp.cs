// MonitorClient's real-time TCP server in the platform stand-in (not the real platform), in the framing of MonitorClient.Socket
// clsTcpClient / MonitorClient.BLL clsSendSocketByte: '[' (0x5B), body length (2, big-endian), key, 0x01, the body XOR key, ']'
// (0x5D); the body is version (1), type (2), payload length (2), sequence (4) and the payload.
// Login (0x01: enterprise id (32) and login name (16)) is answered with 0x8001 and one status byte: 0 when a user of
// data/monitor.json has that login name in that enterprise, 1 otherwise. Heartbeats (0x02) keep the connection;
// the subscription (0x03) and the terminal commands (0x06 roll call, 0x07 tracking, 0x0B camera) of a logged-in
// client are handed on to MonitorTcpLive.cs, which pushes the positions and answers as the terminals would.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace Platform
{
    public static partial class Server
    {
        static TcpListener tcpListener;

        static partial void StartTcp()
        {
            tcpListener = new TcpListener(IPAddress.Loopback, TcpPort);
            tcpListener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client;
                    try { client = tcpListener.AcceptTcpClient(); }
                    catch (Exception) { return; }
                    new Thread(() => ServeTcp(client)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true, Name = "tcp accept" }.Start();
        }

        static void ServeTcp(TcpClient client)
        {
            NetworkStream stream = client.GetStream();
            bool loggedIn = false;
            try
            {
                while (true)
                {
                    byte[] body = ReadFrame(stream);
                    if (body == null)
                        break;
                    int type = body[1] << 8 | body[2];
                    byte[] payload = body.Skip(9).ToArray();
                    switch (type)
                    {
                        case 0x01:
                            loggedIn = TcpLogin(payload);
                            WriteFrame(stream, new byte[] { 0, 0x80, 0x01, 0, 1, 0, 0, 0, 1, (byte)(loggedIn ? 0 : 1) });
                            break;
                        case 0x02:
                            break;
                        case 0x03:
                            if (loggedIn)
                                LiveSubscribe(stream, payload);
                            break;
                        case 0x06:
                        case 0x07:
                        case 0x0B:
                            if (loggedIn)
                                LiveCommand(type, payload);
                            break;
                    }
                }
            }
            catch (Exception)
            {
            }
            LiveClosed(stream);
            client.Close();
        }

        static bool TcpLogin(byte[] payload)
        {
            if (payload.Length < 48)
                return false;
            string entId = Encoding.UTF8.GetString(payload, 0, 32).TrimEnd('\0', ' ');
            string login = Encoding.UTF8.GetString(payload, 32, 16).TrimEnd('\0', ' ');
            JObject monitor = JObject.Parse(ReadData("monitor.json"));
            return monitor["users"].Any(u => (string)u["opLoginname"] == login && (string)u["entId"] == entId);
        }

        /// <summary>One frame's body, decrypted; null when the client has gone.</summary>
        static byte[] ReadFrame(Stream stream)
        {
            int start;
            while ((start = stream.ReadByte()) != 0x5B)
                if (start < 0)
                    return null;
            byte[] head = ReadExactly(stream, 4);
            if (head == null)
                return null;
            int length = head[0] << 8 | head[1];
            byte[] body = ReadExactly(stream, length + 1);
            if (body == null)
                return null;
            var plain = new byte[length];
            for (int i = 0; i < length; i++)
                plain[i] = (byte)(body[i] ^ head[2]);
            return plain.Length >= 9 ? plain : new byte[9];
        }

        static byte[] ReadExactly(Stream stream, int count)
        {
            var buffer = new byte[count];
            for (int read = 0, n; read < count; read += n)
                if ((n = stream.Read(buffer, read, count - read)) <= 0)
                    return null;
            return buffer;
        }

        static void WriteFrame(Stream stream, byte[] body)
        {
            byte key = 0x5A;
            var frame = new byte[body.Length + 6];
            frame[0] = 0x5B;
            frame[1] = (byte)(body.Length >> 8);
            frame[2] = (byte)body.Length;
            frame[3] = key;
            frame[4] = 0x01;
            for (int i = 0; i < body.Length; i++)
                frame[5 + i] = (byte)(body[i] ^ key);
            frame[frame.Length - 1] = 0x5D;
            lock (stream)
                stream.Write(frame, 0, frame.Length);
        }
    }
}
