/*
 * Holds one SegmentTemp per sensor registered for the device in the project settings and hands
 * them out through GetComDataList, optionally filtered by a SensorStatusList.
 */
using BravoLin.Managers.Files;
using System.Collections.Generic;

namespace BravoLin.Managers.ModbusCom.ComData
{
    /// <summary>
    /// セグメント温度データリスト
    /// </summary>
    public class SegmentTempList : ComDataBase
    {
        /// <summary>
        /// セグメント温度データリスト
        /// </summary>
        public List<SegmentTemp> SegTempList { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dNo"></param>
        public SegmentTempList(string dNo) : base(dNo)
        {
            SegTempList = new List<SegmentTemp>();
            foreach (var info in ProjectManager.GetInstance().Info[dNo].SensorInfoList)
            {
                SegTempList.Add(new SegmentTemp(dNo, info.No));
            }
        }

        /// <summary>
        /// データリスト取得
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public override IEnumerable<ComDataBase> GetComDataList(object param = null)
        {
            // With no SensorStatusList, the stored list itself is returned. With one, a new list
            // holds only the sensors for which its indexer yields true.
            SensorStatusList sensorStatusList = param as SensorStatusList;
            if (sensorStatusList == null)
            {
                return SegTempList;
            }

            List<SegmentTemp> list = new List<SegmentTemp>();
            foreach (SegmentTemp temp in SegTempList)
            {
                if (sensorStatusList[temp.SensorNo])
                {
                    list.Add(temp);
                }
                else
                {
                    // Filtered-out items get IsValid false. Nothing here sets it back to true, so
                    // a later call in which the sensor passes returns the item still marked
                    // invalid.
                    temp.IsValid = false;
                }
            }
            return list;
        }
    }
}
