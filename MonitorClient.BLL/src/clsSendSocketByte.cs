/*
 * Builds outgoing binary command frames. Each public get...Byte method appends its fields to the
 * instance's byte list through the write helpers, sets msg_type, and then calls getSendByte.
 * getSendByte puts a 9-byte header in front: version, type, payload length, and a sequence number
 * from the shared clsSocketCommConfig.msg_seq. It then XORs header and payload with a random
 * one-byte key and wraps the result as 0x5b, two length bytes, key, 0x01, body, 0x5d. Plain
 * strings go as ASCII in fixed widths, message text as GB2312, and 11-digit phone numbers as
 * 6-byte BCD. Failures are logged and mostly come back as null.
 */
using System;
using System.Text;
using MonitorClient.Log;
using System.Collections;
using MonitorClient.Model;
using System.Security.Cryptography;

namespace MonitorClient.BLL
{
    /// <summary>
    /// Not shareable between threads as written: payload bytes, scratch buffers and msg_type are
    /// per-instance fields with no locking. Only the sequence counter is locked.
    /// </summary>
    public class clsSendSocketByte
    {
        private const int czero = 48;

        /// <summary>
        /// Payload accumulator. It is only ever appended to in this class, so one instance's
        /// payload holds every byte written through it so far.
        /// </summary>
        ArrayList arrByte = new ArrayList();
        operateLog clsLog = new operateLog();  

        /// <summary>
        /// Scratch buffers reused by the fixed-size writers. write copies each byte into arrByte,
        /// so reusing them does not change bytes already queued.
        /// </summary>
        byte[] bout = new byte[1];
        byte[] i16out = new byte[2];
        byte[] i32out = new byte[4];
        byte[] i64out = new byte[8];
        /// <summary>
        /// Written unchanged as header byte 0. It stays 0 unless a caller sets it before building.
        /// </summary>
        public byte msg_ver;
        ushort msg_type = 0;
        /// <summary>
        /// Set from arrByte.Count in getSendByte. As a short, it limits a payload to 32767 bytes in
        /// the header.
        /// </summary>
        short msg_len = 0;
        /// <summary>
        /// Static so that all instances serialize their increments of the one shared sequence
        /// counter.
        /// </summary>
        private static readonly object msgSeqLock = new object();

        #region 发送指令
        /// <summary>
        /// 登录
        /// </summary>
        /// <returns>登录指令字节码</returns>
        public byte[] getLoginByet(string strEnterpriseCoding,string strUserName)
        {
            try
            {
                // Login payload is 48 bytes: a 32-byte enterprise code and a 16-byte user name,
                // each zero-padded or cut.
                this.writeString(strEnterpriseCoding, 32);
                this.writeString(strUserName, 16);

                msg_type = 0x0001;
                return this.getSendByte();
            }
            catch (Exception ex)
            {
                this.clsLog.WriteLog(1, "BLL_clsSendSocketByte_getLoginByet：" + ex.Message, 1);
                return null;
            }
        }
        /// <summary>
        /// 心跳
        /// </summary>
        /// <returns>心跳指令字节码</returns>
        public byte[] getHeartbeatByte()
        {
            try
            {
                // No payload: on a fresh instance the frame is 15 bytes, the 9-byte header plus 6
                // framing bytes.
                msg_type = 0x02;
                return this.getSendByte();
            }
            catch (Exception ex)
            {
                this.clsLog.WriteLog(1, "BLL_clsSendSocketByte_getHeartbeatByte：" + ex.Message, 1);
                return null;
            }
        }
        /// <summary>
        /// 请求数据订阅
        /// </summary>
        /// <returns>数据订阅指令字节码</returns>
        public byte[] getRequestDataSubscriptionByte(ArrayList arrCatList)
        {
            try
            {
                // Each item is expected as "oem,phone". Only items whose phone part is exactly 11
                // characters count. An item without a comma makes Split(',')[1] throw, so the
                // method logs and returns null.
                short validCount = 0;
                foreach (object objCat in arrCatList)
                {
                    if (objCat.ToString().Split(',')[1].Length == 11)
                    {
                        validCount++;
                    }
                }
                // The count goes first and the second pass uses the same 11-character test, so the
                // count always matches the entries written. Two valid items give 2 + 2×12 = 26
                // payload bytes.
                this.writeI16(validCount);
                for (short i = 0; i < arrCatList.Count; i++)
                {
                    if (arrCatList[i].ToString().Split(',')[1].Length == 11)
                    {
                        this.writeString(arrCatList[i].ToString().Split(',')[0], 6);
                        this.phoneWriteString(String2BCD(arrCatList[i].ToString().Split(',')[1]), 6);
                    }
                }
                msg_type = 0x03;
                return this.getSendByte();
            }
            catch (Exception ex)
            {
                this.clsLog.WriteLog(1, "BLL_clsSendSocketByte_getRequestDataSubscriptionByte：" + ex.Message, 1);
                return null;
            }
        }

