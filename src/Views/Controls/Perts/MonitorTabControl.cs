/*
 * Hosts three monitoring pages (heat image, measuring range and set-threshold) and shows one at a
 * time inside pnlTabPage. Each page is created once with this control and kept for its lifetime,
 * so switching only swaps which instance sits in the panel, and a page's state carries over
 * between switches. The three header buttons share one click handler. It turns the clicked
 * button's Tag into a TabPageKind and passes it to changeTabPage, which recolors the buttons and
 * swaps the page. Initialize forwards the device settings to every page, while Exit calls only the
 * measuring-range page's Exit.
 */
using System;
using System.Windows.Forms;
using BravoLin.Utility;
using BravoLin.Managers.Files;
using BravoLin.Properties;
using BravoLin.Managers.ModbusCom;

namespace BravoLin.Views.Controls.Perts
{
    /// <summary>
    /// 温度監視画面のビューを表すコントロールクラスです。
    /// </summary>
    public partial class MonitorTabControl : UserControl
    {
        #region 列挙体

        /// <summary>
        /// タブページの種類を表す列挙体です。
        /// </summary>
        public enum TabPageKind
        {
            /// <summary>
            /// ヒートイメージ
            /// </summary>
            HeatImage = 1,
            /// <summary>
            /// 計測範囲
            /// </summary>
            MeasurRange = 2,
            /// <summary>
            /// 墨付き設定
            /// </summary>
            SetThreshold = 3
        }
        #endregion

        #region フィールド
        /// <summary>
        /// ヒートイメージ用タブページビュー
        /// </summary>
        private MonitorTabHeatImageControl heatImageControl = new MonitorTabHeatImageControl();
        /// <summary>
        /// 計測範囲用タブページビュー
        /// </summary>
        private MonitorTabMeasurRangeControl measurRangeControl = new MonitorTabMeasurRangeControl();
        /// <summary>
        /// 墨付き設定用タブページビュー
        /// </summary>
        private MonitorTabSetThresholdControl setThresholdControl = new MonitorTabSetThresholdControl();
        #endregion

        #region コンストラクタ

        /// <summary>
        /// 温度監視画面のビューを表すコントロールクラスのインスタンスの初期化を行います。
        /// </summary>
        public MonitorTabControl()
        {
            this.InitializeComponent();
        }
        #endregion

        #region イベント

        #region ロードイベント

        /// <summary>
        /// ロードイベントハンドラです。
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント</param>
        private void MonitorTabControl_Load(object sender, EventArgs e)
        {
            // Styling runs before the first switch, so the buttons already have their flat border
            // when changeTabPage colors them. The heat image page is the one shown on load.
            initDesign();
            changeTabPage(TabPageKind.HeatImage);
        }
        #endregion

        #region タブボタンクリックイベント
        /// <summary>
        /// タブボタンクリックイベントハンドラです。
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント</param>
        private void btnTabPage_Click(object sender, EventArgs e)
        {
            Button clickedBtn = sender as Button;
            // Tags "1", "2" and "3" are set in the designer to the TabPageKind values. A button
            // without a Tag throws here. A numeric Tag outside 1 to 3 parses without error, and
            // then no case in changeTabPage matches.
            TabPageKind page = (TabPageKind)Enum.Parse(typeof(TabPageKind), clickedBtn.Tag.ToString());
            // The parsed kind goes straight to changeTabPage, so the clicked tab becomes the
            // selected one even if it already was.
            this.changeTabPage(page);
        }
        #endregion
        #endregion

        #region Public メソッド

        /// <summary>
        /// 温度監視画面のビューを表すコントロールの初期化を行います。
        /// </summary>
        public void Initialize(Managers.ModbusCom.ComData.DevSet devSet)
        {
            // All three pages get the settings here, not only the visible one, so a later tab
            // switch shows a page that is already set up.
            this.heatImageControl.Initialize(devSet);
            this.measurRangeControl.Initialize(devSet);
            this.setThresholdControl.Initialize(devSet);
        }

        /// <summary>
        /// 温度監視画面のビューを表すコントロールの終了処理を行います。
        /// </summary>
        public void Exit()
        {
            // Only this page holds a loaded picture, which its Exit disposes. The other pages are
            // not touched.
            this.measurRangeControl.Exit();
        }

