/*
 * Runs the connection step of the IP-setting flow. Execute locks both buttons, starts the progress
 * display and hands the current device's communication interface a connect request. It uses
 * ConnectAuto, or ConnectFixed with PreDlg's address when automatic was not chosen. The outcome
 * comes back through notifyConnectResult, which sets DialogResult to OK, or to Retry after an
 * error message.
 */
using BravoLin.Managers.Files;
using BravoLin.Managers.ModbusCom;
using BravoLin.Managers.ModbusCom.ComData;
using BravoLin.Properties;
using BravoLin.Utility;
using BravoLin.Views.Controls.Perts;
using System;
using System.Windows.Forms;

namespace BravoLin.Views.Forms
{
    /// <summary>
    /// カメラ接続ダイアログ
    /// </summary>
    public partial class IpSet_ConnectDialog : IpSet_ComBase
    {
        /// <summary>
        /// カメラ接続方法選択ダイアログ
        /// </summary>
        public IpSet_SelectConnectDialog PreDlg { get; set; }

        /// <summary>
        ///　コンストラクタ
        /// </summary>
        public IpSet_ConnectDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IpSet_ConnectDialog_Load(object sender, EventArgs e)
        {
            // Starts idle, with both buttons usable and the progress display stopped;
            // gbtnExecute_Click reverses all three.
            gbtnExecute.Enabled = true;
            gbtnCancel.Enabled = true;
            stopProgress();
        }

        /// <summary>
        /// 実行ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gbtnExecute_Click(object sender, EventArgs e)
        {
            // Both buttons stay locked until notifyConnectResult sets DialogResult, so execute
            // cannot launch a second connect and cancel cannot end the dialog while one is
            // pending.
            gbtnExecute.Enabled = false;
            gbtnCancel.Enabled = false;
            startProgress();

            // 接続を開始する
            ProjectDeviceInfo info = ProjectManager.GetInstance().Info.CurrentDeviceInfo;
            // The current device's number selects its communication interface from ComIfDic.
            ModbusComInterface com = ModbusComManager.GetInstance().ComIfDic[info.No];
            
            // PreDlg is dereferenced here, so it must be assigned before execute is pressed;
            // IsAutoConnect mirrors the selection dialog's automatic radio button.
            if (PreDlg.IsAutoConnect)
            {   // 自動接続

                com.ConnectAuto(this, notifyConnectResult);
            }
            else
            {   // 固定接続

                // The address text is passed as entered; the selection dialog checked it on Next
                // and zero-suppressed it on leaving the box.
                com.ConnectFixed(PreDlg.IpAddress, this, notifyConnectResult);
            }
        }

        /// <summary>
        /// Shared callback for both connection modes; false shows the connection error modally
        /// before the dialog result is set.
        /// </summary>
        private void notifyConnectResult(bool result)
        {
            if (!result)
            {
                using (var MesDlg = new MessageDialog())
                {
                    MesDlg.ShowDialog(this,
                        ViewHelper.GetResourceStr("Msg_IpSetConnectError"));
                }
                // Retry is kept separate from Cancel so the caller can tell a failed attempt from
                // a user abort.
                DialogResult = DialogResult.Retry;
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
    }
}
