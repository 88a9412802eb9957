/*
 * Keeps one TCP connection to a server and turns its byte stream into framed messages delivered
 * through events. Connect opens the socket and starts a background thread running RecvData, which
 * uses ReadMessageBegin, ReadBytes, xorcoder and ReadMessageEnd to parse each frame and then
 * raises ReceivedDatagram with the decoded body. Send writes raw bytes on the caller's thread. A
 * failed write or read clears _boolRead and raises DisConnectedServer. Close stops the loop and
 * releases the stream and socket, and the _boolRead flag and _networkStream field are shared
 * between the caller's thread and the receive thread.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace MonitorClient.Socket
{
    public class clsTcpClient
    {
        public const int DefaultBufferSize = 1048576;
        private byte[] _recvDataBuffer = new byte[DefaultBufferSize];
        /// <summary>
        /// 服务端连接
        /// </summary>
        private TcpClient _tcpClient;
        /// <summary>
        /// 操作数据流
        /// </summary>
        private NetworkStream _networkStream;
        /// <summary>
        /// 是否读取数据
        /// </summary>
        private bool _boolRead = false;
        /// <summary>
        /// 数据交流事件
        /// </summary>
        public event NetEvent ReceivedDatagram;
        /// <summary>
        /// 掉线事件
        /// </summary>
        public event NetEvent DisConnectedServer;
        /// <summary>
        /// 事件委托
        /// </summary>
        /// <param name="objStatus"></param>
        public delegate void EventSocketCommunication(bool objStatus);
        /// <summary>
        /// Static, so one subscription list is shared by every instance of the class.
        /// </summary>
        public static event EventSocketCommunication Event_SocketCommunication;
        private void On_Event_SocketCommunication(bool objStatus)
        {
            if (Event_SocketCommunication != null)
            {
                Event_SocketCommunication(objStatus);
            }
        }
        /// <summary>
        ///  获取网络服务端连接
        /// </summary>
        /// <returns></returns>
        public TcpClient ClientTcpClient
        {
            get { return _tcpClient; }
        }
        /// <summary>
        /// 获取操作数据流
        /// </summary>
        /// <returns></returns>
        public NetworkStream ClientNetworkStream
        {
            get { return _networkStream; }
        }

        protected const byte VERSION_BEGIN = (byte)'[';
        protected const byte VERSION_END = (byte)']';
        /// <summary>
        /// Header of one frame: the bytes are '[', a two-byte big-endian length, a flag byte and a
        /// type byte, then len body bytes XORed with flag, then ']'. Because len is a short, a body
        /// holds at most 32767 bytes.
        /// </summary>
        public class TMessage
        {
            public short len;
            public byte flag;
            public byte type;
            public TMessage()
            {
            }
        }
        #region Client
        /// <summary>
        /// 连接服务器
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="port"></param>
        /// <returns></returns>
        public virtual bool Connect(string ip, int port)
        {
            try
            {
                // The constructor resolves the host and connects synchronously; any failure lands
                // in the catch and returns false.
                _tcpClient = new TcpClient(ip, port);
                _networkStream = _tcpClient.GetStream();
                // The flag must be set before the thread starts, or the while loop in RecvData
                // would exit at once.
                _boolRead = true;
                Thread esVSocket = new Thread(new ThreadStart(RecvData));
                esVSocket.Name = "获取Socket数据线程";
                esVSocket.IsBackground = true;
                esVSocket.Start();
                return true;
            }
            catch
            {
                _boolRead = false;
                return false;
            }
        }
        /// <summary>
        /// Socket发送数据
        /// </summary>
        /// <param name="sendByte"></param>
        public virtual void Send(byte[] sendByte)
        {
            // Before Connect or after Close the data is silently dropped.
            if (_networkStream == null) { return; }
            if (_networkStream.CanWrite)
            {
                try
                {
                    _networkStream.Write(sendByte, 0, sendByte.Length);
                }
                catch
                {
                    // Stops the receive loop but leaves the stream open; only Close releases it.
                    _boolRead = false;
                    if (DisConnectedServer != null)
                        DisConnectedServer(this, new NetEventArgs(""));
                }
            }
        }
        /// <summary>
        /// 获取Socket数据
        /// </summary>
        /// <returns></returns>
        protected virtual void RecvData()
        {
            try
            {
                while (_boolRead)
                {
                    // A local copy is taken so the IOException handler can tell whether this
                    // stream is still the current one.
                    NetworkStream stream = _networkStream;
                    if (stream != null)
                    {
                        if (stream.DataAvailable)
                        {

                            try
                            {
                                TMessage tmsg = ReadMessageBegin();
                                if (tmsg == null)
                                    continue;

                                // A negative length makes the allocation throw, and the generic
                                // catch below swallows it, so the loop returns to scanning for
                                // '['.
                                byte[] body = ReadBytes(tmsg.len);

                                xorcoder((uint)tmsg.flag, body);

                                // A missing ']' drops the whole frame, and the next pass
                                // resynchronises on the following '['.
                                if (!ReadMessageEnd())
                                {
                                    continue;
                                }

                                // With no subscriber yet, the thread waits 500 ms once and checks
                                // again; if there is still none, the frame is discarded.
                                if (ReceivedDatagram == null)
                                {
                                    Thread.Sleep(500);
                                }

                                if (ReceivedDatagram != null)
                                {
                                    ReceivedDatagram(this, new NetEventArgs(body));
                                }
                            }
                            catch (System.IO.IOException)
                            {
                                // Close clears _boolRead before closing the stream, and a new
                                // Connect replaces _networkStream, so neither case raises a
                                // disconnect event here.
                                if (_boolRead && stream == _networkStream)
                                {
                                    _boolRead = false;
                                    if (DisConnectedServer != null)
                                        DisConnectedServer(this, new NetEventArgs(""));
                                }
                                return;
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    else
                    { return; }
                }
            }
            catch (SocketException ex)
            {
                _boolRead = false;
                // Only error code 10054 is reported as a disconnection; any other socket error is
                // rethrown on the receive thread.
                if (10054 == ex.ErrorCode)
                {
                    if (DisConnectedServer != null)
                        DisConnectedServer(this, new NetEventArgs(""));
                }
                else
                    throw ex;
            }
            catch (ObjectDisposedException odEx)
            {
                // Reached when stream.DataAvailable is called on a stream that Close has disposed;
                // the thread ends without raising an event.
                _boolRead = false;
                if (odEx != null) { odEx = null; }
            }
        }


        /// <summary>
        /// 断开连接
        /// </summary>
        public virtual void Close()
        {
            if (_networkStream == null) { return; }
            // Cleared first so the receive thread treats the errors caused by closing the stream
            // as a normal stop, not a lost connection.
            _boolRead = false;
            _networkStream.Close();
            _networkStream = null;
            _tcpClient.Close();
            _tcpClient = null;
        }

        #endregion

        private int Read(byte[] buf, int off, int len)
        {
            if (_networkStream == null)
            {
                // A plain Exception is thrown here, not an IOException, so ReadMessageBegin turns
                // it into a null result instead of a disconnect.
                throw new Exception("stream networkStream null");
            }
            return _networkStream.Read(buf, off, len);
        }
        private TMessage ReadMessageBegin()
        {
            try
            {
                TMessage message = new TMessage();
                byte b = ReadByte();
                // Discards every byte before the next '['. This blocks until one arrives or the
                // connection ends.
                while (b != VERSION_BEGIN)
                {
                    b = ReadByte();
                }
                message.len = ReadI16();
                message.flag = ReadByte();
                message.type = ReadByte();
                return message;
            }
            catch (System.IO.IOException)
            {
                // Rethrown so RecvData can treat a closed connection as a disconnect. Any other
                // exception produces null, which skips the frame.
                throw;
            }
            catch (Exception)
            {
                return null;
            }
        }
        private bool ReadMessageEnd()
        {
            byte b = ReadByte();
            if (b != VERSION_END)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Scratch buffers are reused on every call, so reads must come from one thread at a time.
        /// </summary>
        byte[] bin = new byte[1] { 0 };
        public byte ReadByte()
        {
            // NetworkStream.Read returns 0 when the peer has closed the connection.
            if (Read(bin, 0, 1) <= 0)
                throw new System.IO.IOException("connection closed");
            return bin[0];
        }

        byte[] i16in = new byte[2] { 0, 0 };
        private short ReadI16()
        {
            int got = 0;
            while (got < 2)
            {
                // Loops because a single Read may deliver only one of the two bytes.
                int n = Read(i16in, got, 2 - got);
                if (n <= 0)
                    throw new System.IO.IOException("connection closed");
                got += n;
            }
            // Converts from network order. For example, bytes 00 03 give 3 on any host.
            return System.Net.IPAddress.NetworkToHostOrder(BitConverter.ToInt16(i16in, 0));
        }

        private byte[] ReadBytes(int len)
        {
            byte[] bytes = new byte[len];
            int total = 0;
            while (total < len)
            {
                int count = Read(bytes, total, len - total);
                // A zero-length read ends the loop early, and the unread tail of the array stays
                // zero.
                if (count <= 0)
                    break;
                total += count;
            }
            return bytes;
        }

        /// <summary>
        /// Works in place, and the caller ignores the return value. Only the low byte of k matters:
        /// with flag 0x07, a body byte 0x41 becomes 0x46. Applying the same key again restores the
        /// byte.
        /// </summary>
        private byte[] xorcoder(uint k, byte[] b)
        {
            for (int i = 0; i < b.Length; i++)
            {
                uint b_val = ((uint)b[i]);
                b[i] = (byte)(b_val ^ k);
            }
            return b;
        }
    }
    public delegate void NetEvent(object sender, NetEventArgs e);
    /// <summary>
    /// Carries either text or bytes, depending on the constructor, and the other property stays
    /// null. Disconnect events pass an empty string, while data events pass the decoded body.
    /// </summary>
    public class NetEventArgs : EventArgs
    {
        string _readData;
        byte[] _readByte;

        public NetEventArgs(string readData)
        {
            _readData = readData;
        }
        public string readData
        {
            get { return _readData; }
        }
        public NetEventArgs(byte[] readByte)
        {
            _readByte = readByte;
        }
        public byte[] readByte
        {
            get { return _readByte; }
        }
    }
}
