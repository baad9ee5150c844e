using System;

namespace BravoLin.Managers.ModbusCom.ComData
{
    /// <summary>
    /// デバイスステータスデータ
    /// </summary>
    public class DevStatus : ComDataBase
    {
        /// <summary>
        /// オフセットアドレス
        /// </summary>
        public const ushort OFFSET_ADR = 0x0000;
        /// <summary>
        /// データワード数
        /// </summary>
        public const ushort WORD_NUM = 1;

        /// <summary>
        /// 装置ステータス
        /// </summary> 
        public StatusBit Status { get; set; }

        /// <summary>
        /// センサ座標登録モードフラグ
        /// </summary>
        public bool IsSensorRegMode { get { return (Status & StatusBit.SensorRegMode) == StatusBit.SensorRegMode; } }
        /// <summary>
        /// 温度測定割込フラグ
        /// </summary>
        public bool IsTempMeasureInterruption { get { return (Status & StatusBit.TempMeasureInterruption) == StatusBit.TempMeasureInterruption; } }
        /// <summary>
        /// 総合温度警告フラグ
        /// </summary>
        public bool IsOverallTempWarning { get { return (Status & StatusBit.OverallTempWarning) == StatusBit.OverallTempWarning; } }
        /// <summary>
        /// 総合温度注意フラグ
        /// </summary>
        public bool IsOverallTempCaution { get { return (Status & StatusBit.OverallTempCaution) == StatusBit.OverallTempCaution; } }


        /// <summary>
        /// ステータスビット
        /// </summary>
        [Flags]
        public enum StatusBit
        {
            /// <summary>なし</summary>
            None = 0x0,
            /// <summary>内部異常</summary>
            InternalError = 0x0001,
            /// <summary>センサ異常</summary>
            SensorError = 0x0002,
            /// <summary>計算異常</summary>
            LifeCalculationError = 0x0004,
            /// <summary>累積稼働実施状態</summary>
            OpeIntegrationSt = 0x0008,
            /// <summary>センサ座標登録</summary>
            SensorRegMode = 0x0010,
            /// <summary>センサ搭載方向 0:固定モード / 1:探索モード</summary>
            SensorSearchMode = 0x0020,
            /// <summary>センサ搭載方向 0:固定モード / 1:探索モード</summary>
            SensorFixMode = 0x0040,
            /// <summary>温度測定割込み状態</summary>
            TempMeasureInterruption = 0x0080,
            /// <summary>総合温度警告</summary>
            OverallTempWarning = 0x0100,
            /// <summary>総合温度注意</summary>
            OverallTempCaution = 0x0200,
            /// <summary>TR1</summary>
            TR1 = 0x2000,
            /// <summary>TR2</summary>
            TR2 = 0x4000,
            /// <summary>TR3</summary>
            TR3 = 0x8000,
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dNo"></param>
        public DevStatus(string dNo) : base(dNo, OFFSET_ADR, WORD_NUM)
        {
            Function = ModbusComExecuter.FuncCode.Read;
            Type = ComType.Monitor;
            Status = StatusBit.None;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dNo"></param>
        /// <param name="type"></param>
        public DevStatus(string dNo, ComType type) : this(dNo)
        {
            Type = type;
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
                // Only the low 16 bits are read, so bits 0x0400 to 0x1000 can appear with no named
                // flag.
                Status = (StatusBit)byteToUInt16(data, 0);
            }
        }
    }
}
