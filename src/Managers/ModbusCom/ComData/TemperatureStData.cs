/*
 * Carries one sensor's current and maximum temperatures and its two caution states for display,
 * along with text forms of the temperatures.
 */
using BravoLin.Utility;

namespace BravoLin.Managers.ModbusCom.ComData
{
    /// <summary>
    /// 温度状態データクラス
    /// </summary>
    public class TemperatureStData
    {
        /// <summary>
        /// センサー番号
        /// </summary>
        public string SNo
        {
            get;
            set;
        }

        /// <summary>
        /// センサー番号(int)
        /// </summary>
        public int SNoInt
        {
            get
            {
                // int.Parse gives 3 for "03" and throws FormatException for text that is not a
                // number.
                return int.Parse(this.SNo);
            }
        }

        /// <summary>
        /// 現在温度
        /// </summary>
        public short CurrentTemp
        {
            get; set;
        }

        /// <summary>
        /// 現在温度表示用の文字列
        /// </summary>
        public string CurrentTempDispValue
        {
            get
            {
                // The raw value is in tenths: 253 shows as "25.3" and -5 as "-0.5". The decimal
                // separator follows the current culture.
                return (this.CurrentTemp / 10.0).ToString("0.0");
            }
        }

        /// <summary>
        /// 最大温度
        /// </summary>
        public short MaxTemp
        {
            get; set;
        }

        /// <summary>
        /// 最大温度表示用の文字列
        /// </summary>
        public string MaxTempDispValue
        {
            get
            {
                // This uses the same tenths scaling as the current temperature.
                return (this.MaxTemp / 10.0).ToString("0.0");
            }
        }

        /// <summary>
        /// 温度注意状態
        /// </summary>
        public Constants.CautionStatus TempSt
        {
            get; set;
        }

        /// <summary>
        /// 温度差注意状態
        /// </summary>
        public Constants.CautionStatus DifTempSt
        {
            get; set;
        }
    }
}
