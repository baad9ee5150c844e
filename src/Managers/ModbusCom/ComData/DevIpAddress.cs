/*
 * Describes the eight-word block at 0xC200 holding the device's IPv4 address, subnet mask, default
 * gateway and setting method. Only the send side does work: the three dotted strings and the
 * 32-bit method are packed into 16 bytes, replies are ignored, and the caller picks the function
 * code.
 */
using BravoLin.Managers.Files;
using System;

namespace BravoLin.Managers.ModbusCom.ComData
{
    /// <summary>
    /// デバイスIPアドレスデータ
    /// </summary>
    public class DevIpAddress : ComDataBase
    {
        /// <summary>
        /// オフセットアドレス
        /// </summary>
        public const ushort OFFSET_ADR = 0xC200;
        /// <summary>
        /// データワード数
        /// </summary>
        public const ushort WORD_NUM = 8;

        /// <summary>
        /// IPアドレス
        /// </summary>
        public string IpAdr { get; set; }

        public string SubnetMask { get; set; }

        public string DefaultGateway { get; set; }

        /// <summary>
        /// Sent as a 32-bit big-endian value in bytes 12 to 15; the constructor sets it to 0.
        /// </summary>
        public uint SettingMethod { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dNo"></param>
        /// <param name="code"></param>
        public DevIpAddress(string dNo, ModbusComExecuter.FuncCode code) : base(dNo, OFFSET_ADR, WORD_NUM)
        {
            Function = code;
            Type = ComType.Sync;
            SettingMethod = 0;
        }

        /// <summary>
        /// 送信データ変換
        /// </summary>
        /// <returns></returns>
        public override byte[] CnvObjectToSndData()
        {
            // Layout of the eight words: bytes 0 to 3 address, 4 to 7 mask, 8 to 11 gateway, 12 to
            // 15 method.
            byte[] bytes = new byte[4 * 4];
            //IPアドレス
            addressToByte(IpAdr, ref bytes, 0);
            //サブネットマスク
            addressToByte(SubnetMask, ref bytes, 4);
            //デフォルトゲートウェイ
            addressToByte(DefaultGateway, ref bytes, 4 * 2);

            //IPv4アドレス設定方法
            byte[] tmp = BitConverter.GetBytes(SettingMethod);
            tmp = reverse(tmp);
            Array.Copy(tmp, 0, bytes, 4 * 3, tmp.Length);

            return bytes;
        }

        /// <summary>
        /// 受信データ変換
        /// </summary>
        /// <param name="data"></param>
        public override void CnvRcvDataToObject(byte[] data)
        {
            return;
        }

        private void addressToByte(string value, ref byte[] bytes, int startIndex)
        {
            string[] strIp = value.Split('.');
            for (int i = 0; i < strIp.Length; i++)
            {
                bytes[startIndex + i] = Convert.ToByte(strIp[i]);
            }
        }
    }
}
