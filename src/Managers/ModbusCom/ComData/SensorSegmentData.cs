/*
 * Extends the per-sensor status read with a longer block: a predicted arrival temperature, plus a
 * current and a maximum temperature for each region. The base class decodes the first four words,
 * then this class continues from byte 8. It reads one word for the prediction, MAX_SEGMENT words
 * of current temperatures and MAX_SEGMENT words of maximums. It only reads: CnvObjectToSndData
 * returns null.
 */
using System.Linq;

namespace BravoLin.Managers.ModbusCom.ComData
{
    /// <summary>
    /// センサー監視データ取得クラス(通信拡張)
    /// </summary>
    public class SensorSegmentData :
        SensorStatus
    {
        /// <summary>
        /// データ転送ワード数
        /// </summary>
        public const ushort WORD_NUM_EX = 37;

        /// <summary>
        /// センサー出力到達予測温度
        /// </summary>
        public short InternalArrivalPreTemp
        {
            get; set;
        }

        /// <summary>
        /// リージョン温度
        /// </summary>
        public short[] SegCurTemp
        {
            get; set;
        }

        /// <summary>
        /// リージョン最大温度
        /// </summary>
        public short[] SegMaxTemp
        {
            get; set;
        }

        /// <summary>
        /// リージョン最大温度の最大値
        /// </summary>
        public short SegMaxTempMax
        {
            get
            {
                // Returns 0 when no array is set, otherwise the largest region maximum.
                if (SegMaxTemp == null)
                {
                    return 0;
                }

                return SegMaxTemp.Max();
            }
        }

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="dNo">デバイス番号</param>
        /// <param name="sNo">センサー番号</param>
        public SensorSegmentData(
            string dNo, string sNo) : base(dNo, sNo)
        {
            // The word count is widened to cover the extended block that follows the basic status
            // words.
            this.WordNum = WORD_NUM_EX;

            // The arrays are allocated here so that SegMaxTempMax and other readers have values
            // before the first reception.
            this.SegCurTemp = new short[ModbusComMos.MAX_SEGMENT];
            this.SegMaxTemp = new short[ModbusComMos.MAX_SEGMENT];
        }

        /// <summary>
        /// アプリケーションデータをモドバスデータに変換します。
        /// </summary>
        /// <returns>モドバスデータ(バイト配列)</returns>
        public override byte[] CnvObjectToSndData()
        {
            return null;
        }

        /// <summary>
        /// モドバスデータをアプリケーションデータに変換します。
        /// </summary>
        /// <param name="data">モドバスデータ(バイト配列)</param>
        public override void CnvRcvDataToObject(byte[] data)
        {
            // 通常の監視データ取得
            base.CnvRcvDataToObject(data);

            if (data != null)
            {
                // Bytes 0 to 7 hold the four words decoded by SensorStatus, so the extended words
                // start at byte 8. Region i's current value is at byte 10 + 2i and its maximum at
                // byte 10 + 2 × (MAX_SEGMENT + i).
                int index = 8;  // 基本部分があるので転送データの後ろから設定

                this.InternalArrivalPreTemp = (short)byteToUInt16(data, index);
                index += 2;

                int segmentNum = ModbusComMos.MAX_SEGMENT;  //リージョン数
                this.SegCurTemp = new short[segmentNum];
                for (int i = 0; i < segmentNum; i++)
                {
                    this.SegCurTemp[i] = (short)byteToUInt16(
                        data, index);
                    index += 2;
                }

                this.SegMaxTemp = new short[segmentNum];
                for (int i = 0; i < segmentNum; i++)
                {
                    this.SegMaxTemp[i] = (short)byteToUInt16(
                        data, index);
                    index += 2;
                }
            }
        }
    }
}
