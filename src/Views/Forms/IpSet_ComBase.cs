/*
 * Shared base for the IP-setting dialogs. It adds a status label, a marquee progress bar, and
 * execute and cancel buttons, kept protected so derived dialogs can attach their own click
 * handlers. On load it stops the marquee, hides the status label and centres it. Derived dialogs
 * call startProgress while a device operation runs and stopProgress to return to the idle look.
 */
using BravoLin.Managers.Files;
using BravoLin.Managers.ModbusCom;
using BravoLin.Managers.ModbusCom.ComData;
using BravoLin.Properties;
using BravoLin.Utility;
using BravoLin.Views.Controls.Perts;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BravoLin.Views.Forms
{
    /// <summary>
    /// IP設定の親クラス
    /// </summary>
    public partial class IpSet_ComBase : DialogBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public IpSet_ComBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IpSet_ComBase_Load(object sender, EventArgs e)
        {
            // プログレスバーを停止する
            pbarConnect.MarqueeAnimationSpeed = 0;
            lblStatus.Visible = false;
            // Centres horizontally using integer division: a 400-wide panel and a 120-wide label
            // give x = 140, and a 401-wide panel gives the same.
            int x = (pnlContent.Width - lblStatus.Width) / 2;
            lblStatus.Location = new Point(x, lblStatus.Location.Y);
        }

        /// <summary>
        /// プログレススタート
        /// </summary>
        protected void startProgress()
        {
            // A non-zero speed sets the marquee moving; zero, as in Load and stopProgress, freezes
            // it.
            pbarConnect.MarqueeAnimationSpeed = 100;
            lblStatus.Visible = true;
        }

        /// <summary>
        /// プログレス停止
        /// </summary>
        protected void stopProgress()
        {
            pbarConnect.MarqueeAnimationSpeed = 0;
            lblStatus.Visible = false;
        }
    }
}
