using BravoLin.Properties;
using System;
using System.Windows.Forms;

namespace BravoLin.Views.Forms
{
    /// <summary>
    /// IP設定完了ダイアログ
    /// </summary>
    public partial class IpSet_CompleteDialog : DialogBase
    {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public IpSet_CompleteDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 完了ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gbtnComplete_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog, and OK tells the caller the IP setting
            // sequence has finished.
            DialogResult = DialogResult.OK;
        }
    }
}
