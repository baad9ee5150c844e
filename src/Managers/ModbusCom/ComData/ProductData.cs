using BravoLin.Managers.Files;
using System;

namespace BravoLin.Managers.ModbusCom.ComData
{
    /// <summary>
    /// 製品情報データ
    /// </summary>
    public class ProductData : ComDataBase
    {
        /// <summary>
        /// オフセットアドレス
        /// </summary>
        public const ushort OFFSET_ADR = 0xC005;
        /// <summary>
        /// データワード数
        /// </summary>
        public const ushort WORD_NUM = 2;

        /// <summary>
        /// 製品シリアル番号
        /// </summary>
        public string SerialNo { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dNo"></param>
        public ProductData(string dNo) : base(dNo, OFFSET_ADR, WORD_NUM)
        {
            Function = ModbusComExecuter.FuncCode.Read;
            Type = ComType.Sampling;
        }

        /// <summary>
        /// 送信データ変換
        /// </summary>
        /// <returns></returns>
        public override byte[] CnvObjectToSndData()
        {
            return null;
        }

        /// <summary>
        /// 受信データ変換
        /// </summary>
        /// <param name="data"></param>
        public override void CnvRcvDataToObject(byte[] data)
        {
            if (data != null)
            {

                // Assumes the 4-byte reply is one big-endian 32-bit value; a reply shorter than 4
                // bytes throws.
                uint value = BitConverter.ToUInt32(reverse(data), 0);
                SerialNo = value.ToString();
            }
        }
    }
}
