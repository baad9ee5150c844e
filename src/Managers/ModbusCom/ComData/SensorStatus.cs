/*
 * Reads the four status words of one sensor over Modbus and turns them into error and caution
 * states. The constructor computes the sensor's register address. CnvRcvDataToObject stores the
 * status word, the caution word and the current and maximum temperatures, and sets IsValid from
 * the sensor kind bits. The properties test bits of those words: the error bits feed ComStatus and
 * SensorStatusNonComErr, and the caution bits are ranked into one CautionAggregatedStatus.
 * Subclasses extend the read, and SensorStatusList gathers one instance per sensor.
 */
using System;
using BravoLin.Utility;

namespace BravoLin.Managers.ModbusCom.ComData
{
    /// <summary>
    /// センサー監視データ取得クラス
    /// </summary>
    public class SensorStatus : ComDataBase
    {
        /// <summary>
        /// 読み取り開始アドレス
        /// </summary>
        public const ushort OFFSET_ADR_BASE = 0x0001;

        /// <summary>
        /// データ転送ワード数
        /// </summary>
        public const ushort WORD_NUM = 4;

        /// <summary>
        /// センサー番号
        /// </summary>
        public string SensorNo
        {
            get; set;
        }

        /// <summary>
        /// センサー状態情報
        /// </summary>
        public StatusBit Status
        {
            get; set;
        }

        /// <summary>
        /// センサー注意状態情報
        /// </summary>
        public CautionStatusBit CautionStatus
        {
            get; set;
        }

        /// <summary>
        /// センサー現在温度
        /// </summary>
        public short CurTemp
        {
            get; set;
        }

        /// <summary>
        /// センサー最大温度
        /// </summary>
        public short MaxTemp
        {
            get; set;
        }

