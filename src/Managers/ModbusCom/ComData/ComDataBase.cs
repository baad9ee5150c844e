using BravoLin.Managers.Files;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace BravoLin.Managers.ModbusCom.ComData
{
    /// <summary>
    /// 通信データ基本クラス
    /// </summary>
    public class ComDataBase
    {
        /// <summary>
        /// 1コマンド辺り最大ワード数
        /// </summary>
        public const ushort WORD_NUM_MAX = 125;
        /// <summary>
        /// センサ温度開始オフセットアドレス
        /// </summary>
        public const ushort START_ADR_SENSOR_TEMP = 16;
        /// <summary>
        /// センサ温度オフセットアドレス
        /// </summary>
        public const ushort OFFSET_ADR_SENSOR_TEMP = 1280;

        /// <summary>
        /// デバイスNo
        /// </summary>
        public string DevNo { get; set; }

        /// <summary>
        /// 通信データ種別
        /// </summary>
        public ComType Type { get; set; }

        /// <summary>
        /// TCP/IPフラグ
        /// </summary>
        public bool IsTcpIp { get; set; }

        /// <summary>
        /// 通信結果
        /// </summary>
        public bool Result { get; set; }

        /// <summary>
        /// ファンクションコード
        /// </summary>
        public ModbusComExecuter.FuncCode Function { get; set; }

        /// <summary>
        /// オフセットアドレス
        /// </summary>
        public ushort OffsetAddress { get; set; }

        /// <summary>
        /// データワード数
        /// </summary>
        public ushort WordNum { get; set; }

        /// <summary>
        /// 通信完了待ち用イベント
        /// </summary>
        public ManualResetEvent ComWaitEvent { get; set; }

        /// <summary>
        /// 有効フラグ
        /// </summary>
        public bool IsValid { get; set; }

        /// <summary>
        /// 内部要因タイムアウトフラグ
        /// </summary>
        public bool IsInternalTimeout { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dNo"></param>
        public ComDataBase(string dNo)
        {
            DevNo = dNo;
            // Result starts true and TCP is the default; UDP types turn IsTcpIp off in their
            // constructors.
            Result = true;
            IsTcpIp = true;
            // One wait handle per data object; it is created unsignalled and nothing in these
            // classes resets it.
            ComWaitEvent = new ManualResetEvent(false);
            IsValid = true;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dNo"></param>
        /// <param name="offsetAddress"></param>
        /// <param name="wordNum"></param>
        public ComDataBase(string dNo, ushort offsetAddress, ushort wordNum) : this(dNo)
        {
            OffsetAddress = offsetAddress;
            WordNum = wordNum;
        }

        /// <summary>
        /// 送信データ変換
        /// </summary>
        /// <returns></returns>
        public virtual byte[] CnvObjectToSndData()
        {
            return null;
        }

        /// <summary>
        /// 受信データ変換
        /// </summary>
        /// <param name="data"></param>
        public virtual void CnvRcvDataToObject(byte[] data)
        {
            return;
        }

        /// <summary>
        /// データリスト取得
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public virtual IEnumerable<ComDataBase> GetComDataList(object param = null)
        {
            return null;
        }

        /// <summary>
        /// バイトデータ反転
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        protected byte[] reverse(byte[] bytes)
        {
            // Device words are big-endian, so bytes are swapped on little-endian hosts. Example:
            // 0x01 0x2C reads as 300.
            if (BitConverter.IsLittleEndian)
            {
                return bytes.Reverse().ToArray();
            }
            return bytes;
        }

        /// <summary>
        /// 配列取得
        /// </summary>
        /// <param name="src"></param>
        /// <param name="startIndex"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        protected byte[] getSubArray(byte[] src, int startIndex, int count)
        {
            byte[] get = new byte[count];
            // Throws when the source holds fewer than startIndex + count bytes, so a short reply
            // fails the conversion.
            Array.Copy(src, startIndex, get, 0, count);
            return get;
        }

        /// <summary>
        /// バイト配列からWordデータ取得
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="startIndex"></param>
        /// <returns></returns>
        protected ushort byteToUInt16(byte[] bytes, int startIndex)
        {
            byte[] rcv = getSubArray(bytes, startIndex, 2);
            return BitConverter.ToUInt16(reverse(rcv), 0);
        }

        /// <summary>
        /// WordデータからByte配列変換
        /// </summary>
        /// <param name="value"></param>
        /// <param name="bytes"></param>
        /// <param name="startIndex"></param>
        protected void uInt16ToByte(ushort value, ref byte[] bytes, int startIndex)
        {
            byte[] tmp = BitConverter.GetBytes(value);
            tmp = reverse(tmp);
            Array.Copy(tmp, 0, bytes, startIndex, tmp.Length);
        }

        /// <summary>
        /// 通信データ種別
        /// </summary>
        public enum ComType
        {
            /// <summary>同期通信</summary>
            Sync,
            /// <summary>サンプリング通信</summary>
            Sampling,
            /// <summary>監視画面通信</summary>
            Monitor
        }
    }
}
