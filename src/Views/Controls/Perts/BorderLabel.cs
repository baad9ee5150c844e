/*
 * A label that, after the standard Label paint, draws a composed image, a 2-pixel black border and
 * its text over the control on each paint, passing CustomImage once through
 * ViewHelper.ConvertScaleImage before first use.
 */
using BravoLin.Utility;
using System.Drawing;
using System.Windows.Forms;

namespace BravoLin.Views.Controls.Perts
{
    public class BorderLabel : Label
	{
		/// <summary>
		/// Set on the first paint, so an image assigned to CustomImage after that is drawn without
		/// conversion.
		/// </summary>
		private bool isResizeImage;

		public Image CustomImage { get; set; }
		public ContentAlignment CustomImageAlign { get; set; }
		public Point ImageOffset { get; set; }
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public BorderLabel()
		{
			CustomImageAlign = ContentAlignment.MiddleCenter;
			ImageOffset = new Point(0, 0);
		}

		/// <summary>
		/// 描画イベント時処理
		/// </summary>
		/// <param name="pevent"></param>
		protected override void OnPaint(PaintEventArgs pevent)
		{
			base.OnPaint(pevent);
			drawStyle(pevent.Graphics, ClientRectangle);
		}

		/// <summary>
		/// 描画スタイル設定
		/// </summary>
		/// <param name="gp"></param>
		/// <param name="rect"></param>
		private void drawStyle(Graphics gp, Rectangle rect)
        {
			if (!isResizeImage)
            {
				isResizeImage = true;
				CustomImage = ViewHelper.ConvertScaleImage(CustomImage);
			}

			// イメージ部分の描画
			// Drawing uses the whole control, so a partial repaint keeps the image and border in place.
			using (Bitmap image = ViewHelper.CreateGraphicsImage(this, BackColor, CustomImage, CustomImageAlign, ImageOffset))
			{
				// The image is drawn before the border and the text, so both stay visible on top
				// of it.
				gp.DrawImage(image, rect.Location);
			}

			// 枠線描画
			using (Pen pen = new Pen(Color.Black, 2f))
			{
				gp.DrawRectangle(pen, rect);
			}

			// Text部分の描画
			Point textPoint = ViewHelper.GetGraphicsStrPoint(this, gp, Text, TextAlign, Font, CustomImage);
			using (SolidBrush foreColorBrush = new SolidBrush(ForeColor))
			{
				gp.DrawString(Text, Font, foreColorBrush, textPoint.X, textPoint.Y);
			}
		}

		#region InitializeComponent
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// BorderLabel
			// 
			this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ResumeLayout(false);

		}
		#endregion

	}
}
