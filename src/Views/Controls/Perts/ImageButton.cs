/*
 * Swaps a button's picture as the pointer hovers and presses it. Each mouse override updates one
 * state flag and invalidates the control; the repaint that follows runs drawImage, which scales
 * the three state images to the control on the first paint and assigns the one that fits the
 * current state to Image.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


using BravoLin.Utility;

namespace BravoLin.Views.Controls.Perts
{

    public class ImageButton : Button
    {
        private bool isMouseEnter = false;
        private bool isMouseDown = false;

        /// <summary>
        /// Set on the first paint so the three images are scaled only once; later paints reuse the
        /// scaled images.
        /// </summary>
        private bool isResizeImage = false;


        public Image NormalImage { get; set; }
        public Image EnterImage { get; set; }
        public Image DownImage { get; set; }

   


        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);

            drawImage();
        }


        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);

            isMouseEnter = true;
            // Invalidate triggers a repaint, which reaches drawImage through OnPaint and picks the
            // image for the new state.
            this.Invalidate();
        }


        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);

            isMouseEnter = false;
            this.Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);

            isMouseDown = true;
            this.Invalidate();
        }


        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);

            isMouseDown = false;
            this.Invalidate();
        }

        private void drawImage()
        {
            if (isResizeImage == false)
            {
                isResizeImage = true;
                // Each image is scaled one pixel smaller than the control in each dimension, e.g.
                // a 100x40 button gets 99x39 images.
                NormalImage = ViewHelper.ResizeImage(NormalImage, new Size(this.Size.Width - 1, this.Size.Height - 1));
                EnterImage = ViewHelper.ResizeImage(EnterImage, new Size(this.Size.Width - 1, this.Size.Height - 1));
                DownImage = ViewHelper.ResizeImage(DownImage, new Size(this.Size.Width - 1, this.Size.Height - 1));
            }

            Image resultImage = NormalImage;
            if (isMouseEnter == true && EnterImage != null)
            {
                resultImage = EnterImage;
            }
            // Checked after hover so a pressed button shows DownImage even while the pointer is
            // over it; when a state image is null, the earlier choice stays.
            if (isMouseDown == true && DownImage != null)
            {
                resultImage = DownImage;
            }

            this.Image = resultImage;
        }
    }
}
