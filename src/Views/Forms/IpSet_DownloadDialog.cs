/*
 * Runs the download step of the IP-setting flow. Execute locks both buttons and starts the
 * progress display. It then sends a write request to the current device's communication interface,
 * carrying the IP address, subnet mask and default gateway read from PreDlg. notifyDownloadResult
 * receives the request object back and sets DialogResult to OK when its Result is true. Otherwise
 * it shows the download error and sets Retry; cancel sets Cancel.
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
    /// IP設定ダウンロードダイアログ
    /// </summary>
    public partial class IpSet_DownloadDialog : IpSet_ComBase
    {
        /// <summary>
        /// IP設定ダイアログ
        /// </summary>
        public IpSet_SetDialog PreDlg { get; set; }

        /// <summary>
        ///　コンストラクタ
        /// </summary>
        public IpSet_DownloadDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IpSet_DownloadDialog_Load(object sender, EventArgs e)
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
            // Buttons stay locked until the callback sets DialogResult, so a second write cannot
            // start and the cancel button cannot end the dialog mid-request.
            gbtnExecute.Enabled = false;
            gbtnCancel.Enabled = false;
            startProgress();

            ProjectDeviceInfo info = ProjectManager.GetInstance().Info.CurrentDeviceInfo;
            // One device number picks both the interface and the number stored in the request, so
            // both refer to the same device.
            ModbusComInterface com = ModbusComManager.GetInstance().ComIfDic[info.No];

            // ダウンロードを開始する
            DevIpAddress ipInfo 
                = new DevIpAddress(info.No, ModbusComExecuter.FuncCode.Write) { 
                    IpAdr=PreDlg.IpAddress,
                    SubnetMask = PreDlg.SubnetMask,
                    DefaultGateway = PreDlg.DefaultGateway,
                };

            // PreDlg must be assigned before execute; its three address values are sent as given,
            // with no check in this dialog.
            com.WriteIpAddress(ipInfo, this, notifyDownloadResult);
        }

        private void gbtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The request object comes back with its Result filled in; false shows the download error
        /// modally and then sets Retry instead of Cancel.
        /// </summary>
        private void notifyDownloadResult(DevIpAddress ipInfo)
        {
            if (!ipInfo.Result)
            {
                using (var MesDlg = new MessageDialog())
                {
                    MesDlg.ShowDialog(this,
                        ViewHelper.GetResourceStr("Msg_IpSetDownloadError"));
                }
                DialogResult = DialogResult.Retry;
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
