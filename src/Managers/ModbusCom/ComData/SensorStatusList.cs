/*
 * Holds one SensorStatus per sensor of a device, in the order of the project's sensor list, and
 * reduces them to device-wide states. The constructor needs the ProjectManager project to be
 * created or loaded first. GetAggregatedStatus and GetCautionAggregatedStatus skip sensors whose
 * IsValid is false. They return the most severe state found, or None when no valid sensor reports
 * one. SetSensorRegStatus copies connection flags from a SensorKindReg read into IsValid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BravoLin.Managers.Files;
using BravoLin.Utility;

namespace BravoLin.Managers.ModbusCom.ComData
{
    /// <summary>
    /// センサー監視データリスト取得クラス
    /// </summary>
    public class SensorStatusList : ComDataBase
    {
        /// <summary>
        /// 状態情報リスト
        /// </summary>
        public List<SensorStatus> StatusList
        {
            get;
            set;
        }

        /// <summary>
        /// センサーの妥当性の取得を行います。
        /// </summary>
        /// <param name="sensorNo">センサー番号</param>
        /// <returns>妥当性</returns>
        public bool this[string sensorNo]
        {
            get
            {
                // Sensor "01" maps to the first entry, and a number past the end of the list gives
                // false.
                int index = int.Parse(sensorNo) - 1;
                if (index >= this.StatusList.Count)
                {
                    return false;
                }

                return this.StatusList[index].IsValid;
            }
        }

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="dNo">デバイス番号</param>
        public SensorStatusList(string dNo) : base(dNo)
        {
            // 通信項目設定
            this.StatusList = new List<SensorStatus>();

            // 対象センサー情報取得
            foreach (ProjectSensorInfo sensorInfo in
                ProjectManager.GetInstance().Info[dNo].SensorInfoList)
            {
                this.StatusList.Add(new SensorStatus(
                    dNo, sensorInfo.No));
            }
        }

        /// <summary>
        /// 監視データリストを取得します。
        /// </summary>
        /// <param name="param">オプション情報(状況に併せて利用)</param>
        /// <returns>監視データリスト</returns>
        public override IEnumerable<ComDataBase>
            GetComDataList(object param = null)
        {
            // The list itself is returned and param is not used, so callers get the live
            // SensorStatus objects and see their updates.
            return this.StatusList;
        }

        /// <summary>
        /// センサー状態のステータス区分(ビットマスク区分)
        /// </summary>
        [Flags]
        public enum StatusErrorKind
        {
            /// <summary>
            /// This is a filter mask for GetAggregatedStatus, with its own bit values rather than
            /// those of SensorStatus.StatusBit. All checks every error type, and NonPosDevError
            /// leaves out PosDevError.
            /// </summary>
            None = 0x00,
            ComError = 0x01,
            PosDevError = 0x02,
            TempRangeError = 0x04,
            KindError = 0x08,
            All = (ComError | PosDevError | TempRangeError | KindError),
            NonPosDevError = (ComError | TempRangeError | KindError)
        }

        /// <summary>
        /// センサー状態にかかる集計状態を取得します。
        /// </summary>
        /// <param name="kind">センサー状態のステータス区分</param>
        /// <returns>集計状態</returns>
        public Constants.SensorStatus
            GetAggregatedStatus(StatusErrorKind kind = StatusErrorKind.All)
        {
            // 戻り値の初期化
            Constants.SensorStatus aggRet = Constants.SensorStatus.None;

            // 設定情報のフラグを初期化
            bool isComErr = false;
            // Each flag records whether any valid sensor showed that error, and only for the error
            // types that kind selects.
            bool isSetKindErr = false;
            bool isTempRangeErr = false;
            bool isPosDevErr = false;

            // 各センサーのステータス確認
            foreach (SensorStatus status in this.StatusList)
            {
                // 非接続センサーは除く
                if (!status.IsValid)
                {
                    continue;
                }

                // 通信エラーがあるか確認
                if ((kind & StatusErrorKind.ComError) ==
                    StatusErrorKind.ComError)
                {
                    if (status.IsComError)
                    {
                        isComErr = true;
                    }
                }

                // センサー設定エラーがあるか確認
                if ((kind & StatusErrorKind.KindError) ==
                    StatusErrorKind.KindError)
                {
                    if (status.IsKindError)
                    {
                        isSetKindErr = true;
                    }
                }

                // 温度エリア外があるか確認
                if ((kind & StatusErrorKind.TempRangeError) ==
                    StatusErrorKind.TempRangeError)
                {
                    if (status.IsTempRangeError)
                    {
                        isTempRangeErr = true;
                    }
                }

                // 取付その他エラーがあるか確認
                if ((kind & StatusErrorKind.PosDevError) ==
                    StatusErrorKind.PosDevError)
                {
                    if (status.IsPosDevError)
                    {
                        isPosDevErr = true;
                    }
                }
            }

            // 集計状態の決定
            if (isComErr)
            {
                // Severity order is ComError, KindError, TempRangeError, then PosDevError, and
                // only one result is returned. With kind NonPosDevError, a sensor with only
                // PosDevError gives None. One sensor with ComError and another with KindError give
                // ComError.
                aggRet = Constants.SensorStatus.ComError;
            }
            else if (isSetKindErr)
            {
                aggRet = Constants.SensorStatus.KindError;
            }
            else if (isTempRangeErr)
            {
                aggRet = Constants.SensorStatus.TempRangeError;
            }
            else if (isPosDevErr)
            {
                aggRet = Constants.SensorStatus.PosDevError;
            }

            return (aggRet);
        }

        /// <summary>
        /// センサー状態にかかる集計温度状態を取得します。
        /// </summary>
        /// <returns>集計状態</returns>
        public Constants.CautionStatus GetCautionAggregatedStatus()
        {
            // 戻り値の初期化
            Constants.CautionStatus aggRet = Constants.CautionStatus.None;

            // 設定情報のフラグを初期化
            bool isWarning = false;
            bool isPreWarning = false;
            bool isCaution = false;
            bool isPreCaution = false;

            // 各センサーのステータス確認
            foreach (SensorStatus status in this.StatusList)
            {
                // 非接続センサーは除く
                if (!status.IsValid)
                {
                    continue;
                }

                // Each sensor adds only its single highest level from CautionAggregatedStatus, so
                // its lower levels are not counted.
                if (status.CautionAggregatedStatus == Constants.CautionStatus.Caution)
                {
                    isCaution = true;
                }

                if (status.CautionAggregatedStatus == Constants.CautionStatus.PreCaution)
                {
                    isPreCaution = true;
                }

                if (status.CautionAggregatedStatus == Constants.CautionStatus.Warning)
                {
                    isWarning = true;
                }

                if (status.CautionAggregatedStatus == Constants.CautionStatus.PreWarning)
                {
                    isPreWarning = true;
                }
            }

            // 集計状態の決定
            if (isCaution)
            {
                // The device result is the highest level among all valid sensors, in the order
                // Caution, PreCaution, Warning, PreWarning. With no valid sensors it stays None.
                aggRet = Constants.CautionStatus.Caution;
            }
            else if (isPreCaution)
            {
                aggRet = Constants.CautionStatus.PreCaution;
            }
            else if (isWarning)
            {
                aggRet = Constants.CautionStatus.Warning;
            }
            else if (isPreWarning)
            {
                aggRet = Constants.CautionStatus.PreWarning;
            }

            return (aggRet);
        }

        /// <summary>
        /// 妥当性を設定します。
        /// </summary>
        /// <param name="regSt">センサー接続種別レジスタ</param>
        public void SetSensorRegStatus(SensorKindReg regSt)
        {
            // A null register read changes nothing, so IsValid keeps its value from earlier reads.
            if (regSt == null)
            {
                return;
            }

            // This maps by position, over the sensors that both lists hold.
            for (int i = 0; (i < regSt.RegStatusList.Count) && (i < this.StatusList.Count); i++)
            {
                // SensorKindReg's indexer treats entry i as sensor i+1, and the same entry goes
                // here to the i-th SensorStatus. Entries beyond the shorter list keep their
                // earlier IsValid. IsValid is also set when a status word is received, so the
                // later of the two decides.
                this.StatusList[i].IsValid = regSt.RegStatusList[i];
            }
        }
    }
}
