/*
 * Edits the UI language and the project's sampling interval and unit. On Load the controls are
 * filled from the ConfigManager and ProjectManager singletons. OK copies the control values into
 * LngKind and a newly built Sampling, then closes with OK; Cancel closes without touching either
 * property. Neither handler writes anything back to the managers.
 */
using BravoLin.Managers.Files;
using BravoLin.Utility;
using System;
using System.Windows.Forms;

namespace BravoLin.Views.Forms
{
    public partial class SystemSetDialog : DialogBase
    {

        // ==================================================
        /// <summary>
        /// 初期化
        /// </summary>
        // ==================================================
        public SystemSetDialog()
        {
            InitializeComponent();
        }

        // ==================================================
        /// <summary>
        /// 言語種別
        /// </summary>
        // ==================================================
        public Constants.LanguageKind LngKind { get; set; }

        // ==================================================
        /// <summary>
        /// サンプリング情報
        /// </summary>
        // ==================================================
        public ProjectInfo.SamplingInfo Sampling { get; set; }

        // ==================================================
        /// <summary>
        /// Loadイベント
        /// </summary>
        // ==================================================
        private void SystemSetDialog_Load(object sender, EventArgs e)
        {
            // Filling the controls at Load reads the config and project state as it is when the
            // form is first shown, not when it is constructed.
            initialize();
        }

        // ==================================================
        /// <summary>
        /// OKボタンクリックイベント
        /// </summary>
        // ==================================================
        private void gbtnOK_Click(object sender, EventArgs e)
        {
            // A Japanese check gives JP and anything else gives EN; an Hour check gives Hour and
            // anything else gives Minute. Sampling is a new object, so the project's own
            // SamplingInfo is not modified here.
            setInfo();
            DialogResult = DialogResult.OK;
        }

        // ==================================================
        /// <summary>
        /// Cancelボタンクリックイベント
        /// </summary>
        // ==================================================
        private void gbtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        #region private メソッド

        // ==================================================
        /// <summary>
        /// 初期化
        /// </summary>
        // ==================================================
        private void initialize()
        {
            // 言語を初期化
            Constants.LanguageKind lng = ConfigManager.GetInstance().LngKind;
            // EN shares its branch with default, so any language value other than JP selects
            // English.
            switch (lng)
            {
                case Constants.LanguageKind.EN: default: rbtnEnglish.Checked = true; break;
                case Constants.LanguageKind.JP: rbtnJapanese.Checked = true; break;
            }

            // The range is set before Value because NumericUpDown throws
            // ArgumentOutOfRangeException for a value outside Minimum to Maximum. The designer's 1
            // to 99 range is replaced here by the SamplingInfo limits.
            nbtnSampling.Minimum = ProjectInfo.SamplingInfo.INTERVAL_MIN;
            nbtnSampling.Maximum = ProjectInfo.SamplingInfo.INTERVAL_MAX;

            // プロジェクト情報を初期化
            var project = ProjectManager.GetInstance();
            nbtnSampling.Value = project.Info.Sampling.Interval;
            // Minute shares its branch with default, so any unit other than Hour checks the minute
            // button.
            switch (project.Info.Sampling.Unit)
            {
                case ProjectInfo.SamplingInfo.SamplingUnitKind.Minute: default: rbtnMin.Checked = true; break;
                case ProjectInfo.SamplingInfo.SamplingUnitKind.Hour: rbtnHour.Checked = true; break;
            }
        }

        // ==================================================
        /// <summary>
        /// 設定情報を格納
        /// </summary>
        // ==================================================
        private void setInfo()
        {
            // 言語設定
            LngKind = rbtnJapanese.Checked ? Constants.LanguageKind.JP : Constants.LanguageKind.EN;
            // プロジェクト情報
            Sampling = new ProjectInfo.SamplingInfo
            {
                Interval = nbtnSampling.Value,
                Unit = rbtnHour.Checked ? ProjectInfo.SamplingInfo.SamplingUnitKind.Hour : ProjectInfo.SamplingInfo.SamplingUnitKind.Minute
            };
        }

        #endregion
    }
}
