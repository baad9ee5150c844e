// Stand-in for the temperature-sensing device (Modbus TCP server + UDP responder), used because no
// real device exists here. It serves the register map of the protocol notes on a loopback address.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace BravoLin.Stubs
{
    /// <summary>
    /// 温度センシング機器の代替です。ループバックアドレスのTCP 502でModbusに応答し、指定時はUDP 502にも応答します。
    /// </summary>
    public class StandInDevice
    {
        /// <summary>ポート番号</summary>
        public const int Port = 502;
        /// <summary>最大センサー数</summary>
        public const int MaxSensors = 32;
        /// <summary>センサー状態の異常ビット：通信異常</summary>
        public const ushort ComError = 0x0100;
        /// <summary>センサー状態の異常ビット：位置異常</summary>
        public const ushort PosError = 0x0200;
        /// <summary>センサー状態の異常ビット：測定範囲異常</summary>
        public const ushort RangeError = 0x0400;
        /// <summary>センサー状態の異常ビット：種別異常</summary>
        public const ushort KindError = 0x0800;

        private const ushort KIND_BIT = 0x0010, REG_MODE = 0x0010;
        private const int DEV_SET = 0xA000, KIND_REG = 0xA005, THRESHOLD = 0xA100, SERIAL = 0xC005, IP_SET = 0xC200;
        private const int CMD = 0xD000, AUTO_IP_CMD = 0xF003, HOST_IP = 0xF400, OWN_IP = 0xF402;

        private readonly object lockObj = new object();
        private readonly ushort[] regs = new ushort[0x10000];
        private readonly List<Socket> connections = new List<Socket>();
        private readonly int sensorCount, channels, deviceNo;
        private readonly bool answerUdp;
        private readonly DateTime startTime = DateTime.UtcNow;
        private IPAddress address;
        private Socket listener, udp;
        private Thread acceptThread, udpThread;
        private int shortReplies, badReplies;

        /// <summary>
        /// コンストラクタ。センサー1..sensorCountが接続済みで、レジスタマップは最低8センサー分です。
        /// </summary>
        /// <param name="address">待ち受けるループバックアドレス(例 127.0.0.1)</param>
        /// <param name="sensorCount">接続センサー数(0..32)</param>
        /// <param name="answerUdp">UDP 502(ブロードキャスト)に応答するか</param>
        /// <param name="sensorErrors">センサー番号→状態ワードに立てる異常ビット(null可)</param>
        public StandInDevice(string address, int sensorCount, bool answerUdp, IDictionary<int, ushort> sensorErrors = null)
        {
            this.address = IPAddress.Parse(address);
            if (this.address.AddressFamily != AddressFamily.InterNetwork || !IPAddress.IsLoopback(this.address)
                || sensorCount < 0 || sensorCount > MaxSensors)
            {
                throw new ArgumentException("loopback IPv4 address and 0..32 sensors required");
            }
            this.sensorCount = sensorCount;
            this.answerUdp = answerUdp;
            channels = Math.Max(8, sensorCount);
            deviceNo = this.address.GetAddressBytes()[3];
            for (int n = 1; n <= sensorCount; n++)
            {
                regs[statusBase(n)] = KIND_BIT;
            }
            foreach (KeyValuePair<int, ushort> e in sensorErrors ?? new Dictionary<int, ushort>())
            {
                if (e.Key < 1 || e.Key > MaxSensors)
                {
                    throw new ArgumentOutOfRangeException(nameof(sensorErrors), "sensor " + e.Key);
                }
                regs[statusBase(e.Key)] |= e.Value;
            }
            uint serial = 21000000u + (uint)deviceNo;
            regs[SERIAL] = (ushort)(serial >> 16);
            regs[SERIAL + 1] = (ushort)serial;
            setIp(IP_SET, this.address);
            setIp(IP_SET + 2, IPAddress.Parse("255.0.0.0"));
            setIp(OWN_IP, this.address);
        }

        /// <summary>現在待ち受けているアドレス(ソフトウェアリセットによるIP変更に追従します)</summary>
        public string Address
        {
            get { lock (lockObj) { return address.ToString(); } }
        }

        /// <summary>この後の読み込み応答のうち、要求より2バイト少ないデータで返す件数(障害注入用)</summary>
        public int ShortReplies
        {
            get { lock (lockObj) { return shortReplies; } }
            set { lock (lockObj) { shortReplies = value; } }
        }

        /// <summary>この後の応答のうち、ユニットIDを誤って返す件数(障害注入用)</summary>
        public int BadReplies
        {
            get { lock (lockObj) { return badReplies; } }
            set { lock (lockObj) { badReplies = value; } }
        }

        /// <summary>保持レジスタの値(温度は最後に読み込まれた時点の値)</summary>
        public ushort this[ushort register]
        {
            get { lock (lockObj) { return regs[register]; } }
            set { lock (lockObj) { regs[register] = value; } }
        }

        /// <summary>
        /// 待ち受けを開始します。ポートを確保できない場合は何も残さずに例外を送出します。
        /// </summary>
        public void Start()
        {
            try
            {
                lock (lockObj)
                {
                    startListener(address);
                    if (answerUdp)
                    {
                        Socket u = udp = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                        u.EnableBroadcast = true;
                        u.Bind(new IPEndPoint(IPAddress.Any, Port));
                        udpThread = new Thread(() => udpLoop(u)) { IsBackground = true };
                        udpThread.Start();
                    }
                }
            }
            catch
            {
                Stop();
                throw;
            }
        }

        /// <summary>
        /// 待ち受けを停止し、すべての接続を閉じます。
        /// </summary>
        public void Stop()
        {
            lock (lockObj)
            {
                listener?.Close();
                udp?.Close();
                listener = udp = null;
            }
            closeConnections();
            acceptThread?.Join();
            udpThread?.Join();
        }

        private void startListener(IPAddress ip)
        {
            Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            // MonoはSO_REUSEADDRを既定で設定する(ReuseAddress指定はSO_REUSEPORTも立て、二重待ち受けを許してしまう)
            try
            {
                s.Bind(new IPEndPoint(ip, Port));
                s.Listen(16);
            }
            catch
            {
                s.Close();
                throw;
            }
            listener = s;
            acceptThread = new Thread(() => acceptLoop(s)) { IsBackground = true };
            acceptThread.Start();
        }

        private void acceptLoop(Socket lsn)
        {
            try
            {
                // 閉じられたソケットのPollは例外になり、ループを抜ける
                while (true)
                {
                    if (lsn.Poll(100000, SelectMode.SelectRead))
                    {
                        Socket s = lsn.Accept();
                        s.NoDelay = true;
                        lock (lockObj)
                        {
                            connections.Add(s);
                        }
                        new Thread(() => serve(s)) { IsBackground = true }.Start();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void serve(Socket s)
        {
            try
            {
                byte[] head;
                while (getWord(head = receive(s, new byte[7], 0), 4) >= 2 && getWord(head, 4) <= 254)
                {
                    byte[] req = new byte[6 + getWord(head, 4)];
                    head.CopyTo(req, 0);
                    respond(receive(s, req, 7), reply => s.Send(reply));
                }
            }
            catch (Exception)
            {
                // 切断された
            }
            lock (lockObj)
            {
                connections.Remove(s);
            }
            s.Close();
        }

        private static byte[] receive(Socket s, byte[] buf, int offset)
        {
            for (int n; offset < buf.Length; offset += n)
            {
                if ((n = s.Receive(buf, offset, buf.Length - offset, SocketFlags.None)) <= 0)
                {
                    throw new SocketException((int)SocketError.ConnectionReset);
                }
            }
            return buf;
        }

        private void udpLoop(Socket u)
        {
            byte[] buf = new byte[512];
            try
            {
                while (true)
                {
                    EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    int n = u.Poll(100000, SelectMode.SelectRead) ? u.ReceiveFrom(buf, ref from) : 0;
                    if (n >= 8)
                    {
                        byte[] req = new byte[n];
                        Array.Copy(buf, req, n);
                        respond(req, reply => u.SendTo(reply, from));
                    }
                }
            }
            catch (Exception)
            {
                // UDPソケットが閉じられた
            }
        }

        /// <summary>
        /// 要求フレーム(MBAP+PDU)を処理し、応答フレームを1回で送信します。ソフトウェアリセットは送信後に行います。
        /// </summary>
        private void respond(byte[] req, Action<byte[]> send)
        {
            byte fc = req[7];
            int adr = req.Length >= 12 ? getWord(req, 8) : 0, val = req.Length >= 12 ? getWord(req, 10) : 0;
            byte[] pdu = { (byte)(fc | 0x80), (byte)(fc == 0x03 || fc == 0x06 || fc == 0x10 ? 0x03 : 0x01) };
            bool reset = false;
            byte unit;
            lock (lockObj)
            {
                if (req.Length >= 12 && (fc == 0x03 || fc == 0x04))
                {
                    pdu = read(fc, adr, val);
                }
                else if ((req.Length >= 12 && fc == 0x06)
                    || (fc == 0x10 && val >= 1 && val <= 123 && req.Length >= 13 + 2 * val && req[12] == 2 * val))
                {
                    ushort[] values = fc == 0x06 ? new[] { (ushort)val } : new ushort[val];
                    for (int i = 0; fc == 0x10 && i < val; i++)
                    {
                        values[i] = getWord(req, 13 + 2 * i);
                    }
                    reset = write(adr, values);
                    pdu = new byte[5];
                    Array.Copy(req, 7, pdu, 0, 5);
                }
                // The reply's unit identifier is fixed at 0xFF, or 0x00 while BadReplies is
                // pending, whatever the request carried. A Modbus TCP server instead copies the
                // request's unit identifier into its reply.
                unit = (byte)(badReplies > 0 ? 0x00 : 0xFF);
                badReplies = Math.Max(0, badReplies - 1);
            }
            byte[] reply = new byte[7 + pdu.Length];
            reply[0] = req[0];
            reply[1] = req[1];
            setWord(reply, 4, (ushort)(1 + pdu.Length));
            reply[6] = unit;
            pdu.CopyTo(reply, 7);
            send(reply);
            if (reset)
            {
                softwareReset();
            }
        }

        private byte[] read(byte fc, int adr, int qty)
        {
            bool mapped = qty >= 1 && qty <= 125;
            for (int a = adr; mapped && a < adr + qty; a++)
            {
                mapped = a == 0 || sensorOf(a) > 0 || (a >= SERIAL && a < SERIAL + 2) || (a >= OWN_IP && a < OWN_IP + 2)
                    || isWritable(a);
            }
            if (!mapped)
            {
                return new byte[] { (byte)(fc | 0x80), (byte)(qty >= 1 && qty <= 125 ? 0x02 : 0x03) };
            }
            int sensor = sensorOf(adr);
            if (sensor >= 1 && sensor <= sensorCount)
            {
                refresh(sensor);
            }
            // While ShortReplies is pending, the byte count and the data are 2 bytes short of the
            // requested quantity. The Modbus standard requires a read reply to carry exactly 2
            // bytes per requested register.
            int bytes = 2 * qty - (shortReplies > 0 ? 2 : 0);
            shortReplies = Math.Max(0, shortReplies - 1);
            byte[] pdu = new byte[2 + bytes];
            pdu[0] = fc;
            pdu[1] = (byte)bytes;
            for (int i = 0; i < bytes / 2; i++)
            {
                setWord(pdu, 2 + 2 * i, regs[adr + i]);
            }
            return pdu;
        }

        /// <summary>
        /// 書き込み可能な領域に値を格納してコマンドを実行します。ソフトウェアリセット要求時はtrueを返します。
        /// </summary>
        private bool write(int adr, ushort[] values)
        {
            bool reset = false;
            for (int i = 0; i < values.Length; i++)
            {
                int a = adr + i;
                if (isWritable(a))
                {
                    regs[a] = values[i];
                    reset |= a == CMD;
                    if (a == CMD + 1 && (values[i] == 1 || values[i] == 2))
                    {
                        // センサー登録(2)で監視モード、解除(1)で設定モード
                        regs[0] = (ushort)(values[i] == 2 ? regs[0] | REG_MODE : regs[0] & ~REG_MODE);
                        for (int n = 1; n <= MaxSensors; n++)
                        {
                            regs[KIND_REG + n - 1] = (ushort)(values[i] == 2 && n <= sensorCount ? 1 : 0);
                        }
                    }
                    if (a == CMD + 4 && values[i] >= 1 && values[i] <= MaxSensors)
                    {
                        // センサー位置登録で位置異常を解除
                        regs[statusBase(values[i])] &= unchecked((ushort)~PosError);
                    }
                    for (int n = 1; a == CMD + 5 && n <= sensorCount; n++)
                    {
                        // 最大温度リセット
                        refresh(n);
                        regs[statusBase(n) + 3] = regs[statusBase(n) + 2];
                        Array.Copy(regs, statusBase(n) + 5, regs, statusBase(n) + 21, 16);
                    }
                }
            }
            return reset;
        }

        /// <summary>
        /// 全接続を閉じ、0xC200に別のIPが書かれていればそのアドレスで待ち受け直します。
        /// </summary>
        private void softwareReset()
        {
            closeConnections();
            lock (lockObj)
            {
                IPAddress ip = new IPAddress(new[] { (byte)(regs[IP_SET] >> 8), (byte)regs[IP_SET],
                    (byte)(regs[IP_SET + 1] >> 8), (byte)regs[IP_SET + 1] });
                if (listener == null || ip.Equals(address))
                {
                    return;
                }
                try
                {
                    Socket old = listener;
                    startListener(IPAddress.IsLoopback(ip) ? ip : throw new ArgumentException("not loopback"));
                    old.Close();
                    address = ip;
                    setIp(OWN_IP, ip);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("StandInDevice {0}: cannot move to {1}: {2}", address, ip, ex.Message);
                }
            }
        }

        private void closeConnections()
        {
            List<Socket> list;
            lock (lockObj)
            {
                list = new List<Socket>(connections);
                connections.Clear();
            }
            foreach (Socket s in list)
            {
                try
                {
                    s.Shutdown(SocketShutdown.Both);
                }
                catch (Exception)
                {
                }
                s.Close();
            }
        }

        /// <summary>
        /// センサーnの温度(0.1℃単位)を機器・センサー・セル・時刻から計算し、最大温度を更新します。
        /// </summary>
        private void refresh(int n)
        {
            double t = (DateTime.UtcNow - startTime).TotalSeconds;
            int baseTemp = 200 + 40 * deviceNo + 15 * n + (int)(30 * Math.Sin(t / 10 + n));
            double hotRow = 16 + 10 * Math.Sin(t / 20 + n), hotCol = 16 + 10 * Math.Cos(t / 25 + 2 * n);
            int[] seg = new int[16];
            for (int i = 0; i < 1024; i++)
            {
                int row = i / 32, col = i % 32;
                double d2 = (row - hotRow) * (row - hotRow) + (col - hotCol) * (col - hotCol);
                int v = clamp(baseTemp + 2 * row + col + (int)Math.Max(0, 300 - 3 * d2));
                regs[cellBase(n) + i] = (ushort)v;
                seg[row / 8 * 4 + col / 8] = Math.Max(seg[row / 8 * 4 + col / 8], v);
            }
            int b = statusBase(n);
            regs[b + 2] = (ushort)clamp(baseTemp + 100);
            regs[b + 3] = Math.Max(regs[b + 3], regs[b + 2]);
            regs[b + 4] = (ushort)clamp(baseTemp + 120);
            for (int s = 0; s < 16; s++)
            {
                regs[b + 5 + s] = (ushort)seg[s];
                regs[b + 21 + s] = Math.Max(regs[b + 21 + s], regs[b + 5 + s]);
                regs[b + 37 + s] = (ushort)clamp(seg[s] + 15);
            }
            // 注意状態ワード：内部温度、各セグメントの温度と内部温度との差を、保持しているしきい値と比較する
            int th = THRESHOLD + 0x100 * (n - 1);
            int word = level(regs[b + 2], regs[b + 4], th, 0x0002, 0x0080, 0x0001, 0x0040);
            for (int s = 0; s < 16; s++)
            {
                int dif = regs[b + 5 + s] - regs[b + 2];
                word |= level(regs[b + 5 + s], regs[b + 37 + s], th + 2 + 4 * s, 0x0008, 0x0200, 0x0004, 0x0100)
                    | (dif > 0 ? level(dif, dif, th + 4 + 4 * s, 0x0020, 0, 0x0010, 0) : 0);
            }
            regs[b + 1] = (ushort)word;
        }

        /// <summary>
        /// 現在温度と到達予測温度を、thに保持された(警告,注意)しきい値と比較し、注意・注意予兆・警告・警告予兆の順に該当するビットを返します。
        /// </summary>
        private int level(int cur, int arrival, int th, int caution, int preCaution, int warning, int preWarning)
        {
            short w = (short)regs[th], c = (short)regs[th + 1];
            return cur >= c ? caution : arrival >= c ? preCaution : cur >= w ? warning : arrival >= w ? preWarning : 0;
        }

        private bool isWritable(int a)
        {
            return (a >= DEV_SET && a < KIND_REG + MaxSensors) || (a >= IP_SET && a < IP_SET + 8)
                || (a >= CMD && a < CMD + 6) || a == AUTO_IP_CMD || (a >= HOST_IP && a < HOST_IP + 2)
                || (a >= THRESHOLD && a < THRESHOLD + 0x100 * Math.Min(channels, 31) && (a - THRESHOLD) % 0x100 < 66);
        }

        /// <summary>
        /// アドレスが属するセンサー番号(状態・温度ブロックまたはセル領域)。該当なしは0。
        /// </summary>
        private int sensorOf(int a)
        {
            for (int n = 1; n <= channels; n++)
            {
                if ((a >= statusBase(n) && a < statusBase(n) + 53) || (a >= cellBase(n) && a < cellBase(n) + 1024))
                {
                    return n;
                }
            }
            return 0;
        }

        private static int statusBase(int n) => 0x0001 + 0x0500 * (n - 1) + (n == 1 ? 0x10 : 0);

        private static int cellBase(int n) => statusBase(n) + 0x3F;

        private static int clamp(int v) => Math.Min(9999, Math.Max(0, v));

        private static ushort getWord(byte[] bytes, int i) => (ushort)((bytes[i] << 8) | bytes[i + 1]);

        private static void setWord(byte[] bytes, int i, ushort value)
        {
            bytes[i] = (byte)(value >> 8);
            bytes[i + 1] = (byte)value;
        }

        private void setIp(int adr, IPAddress ip)
        {
            byte[] b = ip.GetAddressBytes();
            regs[adr] = (ushort)((b[0] << 8) | b[1]);
            regs[adr + 1] = (ushort)((b[2] << 8) | b[3]);
        }
    }
}
