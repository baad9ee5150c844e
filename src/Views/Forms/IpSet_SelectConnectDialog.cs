/*
 * Lets the user choose between automatic connection and a fixed IP address, exposing the choice
 * through IsAutoConnect and IpAddress. The address box is enabled, and its label brightened, only
 * while the fixed option is checked. Both radio buttons share one handler. Next validates the
 * address only in fixed mode before setting OK. Leaving the box rewrites its text through
 * ZeroSuppressIpAddress.
 */
using BravoLin.Managers.Files;
using BravoLin.Properties;
using BravoLin.Utility;
using BravoLin.Views.Controls.Perts;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BravoLin.Views.Forms
{
    /// <summary>
    /// 接続方法選択ダイアログ
    /// </summary>
    public partial class IpSet_SelectConnectDialog : DialogBase
    {
        /// <summary>
        /// 自動接続選択判定
        /// </summary>
        public bool IsAutoConnect
        {
            // Reads the control directly, so it reflects the radio button's current state rather
            // than a value captured when Next was pressed.
            get { return rbtnAuto.Checked; }
        }

        /// <summary>
        /// IPアドレス
        /// </summary>
        public string IpAddress
        {
            // Raw box text; in automatic mode it still holds the preset or last entered address,
            // because the box is disabled but never cleared.
            get { return txtIpAdr.Text; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public IpSet_SelectConnectDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IpSet_SelectConnectDialog_Load(object sender, EventArgs e)
        {
            // Every Load presets this address, overwriting any earlier entry.
            txtIpAdr.Text = "192.168.250.30";

            rbtnAuto.Checked = true;
            // Called directly because assigning true to an already-checked radio button (the
            // designer default) raises no CheckedChanged, so the handler would never update the
            // box and label.
            changeConnectMethod(true);
        }

        /// <summary>
        /// 決定ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gbtnNext_Click(object sender, EventArgs e)
        {
            // Only fixed mode is checked, using IsIpDefaultGatewayRegex with true as its second
            // argument; automatic mode accepts whatever the box holds.
            if ( rbtnFixed.Checked && !ViewHelper.IsIpDefaultGatewayRegex(txtIpAdr.Text, true))
            {   // IPアドレスが不正

                using (var MesDlg = new MessageDialog())
                {
                    MesDlg.ShowDialog(this,
                        ViewHelper.GetResourceStr("Msg_Unavailable",
                        "Word_IpAddress"));
                }
                // Returning without a DialogResult keeps the dialog open so the address can be
                // corrected.
                return;
            }

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 中止ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gbtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// ラジオボタンチェック切換
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbtnSelect_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rbtn = sender as RadioButton;
            // The button being unchecked also raises CheckedChanged; skipping it makes the switch
            // run once per change, for the newly checked button.
            if ( rbtn.Checked )
            {
                // Relies on the designer-set Name string matching the field name; if they differ,
                // every change would be treated as fixed mode.
                bool isAutoConnect = rbtn.Name == nameof(rbtnAuto);
                // 接続方法切り替え
                changeConnectMethod(isAutoConnect);
            }
        }

        /// <summary>
        /// 接続方法切り替え
        /// </summary>
        /// <param name="isAuto">自動切り替え判定</param>
        private void changeConnectMethod(bool isAuto)
        {
            if (isAuto)
            {   // 自動接続

                // Constants.FgdDisableLabel dims the label to match the disabled box.
                lblIpSetDescription.ForeColor = Constants.FgdDisableLabel;
                txtIpAdr.Enabled = false;
            }
            else
            {   // 手動接続

                lblIpSetDescription.ForeColor = Color.White;
                txtIpAdr.Enabled = true;
            }
        }

        /// <summary>
        /// Leaveイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtIpAdr_Leave(object sender, EventArgs e)
        {
            // Normalises the text on each focus loss; the result is what Next validates and
            // IpAddress returns, unless it is edited again.
            txtIpAdr.Text = ViewHelper.ZeroSuppressIpAddress(txtIpAdr.Text);
        }
    }
}
