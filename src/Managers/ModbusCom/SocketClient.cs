/*
 * Exchanges Modbus frames two ways: over a TCP connection to port 502 that is kept open and
 * reopened on demand, and by a UDP broadcast whose first reply is caught on local port 49201.
 * SendReceive ensures a connection, then tries up to three times through executeSendReceive, which
 * sends the frame, reads and checks the 8-byte header, then reads the body by the header's length.
 * A bad reply drains the socket before the next try, and exceptions other than SocketException
 * drop the socket so the next call reconnects. The UDP buffers and flag are fields shared by the
 * sender and the receive callback.
 */
using BravoLin.Managers.Files;
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace BravoLin.Managers.ModbusCom
{
    /// <summary>
    /// ソケット通信クライアント
    /// </summary>
    public class SocketClient
    {
        /// <summary>
        /// 戻り値
        /// </summary>
        public enum RETURN_CODE
        {
            /// <summary>正常</summary>
            NORMAL = 0,
            /// <summary>接続エラー</summary>
            CONNECT_ERROR = 1,
            /// <summary>タイムアウト</summary>
            TIMEOUT = 2,
            /// <summary>エラー</summary>
            EXCEPTION = 3
        }

        /// <summary>ポート番号</summary>
        private const int PORT_NO = 502;
        /// <summary>送受信タイムアウト</summary>
        private const int TIMEOUT = 2000;
        /// <summary>送受信タイムアウト(UDP)</summary>
        private const int TIMEOUT_UDP = 10000;
        /// <summary>リトライ回数</summary>
        private const int RETRY_COUNT = 3;
        /// <summary>UDP受信ポート</summary>
        private const int UDP_RCV_PORT_NO = 49201;

        /// <summary>ソケット</summary>
        private Socket client;

        /// <summary>IPアドレス</summary>
        private string ipAddress = string.Empty;
        /// <summary>UDP受信フラグ</summary>
        private bool isUdpRcv;
        /// <summary>UDP受信バッファ</summary>
        private byte[] udpRcvBuf;
        /// <summary>UDP受信バッファ(テンポラリ)</summary>
        private byte[] udpRcvBufTmp;

        /// <summary>
        /// 接続確認
        /// </summary>
        public bool IsConnected
        {
            get
            {
                if (client == null)
                {
                    return false;
                }
                else
                {
                    // Socket.Connected reports the state as of the last send, receive or connect,
                    // so a peer that has gone away can still read as connected until an operation
                    // fails.
                    return client.Connected;
                }
            }
        }


        /// <summary>
        /// 接続
        /// </summary>
        /// <param name="ipAdr"></param>
        public bool Connect(string ipAdr)
        {
            bool result = false;
            try
            {
                // Any earlier socket is closed and replaced, so Connect also serves as a
                // reconnect.
                if (client != null)
                {
                    client.Close();
                }

                // The address is kept before the attempt, so even after a failed connect
                // SendReceive can try again with it on the next call.
                ipAddress = ipAdr;

                client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                client.SendTimeout = TIMEOUT;
                client.ReceiveTimeout = TIMEOUT;
                // Waits at most TIMEOUT ms for the asynchronous connect and then judges success
                // only by Connected; the result of the wait itself is not used.
                client.BeginConnect(ipAdr, PORT_NO, null, null).AsyncWaitHandle.WaitOne(TIMEOUT, true);

                result = client.Connected;
                if (!result)
                {
                    // On failure the closed socket stays in client, where IsConnected reads it as
                    // not connected.
                    client.Close();
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and end as false, so callers get no exception from here.
                ErrorLogManager.GetInstance().WriteLog(ex);
            }

            return result;
        }

        /// <summary>
        /// 切断
        /// </summary>
        public void DisConnect()
        {
            if (client == null)
            {
                return;
            }
            // The reference is kept after closing; IsConnected then reads false, and the next
            // SendReceive reconnects to the stored address.
            client.Close();
        }

        /// <summary>
        /// 送信 (TCP/IP)
        /// </summary>
        /// <param name="sndData"></param>
        /// <param name="rcvData"></param>
        /// <returns></returns>
        public RETURN_CODE SendReceive(byte[] sndData, out byte[] rcvData)
        {
            RETURN_CODE rc = RETURN_CODE.NORMAL;
            rcvData = null;

            // Returns CONNECT_ERROR without sending when no address was ever given or when a
            // needed reconnect fails.
            if ((ipAddress == string.Empty) || (!IsConnected && !Connect(ipAddress)))
            {
                return RETURN_CODE.CONNECT_ERROR;
            }

            Exception error = null;

            // Up to RETRY_COUNT tries; a header, length or data error is retried like an exception.
            for (int i = 0; i < RETRY_COUNT; i++)
            {
                rc = executeSendReceive(sndData, out rcvData, out error);
                if (rc == RETURN_CODE.NORMAL)
                {
                    break;
                }
            }

            // Only the last try's exception is logged. A successful try clears it, and the header
            // and length checks log for themselves and leave it null.
            if (error != null)
            {
                ErrorLogManager.GetInstance().WriteLog(error);
            }

            return rc;
        }

        /// <summary>
        /// 送信 (UDP)
        /// </summary>
        /// <param name="sndData"></param>
        /// <param name="rcvData"></param>
        /// <returns></returns>
        public RETURN_CODE SendReceiveUDP(byte[] sndData, out byte[] rcvData)
        {
            // Needs no prior Connect, because each call opens and closes its own UDP socket.
            return executeSendReceiveUDP(sndData, out rcvData);
        }

        /// <summary>
        /// ソケットバッファクリア
        /// </summary>
        private void clearSocketBuffer()
        {
            byte[] b = new byte[1024];
            // Sleeps TIMEOUT ms so late bytes of a bad reply can arrive, then drains them before
            // the next request; this adds 2 s to every failed reply.
            Thread.Sleep(TIMEOUT);
            while (client.Available > 0)
            {
                // Errors while draining are ignored, and the loop stops once Available reports no
                // pending bytes.
                try { client.Receive(b); } catch { }
            }
        }

        /// <summary>
        /// 指定データ長ソケット受信
        /// </summary>
        /// <param name="recvData"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        private int receiveFromSocket(out byte[] recvData, int length)
        {
            recvData = new byte[length];
            // Because Connect sets ReceiveTimeout, a Receive that waits longer than TIMEOUT throws
            // a SocketException, which executeSendReceive maps to TIMEOUT.
            int rlen = client.Receive(recvData, length, SocketFlags.None);
            // Receives until the length is reached or the peer closes (a Receive of 0 bytes).
            int n = rlen;
            while ((rlen < length) && (n > 0))
            {
                n = client.Receive(recvData, rlen, length - rlen, SocketFlags.None);
                rlen += n;
            }
            return rlen;
        }

        /// <summary>
        /// Modbusデータ送受信実行 (TCP/IP)
        /// </summary>
        /// <param name="sndData"></param>
        /// <param name="rcvData"></param>
        /// <param name="exp"></param>
        /// <returns></returns>
        private RETURN_CODE executeSendReceive(byte[] sndData,
                                               out byte[] rcvData,
                                               out Exception exp)
        {
            RETURN_CODE result = RETURN_CODE.NORMAL;
            rcvData = null;
            exp = null;

            try
            {
                // 送信
                client.Send(sndData, sndData.Length, SocketFlags.None);

                // 受信ヘッダ
                byte[] recvHeaderData = null;
                // Reads the first 8 bytes: the 7-byte Modbus TCP header plus the function code.
                // The check below wants unit id 0xFF in byte 6 and, in byte 7, either the
                // request's function code or 0x83, which passes for any request. A short read or a
                // failed check drains the socket and returns EXCEPTION.
                if (receiveFromSocket(out recvHeaderData, 8) < 8)
                {
                    ErrorLogManager.GetInstance().WriteLog(new Exception("Header 未受信"));
                    clearSocketBuffer();
                    return RETURN_CODE.EXCEPTION;
                }

                // ヘッダ確認
                if ((recvHeaderData[6] != 0xFF)
                    || ((recvHeaderData[7] != 0x83) &&
                        (recvHeaderData[7] != sndData[7])))
                {
                    ErrorLogManager.GetInstance().WriteLog(new Exception("Header エラー"));
                    clearSocketBuffer();
                    return RETURN_CODE.EXCEPTION;
                }

                // データ長確認
                byte[] dataLengthByte = new byte[2];
                // Bytes 4 and 5 hold the header's length field in big-endian order, so they are
                // swapped on a little-endian machine.
                Array.Copy(recvHeaderData, 4, dataLengthByte, 0, 2);
                if (BitConverter.IsLittleEndian)
                {
                    Array.Reverse(dataLengthByte);
                }
                // The field is read as signed, so a value of 0x8000 or more turns negative and
                // fails the check below, along with 0 and 1.
                int dataLength = BitConverter.ToInt16(dataLengthByte, 0);
                if (dataLength < 2)
                {
                    ErrorLogManager.GetInstance().WriteLog(new Exception("DataLength エラー"));
                    clearSocketBuffer();
                    return RETURN_CODE.EXCEPTION;
                }

                // 受信データ
                dataLength -= 2;
                // The length counts the unit id and function code already read as bytes 6 and 7,
                // so 2 fewer bytes remain: a length of 7 means 5 more bytes and a 13-byte rcvData.
                byte[] recvData = null;
                if (receiveFromSocket(out recvData, dataLength) < dataLength)
                {
                    ErrorLogManager.GetInstance().WriteLog(new Exception("データ受信 エラー"));
                    clearSocketBuffer();
                    return RETURN_CODE.EXCEPTION;
                }

                // rcvData holds the whole frame, header first, so the body starts at index 8.
                rcvData = new byte[8 + dataLength];
                Array.Copy(recvHeaderData, rcvData, 8);
                Array.Copy(recvData, 0, rcvData, 8, dataLength);

                // データ残確認
                if (client.Available > 0)
                {
                    // Extra bytes are only logged; the result stays NORMAL and the bytes remain
                    // queued for the next read.
                    ErrorLogManager.GetInstance().WriteLog(new Exception("データ残あり"));
                }
            }
            catch (SocketException se)
            {
                result = RETURN_CODE.EXCEPTION;
                // A socket error keeps the socket. Only a timeout is told apart as TIMEOUT, and
                // any other socket error becomes EXCEPTION.
                if (se.ErrorCode == (int)SocketError.TimedOut)
                {
                    result = RETURN_CODE.TIMEOUT;
                }
                exp = se;
            }
            catch (ArgumentNullException ane)
            {
                ErrorLogManager.GetInstance().WriteLog(new Exception("ArgumentNullException"));
                ErrorLogManager.GetInstance().WriteLog(ane);
                // This branch and the two below close the socket and drop the reference, so
                // IsConnected reads false and the next SendReceive opens a new connection.
                DisConnect();
                client = null;
                result = RETURN_CODE.EXCEPTION;
                exp = ane;

            }
            catch (ObjectDisposedException ode)
            {
                ErrorLogManager.GetInstance().WriteLog(new Exception("ObjectDisposedException"));
                ErrorLogManager.GetInstance().WriteLog(ode);
                DisConnect();
                client = null;
                result = RETURN_CODE.EXCEPTION;
                exp = ode;
            }
            catch (System.Security.SecurityException se2)
            {
                ErrorLogManager.GetInstance().WriteLog(new Exception("SecurityException"));
                ErrorLogManager.GetInstance().WriteLog(se2);
                DisConnect();
                client = null;
                result = RETURN_CODE.EXCEPTION;
                exp = se2;
            }
            catch (Exception e3)
            {
                ErrorLogManager.GetInstance().WriteLog(new Exception("Exception"));
                ErrorLogManager.GetInstance().WriteLog(e3);
                DisConnect();
                client = null;
                result = RETURN_CODE.EXCEPTION;
                exp = e3;
            }
            return result;
        }

        /// <summary>
        /// Modbusデータ送受信実行 (UDP)
        /// </summary>
        /// <param name="sndData"></param>
        /// <param name="rcvData"></param>
        /// <returns></returns>
        private RETURN_CODE executeSendReceiveUDP(byte[] sndData, out byte[] rcvData)
        {
            RETURN_CODE result = RETURN_CODE.NORMAL;
            rcvData = null;

            //UDPソケットを作成
            Socket tmpClient = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);

            try
            {
                // The request is broadcast to port 502, while replies are taken on any local
                // interface at port 49201; the first datagram to arrive is accepted whatever its
                // source.
                IPEndPoint sendEndPoint = new IPEndPoint(IPAddress.Broadcast, PORT_NO);
                IPEndPoint epRcv = new IPEndPoint(IPAddress.Any, UDP_RCV_PORT_NO);
                EndPoint rcvEndPoint = epRcv;

                // バインド
                tmpClient.Bind(epRcv);
                // ReceiveTimeout governs synchronous receives only, so the wait for the
                // asynchronous receive below is bounded by the polling loop.
                tmpClient.ReceiveTimeout = TIMEOUT_UDP;

                tmpClient.EnableBroadcast = true;

                // 受信処理
                udpRcvBuf = new byte[1024];
                // The flag is cleared and the receive started before sending, so a reply that
                // comes back at once is not missed.
                isUdpRcv = false;
                tmpClient.BeginReceiveFrom(udpRcvBuf, 0, udpRcvBuf.Length,
                                    SocketFlags.None, ref rcvEndPoint,
                                    new AsyncCallback(receiveUdpCallBack), tmpClient);

                // 送信
                tmpClient.SendTo(sndData, sendEndPoint);

                // Polls every 100 ms and gives up with TIMEOUT after 10000 ms of sleeps, which is
                // about 100 checks.
                int totalTimeout = 0;
                while (!isUdpRcv)
                {
                    if (totalTimeout < TIMEOUT_UDP)
                    {
                        Thread.Sleep(100);
                        totalTimeout += 100;
                    }
                    else
                    {
                        result = RETURN_CODE.TIMEOUT;
                        break;
                    }
                }

                if (isUdpRcv)
                {
                    // The callback sets the flag only after it has copied the data.
                    rcvData = udpRcvBufTmp;
                }
            }
            catch (Exception)
            {
                // Any exception, such as Bind failing because port 49201 is in use, ends as
                // EXCEPTION with rcvData null.
                result = RETURN_CODE.EXCEPTION;
            }
            finally
            {
                // Closing the socket also ends a receive still pending after a timeout; its
                // callback then fails in EndReceiveFrom and swallows the exception.
                tmpClient.Close();
            }

            return result;
        }

        /// <summary>
        /// 受信完了コールバック
        /// </summary>
        /// <param name="ar"></param>
        void receiveUdpCallBack(IAsyncResult ar)
        {
            try
            {
                //引数からソケットを取得
                Socket s = (Socket)ar.AsyncState;
                // This endpoint only fills the ref parameter, and the sender address it receives
                // is not used.
                EndPoint ep = new IPEndPoint(IPAddress.Any, UDP_RCV_PORT_NO);
                int len = 0;

                //受信終了
                len = s.EndReceiveFrom(ar, ref ep);

                // Only the received length is copied out of the 1024-byte buffer, and the receive
                // is not restarted, so each call takes a single datagram.
                udpRcvBufTmp = new byte[len];
                Array.Copy(udpRcvBuf, udpRcvBufTmp, len);
                // Set last, so a failed receive leaves the waiting loop to time out.
                isUdpRcv = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// デバッグ用データダンプ文字列作成
        /// </summary>
        /// <param name="data"></param>
        /// <param name="len"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static string debugDump(byte[] data, int len, String msg)
        {
            try
            {
                // Formats len bytes as uppercase two-digit hex in groups of 16, each group
                // prefixed by two spaces and followed by one more space; 18 bytes give a full
                // group of 16 and then a group of 2.
                int lnum = len / 16;
                int d = 0;
                String str = String.Empty;
                String tmpStr = String.Empty;

                for (int i = 0; i < lnum; i++)
                {
                    tmpStr = "  ";
                    for (int j = 0; j < 16; j++)
                    {
                        tmpStr += data[d++].ToString("X02") + " ";
                    }
                    str += tmpStr + " ";
                }

                int surp = len % 16;
                if (surp != 0)
                {
                    tmpStr = "  ";
                    for (int i = 0; i < surp; i++)
                    {
                        tmpStr += data[d++].ToString("X02") + " ";
                    }
                    str += tmpStr + " ";
                }

                return str;
            }
            catch
            {
                // An error, such as len being larger than the array, gives an empty string instead
                // of an exception.
                return "";
            }
        }
    }
}
