/*
 * Shows a warning icon beside a message whose text is read and written straight through to its
 * label by the Message property.
 */
using System.Windows.Forms;

namespace BravoLin.Views.Controls.Perts
{
	public partial class WarningControl : UserControl
	{
        /// <summary>
        /// 警告メッセージの設定
        /// </summary>
        public string Message
        {
            get { return lblMessage.Text; }
            set { lblMessage.Text = value; }
        }

        public WarningControl()
		{
			InitializeComponent();
		}
	}
}