        /// <summary>
        /// 指挥调度-点名请求
        /// </summary>
        /// <param name="strOem">车载台OEM</param>
        /// <param name="strPhone">车载台手机号</param>
        /// <returns>点名请求指令字节码</returns>
        public byte[] getNamedByte(string strOem, string strPhone)
        {
            try
            {
                writeString(strOem, 6);
                // If String2BCD returns null, write swallows the error and appends nothing,
                // leaving the phone field out of the payload.
                phoneWriteString(String2BCD(strPhone), 6);
                msg_type = 0x06;
                return this.getSendByte();
            }
            catch (Exception ex)
            {
                this.clsLog.WriteLog(1, "BLL_clsSendSocketByte_getNamedByte：" + ex.Message, 1);
                return null;
            }
        }

        /// <summary>
        /// 指挥调度-追踪
        /// </summary>
        /// <param name="strOem">车载台OEM</param>
        /// <param name="strPhone">车载台手机号</param>
        /// <param name="intInterval">上报时间间隔（秒）</param>
        /// <param name="intValidTime">追踪有效时长（分）</param>
        /// <returns>追踪指令字节码</returns>
        public byte[] getTrackByte(string strOem, string strPhone, int intInterval, int intValidTime)
        {
            try
            {
                writeString(strOem, 6);
                phoneWriteString(String2BCD(strPhone), 6);
                // The interval is sent in 2 bytes. The valid time passes through a short cast and
                // is then sent in a 4-byte big-endian field.
                writeI16((short)intInterval);
                writeI32((short)intValidTime);
                msg_type = 0x07;
                return this.getSendByte();
            }
            catch (Exception ex)
            {
                this.clsLog.WriteLog(1, "BLL_clsSendSocketByte_getTrackByte：" + ex.Message, 1);
                return null;
            }
        }

        /// <summary>
        /// 远程控制-信息息下发
        /// </summary>
        /// <param name="strOem">车载台OEM</param>
        /// <param name="strPhone">车载台手机号</param>
        /// <param name="intFLAG">标识（1中心广播菜单、2紧急呼叫中心广播、3普通呼叫中心广播）</param>
        /// <param name="strTEXT">文字信息</param>
        /// <returns>下发指令字节码</returns>
        public byte[] getMessageByte(string strOem, string strPhone, int intFLAG, string strTEXT)
        {
            try
            {
                writeString(strOem, 6);
                phoneWriteString(String2BCD(strPhone), 6);
                writeByte((byte)intFLAG);
                // The text is GB2312-encoded into a fixed 1024-byte field, so this payload is
                // always 6 + 6 + 1 + 1024 = 1037 bytes when the phone encodes.
                messageWriteString(strTEXT, 1024);
                msg_type = 0x08;
                return this.getSendByte();
            }
            catch (Exception ex)
            {
                this.clsLog.WriteLog(1, "BLL_clsSendSocketByte_getMessageByte：" + ex.Message, 1);
                return null;
            }
        }

        /// <summary>
        /// 指挥调度-通话控制
        /// </summary>
        /// <param name="strOem">车载台OEM</param>
        /// <param name="strPhone">车载台手机号</param>
        /// <param name="intFLAG">标识（0取消通话、1终端修改待拨打乘客号、2终端直接发起呼叫）</param>
        /// <param name="strPhoneNumber">乘客电话号码</param>
        /// <returns>通话控制指令字节码</returns>
        public byte[] getPhoneByte(string strOem, string strPhone, int intFLAG, string strPhoneNumber)
        {
            try
            {
                writeString(strOem, 6);
                phoneWriteString(String2BCD(strPhone), 6);
                writeByte((byte)intFLAG);
                // The passenger number is sent as ASCII in 20 bytes, not BCD like the terminal
                // phone.
                writeString(strPhoneNumber, 20);
                msg_type = 0x09;
                return this.getSendByte();
            }
            catch (Exception ex)
            {
                this.clsLog.WriteLog(1, "BLL_clsSendSocketByte_getPhoneByte：" + ex.Message, 1);
                return null;
            }
        }

