/*
 * Collects an IP address, subnet mask and default gateway in a modal dialog and exposes them
 * through read-only properties. The Next button checks the three fields in turn and stops at the
 * first failure with a message. It then rejects an IP address already registered in the current
 * project, and only when every check passes does it set DialogResult to OK. Each text box is
 * rewritten through ViewHelper.ZeroSuppressIpAddress when it loses focus, so these properties
 * return the reformatted text.
 */
using System;
using System.Windows.Forms;
using BravoLin.Managers.Files;
using BravoLin.Utility;

namespace BravoLin.Views.Forms
{
    /// <summary>
    /// IpSet_Setダイアログ.
    /// </summary>
    public partial class IpSet_SetDialog : DialogBase
    {
        /// <summary>
        /// These read the text boxes live rather than storing copies, so callers should read them
        /// after ShowDialog returns OK.
        /// </summary>
        public string IpAddress => txtIpAdr.Text;
        public string SubnetMask => txtSubnetMask.Text;
        public string DefaultGateway => txtDefaultGateway.Text;

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public IpSet_SetDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 採用ボタン押下時のイベント処理.
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト.</param>
        /// <param name="e">イベント.</param>
        private void gbtnNext_Click(object sender, EventArgs e)
        {
            // Each failed check returns early without setting DialogResult, so only the first
            // invalid field is reported and the dialog stays open.
            if (ViewHelper.IsIpDefaultGatewayRegex(txtIpAdr.Text, true) == false)
            {
                using (var msgDialog = new MessageDialog())
                {
                    msgDialog.ShowDialog(this, ViewHelper.GetResourceStr("Msg_Unavailable", "Word_IpAddress"));
                }
                return;
            }
            else if (ViewHelper.IsSubnetMaskRegex(txtSubnetMask.Text) == false)
            {
                using (var msgDialog = new MessageDialog())
                {
                    msgDialog.ShowDialog(this, ViewHelper.GetResourceStr("Msg_Unavailable", "Word_SubnetMask"));
                }
                return;
            }
            else if (ViewHelper.IsIpDefaultGatewayRegex(txtDefaultGateway.Text, false) == false)
            {
                using (var msgDialog = new MessageDialog())
                {
                    msgDialog.ShowDialog(this, ViewHelper.GetResourceStr("Msg_Unavailable", "Word_DefaultGateway"));
                }
                return;
            }
            else if (ProjectManager.GetInstance().Info.IsRegisteredIpAddress(txtIpAdr.Text, true))
            {
                // The duplicate check is reached only after all three formats pass, and it
                // consults the project info from ProjectManager's shared instance.
                using (var msgDialog = new MessageDialog())
                {
                    msgDialog.ShowDialog(this, ViewHelper.GetResourceStr("Msg_IpSetIpDuplicate"));
                }
                return;
            }

            // Setting DialogResult on a modal form closes it and hands OK back to the ShowDialog
            // caller.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// キャンセルボタン押下時のイベント処理.
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト.</param>
        /// <param name="e">イベント.</param>
        private void gbtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// All three text boxes share this handler, so it rewrites whichever box raised the event
        /// by casting sender.
        /// </summary>
        private void txtAdr_Leave(object sender, EventArgs e)
        {
            (sender as TextBox).Text = ViewHelper.ZeroSuppressIpAddress((sender as TextBox).Text);
        }
    }
}
