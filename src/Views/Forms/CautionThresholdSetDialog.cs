/*
 * Modal dialog that takes one temperature value in the unit of the given device settings.
 * Initialize must run first: it stores the settings, fills the description with unit-specific
 * offsets, sets the unit label and pre-fills the text box. The start button parses and
 * range-checks the input, stores it in MaxStandardTemp and closes with OK, while cancel closes
 * with Cancel.
 */
using BravoLin.Managers.ModbusCom.ComData;
using BravoLin.Utility;
using System;
using System.Windows.Forms;

namespace BravoLin.Views.Forms
{
    public partial class CautionThresholdSetDialog : DialogBase
    {
        // 建議定値-注意用：目標温度から＋5℃
        private const string DESC_TEMP_WARNING_UNIT_C = "+5℃";

        // 建議定値-警告用：目標温度から＋10℃
        private const string DESC_TEMP_CAUTION_UNIT_C = "+10℃";

        // 建議定値-注意用：目標温度から＋9F
        private const string DESC_TEMP_WARNING_UNIT_F = "+9℉";

        // 建議定値-警告用：目標温度から＋18F
        private const string DESC_TEMP_CAUTION_UNIT_F = "+18℉";

        /// <summary>
        /// Set only by Initialize and read by the start button to pick the valid range, so
        /// Initialize must be called before the dialog is shown.
        /// </summary>
        private DevSet devSetInfo;

        /// <summary>
        /// Changed only by an accepted start click, so callers should read it only after the dialog
        /// returns OK.
        /// </summary>
        public double MaxStandardTemp { get; set; }

        public CautionThresholdSetDialog()
        {
            InitializeComponent();          
        }

        /// <summary>
        /// 開始計算ボタンクリック
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントソース情報</param>
        private void gbtnStartCalc_Click(object sender, EventArgs e)
        {
            bool ret = true;

            // AllowDecimalPoint alone accepts only digits and a decimal separator, so a minus
            // sign, spaces or group separators make parsing fail.
            if (double.TryParse(this.txtMaxStandardTemp.Text, System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.NumberFormatInfo.CurrentInfo, out var tmp))
            {
                // The result of Constants.IsMinorityDigits with 1 decides whether the range check
                // runs at all.
                ret = Constants.IsMinorityDigits(tmp, 1);

                if (ret)
                {
                    switch (devSetInfo.TmpUnit)
                    {
                        // Bounds are inclusive: 100 passes and 100.5 fails, and for Fahrenheit 212
                        // passes and 213 fails. Any other unit skips the range check.
                        case Constants.TmpUnitKind.Celsius:
                            if (tmp < 0 || tmp > 100)
                            {
                                ret = false;
                            }
                            break;
                        case Constants.TmpUnitKind.Fahrenheit:
                            if (tmp < 0 || tmp > 212)
                            {
                                ret = false;
                            }
                            break;
                        default:
                            break;
                    }
                    if (ret)
                    {
                        MaxStandardTemp = tmp;
                    }
                }
            }
            else
            {
                ret = false;
            }

            // The message names the field by its label text, and the dialog stays open because
            // DialogResult is left unset.
            if (!ret)
            {
                // 入力値がNGです
                using (MessageDialog dialog = new MessageDialog())
                {
                    dialog.ShowDialog(this, string.Format(ViewHelper.GetResourceStr("Msg_Unavailable"), lblMaxStandardTemp.Text));
                }
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// キャンセルボタンクリック
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントソース情報</param>
        private void gbtnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        public void Initialize(DevSet devSet, string maxStandardTemp)
        {
            this.devSetInfo = devSet;

            string words = ViewHelper.GetResourceStr("Word_AutoThresholdSet");

            // The resource text takes two placeholders; the Celsius offsets are the default and
            // are replaced only for Fahrenheit.
            string des = string.Format(words, DESC_TEMP_WARNING_UNIT_C, DESC_TEMP_CAUTION_UNIT_C);
            if (devSet.TmpUnit == Constants.TmpUnitKind.Fahrenheit)
            {
                des = string.Format(words, DESC_TEMP_WARNING_UNIT_F, DESC_TEMP_CAUTION_UNIT_F);
            }
            this.lblDescription.Text = des;
            this.lblTempUnit.Text = devSet.TmpUnitStr;
            txtMaxStandardTemp.Text = maxStandardTemp;
        }
    }
}
