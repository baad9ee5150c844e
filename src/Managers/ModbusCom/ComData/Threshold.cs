/*
 * Holds a warning and a caution temperature as raw signed 16-bit values, the form they take in
 * Modbus words. The display text comes from Constants.CnvTempToDispValue.
 */
using BravoLin.Utility;

namespace BravoLin.Managers.ModbusCom.ComData
{
    /// <summary>
    /// しきい値情報クラス
    /// </summary>
    public class Threshold
    {
        /// <summary>
        /// 警告温度Raw値(符号付き16bit整数)
        /// </summary>
        public short Warning { get; set; }

        /// <summary>
        /// 警告温度表示用の文字列
        /// </summary>
        public string WarningDispValue
        {
            get
            {
                // The text is computed on each read, so it follows any change to Warning.
                return Constants.CnvTempToDispValue(this.Warning);
            }
        }

        /// <summary>
        /// 注意温度Raw値(符号付き16bit整数)
        /// </summary>
        public short Caution { get; set; }

        /// <summary>
        /// 注意温度表示用の文字列
        /// </summary>
        public string CautionDispValue
        {
            get
            {
                return Constants.CnvTempToDispValue(this.Caution);
            }
        }
    }
}
