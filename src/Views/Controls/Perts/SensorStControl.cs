/*
 * Shows temperature status for one TemperatureStData record: current and maximum temperature text
 * and one caution image. Unlike the segment view, Initialize only applies the title gradient and
 * fills nothing, so values first appear on RefreshStatus. Info must be set before RefreshStatus or
 * RefreshBlink, which dereference it. RefreshBlink, called repeatedly, flashes the caution image
 * while the status is a pre-state.
 */
using BravoLin.Managers.ModbusCom.ComData;
using BravoLin.Utility;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BravoLin.Views.Controls.Perts
{
	/// <summary>
	/// センサーパーツ
	/// </summary>
	public partial class SensorStControl : UserControl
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
        public SensorStControl()
		{
			InitializeComponent();
		}

		private void SensorStControl_Load(object sender, EventArgs e)
		{
			
		}

        #region 公開メソッド

        /// <summary>
        /// 初期化処理
        /// </summary>
        public void Initialize()
		{
            // ラベルへのグラデーション設定
            ViewHelper.SetGradation(lblTitle, Constants.BgdLabelGdS, Constants.BgdLabelGdE2);
		}

        /// <summary>
        /// ステータスの更新
        /// </summary>
        public void RefreshStatus()
        {
            // Reads Info at call time, so the caller updates its contents first.
            refreshStInfo(Info);
        }

        /// <summary>
        /// 注意状態の更新
        /// </summary>
        public void RefreshBlink()
        {
            if (Info.TempSt == Constants.CautionStatus.PreCaution ||
                Info.TempSt == Constants.CautionStatus.PreWarning)
            {
                // Toggles on each call; other statuses keep the image from the last refresh.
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
        /// 状態のみを更新
        /// </summary>
        /// <param name="info"></param>
        private void refreshStInfo(TemperatureStData info)
        {
            // A short.MaxValue reading leaves the previous text in place.
            if (info.CurrentTemp != short.MaxValue)
            {
                txtCurTemperature.Text = info.CurrentTempDispValue;
            }
            if (info.MaxTemp != short.MaxValue)
            {
                txtTMaxTemperature.Text = info.MaxTempDispValue;
            }
            // Set on every refresh, which also restores an icon hidden by blinking.
            pctBoxCautionTmp.Image = ViewHelper.GetCautionImage(info.TempSt, ViewHelper.ImageSizeKind.Middle);
        }

        #endregion 非公開メソッド
    }
}