        /// <summary>
        /// 当设置为拍照时使用下表中的参数
        /// </summary>
        /// <param name="strOem">车载台OEM</param>
        /// <param name="strPhone">车载台手机号</param>
        /// <param name="intChannel">摄像头通道ID</param>
        /// <param name="intShootCommand">拍摄控制命令</param>
        /// <param name="intInterval">拍照时间间隔/录制时间</param>
        /// <param name="intSaveSign">保存标志</param>
        /// <param name="intResolution">分辨率</param>
        /// <param name="intQuality">图像/视频质量</param>
        /// <param name="intBrightness">亮度</param>
        /// <param name="intContrast">对比度</param>
        /// <param name="intSaturation">饱和度</param>
        /// <param name="intChroma">色度</param>
        public byte[] getCameraByte(string strOem, string strPhone, int intChannel, int intShootCommand, int intInterval, int intSaveSign, int intResolution, int intQuality, int intBrightness, int intContrast, int intSaturation, int intChroma)
        {
            try
            {
                // The save flag is forced to 0 whatever the caller passes.
                intSaveSign = 0;
                writeString(strOem, 6);
                phoneWriteString(String2BCD(strPhone), 6);
                // Payload layout totals 24 bytes: 6 OEM, 6 phone, channel 1, shoot command 2,
                // interval 2, then seven single bytes. Each int keeps only its low 8 or 16 bits.
                writeByte((byte)intChannel);
                writeI16((short)intShootCommand);
                writeI16((short)intInterval);
                writeByte((byte)intSaveSign);
                writeByte((byte)intResolution);
                writeByte((byte)intQuality);
                writeByte((byte)intBrightness);
                writeByte((byte)intContrast);
                writeByte((byte)intSaturation);
                writeByte((byte)intChroma);
                msg_type = 0x0b;
                return this.getSendByte();
            }
            catch (Exception ex)
            {
                this.clsLog.WriteLog(1, "BLL_clsSendSocketByte_getCameraByte：" + ex.Message, 1);
                return null;
            }
        }

        /// <summary>
        /// 录音附加消息
        /// </summary>
        /// <param name="strOem">车载台OEM</param>
        /// <param name="strPhone">车载台手机号</param>
        /// <param name="intRecordingCommand"> 录音命令（0：停止录音；0x01-开始录音）</param>
        /// <param name="intRecordTime">录音时间（单位为秒，0 表示一直录音）</param>
        /// <param name="intSaveSign">保存标志（0：实时上传；1：保存）</param>
        /// <param name="intAudioSamplingRate">音频采样率（0：8k；1：22.05K；2：44.1K）</param>
        public byte[] getRecordByte(string strOem, string strPhone, int intRecordingCommand, int intRecordTime, int intSaveSign, int intAudioSamplingRate)
        {
            try
            {
                writeString(strOem, 6);
                phoneWriteString(String2BCD(strPhone), 6);
                // Payload is 18 bytes: 6 + 6, command 1, record time 2, save flag 2 (unlike the
                // camera command's 1), and sample rate 1.
                writeByte((byte)intRecordingCommand);
                writeI16((short)intRecordTime);
                writeI16((short)intSaveSign);
                writeByte((byte)intAudioSamplingRate);
                msg_type = 0x0c;
                return this.getSendByte();
            }
            catch (Exception ex)
            {
                this.clsLog.WriteLog(1, "BLL_clsSendSocketByte_getRecordByte：" + ex.Message, 1);
                return null;
            }
        }

        /// <summary>
        /// 电话号码进行BCD编码
        /// </summary>
        /// <param name="s">电话号码-11位</param>
        /// <returns>BCD编码-6位字节</returns>            
        public byte[] String2BCD(string s)
        {
            try
            {
                if (s.Length < 11)
                {
                    // The null reaches phoneWriteString, where write's empty catch drops it.
                    return null;
                }
                if (s.Length == 11)
                {
                    s = s.Insert(0, "0");
                }
                byte[] bytes = Encoding.ASCII.GetBytes(s.ToCharArray());
                byte[] ret = new byte[6];
                for (int i = 0; i < 6; i++)
                {
                    int h = bytes[i * 2] - 0x30;
                    int l = bytes[i * 2 + 1] - 0x30;
                    ret[i] = (byte)((h << 4 & 0xF0) | l & 0x0F);
                }
                return ret;
            }
            catch (Exception ex)
            {
                this.clsLog.WriteLog(1, "BLL_clsSendSocketByte_String2BCD：" + ex.Message, 1);
                return null;
            }
        }
        #endregion

