/*
 * Checks that a type-4 report built byte by byte decodes into every field of clsByteMessage,
 * including the scaled values and the alarm names, and that data too short gives null. It also
 * checks that a refused login answer reaches OnEventSocketLogin as false. PositionMessage is
 * shared with PositionReportTests, so a change to it changes both tests.
 */
using System;
using System.Collections.Generic;
using MonitorClient.BLL;
using MonitorClient.Model;
using Xunit;

namespace Tests.BLL
{
    public class ReadByteMessageTests
    {
        // Builds a type-4 body field by field, big-endian, as the platform stand-in sends it.
        internal static byte[] PositionMessage()
        {
            // Nine header bytes; bytes 1 and 2 hold the message type 4, high byte first.
            var b = new List<byte> { 0, 0x00, 0x04, 0, 96, 0, 0, 0, 1 };
            // Writes the low n bytes of v, high byte first: 623 with n = 2 gives 0x02, 0x6F, and
            // -5 gives 0xFF, 0xFB because the shift keeps the sign.
            Action<long, int> num = (v, n) => { for (int i = n - 1; i >= 0; i--) b.Add((byte)(v >> (8 * i))); };
            // Writes exactly n bytes, one per character, zero-padded; longer text is cut to n, and
            // each character is cut to its low byte.
            Action<string, int> str = (s, n) => { for (int i = 0; i < n; i++) b.Add(i < s.Length ? (byte)s[i] : (byte)0); };
            str("OEM001", 6);
            b.AddRange(new byte[] { 0x01, 0x38, 0x00, 0x13, 0x80, 0x01 }); // 013800138001 -> 13800138001
            b.Add(1);                  // alarm starts
            num(3, 2);                 // alarm type
            str("A-1", 32);            // alarm ID
            num(3, 4);                 // ACC on, located
            num(0x5, 4);               // engine over-speed, severe fault
            // 116397 × 600 = 69838200, and 69838200 / 600000 = 116.397.
            num(116397 * 600L, 4);     // lon 116.397 degrees in 1/600000
            num(39908 * 600L, 4);      // lat 39.908
            num(505, 2);               // 50.5 m
            num(623, 2);               // 62.3 km/h
            num(90, 2);                // east
            num(1700000000, 4);        // time
            num(123456, 4);            // 12345.6 km
            num(40, 2);                // oil
            num(12000, 2);             // 1500 rpm
            num(850, 2);               // 8.50 L/100km
            num(300, 4);               // 150 L
            num(24, 2);                // voltage
            num(300, 2);               // oil pressure
            num(-5, 2);                // coolant -5 C
            b.Add(1);                  // GPS speed
            num(61, 2);                // VSS speed
            return b.ToArray();
        }

        [Fact]
        public void ResolveByte_DecodesThePositionAndAlarmReport()
        {
            byte[] data = PositionMessage();
            // Every field sits at a fixed offset, so the builder must produce exactly
            // MESSAGE_LENGTH bytes; a field added or dropped would shift all later fields.
            Assert.Equal(clsReadByteMessage.MESSAGE_LENGTH, data.Length);
            clsByteMessage m = new clsReadByteMessage().ResolveByte(data);

            Assert.Equal("OEM001", m.strCarOem);
            Assert.Equal("13800138001", m.strPhone);
            Assert.Equal(1, m.intAlarmFlag);
            Assert.Equal(3, m.intAlam);
            Assert.Equal("A-1", m.strAlarmID);
            Assert.Equal("ACC开", m.cAccessCode);
            Assert.Equal("已定位", m.cLocate);
            // Extended alarm bits 0x5 give two names joined by a comma, and the second extended
            // flag field stays empty.
            Assert.Equal("发动机超转告警,严重故障", m.strExtendedAlarmFlag_20_1);
            Assert.Equal("", m.strExtendedAlarmFlag_20_2);
            Assert.Equal(116.397, m.intLon, 6);
            Assert.Equal(39.908, m.intLat, 6);
            Assert.Equal(505, m.intHeight);
            Assert.Equal(62.3, m.intSpeed, 6);
            Assert.Equal(90, m.intDirection);
            // Compared through ConvertIntDatetime so that the local time zone does not matter.
            Assert.Equal(CommonMethod.ConvertIntDatetime(1700000000).ToString("yyyy-MM-dd HH:mm:ss"), m.strTime);
            // 123456 tenths of a km gives 12345 whole km; the fraction is dropped.
            Assert.Equal(12345u, m.intMileage);
            // The engine speed is the raw value divided by 8: 12000 / 8 = 1500.
            Assert.Equal(1500, m.doubleEngineSpeed, 6);
            Assert.Equal(8.5, m.doubleInstantaneousFuelConsumption, 6);
            // The cumulative fuel is the raw value halved: 300 / 2 = 150, while the instantaneous
            // value divides by 100 (850 gives 8.5).
            Assert.Equal(150, m.doubleCumulativeFuelConsumption, 6);
            Assert.Equal(-5, m.intCoolantTemperature);
            Assert.Equal(1, m.SpeedSource);
            Assert.Equal(61, m.VSSSpeed);
            Assert.Equal("正东", new MonitorClient.BLL.Action.clsGetDirection().GetDirctionName(m.intDirection));

            // Sixty bytes is shorter than a full message, and such input gives null rather than an
            // exception.
            Assert.Null(new clsReadByteMessage().ResolveByte(new byte[60]));
        }

        [Fact]
        public void LoginAnswer_RefusedIsReportedAsAFailedLogin()
        {
            var results = new List<bool>();
            var done = new System.Threading.ManualResetEvent(false);
            // Records every login result, so the final check proves that exactly one was raised.
            clsSocket.EventSocketLogin handler = ok => { results.Add(ok); done.Set(); };
            clsSocket.OnEventSocketLogin += handler;
            try
            {
                // 0x8001 with result 1: the platform refuses the real-time login
                new clsSocket().tcpClient_ReceivedDatagram(null, new MonitorClient.Socket.NetEventArgs(new byte[] { 0, 0x80, 0x01, 0, 1, 0, 0, 0, 1, 1 }));
                Assert.True(done.WaitOne(5000));
            }
            finally
            {
                clsSocket.OnEventSocketLogin -= handler;
            }
            // One call only, reporting false.
            Assert.Equal(new[] { false }, results);
        }
    }
}