        /// <summary>
        /// 通信エラーの妥当性
        /// </summary>
        public bool IsComError
        {
            get
            {
                // This is a bit test: true whenever the ComError bit is set, whatever other bits
                // the status word holds.
                if ((this.Status & StatusBit.ComError) == StatusBit.ComError)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// 取付その他エラーの妥当性
        /// </summary>
        public bool IsPosDevError
        {
            get
            {
                if ((this.Status & StatusBit.PosDevError) == StatusBit.PosDevError)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// 監視エリア外エラーの妥当性
        /// </summary>
        public bool IsTempRangeError
        {
            get
            {
                if ((this.Status & StatusBit.TempRangeError) == StatusBit.TempRangeError)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// センサー種別エラーの妥当性
        /// </summary>
        public bool IsKindError
        {
            get
            {
                if ((this.Status & StatusBit.KindError) == StatusBit.KindError)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// エラー状態の妥当性
        /// </summary>
        public bool IsError
        {
            get
            {
                if (IsComError || IsPosDevError || IsTempRangeError || IsKindError)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// 通信状態の取得
        /// </summary>
        /// <returns>通信状態</returns>
        public Constants.ComStatus ComStatus
        {
            get
            {
                // Only the communication error bit affects this; the other error bits leave it
                // Normal.
                if (IsComError)
                {
                    return Constants.ComStatus.Error;
                }

                return Constants.ComStatus.Normal;
            }
        }

        /// <summary>
        /// センサー状態の取得(通信エラー除く)
        /// </summary>
        /// <returns>センサー状態</returns>
        public Constants.SensorStatus SensorStatusNonComErr
        {
            // Errors are ranked KindError, then TempRangeError, then PosDevError. With 0x0C00
            // (kind and range both set) the result is KindError. A communication error is ignored
            // here.
            get
            {
                // センサー種別エラー
                if (this.IsKindError)
                {
                    return Constants.SensorStatus.KindError;
                }

                // 監視エリア外エラー
                if (this.IsTempRangeError)
                {
                    return Constants.SensorStatus.TempRangeError;
                }

                // 取付その他エラー
                if (this.IsPosDevError)
                {
                    return Constants.SensorStatus.PosDevError;
                }

                // 戻り値
                return Constants.SensorStatus.None;
            }
        }

        /// <summary>
        /// 状態情報
        /// </summary>
        [Flags]
        public enum StatusBit
        {
            /// <summary>
            /// These are bit masks over the raw status word. The cast in CnvRcvDataToObject keeps
            /// any bits not named here.
            /// </summary>
            None = 0x00,
            TargetMonitor = 0x0001,
            SensorKind1 = 0x0010,
            SensorKind2 = 0x0020,
            ComError = 0x0100,
            PosDevError = 0x0200,
            TempRangeError = 0x0400,
            KindError = 0x0800,
        }

        /// <summary>
        /// 注意状態情報
        /// </summary>
        [Flags]
        public enum CautionStatusBit
        {
            /// <summary>
            /// These are bit masks over the raw caution word, which is read separately from the
            /// status word.
            /// </summary>
            None = 0x00,
            InternalWarning = 0x0001,
            InternalCaution = 0x0002,
            AbsoluteWarning = 0x0004,
            AbsoluteCaution = 0x0008,
            DifWarning = 0x0010,
            DifCaution = 0x0020,
            InternalPreWarning = 0x0040,
            InternalPreCaution = 0x0080,
            AbsolutePreWarning = 0x0100,
            AbsolutePreCaution = 0x0200,
        }

        /// <summary>
        /// 注意状態の取得(通信エラー除く)
        /// </summary>
        /// <returns>注意状態</returns>
        public Constants.CautionStatus CautionAggregatedStatus
        {
            get
            {
                // CH4内温、絶対値温度、相対差温度の順に重み付けしている。
                CautionStatusBit cautionBit = CautionStatusBit.InternalCaution | CautionStatusBit.AbsoluteCaution | CautionStatusBit.DifCaution;
                // Levels are checked from most to least severe: Caution, PreCaution, Warning,
                // PreWarning, and the first hit wins. With 0x0041 (InternalWarning and
                // InternalPreWarning), no caution or pre-caution bit is set, so the result is
                // Warning.
                if ((this.CautionStatus & cautionBit) != CautionStatusBit.None)
                {
                    return Constants.CautionStatus.Caution;
                }

                // CH4内温、絶対値温度の検出予兆温度の順に重み付けしている。
                CautionStatusBit preCautionBit = CautionStatusBit.InternalPreCaution | CautionStatusBit.AbsolutePreCaution;  // 注意予兆
                if ((this.CautionStatus & preCautionBit) != CautionStatusBit.None)
                {
                    return Constants.CautionStatus.PreCaution;
                }

                // CH4内温、絶対値温度、相対差温度の順に重み付けしている。
                CautionStatusBit warningBit = CautionStatusBit.InternalWarning | CautionStatusBit.AbsoluteWarning | CautionStatusBit.DifWarning;  // 警告
                if ((this.CautionStatus & warningBit) != CautionStatusBit.None)
                {
                    return Constants.CautionStatus.Warning;
                }

                // CH4内温、絶対値温度の検出予兆温度の順に重み付けしている。
                CautionStatusBit preWarningBit = CautionStatusBit.InternalPreWarning | CautionStatusBit.AbsolutePreWarning;  // 警告予兆
                if ((this.CautionStatus & preWarningBit) != CautionStatusBit.None)
                {
                    return Constants.CautionStatus.PreWarning;
                }

                return Constants.CautionStatus.None;
            }
        }

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="dNo">デバイス番号</param>
        /// <param name="sNo">センサー番号</param>
        public SensorStatus(
            string dNo, string sNo) : base(dNo)
        {
            this.SensorNo = sNo;
            // The address steps by OFFSET_ADR_SENSOR_TEMP per sensor from OFFSET_ADR_BASE, so
            // sensor "02" sits one step above the base. Only the first sensor is shifted further,
            // by START_ADR_SENSOR_TEMP.
            int sensorIndex = ushort.Parse(sNo) - 1;
            this.OffsetAddress = (ushort)
                (OFFSET_ADR_BASE + OFFSET_ADR_SENSOR_TEMP * sensorIndex);

            // CH1はユニット状態オフセット分を考慮する
            if (sensorIndex == 0)
            {
                this.OffsetAddress += START_ADR_SENSOR_TEMP;
            }
            this.WordNum = WORD_NUM;

            // 固定情報設定
            this.Function = ModbusComExecuter.FuncCode.Read;
            this.Type = ComType.Monitor;

            // 取得情報初期化
            this.Status = StatusBit.None;
            this.CautionStatus = CautionStatusBit.None;
            this.CurTemp = 0;
            this.MaxTemp = 0;
        }

        /// <summary>
        /// アプリケーションデータをモドバスデータに変換します。
        /// </summary>
        /// <returns>モドバスデータ(バイト配列)</returns>
        public override byte[] CnvObjectToSndData()
        {
            // The status is only read, so nothing is sent.
            return null;
        }

        /// <summary>
        /// モドバスデータをアプリケーションデータに変換します。
        /// </summary>
        /// <param name="data">モドバスデータ(バイト配列)</param>
        public override void CnvRcvDataToObject(byte[] data)
        {
            if (data != null)
            {
                // Word 0 holds the status bits, word 1 the caution bits, and words 2 and 3 the
                // current and maximum temperatures. A null buffer keeps all values from the
                // previous read.
                this.Status = (StatusBit)byteToUInt16(data, 0);
                // The sensor counts as connected when either sensor kind bit is set.
                // SensorStatusList.SetSensorRegStatus also writes IsValid, so whichever runs later
                // decides.
                this.IsValid = ((this.Status &
                    (StatusBit.SensorKind1 | StatusBit.SensorKind2)) != 0);
                this.CautionStatus = (CautionStatusBit)byteToUInt16(data, 2);
                // The cast to short restores negative temperatures, so 0xFFF6 becomes -10.
                this.CurTemp = (short)byteToUInt16(data, 4);
                this.MaxTemp = (short)byteToUInt16(data, 6);
            }
        }
    }
}
