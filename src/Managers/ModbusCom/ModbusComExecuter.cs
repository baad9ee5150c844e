/*
 * Sends Modbus requests inside a 7-byte MBAP header through a SocketClient, over TCP or UDP as
 * each call chooses, and unpacks the replies. ReadRegister, WriteRegister and SendCommand each
 * pass a function code, an address, a 16-bit value and any trailing bytes to sendReceive.
 * sendReceive builds the frame, advances the shared transaction counter and makes the exchange
 * while it holds lockObj, so callers are serialized and never share an id. It returns null unless
 * the reply carries the same function code, and each caller then checks the reply further.
 */
using System;

namespace BravoLin.Managers.ModbusCom
{
    /// <summary>
    /// SocketClientを使用してModbus要求を送受信します
    /// </summary>
    public class ModbusComExecuter
    {
        /// <summary>
        /// 処理種別
        /// </summary>
        public enum FuncCode
        {
            /// <summary>読み込み</summary>
            Read,
            /// <summary>書き込み</summary>
            Write,
            /// <summary>コマンド</summary>
            Command
        }

        /// <summary>Read Holding Registers</summary>
        private const byte FC_READ = 0x03;
        /// <summary>Write Single Register</summary>
        private const byte FC_COMMAND = 0x06;
        /// <summary>Write Multiple Registers</summary>
        private const byte FC_WRITE = 0x10;
        /// <summary>ユニットID</summary>
        private const byte UNIT_ID = 0xFF;
        /// <summary>応答のPDU開始位置(MBAPヘッダの後ろ)</summary>
        private const int PDU_POS = 7;

        /// <summary>ソケット通信クライアント</summary>
        private SocketClient client = new SocketClient();

        /// <summary>送受信の排他用</summary>
        private readonly object lockObj = new object();

        /// <summary>トランザクションID</summary>
        private ushort transactionId;

        /// <summary>
        /// 接続状態
        /// </summary>
        public bool IsConnected { get { return client.IsConnected; } }

        /// <summary>
        /// 接続
        /// </summary>
        public bool Connect(string ipAdr)
        {
            // Connect takes the same lock as sendReceive, so a reconnect cannot start in the
            // middle of an exchange.
            lock (lockObj)
            {
                return client.Connect(ipAdr);
            }
        }

        /// <summary>
        /// 切断
        /// </summary>
        public void DisConnect()
        {
            client.DisConnect();
        }

        /// <summary>
        /// レジスタ読み込み(0x03)。レジスタのデータ部のみを返却し、失敗時はnullを返却します。
        /// </summary>
        public byte[] ReadRegister(ushort offsetAddress, ushort wordNum, bool isTcpIp)
        {
            // A read request carries no extra bytes, so its frame is 12 bytes: the header,
            // function code, start address and register count.
            byte[] rcv = sendReceive(FC_READ, offsetAddress, wordNum, new byte[0], isTcpIp);
            // Each register is two bytes, so for example 3 registers must return 6 data bytes.
            int len = wordNum * 2;
            // The reply holds the function code at index 7, a one-byte count at 8 and data from 9.
            // The count is a single byte, so a wordNum above 127 would need a count over 255,
            // which can never match, and the method returns null.
            if (rcv == null || rcv.Length < PDU_POS + 2 + len || rcv[PDU_POS + 1] != len)
            {
                return null;
            }
            byte[] data = new byte[len];
            Array.Copy(rcv, PDU_POS + 2, data, 0, len);
            return data;
        }

        /// <summary>
        /// レジスタ書き込み(0x10)。デバイスが応答を返した場合にtrueを返却します。
        /// </summary>
        public bool WriteRegister(ushort offsetAddress, ushort wordNum, byte[] data, bool isTcpIp)
        {
            // バイト数に続けて書き込みデータ
            byte[] extra = new byte[1 + data.Length];
            // Function 0x10 sends a one-byte byte count after the register count, followed by the
            // register data in the order given.
            extra[0] = (byte)data.Length;
            Array.Copy(data, 0, extra, 1, data.Length);
            byte[] rcv = sendReceive(FC_WRITE, offsetAddress, wordNum, extra, isTcpIp);
            // A 0x10 reply echoes the start address and register count, and isEcho compares them
            // with what was sent.
            return isEcho(rcv, offsetAddress, wordNum);
        }

