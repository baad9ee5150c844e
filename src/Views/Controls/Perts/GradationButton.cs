/*
 * A flat button that paints over its base drawing with a gradient background, an optional image, a
 * border and the text. The mouse and focus overrides record hover, pressed and focus state in
 * flags and invalidate the control, so every OnPaint redraws from the current state through
 * drawStyle. On first paint drawStyle passes both images through ViewHelper.ConvertScaleImage
 * once. It then picks the image and gradient colours for the enabled state and draws a gradient
 * bitmap, a 2-pixel border and the text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BravoLin.Utility;
using Constants = BravoLin.Utility.Constants;

//======================================================================
// It defines “GradationButton.cs”				Date 22/01/2021 
//======================================================================

namespace BravoLin.Views.Controls.Perts
{
    /// <summary>
    /// Class for gradation button.
    /// </summary>
    public class GradationButton : Button
    {
        #region Fields

        /// <summary>
        /// Set by OnMouseEnter and cleared by OnMouseLeave; it selects the hover gradient.
        /// </summary>
        private bool isMouseEnter;
        /// <summary>
        /// Stays true from mouse down until mouse up, and selects the pressed gradient, which takes
        /// priority over the hover one.
        /// </summary>
        private bool isMouseDown;
        /// <summary>
        /// Gives the highlight border, but only while the button is enabled.
        /// </summary>
        private bool isFocus;
        /// <summary>
        /// Becomes true on first paint, so the images go through ConvertScaleImage only once;
        /// images assigned after that are drawn as given.
        /// </summary>
        private bool isResizeImage;

        #endregion

        #region Properties

        /// <summary>
        /// Drawn when the button is enabled, and also when it is disabled if DisableImage is null.
        /// </summary>
        public Image EnableImage { get; set; }

        public Image DisableImage { get; set; }

        /// <summary>
        /// Image placement passed to ViewHelper.CreateGradationImage; it defaults to MiddleCenter.
        /// </summary>
        public ContentAlignment CustomImageAlign { get; set; }

        /// <summary>
        /// Passed along with the alignment to position the image; it defaults to (0, 0).
        /// </summary>
        public Point ImageOffset { get; set; }

        #endregion

        #region Constructors

        public GradationButton()
        {
            this.CustomImageAlign = ContentAlignment.MiddleCenter;
            this.ImageOffset = new Point(0, 0);
            this.FlatStyle = FlatStyle.Popup;
        }

        #endregion

        #region Base method

        protected override void OnPaint(PaintEventArgs pevent)
        {
            // The base paints first, and drawStyle then covers the client area with the custom
            // look.
            base.OnPaint(pevent);

            this.drawStyle(pevent.Graphics, this.ClientRectangle, this.Enabled);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);

            this.isMouseEnter = true;

            // Invalidate repaints at once, so the hover colours show as soon as the pointer
            // enters.
            this.Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);

            this.isMouseEnter = false;

            this.Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);

            this.isMouseDown = true;

            this.Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);

            this.isMouseDown = false;

            this.Invalidate();
        }

        /// <summary>
        /// Fire GotFocus Event.
        /// </summary>
        /// <param name="e">The Event Handler</param>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);

            this.isFocus = true;

            this.Invalidate();
        }

        /// <summary>
        /// Fire LostFocus Event.
        /// </summary>
        /// <param name="e">The Event Handler</param>
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);

            this.isFocus = false;

            this.Invalidate();
        }

        #endregion

        #region Private methods

        private void drawStyle(Graphics gp, Rectangle rect, bool isEnabled)
        {
            Image mapImage = null;

            if (!this.isResizeImage)
            {
                this.isResizeImage = true;
                this.EnableImage = ViewHelper.ConvertScaleImage(this.EnableImage);
                this.DisableImage = ViewHelper.ConvertScaleImage(this.DisableImage);
            }

            // A disabled button with no DisableImage falls back to EnableImage.
            if (isEnabled || (this.DisableImage == null))
            {
                mapImage = EnableImage;
            }
            else
            {
                mapImage = DisableImage;
            }

            Color sColor, eColor;
            this.getGradationColor(out sColor, out eColor, isEnabled);

            // The gradient, the image and its alignment and offset are drawn into one bitmap for
            // the whole control; it is drawn at the control's origin below.
            Bitmap backImg = ViewHelper.CreateGradationImage(
                this,
                sColor,
                eColor,
                mapImage,
                this.CustomImageAlign,
                this.ImageOffset);

            // A new bitmap is built on each paint and disposed right after it is drawn.
            gp.DrawImage(backImg, rect.Location);
            backImg.Dispose();
            // The border pen is 2 pixels wide and uses the focus colour from getBorderColor.
            using (Pen pen = new Pen(this.getBorderColor(this.Enabled), 2))
            {
                gp.DrawRectangle(pen, rect);
            }
            // ViewHelper computes the text origin from TextAlign, the font and the chosen image.
            Point sp = ViewHelper.GetGraphicsStrPoint(this, gp, this.Text, this.TextAlign, this.Font, mapImage);

            SolidBrush strBrush;
            using (strBrush = new SolidBrush(Color.White))
            {
                if (!isEnabled)
                {
                    // The disabled brush replaces the variable, so the using block disposes the
                    // white brush it was opened with, and this one is disposed after drawing.
                    strBrush = new SolidBrush(Constants.FgdButtonDis);
                }

                gp.DrawString(this.Text, this.Font, strBrush, sp.X, sp.Y);
                strBrush.Dispose();
            }
        }

        private void getGradationColor(out Color sColor, out Color eColor, bool isEnabled)
        {
            // These defaults are used when the button is disabled, or when it is enabled but
            // neither hovered nor pressed.
            sColor = Constants.BgdButtonGdS;
            eColor = Constants.BgdButtonGdE;

            if (isEnabled)
            {
                if (this.isMouseEnter)
                {
                    sColor = Constants.BgdEnterButtonGdS;
                    eColor = Constants.BgdEnterButtonGdE;
                }

                // This check comes after hover, so a button that is both hovered and pressed shows
                // the pressed colours.
                if (this.isMouseDown)
                {
                    sColor = Constants.BgdDownButtonGdS;
                    eColor = Constants.BgdDownButtonGdE;
                }
            }
        }

        private Color getBorderColor(bool isEnabled)
        {
            Color borderColor = Color.Black;

            // A disabled button keeps a black border even when it has focus.
            if (isEnabled && this.isFocus)
            {
                borderColor = SystemColors.Highlight;
            }

            return borderColor;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Font = new Font("Meiryo UI", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.ResumeLayout(false);
        }

        #endregion
    }
}
