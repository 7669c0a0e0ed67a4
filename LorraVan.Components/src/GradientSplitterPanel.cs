/*
 * Sets up a thin bar docked to the top of its parent, using the glass panel with the glass effect
 * turned off, a light-to-darker blue StartColor/EndColor pair and a horizontal-split cursor. On
 * top of that it paints a grip of five dark dots, each paired with a near-white dot. Both
 * constructors share Initialize, and each resize forces a repaint so the grip stays centred.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LorraVan.Components
{
    public class GradientSplitterPanel : GradientGlassPanel
    {

        public GradientSplitterPanel()
        {
            Initialize();
        }

        public GradientSplitterPanel(IContainer container)
        {
            // The container must not be null, since Add is called on it before any setup.
            container.Add(this);
            Initialize();
        }

        private void Initialize()
        {
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.GlassEffect = false;
            // Nine pixels is the bar's thickness when docked to the top; the width is replaced by
            // the dock layout.
            this.Height = 9;
            this.Width = 9;
            this.Dock = DockStyle.Top;
            this.Cursor = Cursors.HSplit;

            this.StartColor = Color.FromArgb(227, 239, 255);
            this.EndColor = Color.FromArgb(182, 214, 255);
        }

        protected override void OnResize(System.EventArgs eventargs)
        {
            base.OnResize(eventargs);
            // The grip position depends on the client size, so without this repaint the dots would
            // stay where the old size put them.
            this.Invalidate();
        }
		
        protected override void OnPaint(PaintEventArgs e)
        {
            // For a 100 by 9 client area, left is 40 and top is 3, so the dark dots sit at x 40,
            // 44, 48, 52 and 56 on row 3.
            int left = this.ClientRectangle.Width / 2 - 10;
            int top = this.ClientRectangle.Height / 2 - 1;

            // draw the dark dots under
            Rectangle dot1 = new Rectangle(left, top, 1, 1);
            Rectangle dot2 = new Rectangle(left + 4, top, 1, 1);
            Rectangle dot3 = new Rectangle(left + 8, top, 1, 1);
            Rectangle dot4 = new Rectangle(left + 12, top, 1, 1);
            Rectangle dot5 = new Rectangle(left + 16, top, 1, 1);
            Rectangle[] dots = new Rectangle[] { dot1, dot2, dot3, dot4, dot5 };
            Pen borderPen = new Pen(BorderColor, 1);
            e.Graphics.DrawRectangles(borderPen, dots);
            borderPen.Dispose();

            // draw the light dots over
            Rectangle dot21 = new Rectangle(left + 1, top + 1, 1, 1);
            Rectangle dot22 = new Rectangle(left + 5, top + 1, 1, 1);
            Rectangle dot23 = new Rectangle(left + 9, top + 1, 1, 1);
            Rectangle dot24 = new Rectangle(left + 13, top + 1, 1, 1);
            Rectangle dot25 = new Rectangle(left + 17, top + 1, 1, 1);
            Rectangle[] overDots = new Rectangle[] { dot21, dot22, dot23, dot24, dot25 };
            Pen overPen = new Pen(Color.FromArgb(250, 250, 250), 1);
            e.Graphics.DrawRectangles(overPen, overDots);
            overPen.Dispose();
        }
    }
}
