/*
 * Describes one 64-word read of cell temperatures for a sensor and block number, with the register
 * address derived from both. CellTempList creates sixteen of these per sensor and joins their
 * results, and each reply is decoded into signed words.
 */
using System;

namespace BravoLin.Managers.ModbusCom.ComData
{
    /// <summary>
    /// セル温度データ
    /// </summary>
    public class CellTemp : ComDataBase
    {
        /// <summary>
        /// オフセットアドレス (ベース)
        /// </summary>
        public const ushort OFFSET_ADR_BASE = 0x0040;
        /// <summary>
        /// データワード数
        /// </summary>
        public const ushort WORD_NUM = 64;
        /// <summary>
        /// オフセット乗算値
        /// </summary>
        public const ushort OFFSET_ADR_DIV = 64;

        /// <summary>
        /// センサNo
        /// </summary>
        public string SensorNo { get; set; }

        /// <summary>
        /// 分割No
        /// </summary>
        public string DivNo { get; set; }

        /// <summary>
        /// セル温度値
        /// </summary>
        public short[] TempValues { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dNo"></param>
        /// <param name="sNo"></param>
        /// <param name="divNo"></param>
        public CellTemp(string dNo, string sNo, string divNo) : base(dNo)
        {
            SensorNo = sNo;
            DivNo = divNo;

            int sensorNo = ushort.Parse(sNo) - 1;
            ushort tmpDivNo = ushort.Parse(divNo);
            // The address is 0x40 plus 1280 per sensor after the first plus 64 per block, and only
            // sensor 1 gets the extra 16 below: sensor "1", block "03" gives 64 + 192 + 16 = 272
            // (0x0110), and sensor "2", block "00" gives 1344 (0x0540). ushort.Parse throws on
            // text that is not a number.
            OffsetAddress = (ushort)(OFFSET_ADR_BASE + (OFFSET_ADR_SENSOR_TEMP * sensorNo) + (OFFSET_ADR_DIV * tmpDivNo));
            if (sensorNo == 0)
            {
                OffsetAddress += START_ADR_SENSOR_TEMP;
            }

            WordNum = WORD_NUM;
            Function = ModbusComExecuter.FuncCode.Read;
            Type = ComType.Monitor;
            TempValues = new short[WORD_NUM];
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
                // The array is resized to the reply, so its length is data.Length / 2 rather than
                // always 64, and an odd trailing byte is dropped.
                int dataCount = data.Length / 2;
                TempValues = new short[dataCount];
                for (int i = 0; i < dataCount; i++)
                {
                    // Each big-endian word is reinterpreted as signed, so 0xFF9C reads as -100.
                    TempValues[i] = (short)byteToUInt16(data, i * 2);
                }
            }
        }
    }
}
