/*
 * Packs and unpacks the warning and caution thresholds of one sensor and its regions for a
 * synchronous Modbus transfer. The constructor fixes the register address from the sensor number
 * and allocates one Threshold for the sensor and two for each region. CnvObjectToSndData writes
 * them as 16-bit words, sensor pair first, and CnvRcvDataToObject reads them back in the same
 * order. GetSegThreshold and SetSegThreshold reach a region's two slots by region number.
 */
using System;
using BravoLin.Utility;

namespace BravoLin.Managers.ModbusCom.ComData
{
    /// <summary>
    /// センサー注意しきい値情報転送取得クラス
    /// </summary>
    public class SensorCautionThreshold : ComDataBase
    {
        /// <summary>
        /// 読み書き開始アドレス
        /// </summary>
        public const ushort OFFSET_ADR_BASE = 0xa100;

        /// <summary>
        /// データ転送ワード数
        /// </summary>
        public const ushort WORD_NUM = 66;     //(センサー＋リージョン数×2)×しきい値(警告、注意)

        /// <summary>
        /// 対象センサーオフセットアドレス
        /// </summary>
        public const ushort OFFSET_ADR_SENSOR = 0x0100;

        /// <summary>
        /// センサー番号
        /// </summary>
        public string SensorNo
        {
            get; set;
        }

        /// <summary>
        /// センサーしきい値
        /// </summary>
        public Threshold SensorThreshold
        {
            get; set;
        }

        /// <summary>
        /// リージョンしきい値リスト
        /// </summary>
        public Threshold[] SegThresholds
        {
            get; set;
        }

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="dNo">デバイス番号</param>
        /// <param name="sNo">センサー番号</param>
        /// <param name="code">ファンクションコード</param>
        public SensorCautionThreshold(
            string dNo, string sNo, ModbusComExecuter.FuncCode code) : base(dNo)
        {
            this.SensorNo = sNo;
            this.Function = code;
            // Each sensor's block is OFFSET_ADR_SENSOR registers apart. Sensor "03" gives index 2
            // and address 0xa100 + 2 × 0x0100 = 0xa300. ushort.Parse throws on text that is not a
            // non-negative number.
            int sensorIndex = ushort.Parse(sNo) - 1;

            this.OffsetAddress = (ushort)(OFFSET_ADR_BASE + OFFSET_ADR_SENSOR * sensorIndex);
            this.WordNum = WORD_NUM;
            this.Type = ComType.Sync;

            this.SensorThreshold = new Threshold();

            // Regions take two slots each: the temperature threshold first, then the
            // temperature-difference threshold.
            this.SegThresholds = new Threshold[ModbusComMos.MAX_SEGMENT * 2];

            for (int i = 0; i < this.SegThresholds.Length; i++)
            {
                this.SegThresholds[i] = new Threshold();
            }
        }

        /// <summary>
        /// アプリケーションデータをモドバスデータに変換します。
        /// </summary>
        /// <returns>モドバスデータ(バイト配列)</returns>
        public override byte[] CnvObjectToSndData()
        {
            // The buffer is WordNum × 2 bytes. Each short is cast to ushort, which keeps its
            // two's-complement bits, so -5 is sent as 0xFFFB.
            byte[] data = new byte[this.WordNum * 2];
            int index = 0;

            // センサー情報
            uInt16ToByte((ushort)this.SensorThreshold.Warning, ref data, index);
            index += 2;

            uInt16ToByte((ushort)this.SensorThreshold.Caution, ref data, index);
            index += 2;

            // Each Threshold adds four bytes, warning before caution.
            foreach (var item in this.SegThresholds)
            {
                uInt16ToByte((ushort)item.Warning, ref data, index);
                index += 2;

                uInt16ToByte((ushort)item.Caution, ref data, index);
                index += 2;
            }

            return data;
        }

        /// <summary>
        /// モドバスデータをアプリケーションデータに変換します。
        /// </summary>
        /// <param name="data">モドバスデータ(バイト配列)</param>
        public override void CnvRcvDataToObject(byte[] data)
        {
            if (data != null)
            {
                int index = 0;

                this.SensorThreshold = new Threshold();
                // Casting the 16-bit word to short restores negative values, so 0xFFFB reads as
                // -5.
                this.SensorThreshold.Warning = (short)byteToUInt16(data, index);
                index += 2;
                this.SensorThreshold.Caution = (short)byteToUInt16(data, index);
                index += 2;

                // The entry count comes from WordNum. With 66 words, the two sensor words leave
                // 64, and at two words per entry that gives 32 entries, which replace the array
                // built in the constructor.
                int segmentNum = (this.WordNum - 2) / 2;  //取得したしきい値組数
                this.SegThresholds = new Threshold[segmentNum];
                for (int i = 0; i < segmentNum; i++)
                {
                    this.SegThresholds[i] = new Threshold();

                    this.SegThresholds[i].Warning = (short)byteToUInt16(data, index);
                    index += 2;
                    this.SegThresholds[i].Caution = (short)byteToUInt16(data, index);
                    index += 2;
                }
            }
        }

        /// <summary>
        /// しきい値を取得します。
        /// </summary>
        /// <param name="segNo">リージョン番号</param>
        /// <param name="tempThreshold">温度しきい値</param>
        /// <param name="difThreshold">温度差しきい値</param>
        public void GetSegThreshold(string segNo, out Threshold tempThreshold, out Threshold difThreshold)
        {
            // Region n uses slots 2n and 2n+1, so "3" maps to slots 6 and 7. int.Parse throws on
            // non-numeric text, and a slot past the end of the array throws
            // IndexOutOfRangeException.
            int index = int.Parse(segNo) * 2;
            tempThreshold = this.SegThresholds[index];
            difThreshold = this.SegThresholds[index + 1];
        }

        /// <summary>
        /// しきい値を設定します。
        /// </summary>
        /// <param name="segNo">リージョン番号</param>
        /// <param name="tempThreshold">温度しきい値</param>
        /// <param name="difThreshold">温度差しきい値</param>
        public void SetSegThreshold(string segNo, Threshold tempThreshold, Threshold difThreshold)
        {
            // The slot mapping matches GetSegThreshold. The given objects are stored by reference.
            int index = int.Parse(segNo) * 2;
            this.SegThresholds[index] = tempThreshold;
            this.SegThresholds[index + 1] = difThreshold;
        }
    }
}
