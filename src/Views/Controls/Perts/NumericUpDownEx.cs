/*
 * Restores the previously displayed text whenever the edit text contains a comma.
 */
using System.Windows.Forms;

namespace BravoLin.Views.Controls.Perts
{
	internal class NumericUpDownEx : NumericUpDown
	{
		private string oldText = "";
		public NumericUpDownEx()
		{
			this.oldText = this.Text;
		}

		protected override void UpdateEditText()
		{
			if (Text.IndexOf(',') >= 0) { Text = oldText; }
			base.UpdateEditText();

			// Recorded after the base update, so the next restore returns the last accepted text.
			this.oldText = this.Text;
		}

	}


}
