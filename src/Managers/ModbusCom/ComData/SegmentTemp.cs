/*
 * Describes the 51-word read for one sensor that returns its position-0 temperatures and three
 * per-segment arrays. The constructor derives the register address from the sensor number, and
 * CnvRcvDataToObject walks the reply in a fixed order. SegmentTempList builds one of these per
 * configured sensor.
 */
namespace BravoLin.Managers.ModbusCom.ComData
{
    /// <summary>
    /// セグメント温度データ
    /// </summary>
    public class SegmentTemp : ComDataBase
    {
        /// <summary>
        /// オフセットアドレス (ベース)
        /// </summary>
        public const ushort OFFSET_ADR_BASE = 0x0003;
        /// <summary>
        /// データワード数
        /// </summary>
        public const ushort WORD_NUM = 51;

        /// <summary>
        /// センサ番号
        /// </summary>
        public string SensorNo { get; set; }

        /// <summary>
        /// 位置0温度
        /// </summary>
        public short InternalCurTemp { get; set; }

        /// <summary>
        /// 位置0最高温度
        /// </summary>
        public short InternalMaxTemp { get; set; }

        /// <summary>
        /// 位置0到着予測温度
        /// </summary>
        public short InternalArrivalPreTemp { get; set; }

        /// <summary>
        /// セグメント温度
        /// </summary>
        public short[] SegCurTemp { get; set; }

        /// <summary>
        /// セグメント最高温度
        /// </summary>
        public short[] SegMaxTemp { get; set; }

        /// <summary>
        /// セグメント到着予測温度
        /// </summary>
        public short[] SegArrivalPreTemp { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dNo"></param>
        /// <param name="sNo"></param>
        public SegmentTemp(string dNo, string sNo) : base(dNo)
        {
            SensorNo = sNo;

            int sensorNo = ushort.Parse(sNo) - 1;
            // The address is 3 plus 1280 per sensor after the first, with 16 added only for sensor
            // 1: sensor "1" gives 3 + 16 = 19 (0x13), and sensor "2" gives 1283 (0x503).
            // ushort.Parse throws on text that is not a number.
            OffsetAddress = (ushort)(OFFSET_ADR_BASE + (OFFSET_ADR_SENSOR_TEMP * sensorNo));
            if (sensorNo == 0)
            {
                OffsetAddress += START_ADR_SENSOR_TEMP;
            }

            WordNum = WORD_NUM;
            Function = ModbusComExecuter.FuncCode.Read;
            Type = ComType.Monitor;
            // The arrays start as MAX_SEGMENT zeros, so readers see full-length arrays before the
            // first reply.
            SegCurTemp = new short[ModbusComMos.MAX_SEGMENT];
            SegMaxTemp = new short[ModbusComMos.MAX_SEGMENT];
            SegArrivalPreTemp = new short[ModbusComMos.MAX_SEGMENT];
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
                // Reply layout, each value one big-endian word read as signed: the current, max
                // and predicted temperature of position 0, then MAX_SEGMENT current values,
                // MAX_SEGMENT max values and MAX_SEGMENT predicted values.
                int cDataOffset = 0;
                InternalCurTemp = (short)byteToUInt16(data, cDataOffset);
                cDataOffset += 2;
                InternalMaxTemp = (short)byteToUInt16(data, cDataOffset);
                cDataOffset += 2;
                InternalArrivalPreTemp = (short)byteToUInt16(data, cDataOffset);
                cDataOffset += 2;

                // The count comes from MAX_SEGMENT, not from the reply length, so the reply must
                // hold 3 + 3 × MAX_SEGMENT words or byteToUInt16 throws when its copy runs past
                // the end. Null data leaves every value unchanged.
                int segmentNum = ModbusComMos.MAX_SEGMENT;
                SegCurTemp = new short[segmentNum];
                for (int i = 0; i < segmentNum; i++)
                {
                    SegCurTemp[i] = (short)byteToUInt16(data, cDataOffset);
                    cDataOffset += 2;
                }

                SegMaxTemp = new short[segmentNum];
                for (int i = 0; i < segmentNum; i++)
                {
                    SegMaxTemp[i] = (short)byteToUInt16(data, cDataOffset);
                    cDataOffset += 2;
                }

                SegArrivalPreTemp = new short[segmentNum];
                for (int i = 0; i < segmentNum; i++)
                {
                    SegArrivalPreTemp[i] = (short)byteToUInt16(data, cDataOffset);
                    cDataOffset += 2;
                }
            }
        }
    }
}
