using BravoLin.Managers.Files;
using System;
using System.Net;

namespace BravoLin.Managers.ModbusCom.ComData
{
    /// <summary>
    /// ホストIPアドレス設定データ
    /// </summary>
    public class HostIP : ComDataBase
    {
        /// <summary>
        /// オフセットアドレス
        /// </summary>
        public const ushort OFFSET_ADR = 0xF400;
        /// <summary>
        /// データワード数
        /// </summary>
        public const ushort WORD_NUM = 2;

        /// <summary>
        /// IPアドレス
        /// </summary>
        public IPAddress IpAddress { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dNo"></param>
        public HostIP(string dNo) : base(dNo, OFFSET_ADR, WORD_NUM)
        {
            // A write sent over UDP broadcast, not through the device's TCP link.
            Function = ModbusComExecuter.FuncCode.Write;
            Type = ComType.Sync;
            IsTcpIp = false;
        }

        /// <summary>
        /// 送信データ変換
        /// </summary>
        /// <returns></returns>
        public override byte[] CnvObjectToSndData()
        {
            // Four bytes for IPv4, matching the two words; IpAddress must be set first.
            return IpAddress.GetAddressBytes();
        }

        /// <summary>
        /// 受信データ変換
        /// </summary>
        /// <param name="data"></param>
        public override void CnvRcvDataToObject(byte[] data)
        {
            return;
        }
    }
}
