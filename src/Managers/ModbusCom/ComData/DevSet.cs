/*
 * Describes the five device setting words at 0xA000, read or written as the caller's function code
 * decides, with each setting an enum carried as one big-endian word. The send and receive
 * conversions share one fixed word order, which differs from the order the properties are declared
 * in.
 */
using BravoLin.Utility;

namespace BravoLin.Managers.ModbusCom.ComData
{
    /// <summary>
    /// デバイス設定データ
    /// </summary>
    public class DevSet : ComDataBase
    {
        /// <summary>
        /// オフセットアドレス
        /// </summary>
        public const ushort OFFSET_ADR = 0xA000;
        /// <summary>
        /// データワード数
        /// </summary>
        public const ushort WORD_NUM = 5;

        /// <summary>
        /// 温度単位
        /// </summary>
        public Constants.TmpUnitKind TmpUnit { get; set; }
        /// <summary>
        /// 温度単位文字列
        /// </summary>
        public string TmpUnitStr { get { return Constants.GetTmpUnitStr(TmpUnit); } }
        /// <summary>
        /// 注意連続
        /// </summary>
        public Constants.OffOn CautionLatch { get; set; }
        /// <summary>
        /// 外部出力極性
        /// </summary>
        public Constants.OffOn OutInversion { get; set; }
        /// <summary>
        /// 累積稼働機能
        /// </summary>
        public Constants.OffOn UseCumOpe { get; set; }
        /// <summary>
        /// 到着予測機能
        /// </summary>
        public Constants.OffOn ArrivalPrediction { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dNo"></param>
        /// <param name="code"></param>
        public DevSet(string dNo, ModbusComExecuter.FuncCode code) : base(dNo, OFFSET_ADR, WORD_NUM)
        {
            Function = code;
            Type = ComType.Sync;
        }

        /// <summary>
        /// 送信データ変換
        /// </summary>
        /// <returns></returns>
        public override byte[] CnvObjectToSndData()
        {
            // Word order on the wire: caution latch, cumulative operation, temperature unit,
            // output inversion, arrival prediction, at byte offsets 0, 2, 4, 6 and 8.
            byte[] bytes = new byte[10];
            uInt16ToByte((ushort)CautionLatch, ref bytes, 0);
            uInt16ToByte((ushort)UseCumOpe, ref bytes, 2);
            uInt16ToByte((ushort)TmpUnit, ref bytes, 4);
            uInt16ToByte((ushort)OutInversion, ref bytes, 6);
            uInt16ToByte((ushort)ArrivalPrediction, ref bytes, 8);
            return bytes;
        }

        /// <summary>
        /// 受信データ変換
        /// </summary>
        /// <param name="data"></param>
        public override void CnvRcvDataToObject(byte[] data)
        {
            if (data != null)
            {
                // Values are cast straight to the enums with no range check, so an unknown number
                // is kept as is. The reply must hold at least 10 bytes or the copy in byteToUInt16
                // throws, and null leaves every property unchanged.
                CautionLatch = (Constants.OffOn)byteToUInt16(data, 0);
                UseCumOpe = (Constants.OffOn)byteToUInt16(data, 2);
                TmpUnit = (Constants.TmpUnitKind)byteToUInt16(data, 4);
                OutInversion = (Constants.OffOn)byteToUInt16(data, 6);
                ArrivalPrediction = (Constants.OffOn)byteToUInt16(data, 8);
            }
        }
    }
}
