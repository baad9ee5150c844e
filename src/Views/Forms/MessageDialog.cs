/*
 * Displays a modal message box: ShowDialog puts the caller's text in the label and then opens the
 * window, and clicking OK closes it by setting the dialog result.
 */
using System;
using System.Windows.Forms;

namespace BravoLin.Views.Forms
{
    public partial class MessageDialog : DialogBase
    {
        //=================================================
        // 생성자
        //=================================================

        public MessageDialog() : base(8)
        {
            InitializeComponent();
        }

        //=================================================
        // 이벤트 핸들러
        //=================================================

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.OK;
        }

        //=================================================
        // ShowDialog
        //=================================================
        public void ShowDialog(IWin32Window owner, string msg)
        {
            // The text has to be set first, because base.ShowDialog blocks until the dialog
            // closes.
            lblMessage.Text = msg;

            base.ShowDialog(owner);
        }
    }
}