        #region 发送字节码统一处理
        /// <summary>
        /// 获取发送字节流
        /// </summary>
        /// <returns>发送字节流</returns>
        private byte[] getSendByte()
        {
            try
            {
                // Must be set before getTypeHead, which copies msg_len into header bytes 3–4.
                msg_len = (short)arrByte.Count;
                byte[] bTypeHead = getTypeHead();
                // Header occupies bytes 0–8 and the payload follows from byte 9.
                byte[] arrSend = new byte[9 + arrByte.Count];
                for (int i = 0; i < arrSend.Length; i++)
                {
                    if (i < 9)
                    {
                        arrSend[i] = bTypeHead[i];
                    }
                    else
                    {
                        arrSend[i] = (byte)arrByte[i - 9];
                    }
                }

                //加密数据
                UInt32 uKey = returnKey();
                // The XOR rewrites arrSend in place and returns the same array.
                byte[] bEncryptSend = getEncryptByte(uKey, arrSend);

                // Frame = 0x5b, 2-byte big-endian body length, key, 0x01, encrypted body, 0x5d.
                // The length counts only the body (header + payload), so a heartbeat on a fresh
                // instance sends 0x00 0x09 here.
                byte[] ret = new byte[bEncryptSend.Length + 6];
                ret[0] = 0x5b;

                ret[1] = (byte)(0xff & bEncryptSend.Length >> 8);
                ret[2] = (byte)(0xff & bEncryptSend.Length);
                // The key goes unencrypted in the frame, so the receiver can XOR the body with it
                // again to recover the plain bytes.
                ret[3] = (byte)(uKey);
                ret[4] = 0x01;
                for (int i = 5; i < ret.Length - 1; i++)
                {
                    ret[i] = bEncryptSend[i - 5];
                }
                ret[ret.Length - 1] = 0x5d;

                return ret;
            }
            catch (Exception ex)
            {
                this.clsLog.WriteLog(1, "BLL_clsSendSocketByte_getSendByte：" + ex.Message, 1);
                return null;
            }
        }
        /// <summary>
        /// 获取一个0~254之间的随机数
        /// </summary>
        /// <returns>随机数</returns>
        private UInt32 returnKey()
        {
            try
            {
                byte[] bytes = new byte[4];
                // Four cryptographic random bytes seed a Random. Next(0, 0xFF) has an exclusive
                // upper bound, so the key is 0–254 and fits the single key byte. Any exception
                // yields key 1.
                RNGCryptoServiceProvider rngsp = new RNGCryptoServiceProvider();
                rngsp.GetBytes(bytes);
                Random rd = new Random(BitConverter.ToInt32(bytes, 0));
                return (uint)(rd.Next(0, 0xFF));
            }
            catch (Exception ex)
            {
                this.clsLog.WriteLog(1, "BLL_clsSendSocketByte_returnKey：" + ex.Message, 1);
                return 1;
            }
        }
        /// <summary>
        /// 加密返回byte数组
        /// </summary>
        private byte[] getEncryptByte(UInt32 key, byte[] sendByte)
        {
            try
            {
                // XOR with the same key twice restores the original byte, so the one routine
                // serves both directions.
                for (int i = 0; i < sendByte.Length; i++)
                {
                    UInt32 returnByte = sendByte[i];
                    sendByte[i] = (byte)(returnByte ^ key);
                }
                return sendByte;
            }
            catch (Exception ex)
            {
                this.clsLog.WriteLog(1, "BLL_clsSendSocketByte_getEncryptByte：" + ex.Message, 1);
                return null;
            }
        }
        /// <summary>
        /// 获取消息类型头
        /// </summary>
        private byte[] getTypeHead()
        {

            // Example: type 0x0b, 24 payload bytes, version 0 and sequence 5 give 00 00 0B 00 18
            // 00 00 00 05.
            byte[] ret = new byte[9];
            try
            {
                ret[0] = this.msg_ver;
                ret[1] = (byte)(0xFF & msg_type>> 8);
                ret[2] = (byte)(0xFF & msg_type);
                ret[3] = (byte)(0xFF & msg_len >> 8);
                ret[4] = (byte)(0xFF & msg_len);
                lock (msgSeqLock)
                {
                    // The counter is incremented before use and restarts at 1 after 9999999, so it
                    // always fits the 4 big-endian bytes that follow.
                    clsSocketCommConfig.msg_seq++;
                    if (clsSocketCommConfig.msg_seq > 9999999)
                    {
                        clsSocketCommConfig.msg_seq = 1;
                    }
                    ret[5] = (byte)(0xFF & (int)clsSocketCommConfig.msg_seq >> 24);
                    ret[6] = (byte)(0xFF & (int)clsSocketCommConfig.msg_seq >> 16);
                    ret[7] = (byte)(0xFF & (int)clsSocketCommConfig.msg_seq >> 8);
                    ret[8] = (byte)(0xFF & (int)clsSocketCommConfig.msg_seq);
                }
                return ret;
            }
            catch (Exception ex)
            {
                this.clsLog.WriteLog(1, "BLL_clsSendSocketByte_getTypeHead：" + ex.Message, 1);
                // A null header makes the copy loop in getSendByte throw, which its catch turns
                // into a null frame.
                return null;
            }
        }

