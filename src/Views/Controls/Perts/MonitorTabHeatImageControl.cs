/*
 * Lets the user set the lower and upper bounds of the heat image's color scale, and draws incoming
 * sensor values against them. The bounds are kept in the current project's sensor info. Initialize
 * loads them into the two spin boxes, nbtnRange_ValueChanged writes them back and rescales the
 * image, and SetHeatValues reads them again on every call. The auto-range button takes both bounds
 * from the image's current minimum and maximum. Each spin box's value limits the other, so the
 * lower bound stays at or below the upper.
 */
using System;
using System.Windows.Forms;
using BravoLin.Managers.Files;
using BravoLin.Properties;
using BravoLin.Utility;
using BravoLin.Managers.ModbusCom;

namespace BravoLin.Views.Controls.Perts
{
    /// <summary>
    /// ヒートイメージ用温度監視ビュー　タブページを表すコントロールクラスです。
    /// </summary>
    public partial class MonitorTabHeatImageControl : UserControl
    {
        #region フィールド
        /// <summary>
        /// 初期化中かどうかを表す値
        /// </summary>
        private bool isInitializing = false;
        #endregion

        #region コンストラクタ

        /// <summary>
        /// ヒートイメージ用温度監視ビュー　タブページを表すコントロールクラスです。
        /// </summary>
        public MonitorTabHeatImageControl()
        {
            InitializeComponent();
        }
        #endregion

        #region イベント

        #region カラースケール設定イベント

        /// <summary>
        /// カラースケールの上限・下限の値が変更されたときのハンドラです。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント</param>
        private void nbtnRange_ValueChanged(object sender, EventArgs e)
        {
            // While Initialize is filling the boxes, nothing is written back to the project and
            // the cross-limits below are not applied.
            if (isInitializing) return;

            var prjInfo = ProjectManager.GetInstance().Info.CurrentDeviceInfo;

            // Both bounds are written on every change, whichever box raised the event.
            prjInfo.CurrentSensorInfo.ColorScaleLower = (double)this.nbtnRangeLower.Value;
            prjInfo.CurrentSensorInfo.ColorScaleUpper = (double)this.nbtnRangeUpper.Value;

            // The image is rescaled with the sensor info's internal bounds, not with the displayed
            // values just stored.
            this.heatImage.ChangeScale(prjInfo.CurrentSensorInfo.ColorScaleInternalLower, prjInfo.CurrentSensorInfo.ColorScaleInternalUpper);


            // Each box limits the other. Raising the lower box to 30.0 makes 30.0 the upper box's
            // minimum, and setting the upper box to 80.0 makes 80.0 the lower box's maximum.
            if (sender.Equals(this.nbtnRangeLower))
            {
                this.nbtnRangeUpper.Minimum = this.nbtnRangeLower.Value;
            }
            if (sender.Equals(this.nbtnRangeUpper))
            {
                this.nbtnRangeLower.Maximum = this.nbtnRangeUpper.Value;
            }
        }

        /// <summary>
        /// オートレンジボタンをクリックしたときのハンドラです。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント</param>
        private void gbtnAutoRange_Click(object sender, EventArgs e)
        {
            short min, max;
            this.heatImage.GetHeatValueMinMax(out min, out max);

            // Cross-limits left by earlier edits are cleared first so they do not reject the new
            // values. Setting the lower value fires the change handler, which makes it the upper
            // box's minimum. The Math.Max on the upper value then keeps upper at or above lower.
            // For example, min 253 and max 310 give 25.3 and 31.0.
            this.nbtnRangeUpper.Minimum = 0;
            this.nbtnRangeLower.Maximum = 999.9M;
            // Raw values are tenths of a degree, e.g. 253 becomes 25.3. A value below a control's
            // minimum, such as a pixel under zero degrees, is raised to that minimum.
            this.nbtnRangeLower.Value = Math.Max(this.nbtnRangeLower.Minimum, (decimal)(min / 10.0));
            this.nbtnRangeUpper.Value = Math.Max(this.nbtnRangeUpper.Minimum, (decimal)(max / 10.0));

        }
        #endregion
        #endregion

        #region Public メソッド

        /// <summary>
        /// ヒートイメージ用温度監視ビュー　タブページを表すコントロールの初期化を行います。
        /// </summary>
        public void Initialize(Managers.ModbusCom.ComData.DevSet devSet)
        {
            // The flag stays set while the boxes are filled, so their ValueChanged events neither
            // write the same values back nor set cross-limits.
            isInitializing = true;

            this.heatImage.Initialize();

            this.lblTitleColorScale.Text = string.Format(ViewHelper.GetResourceStr("Word_ColorScale"), devSet.TmpUnitStr);

            // Limits left by earlier edits are reset so they cannot reject the stored bounds set
            // below.
            this.nbtnRangeUpper.Minimum = 0;
            this.nbtnRangeLower.Maximum = 999.9M;
            if (devSet.TmpUnit == Constants.TmpUnitKind.Fahrenheit)
            {
                this.nbtnRangeLower.Minimum = 0;
            }
            else
            {
                this.nbtnRangeLower.Minimum = 0;
            }

            var prjInfo = ProjectManager.GetInstance().Info.CurrentDeviceInfo;

            this.nbtnRangeLower.Value = (decimal)prjInfo.CurrentSensorInfo.ColorScaleLower;
            this.nbtnRangeUpper.Value = (decimal)prjInfo.CurrentSensorInfo.ColorScaleUpper;

            isInitializing = false;
        }

        /// <summary>
        /// 表示されているイメージをクリアします。
        /// </summary>
        public void ClearImage()
        {
            this.heatImage.ClearImage();
        }

        /// <summary>
        /// 全体の温度の値を表示します。
        /// </summary>
        /// <param name="values">センサーの生データの値のリスト</param>
        public void SetHeatValues(short[] values)
        {
            // The scale bounds and angle are read from the project on every call, so a bound
            // changed in the spin boxes applies from the next set of values.
            var prjInfo = ProjectManager.GetInstance().Info.CurrentDeviceInfo;
            this.heatImage.SetHeatValues(values, prjInfo.CurrentSensorInfo.ColorScaleInternalLower, prjInfo.CurrentSensorInfo.ColorScaleInternalUpper, prjInfo.CurrentSensorInfo.AngleKind);
        }
        #endregion
    }
}
