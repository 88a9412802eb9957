/*
 * Tests the receive framing of clsTcpClient with a raw TcpListener as the peer. The peer writes
 * frames byte for byte. ReceivedDatagram must hand back only the XOR-decoded body. A length split
 * across two reads must be waited for, and a peer that closes mid-frame must raise
 * DisConnectedServer.
 */
using System.Net;
using System.Net.Sockets;
using System.Threading;
using MonitorClient.Socket;
using Xunit;

namespace Tests.Socket
{
    public class TcpClientFramingTests
    {
        [Fact]
        public void ReceivedDatagram_UnframesAndXorDecodesTheBody()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            var client = new clsTcpClient();
            byte[] got = null;
            var done = new ManualResetEvent(false);
            client.ReceivedDatagram += (s, e) => { got = e.readByte; done.Set(); };
            Assert.True(client.Connect("127.0.0.1", port));
            using (var server = listener.AcceptTcpClient())
            {
                byte flag = 0x5A;
                byte[] body = { 0x00, 0x04, 0x41, 0x42 };
                // The frame is built as a leading 0x00, then '[', a two-byte length (0x00, 4), the
                // XOR flag 0x5A, a 0x04 byte, the four body bytes each XORed with the flag, and
                // then ']'. For example, 0x41 ^ 0x5A gives 0x1B.
                var frame = new byte[] { 0x00, (byte)'[', 0x00, (byte)body.Length, flag, 0x04,
                    (byte)(body[0] ^ flag), (byte)(body[1] ^ flag), (byte)(body[2] ^ flag), (byte)(body[3] ^ flag), (byte)']' };
                server.GetStream().Write(frame, 0, frame.Length);
                Assert.True(done.WaitOne(5000));
                Assert.Equal(body, got);
            }
            client.Close();
            listener.Stop();
        }

        [Fact]
        public void ReceivedDatagram_WaitsForASplitLengthAndReportsAPeerThatClosesMidFrame()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            var client = new clsTcpClient();
            byte[] got = null;
            var done = new ManualResetEvent(false);
            var closed = new ManualResetEvent(false);
            client.ReceivedDatagram += (s, e) => { got = e.readByte; done.Set(); };
            client.DisConnectedServer += (s, e) => closed.Set();
            Assert.True(client.Connect("127.0.0.1", port));
            using (var server = listener.AcceptTcpClient())
            {
                byte flag = 0x5A;
                byte[] body = { 0x00, 0x04, 0x41, 0x42 };
                var frame = new byte[] { 0x00, (byte)'[', 0x00, (byte)body.Length, flag, 0x04,
                    (byte)(body[0] ^ flag), (byte)(body[1] ^ flag), (byte)(body[2] ^ flag), (byte)(body[3] ^ flag), (byte)']' };
                // The first three bytes end between the two length bytes, and the 300 ms pause
                // makes them arrive in a separate read.
                server.GetStream().Write(frame, 0, 3);
                Thread.Sleep(300);
                server.GetStream().Write(frame, 3, frame.Length - 3);
                Assert.True(done.WaitOne(5000));
                Assert.Equal(body, got);
                // Only the start of a second frame is written before the server is disposed, so
                // the client sees the peer close mid-frame.
                server.GetStream().Write(frame, 0, 3);
            }
            listener.Stop();
            Assert.True(closed.WaitOne(5000));
        }
    }
}
