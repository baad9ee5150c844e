/*
 * Collects the six read items logged on each sampling pass for one device, from product data to
 * segment temperatures. GetComData lets a caller fetch one of them by its exact type after the
 * reads.
 */
using System;
using System.Collections.Generic;

namespace BravoLin.Managers.ModbusCom.ComData
{
    /// <summary>
    /// サンプリングデータ
    /// </summary>
    public class Sampling : ComDataBase
    {
        /// <summary>
        /// ログ時間
        /// </summary>
        public DateTime LogDateTime { get; set; }

        /// <summary>
        /// 各データリスト
        /// </summary>
        public List<ComDataBase> DataList { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dNo"></param>
        public Sampling(string dNo) : base(dNo)
        {
            DataList = new List<ComDataBase>();
            DataList.Add(new ProductData(dNo));
            DataList.Add(new DevSet(dNo, ModbusComExecuter.FuncCode.Read));
            DataList.Add(new DevStatus(dNo));
            DataList.Add(new SensorKindReg(dNo));
            DataList.Add(new SensorStatusList(dNo));
            DataList.Add(new SegmentTempList(dNo));

            // Every item's Type is forced to Sampling here, replacing the Monitor type that some
            // of them set in their own constructors.
            foreach (ComDataBase data in DataList)
            {
                data.Type = ComType.Sampling;
            }
        }

        /// <summary>
        /// 通信データ取得
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public ComDataBase GetComData(Type type)
        {
            ComDataBase cd = null;
            foreach (var data in DataList)
            {
                // The match is on the exact runtime type, so a subclass does not match; the first
                // hit is returned, or null when there is none.
                if (data.GetType() == type)
                {
                    cd = data;
                    break;
                }
            }
            return cd;
        }
    }
}
