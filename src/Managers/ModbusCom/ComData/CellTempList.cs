/*
 * Groups the sixteen CellTemp reads for one sensor, blocks "00" to "15", and exposes them as
 * separate items through GetComDataList; GetCellTempValues then joins their decoded values into
 * one array.
 */
using System.Collections.Generic;

namespace BravoLin.Managers.ModbusCom.ComData
{
    /// <summary>
    /// セル温度データリスト
    /// </summary>
    public class CellTempList : ComDataBase
    {
        /// <summary>
        /// セル温度データリスト
        /// </summary>
        public List<CellTemp> CellList { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dNo"></param>
        /// <param name="sNo"></param>
        public CellTempList(string dNo, string sNo) : base(dNo)
        {
            CellList = new List<CellTemp>();
            for (int i = 0; i < 16; i++)
            {
                string divNo = i.ToString("D2");
                CellList.Add(new CellTemp(dNo, sNo, divNo));
            }
        }

        /// <summary>
        /// データリスト取得
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public override IEnumerable<ComDataBase> GetComDataList(object param = null)
        {
            return CellList;
        }

        /// <summary>
        /// セル温度データ取得
        /// </summary>
        /// <returns></returns>
        public short[] GetCellTempValues()
        {
            // Sized for 16 × 64 = 1024 values. Each block's TempValues is copied in list order
            // with no gaps, so a block that returned fewer words shifts the later blocks forward
            // and leaves zeros at the end.
            short[] values = new short[(CellList.Count * CellTemp.WORD_NUM)];
            int i = 0;
            foreach (CellTemp cell in CellList)
            {
                foreach (short value in cell.TempValues)
                {
                    values[i++] = value;
                }
            }
            return values;
        }
    }
}
