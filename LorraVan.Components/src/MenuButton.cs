using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LorraVan.Components
{
    /// <summary>
    /// Narrow 18-pixel button that paints a small bevelled down arrow, used as a drop-down part.
    /// </summary>
    internal class MenuButton:GradientGlassButton
    {
        private HSLColor _arrowColor = Color.Black;
        private System.Drawing.Color _bevelColor = Color.White;

        #region Constructors

        public MenuButton()
        {
            Initialize();
        }

        public MenuButton(IContainer container)
        {
            // The container is not used here, unlike GradientSplitterPanel, so this button is not
            // added to it.
            Initialize();
        }
        
		private void Initialize()
		{
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.Width = 18;
            this.StickyDown = false;

            // calculate a color for our arrow from our border
            _arrowColor = new HSLColor(this.BorderColor);
            _arrowColor.Luminosity -= 20;
            _bevelColor = Color.FromArgb(250, 250, 250);
		}

        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            // draw down pointing arrow at the middle of the button
            int left = this.ClientRectangle.Width - this.ClientRectangle.Width / 2;
            int top = this.ClientRectangle.Height - this.ClientRectangle.Height / 2 - 1;

            // Single pixels are drawn as 1x1 bitmaps because a one-point line or 1x1 rectangle
            // would not give exactly one pixel.
            System.Drawing.Bitmap darkDotBmp = new Bitmap(1,1);
            darkDotBmp.SetPixel(0, 0, this._arrowColor);

            System.Drawing.Bitmap lightDotBmp = new Bitmap(1, 1);
            lightDotBmp.SetPixel(0, 0, this._bevelColor);

            Pen pen = new Pen(this._arrowColor);

            // arrow is two lines and a dot
            e.Graphics.DrawLine(pen, left - 2, top, left + 2, top);
            e.Graphics.DrawLine(pen, left - 1, top + 1, left + 1, top + 1);
            e.Graphics.DrawImageUnscaled(darkDotBmp, left,top + 2);
            pen.Dispose();

            // draw the light dots underneath
            // put a white dot underneath each of the black ones.
            e.Graphics.DrawImageUnscaled(lightDotBmp, left - 2, top + 1); // far left
            e.Graphics.DrawImageUnscaled(lightDotBmp, left + 2, top + 1); // far right
            e.Graphics.DrawImageUnscaled(lightDotBmp, left - 1, top + 2); // under the left line
            e.Graphics.DrawImageUnscaled(lightDotBmp, left + 1, top + 2); // under the right line
            e.Graphics.DrawImageUnscaled(lightDotBmp, left, top + 3); // under the lowest dot
        }
    }
}