        /// <summary>
        /// コマンド送信(0x06)。デバイスが応答を返した場合にtrueを返却します。
        /// </summary>
        public bool SendCommand(ushort offsetAddress, ushort wordNum, byte[] data, bool isTcpIp)
        {
            // The first two bytes of data form the value, high byte first, so {0x12, 0x34} becomes
            // 0x1234. An array shorter than two elements throws IndexOutOfRangeException.
            ushort param = (ushort)((data[0] << 8) | data[1]);
            // Function 0x06 puts the value where a register count would otherwise go, and its
            // reply echoes the same address and value.
            byte[] rcv = sendReceive(FC_COMMAND, offsetAddress, param, new byte[0], isTcpIp);
            return isEcho(rcv, offsetAddress, param);
        }

        /// <summary>
        /// 要求フレームを作成して送受信します。正常応答でない場合はnullを返却します。
        /// </summary>
        /// <param name="fc">ファンクションコード</param>
        /// <param name="adr">アドレス</param>
        /// <param name="value">ワード数またはコマンド値</param>
        /// <param name="extra">アドレスと値に続くデータ</param>
        private byte[] sendReceive(byte fc, ushort adr, ushort value, byte[] extra, bool isTcpIp)
        {
            // The frame length is the 7 header bytes, plus 5 for the function code, address and
            // value, plus extra. For example, a 4-byte write with its count byte gives 7 + 5 + 5 =
            // 17.
            byte[] snd = new byte[PDU_POS + 5 + extra.Length];
            lock (lockObj)
            {
                // The counter starts at 0, so the first request uses id 1. Bytes 2 and 3 stay zero
                // from array creation, which is the Modbus protocol identifier.
                setWord(snd, 0, ++transactionId);
                // The length field counts the bytes after it, starting at the unit id, so a
                // 12-byte read frame carries 6.
                setWord(snd, 4, (ushort)(snd.Length - 6));
                snd[6] = UNIT_ID;
                snd[PDU_POS] = fc;
                setWord(snd, PDU_POS + 1, adr);
                setWord(snd, PDU_POS + 3, value);
                Array.Copy(extra, 0, snd, PDU_POS + 5, extra.Length);

                byte[] rcv;
                SocketClient.RETURN_CODE rc = isTcpIp
                    ? client.SendReceive(snd, out rcv)
                    : client.SendReceiveUDP(snd, out rcv);
                // A Modbus exception reply sets the high bit of the function code (0x83 for a
                // read), so it fails this comparison and the caller gets null, as it does for a
                // transport failure.
                if (rc != SocketClient.RETURN_CODE.NORMAL || rcv == null
                    || rcv.Length <= PDU_POS || rcv[PDU_POS] != fc)
                {
                    return null;
                }
                return rcv;
            }
        }

        /// <summary>
        /// 書き込み応答がアドレスと値をエコーしているかを判定します。
        /// </summary>
        private bool isEcho(byte[] rcv, ushort adr, ushort value)
        {
            // Twelve bytes cover the header, the function code and the echoed address and value
            // words.
            return rcv != null && rcv.Length >= PDU_POS + 5
                && getWord(rcv, PDU_POS + 1) == adr && getWord(rcv, PDU_POS + 3) == value;
        }

        /// <summary>
        /// ビッグエンディアンでワードを設定します。
        /// </summary>
        private static void setWord(byte[] bytes, int index, ushort value)
        {
            // The high byte is stored first, so 0x1234 becomes 0x12 then 0x34.
            bytes[index] = (byte)(value >> 8);
            bytes[index + 1] = (byte)value;
        }

        /// <summary>
        /// ビッグエンディアンのワードを取得します。
        /// </summary>
        private static ushort getWord(byte[] bytes, int index)
        {
            return (ushort)((bytes[index] << 8) | bytes[index + 1]);
        }
    }
}
