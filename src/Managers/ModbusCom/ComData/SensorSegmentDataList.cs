/*
 * Groups one SensorSegmentData per sensor of a device so they can be handled as a batch. The
 * constructor takes the sensor list from the project held by ProjectManager, so a project must be
 * created or loaded first. GetComDataList returns the list itself and ignores param.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BravoLin.Managers.Files;

namespace BravoLin.Managers.ModbusCom.ComData
{
    /// <summary>
    /// センサー監視データ取得クラス(通信拡張)
    /// </summary>
    public class SensorSegmentDataList : ComDataBase
    {
        /// <summary>
        /// センサー監視データリスト(通信拡張)
        /// </summary>
        public List<SensorSegmentData> DataList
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
                // Sensor "01" maps to the first entry, and numbers past the end of the list give
                // false. IsValid is whatever the last received status word set.
                int index = int.Parse(sensorNo) - 1;
                if (index >= this.DataList.Count)
                {
                    return false;
                }

                return this.DataList[index].IsValid;
            }
        }

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="dNo">デバイス番号</param>
        public SensorSegmentDataList(string dNo) : base(dNo)
        {
            // 通信項目設定
            this.DataList = new List<SensorSegmentData>();

            // 対象センサー情報取得
            foreach (ProjectSensorInfo sensorInfo in
                ProjectManager.GetInstance().Info[dNo].SensorInfoList)
            {
                this.DataList.Add(new SensorSegmentData(dNo, sensorInfo.No));
            }
        }

        /// <summary>
        /// 通信データリストを取得します。
        /// </summary>
        /// <param name="param">オプション情報(状況に併せて利用)</param>
        /// <returns>通信データリスト</returns>
        public override IEnumerable<ComDataBase> GetComDataList(
            object param = null)
        {
            return this.DataList;
        }
    }
}