        /// <summary>
        /// 指定した種別のタブページを取得します。
        /// </summary>
        /// <param name="kind">取得するタブページの種別</param>
        /// <returns>取得したタブページ</returns>
        public UserControl GetTabPage(TabPageKind kind)
        {
            // Returns the same instance that changeTabPage puts in the panel, so callers can work
            // with a page whether or not it is shown. A kind outside the three cases leaves this
            // null, and null is returned.
            UserControl tabPage = null;
            switch (kind)
            {
                case TabPageKind.HeatImage:
                    tabPage = this.heatImageControl;
                    break;
                case TabPageKind.MeasurRange:
                    tabPage = this.measurRangeControl;
                    break;
                case TabPageKind.SetThreshold:
                    tabPage = this.setThresholdControl;
                    break;
            }
            return tabPage;
        }
        #endregion

        #region Private メソッド

        #region レイアウト関係
        /// <summary>
        /// デザインの初期化を行います。
        /// </summary>
        private void initDesign()
        {
            // Only these two pages are passed to SetScale; the heat image page is not.
            ViewHelper.SetScale(this.measurRangeControl);
            ViewHelper.SetScale(this.setThresholdControl);
            this.setTabBtnBorder(ref btnHeatImage);
            this.setTabBtnBorder(ref btnMeasurRange);
            this.setTabBtnBorder(ref btnSetThreshold);
        }
        /// <summary>
        /// タブボタンの枠線を設定します。
        /// </summary>
        /// <param name="btn">設定するタブボタンオブジェクトの参照</param>
        private void setTabBtnBorder(ref Button btn)
        {
            // FlatAppearance's border color and size take effect only when the button's FlatStyle
            // is Flat.
            btn.FlatStyle = FlatStyle.Flat;
            btn.FlatAppearance.BorderColor = Constants.BorderTabBtn;
            btn.FlatAppearance.BorderSize = 1;
        }
        /// <summary>
        /// タブページを切り替えます。
        /// </summary>
        /// <param name="page">表示するタブページ</param>
        private void changeTabPage(TabPageKind page)
        {
            // Layout is suspended so that the recoloring and the page swap cause a single layout
            // pass at ResumeLayout. A value outside the three cases matches nothing and leaves
            // both the buttons and the page unchanged.
            this.SuspendLayout();
            switch (page)
            {
                case TabPageKind.HeatImage:
                    // The selected tab goes first. The other two become the params array and get
                    // the non-selected colors.
                    this.setTabButtonColor(this.btnHeatImage, this.btnMeasurRange, this.btnSetThreshold);
                    this.setTabPage(this.heatImageControl);
                    break;
                case TabPageKind.MeasurRange:
                    this.setTabButtonColor(this.btnMeasurRange, this.btnHeatImage, this.btnSetThreshold);
                    this.setTabPage(this.measurRangeControl);
                    break;
                case TabPageKind.SetThreshold:
                    this.setTabButtonColor(this.btnSetThreshold, this.btnHeatImage, this.btnMeasurRange);
                    this.setTabPage(this.setThresholdControl);
                    break;
            }
            this.ResumeLayout();
        }
        /// <summary>
        /// タブボタンの色を設定します。
        /// </summary>
        /// <param name="activeBtn">活性色に設定するタブボタンオブジェクトの参照</param>
        /// <param name="nonActiveBtn">非活性色に設定するタブボタンオブジェクトの参照</param>
        private void setTabButtonColor(Button activeBtn, params Button[] nonActiveBtn)
        {
            activeBtn.BackColor = Constants.BgdSelTabBtn;
            activeBtn.ForeColor = Constants.FgdSelTabBtn;

            // With an empty array, only the active button is recolored.
            foreach (var nonactive in nonActiveBtn)
            {
                nonactive.BackColor = Constants.BgdNonSelTabBtn;
                nonactive.ForeColor = Constants.FgdNonSelTabBtn;
            }
        }
        /// <summary>
        /// 表示するタブページを設定します。
        /// </summary>
        /// <param name="ctl">設定するタブページの参照</param>
        private void setTabPage(UserControl ctl)
        {
            // Clear removes the shown page from the panel without disposing it, so that page
            // object and its state stay usable for a later switch. After the Add, the panel holds
            // exactly one page.
            this.pnlTabPage.Controls.Clear();
            this.pnlTabPage.Controls.Add(ctl);
        }
        #endregion
        #endregion
    }
}
