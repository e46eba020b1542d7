/*
 * Drives the USB link to a terminal: it probes candidate devices, exchanges one-byte control
 * frames (AckFrame, NakFrame, EndFrame, ExitFrame), reads identity, version, operation logs and
 * configuration, and writes configuration sections and binary data back. Most exchanges are
 * request and acknowledge pairs: a frame is sent, often AES-encrypted through the shared
 * aesProvider, and succeeds only if one reply byte equals the value held in AckFrame. The IV is
 * set once in the static constructor and the key only by SetAesKeyFromText, so every encrypted
 * send and receive depends on that key having been set. Reading configuration loops over reply
 * frames, parses each with ApplyReceivedSettings and ACKs it until the end byte arrives. Writing
 * walks UploadAllSettings through a fixed, feature-gated order of UploadSection calls, each frame
 * wrapped by gt.bxg and sent by SendSetting, and then closes with the end frame. Many methods
 * catch every exception and report failure as false, null or -1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BFDX.Cryptography;
using BFDX.DP015P2.BaseClass.Datas;
using BFDX.IO.USB;
using ZalriVel.E2_CPS;

/// <summary>
/// 数据传输接口。
/// </summary>
internal static class UsbDriver
{
    #region 字段

    /// <summary>确认帧。</summary>
    private static readonly byte[] AckFrame;

    /// <summary>否定帧。</summary>
    private static readonly byte[] NakFrame;

    /// <summary>结束帧。</summary>
    private static readonly byte[] EndFrame;

    /// <summary>退出帧。</summary>
    private static readonly byte[] ExitFrame;

    /// <summary>设备标识。</summary>
    internal static string DeviceTag;

    /// <summary>
    /// One AES instance shared by every encrypted Transmit, ReceiveData and ReceiveReply call and
    /// by EncryptPayload and DecryptPayload. Its IV is set in the static constructor and its key
    /// only by SetAesKeyFromText, so a key change affects every later encrypted exchange in the
    /// class.
    /// </summary>
    private static AESsvr aesProvider;
    /// <summary>
    /// Used only by SetAesKeyFromText, to hash key text into the 16-byte AES key.
    /// </summary>
    private static MD5CryptoServiceProvider md5Provider;

    #endregion

    #region 构造函数

    /// <summary>
    /// 初始化数据帧与加密数据。
    /// </summary>
    static UsbDriver()
    {
        // Each control frame is a one-byte array built once here. ReceiveAck, ReceiveNak and
        // ReceiveReply do not read these arrays; they call the same ku methods again to get the
        // byte they compare against.
        AckFrame = new byte[1] { ku.coe() };
        NakFrame = new byte[1] { ku.cof() };
        EndFrame = new byte[1] { ku.cog() };
        ExitFrame = new byte[1] { ku.com() };

        //初始化AES数据
        DeviceTag = ResourceLoader.GetString(-1516028647);
        // No key is assigned here. Until SetAesKeyFromText runs, encrypted calls use whatever key
        // aesProvider already holds.
        aesProvider = new AESsvr();
        // The IV comes from a Base64 resource string and stays fixed for the life of the process.
        aesProvider.IV = Convert.FromBase64String(ResourceLoader.GetString(-1516028630));
        md5Provider = new MD5CryptoServiceProvider();
    }

    #endregion

    #region 联络验证

    /// <summary>
    /// 查找USB终端。
    /// </summary>
    /// <param name="handle">窗口句柄。</param>
    /// <param name="usb">通讯终端。</param>
    /// <returns>成功或失败。</returns>
    internal static bool FindUsbDevice(nint handle, out ProUSB usb)
    {
        DeviceInfo info;
        // SortedDevices() is called again on every loop test and every index, and candidates are
        // tried in the order it returns. For each candidate, hoc() yields the DeviceInfo used to
        // open a ProUSB on the window handle. The first candidate that passes ProUSB.Validation is
        // returned through usb, and the connections built for earlier candidates are dropped.
        for (int index = 0; index < DeviceCatalog2.SortedDevices().Length; index++)
        {
            info = DeviceCatalog2.SortedDevices()[index].hoc();
            usb = new ProUSB(handle, info, Constants.avi, 0, false);
            if (ProUSB.Validation(usb))
            {
                return true;
            }
        }
        // Reached when no candidate validated, including when the catalog is empty. usb is null
        // whenever the result is false.
        usb = null;
        return false;
    }

    /// <summary>
    /// 查找USB终端，并返回对应的设备。
    /// </summary>
    /// <param name="handle">窗口句柄。</param>
    /// <param name="usb">通讯终端。</param>
    /// <returns>找到的设备，失败时为null。</returns>
    internal static DeviceEntry FindUsbDeviceInfo(nint handle, out ProUSB usb)
    {
        DeviceInfo info;
        for (int index = 0; index < DeviceCatalog2.SortedDevices().Length; index++)
        {
            // Same probe as FindUsbDevice, but it also tells the caller which catalog entry
            // answered.
            info = DeviceCatalog2.SortedDevices()[index].hoc();
            usb = new ProUSB(handle, info, Constants.avi, 0, false);
            if (ProUSB.Validation(usb))
            {
                // The entry is looked up again by the same index, so it is the one whose info
                // produced the validated usb.
                return DeviceCatalog2.SortedDevices()[index];
            }
        }
        // Both outputs are null when nothing validated.
        usb = null;
        return null;
    }

    /// <summary>
    /// 握手。
    /// </summary>
    internal static bool SendHandshake(ProUSB usb)
    {
        // The command text comes from a resource. SendLoggedCommand sends it encrypted and
        // succeeds only if the terminal ACKs.
        string msg = ResourceLoader.GetString(-1516028213);

        return SendLoggedCommand(msg, usb);
    }

    /// <summary>
    /// 探测。
    /// </summary>
    internal static bool SendPingCommand(ProUSB usb)
    {
        // Same exchange as SendHandshake with a different command text.
        string msg = ResourceLoader.GetString(-1515997875);

        return SendLoggedCommand(msg, usb);
    }

    /// <summary>
    /// 复位。
    /// </summary>
    internal static bool SendResetCommand(ProUSB usb)
    {
        // Same exchange as SendHandshake with a different command text.
        string msg = ResourceLoader.GetString(-1515998062);

        return SendLoggedCommand(msg, usb);
    }

    /// <summary>
    /// 发送ASCII命令（不加密）。
    /// </summary>
    internal static bool SendAsciiCommand(ProUSB usb)
    {
        string msg = ResourceLoader.GetString(-1516028205);
        byte[] data = Encoding.ASCII.GetBytes(msg);
        // This is the only command here that is sent in clear. The ASCII bytes are copied into a
        // buffer 11 bytes longer, so the frame ends in 11 zero bytes; for example, a 5-character
        // command becomes a 16-byte frame.
        byte[] sendData = new byte[data.Length + 11];
        data.CopyTo(sendData, 0);

        // No ACK is awaited, so the result only reports whether usb.Transmit accepted the bytes.
        return Transmit(usb, sendData);
    }

    /// <summary>
    /// 基础发送。
    /// </summary>
    private static bool SendLoggedCommand(string msg, ProUSB usb)
    {
        try
        {
            // The log line is a resource prefix followed by the plain command text. It is written
            // before sending, so a failed attempt still leaves the command in the log.
            string commStr = ResourceLoader.GetString(-1516028185) + msg;
            TraceLog.eyi(commStr);

            // SendText with encrypt true ASCII-encodes the command and AES-encrypts it. The
            // one-byte ACK is read only if that transmit succeeded.
            if (SendText(usb, msg, true))
            {
                if (ReceiveAck(usb))
                {
                    // eyj(false) and eyq are the same success and failure logging pair that
                    // FinishStep uses. Any exception from sending or receiving falls through to
                    // the failure log.
                    TraceLog.eyj(false);
                    return true;
                }
            }
        }
        catch { }
        TraceLog.eyq();
        return false;
    }

    #endregion

    #region 命令发送函数

    /// <summary>
    /// 发送结束帧。
    /// </summary>
    internal static bool SendEndFrame(ProUSB usb)
    {
        try
        {
            // The end byte is sent in clear and no reply is read, so true means only that the byte
            // was written.
            if (ProUSB.Validation(usb) && usb.Transmit(EndFrame))
            {
                return true;
            }
        }
        catch { }

        return false;
    }

    /// <summary>
    /// 发送退出帧，并等待确认。
    /// </summary>
    internal static bool SendExitFrame(ProUSB usb)
    {
        try
        {
            // Unlike SendEndFrame, there is no Validation check first; a null usb throws inside
            // the try and ends as false. After the exit byte, one reply byte must equal the ACK
            // value.
            if (usb.Transmit(ExitFrame) && ReceiveAck(usb))
            {
                return true;
            }
        }
        catch { }

        return false;
    }

    /// <summary>
    /// 校验帧的CRC，校验通过后加密回送并等待确认。
    /// </summary>
    internal static bool VerifyFrameChecksum(ref byte[] data, ProUSB usb)
    {
        try
        {
            int length = data.Length;
            // The last byte of data must equal ComputeChecksum(data), which sums the bytes after
            // the 0x57 marker.
            if (data[length - 1] == ComputeChecksum(data))
            {
                // On a match, the whole frame, checksum included, is echoed back encrypted and the
                // terminal must ACK it. data is passed by ref but is never reassigned here;
                // Transmit encrypts into its own parameter.
                if (Transmit(usb, data, true) && ReceiveAck(usb))
                {
                    return true;
                }
            }
        }
        catch { }

        return false;
    }

    /// <summary>
    /// 读取指定地址的数据帧。
    /// </summary>
    internal static bool ReceiveFrame(ref byte[] data, int address, ProUSB usb)
    {
        // Reads page 0 of the given address.
        return ReceiveFrameBody(ref data, address, 0, usb);
    }

    /// <summary>
    /// 读取指定地址的数据帧。
    /// </summary>
    /// <param name="data">接收数组，长度即读取长度。</param>
    /// <param name="address">地址。</param>
    /// <param name="page">页。</param>
    /// <param name="usb">USB类。</param>
    /// <returns>成功或失败。</returns>
    internal static bool ReceiveFrameBody(ref byte[] data, int address, int page, ProUSB usb)
    {
        try
        {
            int length = data.Length;
            // Four-byte read request: the command byte, the address spread over two bytes with the
            // page added into the low nibble of the second, and the length. For address 0x123 and
            // page 2, request[1] is 0x12 and request[2] is 0x30 + 2 = 0x32.
            byte[] request = new byte[4];
            request[0] = 82;    //'R'
            request[1] = (byte)(address >> 4 & 255);
            // Only bits 0-11 of address are sent. page is added, not masked, so it must stay in
            // 0-15 to avoid changing the address bits.
            request[2] = (byte)((address << 4 & 255) + page);
            request[3] = (byte)length;

            if (ProUSB.Validation(usb))
            {
                byte[] reply;
                // The decrypted reply must be exactly length + 5 bytes and must end with a valid
                // checksum. For length 32, the reply is 37 bytes, and ReceiveData reads 48 raw
                // bytes because it rounds up to 16-byte blocks. The length byte sent in the
                // request is a byte cast, so only its low 8 bits go out.
                if (Transmit(usb, request, true) && ReceiveData(usb, length + 5, true, out reply) && reply[reply.Length - 1] == ComputeChecksum(reply))
                {
                    // The payload is the length bytes starting at offset 4. The reply therefore
                    // has 4 header bytes before it and the checksum byte after it.
                    Array.Copy(reply, 4, data, 0, length);
                    return true;
                }
            }
        }
        catch { }

        return false;
    }

    /// <summary>
    /// 发送命令，并等待确认。
    /// </summary>
    internal static bool SendFrame(byte[] data, ProUSB usb)
    {
        try
        {
            // Sends data in clear, exactly as given, and requires a one-byte ACK.
            if (ProUSB.Validation(usb) && usb.Transmit(data) && ReceiveAck(usb))
            {
                return true;
            }
        }
        catch { }

        return false;
    }

    /// <summary>
    /// 请求数据块。
    /// </summary>
    /// <param name="data">接收的8字节数据。</param>
    /// <param name="allowCrcErrCount">允许的CRC错误次数。</param>
    /// <param name="usb">USB类。</param>
    /// <returns>成功或失败。</returns>
    internal static bool SendDataBlockRequest(byte[] data, int allowCrcErrCount, ProUSB usb)
    {
        try
        {
            // Two-byte clear request: 0x10 followed by the allowed CRC error count plus one, cast
            // to a byte. For allowCrcErrCount 2, the second byte is 3.
            byte[] sendData = new byte[2];
            sendData[0] = 0x10;
            sendData[1] = (byte)(allowCrcErrCount + 1);

            if (!ProUSB.Validation(usb))
            {
                return false;
            }

            byte[] recData = null;
            // The terminal answers with exactly 8 raw bytes, which are copied into data. data must
            // hold at least 8 bytes, or Array.Copy throws and the catch returns false.
            if (usb.Transmit(sendData) && usb.Receive(ref recData, 8))
            {
                Array.Copy(recData, data, 8);

                // After the block arrives, an ACK is sent. The terminal's closing byte is then
                // read.
                if (!usb.Transmit(AckFrame))  //ACK
                {
                    return false;
                }

                if (usb.Receive(ref recData, 1))
                {
                    // Either accepted closing byte, 6 or 0x15, counts as success. Any other byte,
                    // or no byte, returns false, even though the 8 bytes are already in data.
                    if (recData[0] == 6 || recData[0] == 0x15)
                    {
                        return true;
                    }
                }
            }
        }
        catch { }

        return false;
    }

    /// <summary>
    /// 发送原始帧，并等待确认。
    /// </summary>
    internal static bool SendRawFrame(byte[] data, ProUSB usb)
    {
        try
        {
            // Same exchange as SendFrame(byte[], ProUSB): a clear transmit followed by a required
            // ACK.
            if (ProUSB.Validation(usb) && usb.Transmit(data) && ReceiveAck(usb))
            {
                return true;
            }
        }
        catch { }

        return false;
    }

    /// <summary>
    /// 发送命令并读取状态字节。
    /// </summary>
    /// <param name="data">发送命令。</param>
    /// <param name="usb">USB类。</param>
    /// <returns>状态字节，失败时为-1。</returns>
    internal static int SendAndReadStatus(byte[] data, ProUSB usb)
    {
        byte[] recData = null;

        try
        {
            // The command goes out in clear, and the first reply byte is kept as the status.
            if (ProUSB.Validation(usb) && usb.Transmit(data) && usb.Receive(ref recData, 1))
            {
                int recEnum = recData[0];

                // The status is returned only after this side ACKs it and the terminal ACKs back.
                // A status that was read but whose handshake then fails still yields -1. Valid
                // results are 0-255, which leaves -1 free to mean failure.
                if (usb.Transmit(AckFrame))
                {
                    if (ReceiveAck(usb))
                    {
                        return recEnum;
                    }
                }
            }
        }
        catch { }

        return -1;
    }

    /// <summary>
    /// 发送USB断开帧。
    /// </summary>
    public static bool SendDisconnect(ProUSB usb)
    {
        try
        {
            // The disconnect is a single clear NakFrame byte with no reply expected. ReadIdentity
            // and ReadDeviceInfoWithNumber send it after a failed read, and ProcessUploadCommand
            // sends it after a frame it cannot apply.
            if (ProUSB.Validation(usb) && usb.Transmit(NakFrame))
            {
                return true;
            }
        }
        catch { }

        return false;
    }

    /// <summary>
    /// 发送确认帧。
    /// </summary>
    private static bool SendAck(ProUSB usb)
    {
        try
        {
            // Sent after each received log or configuration frame; the loops that call it stop if
            // it fails.
            if (ProUSB.Validation(usb) && usb.Transmit(AckFrame))
            {
                return true;
            }
        }
        catch { }

        return false;
    }

    #endregion

    #region 数据接收

    /// <summary>
    /// 接收确认。
    /// </summary>
    private static bool ReceiveAck(ProUSB usb)
    {
        byte[] recData = null;

        try
        {
            // Reads exactly one raw, unencrypted byte.
            if (ProUSB.Validation(usb) && usb.Receive(ref recData, 1))
            {
                // True only when the byte equals ku.coe(), the value that also fills AckFrame. A
                // NAK or any other byte simply gives false.
                return recData[0] == ku.coe();
            }
        }
        catch { }

        return false;
    }

    /// <summary>
    /// 在指定秒数内等待确认，每500ms尝试一次。
    /// </summary>
    private static bool WaitForAck(ProUSB usb, int seconds)
    {
        byte[] recData = null;

        try
        {
            // count starts at seconds * 2, and the test count-- > 1 stops at 1, so there are
            // seconds * 2 - 1 receive attempts. Seconds 8 gives 15 attempts, seconds 1 gives one
            // attempt, and seconds 0 gives none.
            int count = seconds * 2;
            while (count-- > 1)
            {
                if (ProUSB.Validation(usb) && usb.Receive(ref recData, 1) && recData[0] == ku.coe())
                {
                    return true;
                }
                // The 500 ms pause follows every missed attempt, including the last. Time spent
                // waiting inside usb.Receive adds to the total.
                Thread.Sleep(500);
            }
        }
        catch { }

        return false;
    }

    /// <summary>
    /// 接收否定应答。
    /// </summary>
    private static bool ReceiveNak(ProUSB usb)
    {
        byte[] recData = null;

        try
        {
            if (ProUSB.Validation(usb) && usb.Receive(ref recData, 1))
            {
                // Mirror of ReceiveAck for the value that fills NakFrame.
                return recData[0] == ku.cof();
            }
        }
        catch { }

        return false;
    }

    /// <summary>
    /// 接收指定长度的数据。
    /// </summary>
    private static bool ReceiveData(ProUSB usb, int length, out byte[] data)
    {
        // Plain read with no decryption.
        return ReceiveData(usb, length, false, out data);
    }

    /// <summary>
    /// 接收指定长度的数据，可选解密。
    /// </summary>
    private static bool ReceiveData(ProUSB usb, int length, bool decrypt, out byte[] data)
    {
        data = null;

        if (decrypt)
        {
            int blockLength;
            // The raw read size is the plaintext length rounded up to a 16-byte boundary, always
            // adding a whole block when a length of 16 or more is already a multiple of 16. For
            // example, 10 reads 16, 16 reads 32 and 37 reads 48.
            if (length < 16)
            {
                blockLength = 16;
            }
            else
            {
                blockLength = (length / 16 + 1) * 16;
            }

            if (usb.Receive(ref data, blockLength))
            {
                data = aesProvider.Decrypt(data);
                // The decrypted length must match exactly; any other size counts as a failed read
                // and data is set back to null.
                if (data.Length == length)
                {
                    return true;
                }
                data = null;
                return false;
            }
            data = null;
            return false;
        }

        // Unencrypted path: reads exactly length raw bytes.
        if (usb.Receive(ref data, length))
        {
            return true;
        }
        data = null;
        return false;
    }

    /// <summary>
    /// 接收应答，单字节应答直接判断，其余按需解密。
    /// </summary>
    private static bool ReceiveReply(ProUSB usb, bool decrypt, out byte[] data)
    {
        data = null;

        // Receive without a length takes whatever the terminal sends as one reply, so the size is
        // known only afterwards.
        if (!usb.Receive(ref data))
        {
            data = null;
            return false;
        }

        if (!decrypt)
        {
            return true;
        }

        // A one-byte reply is a control byte and is never decrypted. It passes only if it equals
        // ku.coe, ku.cof, ku.col or ku.cog (the first, second and fourth also fill AckFrame,
        // NakFrame and EndFrame). data keeps that raw byte, so ProcessUploadCommand can recognise
        // the end byte and ReadLogRecords can stop on any one-byte reply.
        if (data.Length == 1)
        {
            return data[0] == ku.coe() || data[0] == ku.cof() || data[0] == ku.col() || data[0] == ku.cog();
        }

        // Any longer reply is decrypted. A null result is the only decryption failure detected
        // here; the decrypted length is not checked.
        data = aesProvider.Decrypt(data);
        if (data != null)
        {
            return true;
        }
        data = null;
        return false;
    }

    #endregion

    #region 相应函数合集

    /// <summary>
    /// 计算CRC校验和（采用1Bytes模式）
    /// </summary>
    /// <param name="data">数据数组</param>
    /// <returns>CRC校验和</returns>
    internal static byte ComputeChecksum(byte[] data)
    {
        int startPoint = 0, dataSumInt = 0;
        byte crc = 0;

        // The last byte holds the checksum itself, so only data[0] to data[Length-2] are scanned
        // and summed.
        int dataLength = data.Length - 1;  //CRC校验值不计入数据体和

        // Finds the first 0x57 byte. If there is none, the loop ends with startPoint equal to
        // dataLength.
        for (startPoint = 0; startPoint < dataLength; startPoint++)
        {
            if (data[startPoint] == 0x57)
            {
                break;
            }
        }

        // Summing starts four bytes after the marker, skipping the marker and the three bytes
        // after it. With no marker, startPoint lands past the end, the second loop does not run,
        // and the checksum is 0.
        startPoint = startPoint + 4;

        for (; startPoint < dataLength; startPoint++)
        {
            dataSumInt = dataSumInt + data[startPoint];
        }
        // The checksum is the byte sum modulo 256. For [0x57, a, b, c, 0x10, 0xF5, crc], only 0x10
        // + 0xF5 = 0x105 is summed, giving 0x05.
        crc = Convert.ToByte(dataSumInt % 256);

        return crc;
    }

    #endregion

    #region 加密解密

    /// <summary> 
    /// 由文本设置AES密钥
    /// </summary>
    /// <param name="key">密钥文本</param>
    internal static void SetAesKeyFromText(string key)
    {
        // Null is normalised so that the ASCII encoding and hashing below never see null.
        if (string.IsNullOrEmpty(key))
            key = string.Empty;
        byte[] md5Bytes = Encoding.ASCII.GetBytes(key);
        // An MD5 digest is always 16 bytes, so key text of any length becomes a 128-bit AES key.
        // Encoding.ASCII turns non-ASCII characters into '?' before hashing, so keys that differ
        // only in such characters produce the same AES key.
        md5Bytes = md5Provider.ComputeHash(md5Bytes);
        aesProvider.Key = md5Bytes;
    }

    /// <summary> 
    /// 安全应答数据加密AES
    /// </summary>
    /// <param name="data">待加密的明文</param>
    /// <returns>加密后的数据</returns>
    internal static byte[] EncryptPayload(byte[] data)
    {
        // Lets other classes encrypt with the shared aesProvider, so their payloads use the same
        // key and IV as the frames sent here.
        return aesProvider.Encrypt(data);
    }

    /// <summary> 
    /// 安全应答数据解密AES
    /// </summary>
    /// <param name="data">待解密的数据</param>
    /// <returns>解密后的数据</returns>
    internal static byte[] DecryptPayload(byte[] data)
    {
        // Decrypts with the same shared key and IV used by ReceiveData and ReceiveReply.
        return aesProvider.Decrypt(data);
    }

    #endregion

    #region 私有方法

    /// <summary>
    /// 发送文本（不加密）。
    /// </summary>
    private static bool SendText(ProUSB usb, string text)
    {
        // Clear-text overload.
        return SendText(usb, text, false);
    }

    /// <summary>
    /// 发送ASCII文本。
    /// </summary>
    private static bool SendText(ProUSB usb, string text, bool encrypt)
    {
        // A null text is sent as an empty frame instead of throwing.
        if (text == null)
        {
            text = string.Empty;
        }
        byte[] data = Encoding.ASCII.GetBytes(text);
        return Transmit(usb, data, encrypt);
    }

    /// <summary>
    /// 发送数据（不加密）。
    /// </summary>
    private static bool Transmit(ProUSB usb, byte[] data)
    {
        // Clear-text overload.
        return Transmit(usb, data, false);
    }

    /// <summary>
    /// 发送数据，可选加密。
    /// </summary>
    private static bool Transmit(ProUSB usb, byte[] data, bool encrypt)
    {
        if (encrypt)
        {
            // Only the local parameter is replaced; the caller's variable still refers to the
            // original plaintext array.
            data = aesProvider.Encrypt(data);
        }
        return usb.Transmit(data);
    }

    #endregion

    #region 终端信息

    /// <summary>
    /// 读取终端序列号。
    /// </summary>
    /// <param name="usb">USB类。</param>
    /// <param name="identity">序列号。</param>
    /// <param name="validate">是否校验序列号。</param>
    /// <returns>成功或失败。</returns>
    internal static bool ReadIdentity(ProUSB usb, out string identity, bool validate)
    {
        // The request body is two bytes, 2 followed by 0. It is wrapped by gt.bxg with ku.coh(),
        // the same wrapping used by the other read requests in this class.
        byte[] request = new byte[2];
        request[0] = 2;
        request = gt.bxg(ku.coh(), request);

        byte[] reply;
        // The reply must decrypt to exactly 170 bytes. A one-byte control reply passes
        // ReceiveReply but fails this length test.
        if (Transmit(usb, request, true) && (ReceiveReply(usb, true, out reply) && reply.Length == 170))
        {
            byte[] snBytes = new byte[16];
            // The identity is the 16 bytes at offset 8, turned into a string by gr.bxd.
            Array.Copy(reply, 8, snBytes, 0, 16);
            identity = gr.bxd(snBytes);
            // With validate false, any decoded identity is accepted. With validate true, adp.hdy
            // must also accept it, or the call fails just as if the read had failed.
            if (!validate)
            {
                return true;
            }
            if (adp.hdy(identity))
            {
                return true;
            }
        }

        // Every failure path clears identity and sends the NakFrame disconnect byte. Exceptions
        // are not caught in this method.
        identity = string.Empty;
        SendDisconnect(usb);
        return false;
    }

    /// <summary>
    /// 读取操作日志。
    /// </summary>
    /// <param name="usb">USB类。</param>
    /// <returns>日志列表，失败时为null。</returns>
    internal static List<OperLogEntry> ReadLogRecords(ProUSB usb)
    {
        byte[] request = new byte[2];
        // The log request body starts with 60. It is sent once, and replies are then read in a
        // loop.
        request[0] = 60;
        request = gt.bxg(ku.coh(), request);

        List<OperLogEntry> entries = new List<OperLogEntry>();
        if (!Transmit(usb, request, true))
        {
            return null;
        }

        while (true)
        {
            byte[] reply;
            // The loop ends on a failed receive or on any one-byte control reply. In both cases
            // the entries gathered so far are sorted and returned, so a reply stream that stops
            // early gives a partial list, not null.
            if (!ReceiveReply(usb, true, out reply) || reply.Length == 1)
            {
                break;
            }

            // Each reply holds an 8-byte header and 2 trailing bytes around a body of 32-byte
            // records. For example, a 138-byte reply has a 128-byte body, which is 4 records.
            int length = reply.Length - 10;
            // A body that is not a whole number of records aborts the whole read with null.
            // Records already parsed from earlier replies are discarded.
            if (length % 32 != 0)
            {
                return null;
            }

            byte[] body = new byte[length];
            Array.Copy(reply, 8, body, 0, length);

            int count = length / 32;
            for (int index = 0; index < count; index++)
            {
                // Record layout: the ID is read by gr.hiy at offset 0, ahead of seven time bytes
                // at offsets 4-10, the operation type at byte 11 and twenty content bytes at
                // offsets 12-31.
                byte[] record = new byte[32];
                Array.Copy(body, index * 32, record, 0, 32);

                OperLogEntry entry = new OperLogEntry();
                entry.ID = gr.hiy(record, 0);

                byte[] time = new byte[7];
                Array.Copy(record, 4, time, 0, 7);
                // Each of the seven time bytes is passed as a separate number to the resource
                // format string, so their order and padding on screen come from that string.
                entry.Time = string.Format(ResourceLoader.GetString(-1516028169), time[0], time[1], time[2], time[3], time[4], time[5], time[6]);
                // The type byte is cast straight to LogOperType. A value outside the enum is kept
                // as is, gets the fallback text from GetLogOperTypeText, and takes the non-power
                // content path.
                entry.LogOperType = (LogOperType)record[11];

                byte[] content = new byte[20];
                Array.Copy(record, 12, content, 0, 20);
                entry.LogOperTypeStr = GetLogOperTypeText(entry.LogOperType);

                if (entry.LogOperType == LogOperType.Power)
                {
                    // Power records use content[0] as the power type, content[1] as the knob value
                    // and content[2] as the battery rate. The other 17 content bytes are ignored.
                    PowerData power = new PowerData();
                    power.PowerType = (PowerType)content[0];
                    power.KnobNum = content[1];
                    power.BatRate = content[2];
                    entry.PowerOperData = power;
                    entry.LogOperContent = string.Format(ResourceLoader.GetString(-1516028255),
                        GetPowerTypeText(power.PowerType),
                        ResourceText.GetText(2355),
                        power.KnobNum,
                        ResourceText.GetText(2356),
                        power.BatRate);
                }
                else
                {
                    // Every non-power record, whatever its type, reads only content[0], as the
                    // knob value.
                    entry.KnobOperData = content[0];
                    entry.LogOperContent = string.Format(ResourceLoader.GetString(-1516028345), ResourceText.GetText(2355), entry.KnobOperData);
                }
                entries.Add(entry);
            }

            // Each reply is ACKed after all its records are parsed. A failed ACK stops reading but
            // keeps the records received so far.
            if (!SendAck(usb))
            {
                break;
            }
        }

        // Records arrive in the terminal's storage order; SortLogEntries sets the order shown to
        // the user.
        return SortLogEntries(entries);
    }

    /// <summary>
    /// 按编号倒序排列日志，存在回绕标记时按回绕点分段排列。
    /// </summary>
    private static List<OperLogEntry> SortLogEntries(List<OperLogEntry> entries)
    {
        // An ID of uint.MaxValue is the wrap marker. Split ordering applies only when exactly one
        // such marker exists.
        OperLogEntry[] markers = entries.Where(e => e.ID == uint.MaxValue).ToArray();
        int splitIndex = -1;

        if (markers.Count() == 1)
        {
            int markerIndex = entries.IndexOf(markers[0]);
            int count = entries.Count;

            // A jump means an ID more than 1000 away from the first ID of the searched range. The
            // range before the marker is searched first, and the range after it only if that finds
            // nothing.
            splitIndex = FindIdGap(0, markerIndex, entries);
            if (splitIndex == -1)
            {
                splitIndex = FindIdGap(markerIndex + 1, count, entries);
            }

            if (splitIndex != -1)
            {
                List<OperLogEntry> part = new List<OperLogEntry>();
                List<OperLogEntry> result = new List<OperLogEntry>();

                // Jump before the marker: the run from the jump through the marker goes first,
                // newest first, followed by everything else in descending order. For example, IDs
                // [5, 6, 7, 2000, 2001, MAX, 8, 9] give split 3 and the result [MAX, 2001, 2000,
                // 9, 8, 7, 6, 5].
                if (splitIndex < markerIndex)
                {
                    part = entries.GetRange(splitIndex, markerIndex - splitIndex + 1);
                    entries.RemoveRange(splitIndex, markerIndex - splitIndex + 1);
                    part = part.OrderByDescending(e => e.ID).ToList();
                    result.AddRange(part);
                    entries = entries.OrderByDescending(e => e.ID).ToList();
                    result.AddRange(entries);
                }
                else
                {
                    // Jump after the marker: the entries strictly between the marker and the jump
                    // move to the end. For example, IDs [MAX, 10, 11, 3000, 3001] give split 3,
                    // the moved part [10, 11], and the result [MAX, 3001, 3000, 11, 10].
                    part = entries.GetRange(markerIndex + 1, splitIndex - markerIndex - 1);
                    entries.RemoveRange(markerIndex + 1, splitIndex - markerIndex - 1);
                    entries = entries.OrderByDescending(e => e.ID).ToList();
                    result.AddRange(entries);
                    part = part.OrderByDescending(e => e.ID).ToList();
                    result.AddRange(part);
                }
                return result;
            }
        }

        // With zero markers, more than one, or one marker but no ID jump, the whole log is
        // simply ordered by descending ID.
        entries = entries.OrderByDescending(e => e.ID).ToList();

        return entries;
    }

    /// <summary>
    /// 在区间内查找与起始编号相差超过1000的位置。
    /// </summary>
    /// <returns>位置，未找到时为-1。</returns>
    private static int FindIdGap(int start, int end, List<OperLogEntry> entries)
    {
        // An empty range returns -1 at once; this happens, for example, when the marker is at
        // index 0 and the range before it is searched.
        if (start >= end)
        {
            return -1;
        }

        // Every ID is compared with the range's first ID, not with its neighbour, so a steady
        // climb of more than 1000 in total also counts as a jump. The index returned is the first
        // entry past that distance.
        uint firstId = entries[start].ID;
        for (int index = start + 1; index < end; index++)
        {
            uint id = entries[index].ID;
            if (Math.Abs((long)(id - firstId)) > 1000L)
            {
                return index;
            }
        }

        return -1;
    }

    /// <summary>
    /// 日志类型文本。
    /// </summary>
    private static string GetLogOperTypeText(LogOperType type)
    {
        switch (type)
        {
            case LogOperType.Power:
                return ResourceText.GetText(2354);
            case LogOperType.Knob:
                return ResourceText.GetText(2355);
        }
        // Types other than Power and Knob fall back to the same text as Power.
        return ResourceText.GetText(2354);
    }

    /// <summary>
    /// 电源操作文本。
    /// </summary>
    private static string GetPowerTypeText(PowerType type)
    {
        switch (type)
        {
            case PowerType.PowerOff:
                return ResourceText.GetText(2357);
            case PowerType.PowerOn:
                return ResourceText.GetText(2358);
        }
        // Power types other than PowerOff and PowerOn fall back to the PowerOff text.
        return ResourceText.GetText(2357);
    }

    /// <summary>
    /// 读取终端信息与编号。
    /// </summary>
    internal static bool ReadDeviceInfoWithNumber(ProUSB usb, out string info, out int number)
    {
        byte[] request = new byte[2];
        // The request body starts with 43 and uses the same ku.coh() wrapping as the other reads.
        request[0] = 43;
        request = gt.bxg(ku.coh(), request);

        byte[] reply;
        // The reply must decrypt to exactly 62 bytes. The 48 bytes at offset 8 become the info
        // text through gr.bxe, and gr.hix reads the number at offset 56, right after that text.
        if (Transmit(usb, request, true) && (ReceiveReply(usb, true, out reply) && reply.Length == 62))
        {
            byte[] infoBytes = new byte[48];
            Array.Copy(reply, 8, infoBytes, 0, 48);
            info = gr.bxe(infoBytes);
            number = gr.hix(reply, 56);
            return true;
        }

        // Failure clears both outputs and sends the disconnect byte, as ReadIdentity does.
        info = string.Empty;
        number = 0;
        SendDisconnect(usb);
        return false;
    }

    /// <summary>
    /// 读取终端型号与版本。
    /// </summary>
    internal static DeviceInfo2 ReadDeviceConfig(ProUSB usb, bool strict)
    {
        try
        {
            byte[] request = new byte[2];
            // The request body starts with 1. The version block is the 16 bytes at offset 8 of the
            // decrypted reply, and zj.gdf parses it using the caller's strict flag.
            request[0] = 1;
            request = gt.bxg(ku.coh(), request);

            TraceLog.eyi(ResourceLoader.GetString(-1516030214));
            if (Transmit(usb, request, true))
            {
                byte[] reply;
                // The reply length is not checked. A one-byte control reply, or any reply under 24
                // bytes, makes Array.Copy throw, and the catch turns that into null.
                if (ReceiveReply(usb, true, out reply))
                {
                    TraceLog.eyj(false);
                    byte[] versionBytes = new byte[16];
                    Array.Copy(reply, 8, versionBytes, 0, 16);

                    DeviceInfo2 info;
                    if (zj.gdf(versionBytes, out info, strict))
                    {
                        return info;
                    }
                }
            }
        }
        catch { }

        return null;
    }

    /// <summary>
    /// 读取终端版本；未知型号时按默认设备构造信息。
    /// </summary>
    internal static DeviceInfo2 ReadDeviceVersionInfo(ProUSB usb)
    {
        try
        {
            byte[] request = new byte[2];
            request[0] = 1;
            request = gt.bxg(ku.coh(), request);

            TraceLog.eyi(ResourceLoader.GetString(-1516030214));
            if (Transmit(usb, request, true))
            {
                byte[] reply;
                if (ReceiveReply(usb, true, out reply))
                {
                    TraceLog.eyj(false);
                    byte[] versionBytes = new byte[16];
                    Array.Copy(reply, 8, versionBytes, 0, 16);

                    DeviceInfo2 info;
                    // Same request and 16-byte block as ReadDeviceConfig, but parsing is always
                    // strict. An unrecognised model is not a failure: a description is built below
                    // instead.
                    if (zj.gdf(versionBytes, out info, true))
                    {
                        return info;
                    }

                    // Fallback path: the first 8 version bytes are read as the ASCII model name,
                    // and one resource string fills both name arguments of the entry.
                    string model = Encoding.ASCII.GetString(versionBytes, 0, 8);
                    // Every unrecognised model gets these same four capability sizes and five
                    // function sets, plus SupportFlags.All.
                    Capability[] capabilities = new Capability[4];
                    capabilities[0] = DialogSizes.GetLargeDialog();
                    capabilities[1] = DialogSizes.GetSmallDialog();
                    capabilities[2] = DialogSizes.GetIconSize();
                    capabilities[3] = DialogSizes.GetSettingsDialog();

                    DeviceFunctionBase[] functions = new DeviceFunctionBase[5];
                    functions[0] = FunctionCatalog.ProtocolA;
                    functions[1] = FunctionCatalog.ProtocolB;
                    functions[2] = FunctionCatalog.ProtocolC;
                    functions[3] = FunctionCatalog.ProtocolD;
                    functions[4] = FunctionCatalog.ProtocolK;

                    DeviceEntry entry = new DeviceEntry(DeviceCatalog2.CreateDeviceInfo(), ResourceLoader.GetString(-1516028343), model, ResourceLoader.GetString(-1516028343),
                        capabilities, true, functions, string.Empty, null, SupportFlags.All, false, true, true, false, false);

                    // gr.bxd reads two numbers at offsets 8 and 10 of the version block, and they
                    // are stored as a Capability. Bytes 12-14 become a three-part Version, and
                    // byte 15 is not used.
                    int major = gr.bxd(versionBytes, 8);
                    int minor = gr.bxd(versionBytes, 10);
                    info = new DeviceInfo2(entry);
                    info.elv(new Capability(major, minor));
                    info.elv(new Version((int)versionBytes[12], (int)versionBytes[13], (int)versionBytes[14]));
                    return info;
                }
            }
        }
        catch { }

        return null;
    }

    #endregion

    #region 读取配置

    /// <summary>
    /// 从终端读取全部配置。
    /// </summary>
    /// <param name="form">当前窗体。</param>
    /// <param name="config">终端配置。</param>
    /// <param name="container">配置容器。</param>
    /// <param name="usb">USB类。</param>
    /// <returns>成功或失败。</returns>
    public static bool ProcessUploadCommand(Form form, DeviceConfig config, ConfigContainer container, ProUSB usb)
    {
        // Reads configuration from the terminal into container. deviceText is built from the
        // identity already in container and is appended to the error messages.
        var identity = container.__nfe7929eb2273da8026ff605c();
        string deviceText = string.Format(ResourceLoader.GetString(-1516028335), identity.GetPduType().GetPduSn(), identity.GetPhotoInfo().ToString(), identity.GetCupType().ToString());

        // If the read request cannot be sent, the method returns false without showing any
        // message.
        if (RequestSettings(usb))
        {
            while (true)
            {
                byte[] reply;
                // A failed or undecryptable reply ends the read with an error message. This path
                // does not send the disconnect byte.
                if (!ReceiveReply(usb, true, out reply))
                {
                    MessageBoxHelper.Display(form, string.Concat(ResourceText.GetText(5640), deviceText));
                    return false;
                }

                // A single end byte (the value in EndFrame) means every section has been sent. The
                // collected container is then applied through config's section object, and only
                // that step decides between the success and failure messages.
                if (reply.Length == 1 && reply[0] == ku.cog())
                {
                    TraceLog.eyn();
                    if (config.__na70a96a06de5b09c06e19e3c().__nc21c8ba641eab9ec790a9f67(container))
                    {
                        MessageBoxHelper.Display(form, ResourceText.GetText(5634));
                        return true;
                    }
                    MessageBoxHelper.Display(form, ResourceText.GetText(5650), string.Concat(ResourceText.GetText(5654), deviceText));
                    return false;
                }

                // A frame that cannot be parsed leaves the loop, and a one-byte ACK or NAK reply
                // counts as one because it is shorter than 6 bytes. The disconnect byte and an
                // error message follow.
                if (!ApplyReceivedSettings(reply, container))
                {
                    break;
                }

                // Each applied frame is ACKed so the next one is sent. If the ACK fails, the read
                // ends with an error message but without the disconnect byte.
                if (!SendAck(usb))
                {
                    MessageBoxHelper.Display(form, string.Concat(ResourceText.GetText(5640), deviceText));
                    return false;
                }
            }

            // Reached only through the break on an unparseable frame.
            SendDisconnect(usb);
            MessageBoxHelper.Display(form, string.Concat(ResourceText.GetText(5654), deviceText));
        }

        return false;
    }

    /// <summary>
    /// 发送读配置请求。
    /// </summary>
    private static bool RequestSettings(ProUSB usb)
    {
        try
        {
            // The read request is ku.coh() wrapped by gt.bxg with no body, sent encrypted. The
            // answers are collected by ProcessUploadCommand, not here.
            byte[] request = gt.bxg(ku.coh());
            if (Transmit(usb, request, true))
            {
                return true;
            }
        }
        catch { }

        return false;
    }

    /// <summary>
    /// 解析接收到的配置帧并写入容器。
    /// </summary>
    /// <param name="frame">配置帧。</param>
    /// <param name="container">配置容器。</param>
    /// <returns>成功或失败。</returns>
    public static bool ApplyReceivedSettings(byte[] frame, ConfigContainer container)
    {
        // Frame layout: two start bytes, a length read by gr.bxd at offset 2, the setting kind at
        // offset 4, an item count at offset 6, the items from offset 8, and a stop byte at the
        // end. Six bytes lie outside the length.
        if (frame.Length < 6)
        {
            TraceLog.eyi(string.Format(ResourceLoader.GetString(-1516028400), frame.Length));
            return false;
        }

        // The first two bytes must equal ku.coc() and ku.cok(), and the last byte must equal
        // ku.cod().
        if (frame[0] != ku.coc() || frame[1] != ku.cok() || frame[frame.Length - 1] != ku.cod())
        {
            TraceLog.eyk(ResourceLoader.GetString(-1516029621));
            return false;
        }

        int length = gr.bxd(frame, 2);
        // The length covers bytes 4 through the end of the items, so the frame is length + 6
        // bytes. For example, 3 items of 20 bytes give length 4 + 60 = 64, a 70-byte frame, and
        // items at offsets 8, 28 and 48.
        if (frame.Length != length + 6)
        {
            TraceLog.eyi(string.Format(ResourceLoader.GetString(-1516029535), frame.Length));
            return false;
        }

        // A zero length, or a zero count below, is an empty section and is accepted without
        // touching the container.
        if (length == 0)
        {
            return true;
        }

        int count = gr.bxd(frame, 6);
        if (count == 0)
        {
            return true;
        }

        // The item area, length - 4 bytes, must divide evenly into count items; otherwise the
        // frame is rejected.
        if ((length - 4) % count != 0)
        {
            return false;
        }

        // counts supplies the per-section index given to each parser, and frame[4] chooses the
        // section kind.
        rr counts = container.__ncc598fca0f456d3da917752f().__na70a96a06de5b09c06e19e3c();
        SettingKind kind = (SettingKind)frame[4];
        TraceLog.eyi(string.Concat(ResourceLoader.GetString(-1516028354), kind.ToString()));

        int size = (length - 4) / count;
        // One buffer is refilled for every item, so a parser that kept a reference to item would
        // see it overwritten by the next record.
        byte[] item = new byte[size];
        for (int index = 0; index < count; index++)
        {
            Array.Copy(frame, index * size + 8, item, 0, size);

            switch (kind)
            {
                // These kinds, and any kind not listed, are accepted and their items ignored.
                case SettingKind.Password:
                case SettingKind.RemotoControl:
                case SettingKind.OptionSettings:
                case SettingKind.Network:
                case SettingKind.USBSwitch:
                case SettingKind.SelpKey:
                default:
                    break;
                // The identity is read from the frame at offset 8 (the first 16 bytes of the item
                // area), not from item. The method returns after the first item, skipping the rest
                // of the loop and the final log line. An identity that adp.hdy rejects is stored
                // as empty.
                case SettingKind.IdentityInfo:
                    byte[] snBytes = new byte[16];
                    Array.Copy(frame, 8, snBytes, 0, 16);
                    string identity = gr.bxd(snBytes);
                    if (!adp.hdy(identity))
                    {
                        identity = string.Empty;
                    }
                    container.__nfe7929eb2273da8026ff605c().elv(identity);
                    TraceLog.eyi(string.Format(ResourceLoader.GetString(-1516027967), identity, BFDX.SnNumber.TryCovertToSnNumberString(identity)));
                    return true;
                case SettingKind.GeneralSettings:
                    // The special-device flag comes from the identity currently stored in
                    // container, so it depends on an IdentityInfo frame having been applied
                    // earlier in the same read.
                    if (!zj.gdf(counts.__n499fd7696176693326d5d0a4(), item, container.__nc21c8ba641eab9ec790a9f67(), DeviceCatalog2.IsSpecialDevice(container.__nfe7929eb2273da8026ff605c().GetPduType().GetPduSn())))
                    {
                        return false;
                    }
                    break;
                case SettingKind.ButtonSettings:
                    // Each remaining kind calls a zj parser with its index from counts, the item
                    // and its target in container. A false result rejects the whole frame, and
                    // items parsed before the failing one are not undone.
                    if (!zj.gdf(counts.__n4ae2c4c90f96722fd1e42a2f(), item, container.GetButtons()))
                    {
                        return false;
                    }
                    break;
                case SettingKind.ShortMessage:
                    if (!zj.gdf(counts.__n958dc18e78a5cb6311dea444(), item, container.__n5cb87cdb64a85cc03aa06365()))
                    {
                        return false;
                    }
                    break;
                case SettingKind.EncryptSettings:
                    if (!zj.gdf(counts.__naebd64a3822c0966acc27301(), item, container.__n58e349b376de202c1d2fff8f()))
                    {
                        return false;
                    }
                    break;
                case SettingKind.EncryptBase:
                    if (!zj.gdf(counts.__nf5219ad633252da91a772595(), item, container.__n25f59df38ff51a09b0047730()))
                    {
                        return false;
                    }
                    break;
                case SettingKind.EncryptARC:
                    if (!zj.gdf(counts.__n50a9a36ee2de3fa0ae1d75b1(), item, container.__n9baccce676556e49aa99b3fe()))
                    {
                        return false;
                    }
                    break;
                case SettingKind.EncryptAES:
                    if (!zj.gdf(counts.__n4a077af4cbb609206dd5f72b(), item, container.__ncd9e794111d0854a26aa515c()))
                    {
                        return false;
                    }
                    break;
                case SettingKind.MenuSettings:
                    if (!zj.gdf(counts.__n182aadbb20c225ec0518a178(), item, container.__nbd5195dbd2bcdfd24719f770()))
                    {
                        return false;
                    }
                    break;
                case SettingKind.GPSSettings:
                    if (!zj.gdf(counts.__n5cf675a641b92de28c1c4bed(), item, container.__n0ff67540acff964708b0bb85()))
                    {
                        return false;
                    }
                    break;
                case SettingKind.SignalingSystem:
                    if (!zj.gdf(counts.__n219bd96586da837ea969dc2f(), item, container.__nb9a5e0ead8b169324d834fd9()))
                    {
                        return false;
                    }
                    break;
                case SettingKind.MDC:
                    // MDC and DigitalRedAlert items go into the same container object as
                    // SignalingSystem, through gdg and gdh instead of gdf.
                    if (!zj.gdg(counts.__n24565baced75d2e0ba8bbd55(), item, container.__nb9a5e0ead8b169324d834fd9()))
                    {
                        return false;
                    }
                    break;
                case SettingKind.DigitalRedAlert:
                    if (!zj.gdh(counts.__n2ed8367f34fd28a2f968f039(), item, container.__nb9a5e0ead8b169324d834fd9()))
                    {
                        return false;
                    }
                    break;
                case SettingKind.AnalogAddress:
                    if (!zj.gdf(counts.__ne1d5e40dff247d787fba2a69(), item, SignalTypes.Analog, container.GetAddresses()))
                    {
                        return false;
                    }
                    break;
                case SettingKind.DigitalAddress:
                    if (!zj.gdf(counts.__n3f83a66e323b317002d1901c(), item, SignalTypes.Digital, container.GetAddresses()))
                    {
                        return false;
                    }
                    break;
                case SettingKind.RxGroup:
                    if (!zj.gdf(counts.__n7500491016e3abf9d57db41f(), item, container.__n27bae65eff27e1587a4f1ace()))
                    {
                        return false;
                    }
                    break;
                case SettingKind.Zone:
                    if (!zj.gdf(counts.__nac90b06ca92008e91003a52f(), item, container.__n4ad754b27a9ec94d2d8e7b4c()))
                    {
                        return false;
                    }
                    break;
                case SettingKind.Channel:
                    // Channel items go into the same zone collection used by Zone, through gdg.
                    if (!zj.gdg(counts.__n4dff6ef882d29e0a8e4603f3(), item, container.__n4ad754b27a9ec94d2d8e7b4c()))
                    {
                        return false;
                    }
                    break;
                case SettingKind.ScanSettings:
                    if (!zj.gdf(counts.__n900823690282eab37941314c(), item, container.__nddf8bfa28f752ce9f6afa34e()))
                    {
                        return false;
                    }
                    break;
                case SettingKind.Scan:
                    if (!zj.gdf(counts.__nc125fff1d81d9cc9a09419bc(), item, container.__nfb586d15dde87cf17a8a87c0()))
                    {
                        return false;
                    }
                    break;
                case SettingKind.RoamSettings:
                    // Roam settings return as soon as the first item parses, skipping later items
                    // in the frame and the final log line. A failure is logged before returning
                    // false.
                    if (zj.gdf(counts.__nfc1fb785c7050fc63430c7f8(), item, container.__n45261190f43acacac6659ecf()))
                    {
                        return true;
                    }
                    TraceLog.eyk(ResourceLoader.GetString(-1516027941));
                    return false;
                case SettingKind.Roam:
                    if (!zj.gdf(counts.__n6bfb52a59f886fb0fe2b278d(), item, container.__ncdaff261cae025710fd38b23()))
                    {
                        // The roam, two-tone, five-tone and DTMF kinds log a kind-specific message
                        // before rejecting the frame; the other kinds reject without logging.
                        TraceLog.eyk(ResourceLoader.GetString(-1516027918));
                        return false;
                    }
                    break;
                case SettingKind.TwoToneSystem:
                    if (!zj.gdf(counts.__n55374f51ce97f594408287bb(), item, container.__n507db4b2771da48a69f6b1e3()))
                    {
                        TraceLog.eyk(ResourceLoader.GetString(-1516028021));
                        return false;
                    }
                    break;
                case SettingKind.TwoToneContact:
                    if (!zj.gdf(counts.__n94622917c8b26a84ae376a74(), item, container.__n4d86daa4bd0e37ca25a3beb0()))
                    {
                        TraceLog.eyk(ResourceLoader.GetString(-1516027998));
                        return false;
                    }
                    break;
                case SettingKind.TwoToneProperty:
                    if (!zj.gdf(counts.__nb6943d82ac903681a2bf16e9(), item, container.__n4aaf5516489cdd3090831611()))
                    {
                        TraceLog.eyk(ResourceLoader.GetString(-1516028089));
                        return false;
                    }
                    break;
                case SettingKind.FiveToneSignal:
                    if (!zj.gdf(counts.__nc9e6ca389fa333f4e6191a85(), item, container.__n07a08a30cc73379e1825faa1()))
                    {
                        TraceLog.eyk(ResourceLoader.GetString(-1516028066));
                        return false;
                    }
                    break;
                case SettingKind.FiveToneSequence:
                    if (!zj.gdf(counts.__nc8264123356235e58ee7b526(), item, container.__n89f0701745d2e0bb3cd22f6a()))
                    {
                        TraceLog.eyk(ResourceLoader.GetString(-1516028047));
                        return false;
                    }
                    break;
                case SettingKind.FiveToneEncode:
                    if (!zj.gdf(counts.__n126c2a29c460d0e12d272a06(), item, container.__n7c78b4bd42e2342c0be4a274()))
                    {
                        TraceLog.eyk(ResourceLoader.GetString(-1516028152));
                        return false;
                    }
                    break;
                case SettingKind.FiveToneDecode:
                    if (!zj.gdf(counts.__nb9a07ec397b959248ac0e101(), item, container.__n73b303b004a12aed41a0ba58()))
                    {
                        TraceLog.eyk(ResourceLoader.GetString(-1516028117));
                        return false;
                    }
                    break;
                case SettingKind.FiveToneAutoReply:
                    if (!zj.gdf(counts.__n819fe5b209bb818a20eab520(), item, container.__n26575c3af39c97957503eaed()))
                    {
                        TraceLog.eyk(ResourceLoader.GetString(-1516029746));
                        return false;
                    }
                    break;
                case SettingKind.FiveToneSystem:
                    if (!zj.gdf(counts.__ne9c4084fcd2feadb2f8981a0(), item, container.__n53d6865fb4a49304a7c111fc()))
                    {
                        TraceLog.eyk(ResourceLoader.GetString(-1516029727));
                        return false;
                    }
                    break;
                case SettingKind.FiveToneContact:
                    if (!zj.gdf(counts.__n823bcdc23f2d6801e6c48821(), item, container.__nc9b8d82e197d34de43a06307()))
                    {
                        TraceLog.eyk(ResourceLoader.GetString(-1516029704));
                        return false;
                    }
                    break;
                case SettingKind.FiveToneProperty:
                    if (!zj.gdf(counts.__n1e7162777c576545a02414a1(), item, container.__neb0948da4d68d7bd0952b4c1()))
                    {
                        TraceLog.eyk(ResourceLoader.GetString(-1516029795));
                        return false;
                    }
                    break;
                case SettingKind.DtmfSignal:
                    if (!zj.gdf(counts.__n00e0db272ba0d5e87b44cd1f(), item, container.__n6bef5634ff66e90a308775c5()))
                    {
                        TraceLog.eyk(ResourceLoader.GetString(-1516029772));
                        return false;
                    }
                    break;
                case SettingKind.DtmfEncode:
                    if (!zj.gdf(counts.__n4aac4f1e67a25b6552abf29c(), item, container.__n6cd37e01b96597b0ff90966c()))
                    {
                        TraceLog.eyk(ResourceLoader.GetString(-1516029869));
                        return false;
                    }
                    break;
                case SettingKind.DtmfDecode:
                    if (!zj.gdf(counts.__n1cafd61344cd8a7c7142321e(), item, container.__n3a6aa0ddcf7a4c0c9ce649c0()))
                    {
                        TraceLog.eyk(ResourceLoader.GetString(-1516029838));
                        return false;
                    }
                    break;
                case SettingKind.DtmfAutoReply:
                    if (!zj.gdf(counts.__nb9703cf248930288c349aa01(), item, container.__n3073a33b7e0df70449b34d00()))
                    {
                        TraceLog.eyk(ResourceLoader.GetString(-1516029935));
                        return false;
                    }
                    break;
                case SettingKind.DtmfSystem:
                    if (!zj.gdf(counts.__nd90a6aa2b05d7c478e7c7f72(), item, container.__nc82a1eb75e2e130f9c72d1cf()))
                    {
                        TraceLog.eyk(ResourceLoader.GetString(-1516029904));
                        return false;
                    }
                    break;
                case SettingKind.DtmfContact:
                    if (!zj.gdf(counts.__n55541277e5d221d2728839b1(), item, container.__nd0d5294077cdfec51f164a3b()))
                    {
                        TraceLog.eyk(ResourceLoader.GetString(-1516029485));
                        return false;
                    }
                    break;
                case SettingKind.DtmfProperty:
                    if (!zj.gdf(counts.__n8e3ec73778cb97b7b7d25c24(), item, container.__nc0c6006569ee05ce29ec15b7()))
                    {
                        TraceLog.eyk(ResourceLoader.GetString(-1516029452));
                        return false;
                    }
                    break;
                case SettingKind.Phone:
                    if (!zj.gdf(counts.__neb16c2cc63152dd6c728ea5b(), item, container.__nd77c0bc495649c867b31a52f()))
                    {
                        return false;
                    }
                    break;
                case SettingKind.Config:
                    // These sections all live in one extras object from container, in fields dcn
                    // to dcv, the same fields UploadAllSettings writes from.
                    if (!zj.gdf(counts.__n714449b7c8ba804582bfd184(), item, container.__ne2261bd85569fe2ef39f2275().dcn))
                    {
                        return false;
                    }
                    break;
                case SettingKind.RemoteShut:
                    if (!zj.gdf(counts.__n912263f7d738a0afa4a1c811(), item, container.__ne2261bd85569fe2ef39f2275().dco))
                    {
                        return false;
                    }
                    break;
                case SettingKind.EmergencyAlert:
                    if (!zj.gdf(counts.__n95a8dd94588e7330c1e6030f(), item, container.__ne2261bd85569fe2ef39f2275().dcp))
                    {
                        return false;
                    }
                    break;
                case SettingKind.AutoPosMonitor:
                    if (!zj.gdf(counts.__ncfedd5dc62fd417f270aa584(), item, container.__ne2261bd85569fe2ef39f2275().dcq))
                    {
                        return false;
                    }
                    break;
                case SettingKind.AreaMonitor:
                    if (!zj.gdf(counts.__n72b68dfa13797a885ae3e992(), item, container.__ne2261bd85569fe2ef39f2275().dcr))
                    {
                        return false;
                    }
                    break;
                case SettingKind.SentryMonitor:
                    if (!zj.gdf(counts.__nb9dd0dc0179b6d8eccc68c47(), item, container.__ne2261bd85569fe2ef39f2275().dcs))
                    {
                        return false;
                    }
                    break;
                case SettingKind.MoveMonitor:
                    if (!zj.gdf(counts.__n09d88d428c21e7d38d4ed227(), item, container.__ne2261bd85569fe2ef39f2275().dct))
                    {
                        return false;
                    }
                    break;
                case SettingKind.Patrol:
                    if (!zj.gdf(counts.__nf6d7b9700c49fa09e712092b(), item, container.__ne2261bd85569fe2ef39f2275().dcu))
                    {
                        return false;
                    }
                    break;
                case SettingKind.RFID:
                    if (!zj.gdf(counts.__n23683c97f6ccedc3a56c9e61(), item, container.__ne2261bd85569fe2ef39f2275().dcv))
                    {
                        return false;
                    }
                    break;
            }
        }

        // Reached once every item of the frame has been handled, or when its kind is ignored.
        TraceLog.eyi(ResourceLoader.GetString(-1516029545));
        return true;
    }

    #endregion

    #region 写入配置

    /// <summary>
    /// 发送配置帧并等待确认。
    /// </summary>
    private static bool SendSetting(byte[] data, ProUSB usb)
    {
        try
        {
            // A null payload fails without sending anything.
            if (data != null)
            {
                // The section frame is wrapped again with ku.coi(), encrypted, and must be ACKed
                // before the caller sends the next frame. Every UploadSection write and the USB
                // switch frame go through here.
                byte[] frame = gt.bxg(ku.coi(), data);
                if (Transmit(usb, frame, true) && ReceiveAck(usb))
                {
                    return true;
                }
            }
        }
        catch { }

        return false;
    }

    /// <summary>
    /// 写入常规设置。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, StateRecord general, ProUSB usb)
    {
        // Every UploadSection overload follows one pattern: the section index comes from config's
        // section object, acf.glm serialises the data with that index, and gt.bxg(kind, index,
        // data) frames it for SendSetting. General settings also pass true and a flag from the
        // feature object to acf.glm.
        var sections = config.__na70a96a06de5b09c06e19e3c();
        var index = sections.__n499fd7696176693326d5d0a4();
        byte[] data = acf.glm(index, general, true, sections.__n3faa0d971ccc254af913e567().__nefc11c4c057844214e652a40());
        return SendSetting(gt.bxg(SettingKind.GeneralSettings, index, data), usb);
    }

    /// <summary>
    /// 写入按键设置。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, cy buttons, ProUSB usb)
    {
        var index = config.__na70a96a06de5b09c06e19e3c().__n4ae2c4c90f96722fd1e42a2f();
        // The button serialiser also receives the whole config.
        byte[] data = acf.glm(index, buttons, config);
        return SendSetting(gt.bxg(SettingKind.ButtonSettings, index, data), usb);
    }

    /// <summary>
    /// 写入短信；无短信时发送空帧。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, jj messages, ProUSB usb)
    {
        List<fn> items = messages.hjv();
        // Each message is sent as its own frame, and the loop stops at the first frame that is not
        // ACKed; frames already sent are not resent.
        if (items.Count > 0)
        {
            var index = config.__na70a96a06de5b09c06e19e3c().__n958dc18e78a5cb6311dea444();
            foreach (fn message in items)
            {
                byte[] data = acf.glm(index, message);
                if (!SendSetting(gt.bxg(SettingKind.ShortMessage, index, data), usb))
                {
                    return false;
                }
            }
        }
        else
        {
            // With no messages, a frame carrying only the ShortMessage kind is still sent. The
            // other list sections send nothing at all when empty.
            if (!SendSetting(gt.bxg(SettingKind.ShortMessage), usb))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// 写入加密设置。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, ju encryption, ProUSB usb)
    {
        var index = config.__na70a96a06de5b09c06e19e3c().__naebd64a3822c0966acc27301();
        byte[] data = acf.glm(index, encryption);
        return SendSetting(gt.bxg(SettingKind.EncryptSettings, index, data), usb);
    }

    /// <summary>
    /// 写入加密密钥列表。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, fw keys, SettingKind kind, byte index, ProUSB usb)
    {
        // This overload serves the base, ARC and AES key lists. The caller supplies kind and
        // index, and keys.hhq() is passed along with every key.
        foreach (bt key in keys)
        {
            byte[] data = acf.glm(index, key, keys.hhq());
            if (!SendSetting(gt.bxg(kind, index, data), usb))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// 写入菜单设置。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, uz menu, ProUSB usb)
    {
        var index = config.__na70a96a06de5b09c06e19e3c().__n182aadbb20c225ec0518a178();
        byte[] data = acf.glm(index, menu);
        return SendSetting(gt.bxg(SettingKind.MenuSettings, index, data), usb);
    }

    /// <summary>
    /// 写入GPS设置。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, uv gps, ProUSB usb)
    {
        var index = config.__na70a96a06de5b09c06e19e3c().__n5cf675a641b92de28c1c4bed();
        byte[] data = acf.glm(index, gps);
        return SendSetting(gt.bxg(SettingKind.GPSSettings, index, data), usb);
    }

    /// <summary>
    /// 写入信令系统，以及支持时的MDC与数字紧急告警。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, tz signaling, ProUSB usb, byte index)
    {
        byte[] data = acf.glm(index, signaling);
        // The signaling system frame goes first. MDC entries and digital alert entries follow only
        // when the feature object enables them, each entry as its own frame under its own index.
        if (!SendSetting(gt.bxg(SettingKind.SignalingSystem, index, data), usb))
        {
            return false;
        }

        var sections = config.__na70a96a06de5b09c06e19e3c();
        if (sections.__n3faa0d971ccc254af913e567().__na7e11b51be66ea45b78c86dc())
        {
            var mdcIndex = sections.__n24565baced75d2e0ba8bbd55();
            foreach (ck mdc in signaling.hro())
            {
                data = acf.glm(mdcIndex, mdc);
                if (!SendSetting(gt.bxg(SettingKind.MDC, mdcIndex, data), usb))
                {
                    return false;
                }
            }
        }

        if (sections.__n3faa0d971ccc254af913e567().__n1d9fdceffe4c2af4803c8a4e())
        {
            var alertIndex = sections.__n2ed8367f34fd28a2f968f039();
            foreach (xf alert in signaling.hrq())
            {
                data = acf.glm(alertIndex, alert);
                if (!SendSetting(gt.bxg(SettingKind.DigitalRedAlert, alertIndex, data), usb))
                {
                    return false;
                }
            }
        }
        return true;
    }

    /// <summary>
    /// 写入模拟与数字地址。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, kp addresses, ProUSB usb)
    {
        var sections = config.__na70a96a06de5b09c06e19e3c();
        // Analog addresses are written before digital ones, each group only when its feature flag
        // is set. Both groups come from the same address collection.
        if (sections.__n3faa0d971ccc254af913e567().__nd9ee94a8133535742b1aae41())
        {
            var analogIndex = sections.__ne1d5e40dff247d787fba2a69();
            foreach (gq address in addresses.hlb())
            {
                byte[] data = acf.glm(analogIndex, address);
                if (!SendSetting(gt.bxg(SettingKind.AnalogAddress, analogIndex, data), usb))
                {
                    return false;
                }
            }
        }

        if (sections.__n3faa0d971ccc254af913e567().__n904bcf357f38cc1fef2381cd())
        {
            var digitalIndex = sections.__n3f83a66e323b317002d1901c();
            foreach (gq address in addresses.hld())
            {
                byte[] data = acf.glm(digitalIndex, address);
                if (!SendSetting(gt.bxg(SettingKind.DigitalAddress, digitalIndex, data), usb))
                {
                    return false;
                }
            }
        }
        return true;
    }

    /// <summary>
    /// 写入接收组。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, dh groups, ProUSB usb, byte index)
    {
        // The index comes from the caller, which takes it from counts, not from config.
        foreach (l group in groups.hgs())
        {
            byte[] data = acf.glm(index, group);
            if (!SendSetting(gt.bxg(SettingKind.RxGroup, index, data), usb))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// 写入区域，随后写入各区域的信道。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, acg zones, ProUSB usb, byte channelIndex)
    {
        var sections = config.__na70a96a06de5b09c06e19e3c();
        var zoneIndex = sections.__nac90b06ca92008e91003a52f();
        byte[] data;

        // Every zone is written before any channel.
        foreach (xm zone in zones)
        {
            data = acf.glm(zoneIndex, zone, config);
            if (!SendSetting(gt.bxg(SettingKind.Zone, zoneIndex, data), usb))
            {
                return false;
            }
        }

        foreach (xm zone in zones)
        {
            foreach (rl channel in zone.huv())
            {
                // Channels are then written zone by zone, in zone order. The serialiser's third
                // argument is the cjo() flag of the section object that UploadAllSettings writes
                // as EncryptSettings, or false when that object is null.
                if (sections.__n58e349b376de202c1d2fff8f() != null)
                {
                    data = acf.glm(channelIndex, channel, sections.__n58e349b376de202c1d2fff8f().cjo());
                }
                else
                {
                    data = acf.glm(channelIndex, channel, false);
                }
                if (!SendSetting(gt.bxg(SettingKind.Channel, channelIndex, data), usb))
                {
                    return false;
                }
            }
        }
        return true;
    }

    /// <summary>
    /// 写入扫描设置。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, TimingSettings scanSettings, ProUSB usb)
    {
        // Single-frame section: one serialised record and one ACK.
        var index = config.__na70a96a06de5b09c06e19e3c().__n900823690282eab37941314c();
        byte[] data = acf.glm(index, scanSettings);
        return SendSetting(gt.bxg(SettingKind.ScanSettings, index, data), usb);
    }

    /// <summary>
    /// 写入扫描列表。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, rs scans, ProUSB usb)
    {
        var index = config.__na70a96a06de5b09c06e19e3c().__nc125fff1d81d9cc9a09419bc();
        // One frame per scan list, stopping at the first one that is not ACKed.
        foreach (hj scan in scans.hra())
        {
            byte[] data = acf.glm(index, scan);
            if (!SendSetting(gt.bxg(SettingKind.Scan, index, data), usb))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// 写入漫游设置。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, zd roamSettings, ProUSB usb)
    {
        var index = config.__na70a96a06de5b09c06e19e3c().__nfc1fb785c7050fc63430c7f8();
        // Single-frame section, sent only when UploadAllSettings finds its feature flag set.
        byte[] data = acf.glm(index, roamSettings);
        return SendSetting(gt.bxg(SettingKind.RoamSettings, index, data), usb);
    }

    /// <summary>
    /// 写入漫游列表。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, vp roams, ProUSB usb)
    {
        var index = config.__na70a96a06de5b09c06e19e3c().__n6bfb52a59f886fb0fe2b278d();
        foreach (lf roam in roams.htt())
        {
            byte[] data = acf.glm(index, roam);
            if (!SendSetting(gt.bxg(SettingKind.Roam, index, data), usb))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// 写入双音系统。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, acd systems, ProUSB usb)
    {
        var index = config.__na70a96a06de5b09c06e19e3c().__n55374f51ce97f594408287bb();
        foreach (xj system in systems.hxa())
        {
            byte[] data = acf.glm(index, system);
            if (!SendSetting(gt.bxg(SettingKind.TwoToneSystem, index, data), usb))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// 写入双音联系人。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, fq contacts, ProUSB usb)
    {
        var index = config.__na70a96a06de5b09c06e19e3c().__n94622917c8b26a84ae376a74();
        foreach (bn contact in contacts.hhd())
        {
            byte[] data = acf.glm(index, contact);
            if (!SendSetting(gt.bxg(SettingKind.TwoToneContact, index, data), usb))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// 写入双音属性。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, qb properties, ProUSB usb)
    {
        var index = config.__na70a96a06de5b09c06e19e3c().__nb6943d82ac903681a2bf16e9();
        foreach (uc property in properties.hnc())
        {
            byte[] data = acf.glm(index, property);
            if (!SendSetting(gt.bxg(SettingKind.TwoToneProperty, index, data), usb))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// 写入5音信令。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, ConnectionSettings signal, ProUSB usb)
    {
        var index = config.__na70a96a06de5b09c06e19e3c().__nc9e6ca389fa333f4e6191a85();
        byte[] data = acf.glm(index, signal);
        return SendSetting(gt.bxg(SettingKind.FiveToneSignal, index, data), usb);
    }

    /// <summary>
    /// 写入5音时序。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, gf sequences, ProUSB usb)
    {
        var index = config.__na70a96a06de5b09c06e19e3c().__nc8264123356235e58ee7b526();
        foreach (cc sequence in sequences.hii())
        {
            byte[] data = acf.glm(index, sequence);
            if (!SendSetting(gt.bxg(SettingKind.FiveToneSequence, index, data), usb))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// 写入5音编码。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, ql encodes, ProUSB usb)
    {
        var index = config.__na70a96a06de5b09c06e19e3c().__n126c2a29c460d0e12d272a06();
        foreach (un encode in encodes.hnr())
        {
            byte[] data = acf.glm(index, encode);
            if (!SendSetting(gt.bxg(SettingKind.FiveToneEncode, index, data), usb))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// 写入5音解码。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, jy decodes, ProUSB usb)
    {
        var index = config.__na70a96a06de5b09c06e19e3c().__nb9a07ec397b959248ac0e101();
        foreach (gb decode in decodes.hkg())
        {
            byte[] data = acf.glm(index, decode);
            if (!SendSetting(gt.bxg(SettingKind.FiveToneDecode, index, data), usb))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// 写入5音自动应答。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, xp replies, ProUSB usb)
    {
        var index = config.__na70a96a06de5b09c06e19e3c().__n819fe5b209bb818a20eab520();
        foreach (qh reply in replies.hvh())
        {
            byte[] data = acf.glm(index, reply);
            if (!SendSetting(gt.bxg(SettingKind.FiveToneAutoReply, index, data), usb))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// 写入5音系统。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, xx systems, ProUSB usb)
    {
        var index = config.__na70a96a06de5b09c06e19e3c().__ne9c4084fcd2feadb2f8981a0();
        foreach (qp system in systems.hvq())
        {
            byte[] data = acf.glm(index, system);
            if (!SendSetting(gt.bxg(SettingKind.FiveToneSystem, index, data), usb))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// 写入5音联系人。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, bx contacts, ProUSB usb)
    {
        var index = config.__na70a96a06de5b09c06e19e3c().__n823bcdc23f2d6801e6c48821();
        foreach (acj contact in contacts.hfx())
        {
            byte[] data = acf.glm(index, contact);
            if (!SendSetting(gt.bxg(SettingKind.FiveToneContact, index, data), usb))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// 写入5音属性。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, acw properties, ProUSB usb)
    {
        var index = config.__na70a96a06de5b09c06e19e3c().__n1e7162777c576545a02414a1();
        foreach (xt property in properties.hzy())
        {
            byte[] data = acf.glm(index, property);
            if (!SendSetting(gt.bxg(SettingKind.FiveToneProperty, index, data), usb))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// 写入DTMF信令。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, jp signal, ProUSB usb)
    {
        var index = config.__na70a96a06de5b09c06e19e3c().__n00e0db272ba0d5e87b44cd1f();
        byte[] data = acf.glm(index, signal);
        return SendSetting(gt.bxg(SettingKind.DtmfSignal, index, data), usb);
    }

    /// <summary>
    /// 写入DTMF编码。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, acc encodes, ProUSB usb)
    {
        var index = config.__na70a96a06de5b09c06e19e3c().__n4aac4f1e67a25b6552abf29c();
        foreach (xi encode in encodes.hwv())
        {
            byte[] data = acf.glm(index, encode);
            if (!SendSetting(gt.bxg(SettingKind.DtmfEncode, index, data), usb))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// 写入DTMF解码。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, OperLogList decodes, ProUSB usb)
    {
        var index = config.__na70a96a06de5b09c06e19e3c().__n1cafd61344cd8a7c7142321e();
        foreach (OperItem decode in decodes.GetItems())
        {
            byte[] data = acf.glm(index, decode);
            if (!SendSetting(gt.bxg(SettingKind.DtmfDecode, index, data), usb))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// 写入DTMF自动应答。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, bm replies, ProUSB usb)
    {
        var index = config.__na70a96a06de5b09c06e19e3c().__nb9703cf248930288c349aa01();
        foreach (abz reply in replies.hfi())
        {
            byte[] data = acf.glm(index, reply);
            if (!SendSetting(gt.bxg(SettingKind.DtmfAutoReply, index, data), usb))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// 写入DTMF系统。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, qd systems, ProUSB usb)
    {
        var index = config.__na70a96a06de5b09c06e19e3c().__nd90a6aa2b05d7c478e7c7f72();
        foreach (ue system in systems.hni())
        {
            byte[] data = acf.glm(index, system);
            if (!SendSetting(gt.bxg(SettingKind.DtmfSystem, index, data), usb))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// 写入DTMF联系人。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, jl contacts, ProUSB usb)
    {
        var index = config.__na70a96a06de5b09c06e19e3c().__n55541277e5d221d2728839b1();
        foreach (fp contact in contacts.hjx())
        {
            byte[] data = acf.glm(index, contact);
            if (!SendSetting(gt.bxg(SettingKind.DtmfContact, index, data), usb))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// 写入DTMF属性。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, fs properties, ProUSB usb)
    {
        var index = config.__na70a96a06de5b09c06e19e3c().__n8e3ec73778cb97b7b7d25c24();
        foreach (bp property in properties.hhi())
        {
            byte[] data = acf.glm(index, property);
            if (!SendSetting(gt.bxg(SettingKind.DtmfProperty, index, data), usb))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// 写入座机数据。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, kw phones, ProUSB usb)
    {
        var index = config.__na70a96a06de5b09c06e19e3c().__neb16c2cc63152dd6c728ea5b();
        // The phone collection is enumerated directly, one frame per entry.
        foreach (gv phone in phones)
        {
            byte[] data = acf.glm(index, phone);
            if (!SendSetting(gt.bxg(SettingKind.Phone, index, data), usb))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// 写入配置数据。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, dg settings, ProUSB usb)
    {
        var index = config.__na70a96a06de5b09c06e19e3c().__n714449b7c8ba804582bfd184();
        // Single-frame section from the extras object, sent under the Config kind.
        byte[] data = acf.glm(index, settings);
        return SendSetting(gt.bxg(SettingKind.Config, index, data), usb);
    }

    /// <summary>
    /// 写入遥毙数据。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, RunOptions remoteShut, ProUSB usb)
    {
        var index = config.__na70a96a06de5b09c06e19e3c().__n912263f7d738a0afa4a1c811();
        byte[] data = acf.glm(index, remoteShut);
        return SendSetting(gt.bxg(SettingKind.RemoteShut, index, data), usb);
    }

    /// <summary>
    /// 写入紧急告警。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, xl emergency, ProUSB usb)
    {
        var index = config.__na70a96a06de5b09c06e19e3c().__n95a8dd94588e7330c1e6030f();
        byte[] data = acf.glm(index, emergency);
        return SendSetting(gt.bxg(SettingKind.EmergencyAlert, index, data), usb);
    }

    /// <summary>
    /// 写入自动定位监控。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, vh autoPos, ProUSB usb)
    {
        var index = config.__na70a96a06de5b09c06e19e3c().__ncfedd5dc62fd417f270aa584();
        byte[] data = acf.glm(index, autoPos);
        return SendSetting(gt.bxg(SettingKind.AutoPosMonitor, index, data), usb);
    }

    /// <summary>
    /// 写入区域监控。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, kv areas, ProUSB usb)
    {
        var index = config.__na70a96a06de5b09c06e19e3c().__n72b68dfa13797a885ae3e992();
        foreach (gu area in areas)
        {
            byte[] data = acf.glm(index, area);
            if (!SendSetting(gt.bxg(SettingKind.AreaMonitor, index, data), usb))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// 写入哨兵监控。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, zk sentry, ProUSB usb)
    {
        var index = config.__na70a96a06de5b09c06e19e3c().__nb9dd0dc0179b6d8eccc68c47();
        byte[] data = acf.glm(index, sentry);
        return SendSetting(gt.bxg(SettingKind.SentryMonitor, index, data), usb);
    }

    /// <summary>
    /// 写入移动监控。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, cp move, ProUSB usb)
    {
        var index = config.__na70a96a06de5b09c06e19e3c().__n09d88d428c21e7d38d4ed227();
        byte[] data = acf.glm(index, move);
        return SendSetting(gt.bxg(SettingKind.MoveMonitor, index, data), usb);
    }

    /// <summary>
    /// 写入巡更数据。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, ct patrols, ProUSB usb)
    {
        var index = config.__na70a96a06de5b09c06e19e3c().__nf6d7b9700c49fa09e712092b();
        foreach (adn patrol in patrols)
        {
            byte[] data = acf.glm(index, patrol);
            if (!SendSetting(gt.bxg(SettingKind.Patrol, index, data), usb))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// 写入RFID数据。
    /// </summary>
    private static bool UploadSection(DeviceConfig config, e rfid, ProUSB usb)
    {
        var index = config.__na70a96a06de5b09c06e19e3c().__n23683c97f6ccedc3a56c9e61();
        byte[] data = acf.glm(index, rfid);
        return SendSetting(gt.bxg(SettingKind.RFID, index, data), usb);
    }

    /// <summary>
    /// 写入USB开关数据。
    /// </summary>
    private static bool SendFrame(bq usbSwitch, ProUSB usb)
    {
        // The USB switch serialiser takes no index, and the frame always uses index 0.
        byte[] data = acf.glm(usbSwitch);
        byte[] sendBytes = gt.bxg(SettingKind.USBSwitch, (byte)0x00, data);
        return SendSetting(sendBytes, usb);
    }

    /// <summary>
    /// 写入密码口令。
    /// </summary>
    private static bool UploadPassword(string pass, ProUSB usb)
    {
        try
        {
            // The password gets the same two gt.bxg layers that SendSetting adds, kind Password
            // with index 0 and then ku.coi(). It is sent here directly instead. Any exception,
            // including one from acf.gln, gives false.
            byte[] decodedBytes = acf.gln(pass);
            byte[] sendByes = gt.bxg(SettingKind.Password, (byte)0x00, decodedBytes);
            sendByes = gt.bxg(ku.coi(), sendByes);

            if (Transmit(usb, sendByes, true))
            {
                // A 500 ms pause comes before the ACK is read; the other section writes read the
                // ACK immediately.
                Thread.Sleep(500);
                if (ReceiveAck(usb))
                {
                    return true;
                }
            }
        }
        catch { }

        return false;
    }

    /// <summary>
    /// 记录一步的结果。
    /// </summary>
    private static bool FinishStep(bool done, bool skipped)
    {
        // Wraps the result of each upload step: success logs the step as done, marked skipped when
        // skip was set, and passes true through; failure logs it and returns false so the caller
        // stops.
        if (done)
        {
            TraceLog.eyj(skipped);
            return true;
        }
        TraceLog.eyq();
        return false;
    }

    /// <summary>
    /// 向终端写入全部配置。
    /// </summary>
    /// <param name="form">当前窗体。</param>
    /// <param name="config">终端配置。</param>
    /// <param name="counts">各数据段的序号。</param>
    /// <param name="usb">USB类。</param>
    /// <param name="skip">只记录步骤，不实际写入。</param>
    /// <param name="reserved">未使用。</param>
    /// <returns>成功或失败。</returns>
    public static bool UploadAllSettings(Form form, DeviceConfig config, rr counts, ProUSB usb, bool skip, bool reserved)
    {
        // Sections are written in a fixed order, and the first failing step ends the upload.
        // Sections written before the failure are not repeated.
        var sections = config.__na70a96a06de5b09c06e19e3c();
        var features = sections.__n3faa0d971ccc254af913e567();

        TraceLog.eyi(string.Format(ResourceLoader.GetString(-1516029600), sections.__n499fd7696176693326d5d0a4()));
        // General settings are always sent, even when skip is true, because this call is not
        // guarded by skip.
        if (!FinishStep(UploadSection(config, sections.__nc21c8ba641eab9ec790a9f67(), usb), false))
        {
            return false;
        }

        TraceLog.eyi(string.Format(ResourceLoader.GetString(-1516029687), sections.__n4ae2c4c90f96722fd1e42a2f()));
        // skip || ... short-circuits: with skip true the section is neither serialised nor sent,
        // and FinishStep logs it as skipped.
        if (!FinishStep(skip || UploadSection(config, sections.GetButtons(), usb), skip))
        {
            return false;
        }

        TraceLog.eyi(string.Format(ResourceLoader.GetString(-1516029645), sections.__n5cb87cdb64a85cc03aa06365()));
        if (!FinishStep(skip || UploadSection(config, sections.__n5cb87cdb64a85cc03aa06365(), usb), skip))
        {
            return false;
        }

        // The encryption sections are written only when this feature flag is set. Inside, the base
        // key list checks the feature object, while the ARC and AES lists check flags on their own
        // section objects.
        if (features.__nf6291ce551d93669e72dd753())
        {
            TraceLog.eyi(ResourceLoader.GetString(-1516029217));
            if (!FinishStep(skip || UploadSection(config, sections.__n58e349b376de202c1d2fff8f(), usb), skip))
            {
                return false;
            }

            if (features.__n33496014041afcccd05bdf84())
            {
                TraceLog.eyi(ResourceLoader.GetString(-1516029200));
                if (!FinishStep(skip || UploadSection(config, sections.__n25f59df38ff51a09b0047730(), SettingKind.EncryptBase, sections.__nf5219ad633252da91a772595(), usb), skip))
                {
                    return false;
                }
            }

            if (sections.__na1381f5a490edaa9e984d255().__n33496014041afcccd05bdf84())
            {
                TraceLog.eyi(ResourceLoader.GetString(-1516029281));
                if (!FinishStep(skip || UploadSection(config, sections.__n9baccce676556e49aa99b3fe(), SettingKind.EncryptARC, sections.__n50a9a36ee2de3fa0ae1d75b1(), usb), skip))
                {
                    return false;
                }
            }

            if (sections.__nb0835bdb5d62af3dbe79f3fa().__n33496014041afcccd05bdf84())
            {
                TraceLog.eyi(ResourceLoader.GetString(-1516029253));
                if (!FinishStep(skip || UploadSection(config, sections.__ncd9e794111d0854a26aa515c(), SettingKind.EncryptAES, sections.__n4a077af4cbb609206dd5f72b(), usb), skip))
                {
                    return false;
                }
            }
        }

        if (features.__n737284ebcb4f4476bf76ef10())
        {
            TraceLog.eyi(string.Format(ResourceLoader.GetString(-1516029337), sections.__nbd5195dbd2bcdfd24719f770()));
            if (!FinishStep(skip || UploadSection(config, sections.__nbd5195dbd2bcdfd24719f770(), usb), skip))
            {
                return false;
            }
        }

        if (features.__na00aca936217dbefe97a538e())
        {
            TraceLog.eyi(string.Format(ResourceLoader.GetString(-1516029437), sections.__n0ff67540acff964708b0bb85()));
            if (!FinishStep(skip || UploadSection(config, sections.__n0ff67540acff964708b0bb85(), usb), skip))
            {
                return false;
            }
        }

        // The signaling, RX group and channel indexes come from the counts argument; the other
        // sections take theirs from config inside UploadSection.
        byte signalIndex = counts.__n219bd96586da837ea969dc2f();
        TraceLog.eyi(string.Format(ResourceLoader.GetString(-1516029416), signalIndex));
        if (!FinishStep(skip || UploadSection(config, sections.__nb9a5e0ead8b169324d834fd9(), usb, signalIndex), skip))
        {
            return false;
        }

        TraceLog.eyi(string.Format(ResourceLoader.GetString(-1516028991), sections.GetAddresses()));
        if (!FinishStep(skip || UploadSection(config, sections.GetAddresses(), usb), skip))
        {
            return false;
        }

        byte rxGroupIndex = counts.__n7500491016e3abf9d57db41f();
        TraceLog.eyi(string.Format(ResourceLoader.GetString(-1516028958), rxGroupIndex));
        if (!FinishStep(skip || UploadSection(config, sections.__n27bae65eff27e1587a4f1ace(), usb, rxGroupIndex), skip))
        {
            return false;
        }

        // Zones and their channels are written in one step. The channel index is passed in, and
        // the zone index is read from config.
        byte channelIndex = counts.__n4dff6ef882d29e0a8e4603f3();
        TraceLog.eyi(string.Format(ResourceLoader.GetString(-1516029053), sections.__n4ad754b27a9ec94d2d8e7b4c()));
        TraceLog.eyi(string.Format(ResourceLoader.GetString(-1516029017), channelIndex));
        if (!FinishStep(skip || UploadSection(config, sections.__n4ad754b27a9ec94d2d8e7b4c(), usb, channelIndex), skip))
        {
            return false;
        }

        TraceLog.eyi(string.Format(ResourceLoader.GetString(-1516029000), sections.__nddf8bfa28f752ce9f6afa34e()));
        if (!FinishStep(skip || UploadSection(config, sections.__nddf8bfa28f752ce9f6afa34e(), usb), skip))
        {
            return false;
        }

        TraceLog.eyi(string.Format(ResourceLoader.GetString(-1516029084), sections.__nfb586d15dde87cf17a8a87c0()));
        if (!FinishStep(skip || UploadSection(config, sections.__nfb586d15dde87cf17a8a87c0(), usb), skip))
        {
            return false;
        }

        // From here on, each optional section is written only when its feature flag is set. A
        // cleared flag neither sends nor logs anything for that section.
        if (features.__n918502c36425bf308e20ee6f())
        {
            TraceLog.eyi(string.Format(ResourceLoader.GetString(-1516029064), sections.__n45261190f43acacac6659ecf()));
            if (!FinishStep(skip || UploadSection(config, sections.__n45261190f43acacac6659ecf(), usb), skip))
            {
                return false;
            }
        }

        if (features.__nde057ac6c7b56f42abf1ae2f())
        {
            TraceLog.eyi(string.Format(ResourceLoader.GetString(-1516029148), sections.__ncdaff261cae025710fd38b23()));
            if (!FinishStep(skip || UploadSection(config, sections.__ncdaff261cae025710fd38b23(), usb), skip))
            {
                return false;
            }
        }

        if (features.__n6f73065df92dcffe6037b8d1())
        {
            TraceLog.eyi(ResourceLoader.GetString(-1516043058));
            if (!FinishStep(skip || UploadSection(config, sections.__n507db4b2771da48a69f6b1e3(), usb), skip))
            {
                return false;
            }
        }

        if (features.__nb1763ed32e2027405d09411e())
        {
            TraceLog.eyi(ResourceLoader.GetString(-1516043023));
            if (!FinishStep(skip || UploadSection(config, sections.__n4d86daa4bd0e37ca25a3beb0(), usb), skip))
            {
                return false;
            }
        }

        if (features.__n0e886f28642259347eae77d5())
        {
            TraceLog.eyi(ResourceLoader.GetString(-1516043102));
            if (!FinishStep(skip || UploadSection(config, sections.__n4aaf5516489cdd3090831611(), usb), skip))
            {
                return false;
            }
        }

        if (features.__n1a5450fe39557c663e39032d())
        {
            TraceLog.eyi(ResourceLoader.GetString(-1516043183));
            if (!FinishStep(skip || UploadSection(config, sections.__n07a08a30cc73379e1825faa1(), usb), skip))
            {
                return false;
            }
        }

        if (features.__na911b823693c1a729ca75bc7())
        {
            TraceLog.eyi(ResourceLoader.GetString(-1516043262));
            if (!FinishStep(skip || UploadSection(config, sections.__n89f0701745d2e0bb3cd22f6a(), usb), skip))
            {
                return false;
            }
        }

        if (features.__n73ad490feb3ec3f1d04883a3())
        {
            TraceLog.eyi(ResourceLoader.GetString(-1516043201));
            if (!FinishStep(skip || UploadSection(config, sections.__n7c78b4bd42e2342c0be4a274(), usb), skip))
            {
                return false;
            }
        }

        if (features.__n5b3a2d7924d5d9486e377029())
        {
            TraceLog.eyi(ResourceLoader.GetString(-1516042784));
            if (!FinishStep(skip || UploadSection(config, sections.__n73b303b004a12aed41a0ba58(), usb), skip))
            {
                return false;
            }
        }

        if (features.__nb17095084149e46b7128f770())
        {
            TraceLog.eyi(ResourceLoader.GetString(-1516042863));
            if (!FinishStep(skip || UploadSection(config, sections.__n26575c3af39c97957503eaed(), usb), skip))
            {
                return false;
            }
        }

        if (features.__n19c0bf6fae125eef4facea10())
        {
            TraceLog.eyi(ResourceLoader.GetString(-1516042932));
            if (!FinishStep(skip || UploadSection(config, sections.__n53d6865fb4a49304a7c111fc(), usb), skip))
            {
                return false;
            }
        }

        if (features.__nd6ff1f0ece1f9b9d5bcb3b65())
        {
            TraceLog.eyi(ResourceLoader.GetString(-1516042883));
            if (!FinishStep(skip || UploadSection(config, sections.__nc9b8d82e197d34de43a06307(), usb), skip))
            {
                return false;
            }
        }

        if (features.__naaca9b48f6ab3b50c14ea530())
        {
            TraceLog.eyi(ResourceLoader.GetString(-1516042964));
            if (!FinishStep(skip || UploadSection(config, sections.__neb0948da4d68d7bd0952b4c1(), usb), skip))
            {
                return false;
            }
        }

        if (features.__n6ef1afec09946e508c627875())
        {
            TraceLog.eyi(ResourceLoader.GetString(-1516042535));
            if (!FinishStep(skip || UploadSection(config, sections.__n6bef5634ff66e90a308775c5(), usb), skip))
            {
                return false;
            }
        }

        if (features.__n0194416f84eb814a6c5ddf60())
        {
            TraceLog.eyi(ResourceLoader.GetString(-1516042622));
            if (!FinishStep(skip || UploadSection(config, sections.__n6cd37e01b96597b0ff90966c(), usb), skip))
            {
                return false;
            }
        }

        if (features.__n39ee56716bf3303e427c9d87())
        {
            TraceLog.eyi(ResourceLoader.GetString(-1516042581));
            if (!FinishStep(skip || UploadSection(config, sections.__n3a6aa0ddcf7a4c0c9ce649c0(), usb), skip))
            {
                return false;
            }
        }

        if (features.__n83013a50c021793314d3a48f())
        {
            TraceLog.eyi(ResourceLoader.GetString(-1516042668));
            if (!FinishStep(skip || UploadSection(config, sections.__n3073a33b7e0df70449b34d00(), usb), skip))
            {
                return false;
            }
        }

        if (features.__na508ecc1ec19dca2e05b5ee2())
        {
            TraceLog.eyi(ResourceLoader.GetString(-1516042745));
            if (!FinishStep(skip || UploadSection(config, sections.__nc82a1eb75e2e130f9c72d1cf(), usb), skip))
            {
                return false;
            }
        }

        if (features.__n7de575793b890a683bc9356e())
        {
            TraceLog.eyi(ResourceLoader.GetString(-1516042720));
            if (!FinishStep(skip || UploadSection(config, sections.__nd0d5294077cdfec51f164a3b(), usb), skip))
            {
                return false;
            }
        }

        if (features.__nc539ebd0dd5bad9018ab450a())
        {
            TraceLog.eyi(ResourceLoader.GetString(-1516042281));
            if (!FinishStep(skip || UploadSection(config, sections.__nc0c6006569ee05ce29ec15b7(), usb), skip))
            {
                return false;
            }
        }

        if (features.__nccfa9c8eb32789e35f508ddf())
        {
            TraceLog.eyi(string.Format(ResourceLoader.GetString(-1516042244), sections.__nd77c0bc495649c867b31a52f()));
            if (!FinishStep(skip || UploadSection(config, sections.__nd77c0bc495649c867b31a52f(), usb), skip))
            {
                return false;
            }
        }

        // The remaining optional sections come from one extras object, fields dcn to dcv, the same
        // fields ApplyReceivedSettings fills when reading.
        var extras = sections.__ne2261bd85569fe2ef39f2275();

        if (features.__n3450d4034bcf773a1fb05282())
        {
            TraceLog.eyi(string.Format(ResourceLoader.GetString(-1516042337), extras.dcn));
            if (!FinishStep(skip || UploadSection(config, extras.dcn, usb), skip))
            {
                return false;
            }
        }

        if (features.__n0ea1c2990214672878d4e213())
        {
            TraceLog.eyi(string.Format(ResourceLoader.GetString(-1516042319), extras.dco));
            if (!FinishStep(skip || UploadSection(config, extras.dco, usb), skip))
            {
                return false;
            }
        }

        if (features.__n0f0937ec75099b64d8a12f64())
        {
            TraceLog.eyi(string.Format(ResourceLoader.GetString(-1516042401), extras.dcp));
            if (!FinishStep(skip || UploadSection(config, extras.dcp, usb), skip))
            {
                return false;
            }
        }

        if (features.__n526299b912ca9785822409fb())
        {
            TraceLog.eyi(string.Format(ResourceLoader.GetString(-1516042374), extras.dcq));
            if (!FinishStep(skip || UploadSection(config, extras.dcq, usb), skip))
            {
                return false;
            }
        }

        if (features.__n391103d029435eaf43b79030())
        {
            TraceLog.eyi(string.Format(ResourceLoader.GetString(-1516042460), extras.dcr));
            if (!FinishStep(skip || UploadSection(config, extras.dcr, usb), skip))
            {
                return false;
            }
        }

        if (features.__n80861175bc5d6b9e3a5d41b4())
        {
            TraceLog.eyi(string.Format(ResourceLoader.GetString(-1516044095), extras.dcs));
            if (!FinishStep(skip || UploadSection(config, extras.dcs, usb), skip))
            {
                return false;
            }
        }

        if (features.__n5b6fb2639f7d360bcaead9f9())
        {
            TraceLog.eyi(string.Format(ResourceLoader.GetString(-1516044052), extras.dct));
            if (!FinishStep(skip || UploadSection(config, extras.dct, usb), skip))
            {
                return false;
            }
        }

        if (features.__ndb65f196d6c6a30694809047())
        {
            TraceLog.eyi(string.Format(ResourceLoader.GetString(-1516044151), extras.dcu));
            if (!FinishStep(skip || UploadSection(config, extras.dcu, usb), skip))
            {
                return false;
            }
        }

        if (features.__ne67cc505c36262706352bb84())
        {
            TraceLog.eyi(string.Format(ResourceLoader.GetString(-1516044117), extras.dcv));
            if (!FinishStep(skip || UploadSection(config, extras.dcv, usb), skip))
            {
                return false;
            }
        }

        // The password goes last, after every data section, and is also skipped when skip is true.
        TraceLog.eyi(ResourceLoader.GetString(-1516044209));
        if (!FinishStep(skip || UploadPassword(sections.__nc21c8ba641eab9ec790a9f67().__nab5f45e956c988b48acdffa7(), usb), skip))
        {
            return false;
        }

        // The end frame closes the write session. If it cannot be sent, the upload reports failure
        // even though every section was ACKed, and nothing is logged for that failure.
        if (SendEndFrame(usb))
        {
            TraceLog.eyn();
            return true;
        }
        return false;
    }

    #endregion

    #region 功能比对

    /// <summary>
    /// 比对两组功能，判断目标功能是否被当前功能覆盖。
    /// </summary>
    /// <param name="current">当前功能。</param>
    /// <param name="target">目标功能。</param>
    /// <param name="message">不兼容时的提示。</param>
    /// <returns>兼容或不兼容。</returns>
    public static bool CompareFunctionSets(DeviceFunctionBase current, DeviceFunctionBase target, out string message)
    {
        message = string.Empty;
        // A null function set is replaced by the default from FunctionCatalog.ProtocolA before
        // comparing.
        if (current == null)
        {
            current = FunctionCatalog.ProtocolA;
        }
        if (target == null)
        {
            target = FunctionCatalog.ProtocolA;
        }

        // When the codes differ, the bit check below indexes the first two bytes of each code.
        // Each Code then needs at least two characters, or the indexing throws, and this method
        // has no catch.
        byte[] currentCode = Encoding.ASCII.GetBytes(current.Code);
        byte[] targetCode = Encoding.ASCII.GetBytes(target.Code);

        // Identical codes are compatible with no further checks.
        if (current.Code == target.Code)
        {
            return true;
        }

        // The five named features are checked first. If current has one that target lacks, the
        // message names that feature and the sets are incompatible.
        if (current.GPSFunction && !target.GPSFunction)
        {
            message = string.Format(ResourceText.GetText(5694), ResourceLoader.GetString(-1515984216));
            return false;
        }
        if (current.RecordFunction && !target.RecordFunction)
        {
            message = string.Format(ResourceText.GetText(5694), ResourceText.GetText(1878));
            return false;
        }
        if (current.UpendFunction && !target.UpendFunction)
        {
            message = string.Format(ResourceText.GetText(5694), ResourceText.GetText(1903));
            return false;
        }
        if (current.WorkAloneFunction && !target.WorkAloneFunction)
        {
            message = string.Format(ResourceText.GetText(5694), ResourceText.GetText(1898));
            return false;
        }
        if (current.BTFunction && !target.BTFunction)
        {
            message = string.Format(ResourceText.GetText(5694), ResourceText.GetText(1944));
            return false;
        }

        // Each of target's first two code bytes must have all its bits present in current's byte.
        // Current 0x37 with target 0x35 gives 0x37 & 0x35 = 0x35, so it is covered; target 0x38
        // gives 0x30, so it is not. Characters after the second are not compared.
        bool firstCovered = (currentCode[0] & targetCode[0]) == targetCode[0];
        bool secondCovered = (currentCode[1] & targetCode[1]) == targetCode[1];
        if (firstCovered && secondCovered)
        {
            return true;
        }

        // When the bit check fails, the message lists the named features that target has and
        // current lacks, between two resource texts. The list is empty when the mismatch lies only
        // in code bits.
        message = string.Format(ResourceLoader.GetString(-1516044196), ResourceText.GetText(5686), DescribeMissingFunctions(current, target), ResourceText.GetText(5687));
        return false;
    }

    /// <summary>
    /// 列出目标具备而当前缺少的功能。
    /// </summary>
    private static string DescribeMissingFunctions(DeviceFunctionBase current, DeviceFunctionBase target)
    {
        string text = string.Empty;
        // Each missing feature adds its text followed by the same separator resource string.
        if (target.GPSFunction && !current.GPSFunction)
        {
            text = text + ResourceText.GetText(4614) + ResourceLoader.GetString(-1516044170);
        }
        if (target.RecordFunction && !current.RecordFunction)
        {
            text = text + ResourceText.GetText(4615) + ResourceLoader.GetString(-1516044170);
        }
        if (target.UpendFunction && !current.UpendFunction)
        {
            text = text + ResourceText.GetText(4616) + ResourceLoader.GetString(-1516044170);
        }
        if (target.WorkAloneFunction && !current.WorkAloneFunction)
        {
            text = text + ResourceText.GetText(4617) + ResourceLoader.GetString(-1516044170);
        }
        if (target.BTFunction && !current.BTFunction)
        {
            text = text + ResourceText.GetText(4622) + ResourceLoader.GetString(-1516044170);
        }

        // TrimEnd removes trailing '、' characters, so the final separator is dropped only if the
        // separator string ends with that character.
        text = text.TrimEnd(new char[] { '、' });
        return text;
    }

    #endregion

    #region 数据上传

    /// <summary>
    /// 写入单项数据后结束通讯。
    /// </summary>
    public static bool UploadDeviceName(Form form, DeviceConfig config, ProUSB usb)
    {
        TraceLog.eyi(ResourceLoader.GetString(-1516044163));
        // One section from config is sent through SendFrame. The overload used is chosen by that
        // section's type.
        if (!FinishStep(SendFrame(config.__na70a96a06de5b09c06e19e3c().__n9f7ed626258e4d36e867cf49(), usb), false))
        {
            return false;
        }

        // The end frame closes the session. The success message appears only when both steps
        // succeed, and neither failure shows a message.
        if (SendEndFrame(usb))
        {
            TraceLog.eyn();
            MessageBoxHelper.Display(form, ResourceText.GetText(5684));
            return true;
        }
        return false;
    }

    /// <summary>
    /// 分块上传二进制映像（每块256字节）。
    /// </summary>
    internal static bool UploadBinaryImage(Form form, byte[] image, ProUSB usb, BackgroundWorker worker)
    {
        byte[] frame = new byte[4];
        // A 4-byte header holding the total length from gr.bxd(image.Length) is sent encrypted and
        // must be ACKed before any data is sent.
        byte[] lengthBytes = gr.bxd(image.Length);
        lengthBytes.CopyTo(frame, 0);

        if (!Transmit(usb, frame, true) || !ReceiveAck(usb))
        {
            return false;
        }

        int offset = 0;
        while (offset < image.Length)
        {
            int size;
            // Chunks are at most 256 bytes, and the last one takes the remainder. An empty image
            // skips the loop and goes straight to the end frame and the success message.
            if (image.Length - offset < 256)
            {
                size = image.Length - offset;
            }
            else
            {
                size = 256;
            }

            // Each frame is a 2-byte size from gr.bxd((short)size) followed by the chunk, so a
            // full frame is 258 bytes before encryption.
            frame = new byte[size + 2];
            lengthBytes = gr.bxd((short)size);
            lengthBytes.CopyTo(frame, 0);
            Array.Copy(image, offset, frame, 2, size);

            // Progress is the percentage of bytes ACKed so far. A 600-byte image goes out as
            // chunks of 256, 256 and 88 bytes, reporting 42, 85 and 100.
            if (Transmit(usb, frame, true) && ReceiveAck(usb))
            {
                offset += size;
                worker.ReportProgress(offset * 100 / image.Length);
            }
            else
            {
                // A chunk that is not ACKed stops the upload with false. Unlike UploadChunkedData,
                // no end frame is sent here.
                return false;
            }
        }

        // The end frame's result is ignored, and completion is shown to the user either way.
        SendEndFrame(usb);
        MessageBoxHelper.Display(form, ResourceText.GetText(5632));
        return true;
    }

    /// <summary>
    /// 分块上传数据（每块1008字节），按总量汇报进度。
    /// </summary>
    /// <param name="data">数据。</param>
    /// <param name="dataType">数据类型（未使用）。</param>
    /// <param name="usb">USB类。</param>
    /// <param name="worker">后台任务。</param>
    /// <param name="sentBefore">之前已发送的字节数。</param>
    /// <param name="total">总字节数。</param>
    /// <param name="shortWait">首块使用短等待。</param>
    /// <returns>成功或失败。</returns>
    internal static bool UploadChunkedData(byte[] data, int dataType, ProUSB usb, BackgroundWorker worker, long sentBefore, long total, bool shortWait)
    {
        bool firstBlock = true;
        // eraseTime is an estimate in milliseconds: 30 for each whole 4096 bytes. The integer
        // division happens first, so a partial block adds nothing.
        int eraseTime = data.Length / 4096 * 30;
        int waitSeconds;

        // The first-chunk wait is 8 seconds with shortWait, and 1 second when the data is under
        // 4096 bytes. Otherwise it is eraseTime rounded up to whole seconds, plus one. For
        // example, 200000 bytes give 48 * 30 = 1440 ms, which rounds up to 2, plus 1 = 3 seconds;
        // 409600 bytes give 3000 ms, so 3 + 1 = 4 seconds.
        if (shortWait)
        {
            waitSeconds = 8;
        }
        else if (eraseTime == 0)
        {
            waitSeconds = 1;
        }
        else
        {
            waitSeconds = eraseTime / 1000;
            if (eraseTime % 1000 != 0)
            {
                waitSeconds++;
            }
            waitSeconds++;
        }

        byte[] frame = new byte[4];
        // The total-length header is sent encrypted, but its one-byte answer below is read raw
        // through the unencrypted ReceiveData overload.
        byte[] lengthBytes = gr.bxd(data.Length);
        lengthBytes.CopyTo(frame, 0);
        bool sent = Transmit(usb, frame, true);
        // The one-byte answer to the length header is read once and kept, so that a negative
        // reply can still be told apart from a failed receive at the end.
        byte[] reply = null;
        bool received = sent && ProUSB.Validation(usb) && ReceiveData(usb, 1, out reply);

        // Only the ACK value starts the data phase.
        if (received && reply[0] == ku.coe())
        {
            int offset = 0;
            while (offset < data.Length)
            {
                bool acked = false;
                int size;
                // Chunks are at most 1008 bytes, each framed as a 2-byte size plus data, as in
                // UploadBinaryImage.
                if (data.Length - offset < 1008)
                {
                    size = data.Length - offset;
                }
                else
                {
                    size = 1008;
                }

                frame = new byte[size + 2];
                lengthBytes = gr.bxd((short)size);
                lengthBytes.CopyTo(frame, 0);
                Array.Copy(data, offset, frame, 2, size);

                sent = Transmit(usb, frame, true);
                if (sent)
                {
                    // Only the first chunk uses WaitForAck with the computed wait; later chunks
                    // use a single ReceiveAck. With waitSeconds 3, WaitForAck makes 5 receive
                    // attempts.
                    if (firstBlock)
                    {
                        firstBlock = false;
                        // The value 255 lies outside 0-100 and carries a resource text as user
                        // state. One such report comes before the long wait, and one after every
                        // chunk attempt.
                        worker.ReportProgress(255, ResourceLoader.GetString(-1516044280));
                        acked = WaitForAck(usb, waitSeconds);
                    }
                    else
                    {
                        acked = ReceiveAck(usb);
                    }
                }

                worker.ReportProgress(255, ResourceLoader.GetString(-1516044259));
                if (acked)
                {
                    offset += size;
                    int percent;
                    // Progress spans the whole transfer. When sentBefore equals total, only this
                    // call's bytes count; otherwise the bytes from earlier calls are added as
                    // their own rounded percentage. For example, total 10000, sentBefore 4000 and
                    // a first chunk of 1008 give 10 + 40 = 50.
                    if (sentBefore == total)
                    {
                        percent = (int)(100 * offset / total);
                    }
                    else
                    {
                        percent = (int)(100 * offset / total + 100L * sentBefore / total);
                    }
                    worker.ReportProgress(percent, ResourceLoader.GetString(-1516044259));
                }
                else
                {
                    // A chunk that is not sent or not ACKed ends the session with the end frame
                    // and returns false.
                    SendEndFrame(usb);
                    return false;
                }
            }

            int finalPercent;
            // The final report is 100 when sentBefore equals total; otherwise it is the share of
            // data plus sentBefore. For example, 6000 bytes after 4000 of 10000 give 100.
            if (sentBefore == total)
            {
                finalPercent = 100;
            }
            else
            {
                finalPercent = (int)(100L * (data.Length + sentBefore) / total);
            }
            worker.ReportProgress(finalPercent, ResourceLoader.GetString(-1516044259));
            return true;
        }

        // A NAK to the header ends the session with the end frame. A failed send or receive, or
        // any other byte, returns false without sending it.
        if (received && reply[0] == ku.cof())
        {
            SendEndFrame(usb);
            return false;
        }
        return false;
    }

    #endregion
}