        void writeByte(byte b)
        {
            bout[0] = b;
            write(bout, 1);
        }

        void writeI16(short i16)
        {
            // Big-endian: 300 is written as 0x01 0x2C.
            i16out[0] = (byte)(0xFF & i16 >> 8);
            i16out[1] = (byte)(0xFF & i16);
            write(i16out, 2);
        }

        void writeI32(Int32 i32)
        {
            i32out[0] = (byte)(0xFF & i32 >> 24);
            i32out[1] = (byte)(0xFF & i32 >> 16);
            i32out[2] = (byte)(0xFF & i32 >> 8);
            i32out[3] = (byte)(0xFF & i32);
            write(i32out, 4);
        }

        /// <summary>
        /// Eight big-endian bytes, most significant first.
        /// </summary>
        void writeI64(Int64 i64)
        {
            i64out[0] = (byte)(0xFF & i64 >> 56);
            i64out[1] = (byte)(0xFF & i64 >> 48);
            i64out[2] = (byte)(0xFF & i64 >> 40);
            i64out[3] = (byte)(0xFF & i64 >> 32);
            i64out[4] = (byte)(0xFF & i64 >> 24);
            i64out[5] = (byte)(0xFF & i64 >> 16);
            i64out[6] = (byte)(0xFF & i64 >> 8);
            i64out[7] = (byte)(0xFF & i64);
            write(i64out, 8);
        }

        void writeBytes(byte[] b, int n)
        {
            write(b, n);
        }

        /// <summary>
        /// Encoding.ASCII turns any non-ASCII character into '?'. write then pads or cuts to size.
        /// </summary>
        void writeString(string s, int size)
        {
            byte[] gb2312sz = Encoding.ASCII.GetBytes(s.ToCharArray());
            write(gb2312sz, size);
        }

        void messageWriteString(string s, int size)
        {
            // GB2312 uses two bytes for each Chinese character, so 1024 bytes hold about 512 of
            // them.
            Encoding gb2312 = Encoding.GetEncoding("GB2312");
            byte[] gb2312sz = gb2312.GetBytes(s);
            write(gb2312sz, size);
        }

        void phoneWriteString(byte[] b, int size)
        {
            write(b, size);
        }

        /// <summary>
        /// Length-prefixed field: a 4-byte big-endian size, then exactly size bytes, padded or cut.
        /// </summary>
        void writeVariant(byte[] b, int size)
        {
            writeI32(size);
            writeBytes(b, size);
        }

        /// <summary>
        /// Makes every field exactly n bytes: longer arrays are cut to n, shorter ones are
        /// zero-padded. Example: "AB" with n = 6 appends 41 42 00 00 00 00. A null array throws
        /// into the empty catch and nothing is appended.
        /// </summary>
        void write(byte[] array, int n)
        {
            try
            {
                int i = 0;
                if (array.Length > n)
                {
                    for (i = 0; i < n; i++)
                    {
                        arrByte.Add(array[i]);
                    }
                }
                else
                {
                    for (i = 0; i < array.Length; i++)
                    {
                        arrByte.Add(array[i]);
                    }
                    for (i = 0; i < n - array.Length; i++)
                    {
                        arrByte.Add((byte)0);
                    }
                }
            }
            catch { }
        }
        #endregion
    }
}
