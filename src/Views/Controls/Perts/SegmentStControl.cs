/*
 * Shows one TemperatureStData record: its SNo in the number label, current and maximum temperature
 * text, and caution images for the temperature and difference states. Info must be assigned before
 * Initialize, which sets the label gradient and fills every field. RefreshStatus later redraws
 * only the values and images. RefreshBlink, called repeatedly, flashes the temperature caution
 * image.
 */
using BravoLin.Managers.ModbusCom.ComData;
using BravoLin.Utility;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BravoLin.Views.Controls.Perts
{
	/// <summary>
	/// セグメントパーツ
	/// </summary>
	public partial class SegmentStControl : UserControl
	{
        #region プロパティ

        /// <summary>
        /// 温度データ
        /// </summary>
        public TemperatureStData Info { get; set; }

        #endregion プロパティ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SegmentStControl ()
		{
			InitializeComponent();
		}

		private void SegmentStControl_Load(object sender, EventArgs e)
		{
			
        }

        #region 公開メソッド

        /// <summary>
        /// 初期化処理
        /// </summary>
        public void Initialize()
		{
            // ラベルにグラデーション設定
            ViewHelper.SetGradation(lblNo, Constants.BgdLabelGdS, Constants.BgdLabelGdE2);
            // 設定値を元に表示
            dispInfo(Info);
		}

        /// <summary>
        /// ステータスの更新
        /// </summary>
        public void RefreshStatus()
        {
            refreshStInfo(Info);
        }

        /// <summary>
        /// 注意状態の更新
        /// </summary>
        public void RefreshBlink()
        {
            // Only the two pre-states blink; for any other status the image set by refreshStInfo
            // stays as it is.
            if (Info.TempSt == Constants.CautionStatus.PreCaution ||
                Info.TempSt == Constants.CautionStatus.PreWarning)
            {
                // Each call flips between the image and none, so calls at a steady interval make
                // it flash.
                if (pctBoxCautionTmp.Image == null)
                {
                    pctBoxCautionTmp.Image = ViewHelper.GetCautionImage(Info.TempSt, ViewHelper.ImageSizeKind.Middle);
                }
                else
                {
                    pctBoxCautionTmp.Image = null;
                }
            }
        }

        #endregion 公開メソッド

        #region 非公開メソッド

        /// <summary>
        /// 情報を表示
        /// </summary>
        /// <param name="info"></param>
        private void dispInfo(TemperatureStData info)
        {
            // The number is written only here, since the status refresh leaves it alone.
            lblNo.Text = info.SNo;
            refreshStInfo(info);
        }

        /// <summary>
        /// 状態のみを更新
        /// </summary>
        /// <param name="info"></param>
        private void refreshStInfo(TemperatureStData info)
        {
            // A value equal to short.MaxValue leaves the text box showing whatever it held before.
            if (info.CurrentTemp != short.MaxValue)
            {
                txtCurTemperature.Text = info.CurrentTempDispValue;
            }
            if (info.MaxTemp != short.MaxValue)
            {
                txtTMaxTemperature.Text = info.MaxTempDispValue;
            }
            // Both images are set on every refresh, so a blinking icon that was off is shown
            // again.
            pctBoxCautionTmp.Image = ViewHelper.GetCautionImage(info.TempSt, ViewHelper.ImageSizeKind.Middle);
            pctBoxCautionDif.Image = ViewHelper.GetCautionImage(info.DifTempSt, ViewHelper.ImageSizeKind.Middle);
        }

        #endregion 非公開メソッド
    }
}
