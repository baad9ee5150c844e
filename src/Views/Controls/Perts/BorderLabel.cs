using BravoLin.Utility;
using System.Drawing;
using System.Windows.Forms;

namespace BravoLin.Views.Controls.Perts
{
    public class BorderLabel : Label
	{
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
			// Base painting runs first so the image, border and text drawn here end up on top.
			base.OnPaint(pevent);
			drawStyle(pevent.Graphics, pevent.ClipRectangle);
		}

		/// <summary>
		/// 描画スタイル設定
		/// </summary>
		/// <param name="gp"></param>
		/// <param name="rect"></param>
		private void drawStyle(Graphics gp, Rectangle rect)
        {
			// The scaled image replaces CustomImage, so the flag keeps later paints from scaling
			// it again; an image assigned after the first paint is never scaled.
			if (!isResizeImage)
            {
				isResizeImage = true;
				CustomImage = ViewHelper.ConvertScaleImage(CustomImage);
			}

			// イメージ部分の描画
			Bitmap image = ViewHelper.CreateGraphicsImage(this, BackColor, CustomImage, CustomImageAlign, ImageOffset);
			// Drawing uses the clip rectangle, so a partial repaint places the image and border
			// relative to the invalidated area rather than the control.
			gp.DrawImage(image, rect.Location);

			// 枠線描画
			gp.DrawRectangle( new Pen(Color.Black, 2f), rect);

			// Text部分の描画
			Point textPoint = ViewHelper.GetGraphicsStrPoint(this, gp, Text, TextAlign, Font, CustomImage);
			SolidBrush foreColorBrush = new SolidBrush(ForeColor);
			gp.DrawString(Text, Font, foreColorBrush, textPoint.X, textPoint.Y);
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
