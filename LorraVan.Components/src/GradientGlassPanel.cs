/*
 * Paints a panel background as a framed gradient: solid BorderColor strips along each edge, then
 * either a two-band glass fill or one linear gradient inside them. Each appearance setter stores
 * its value and calls Invalidate, and size or dock changes invalidate too, so each repaint runs
 * OnPaintBackground with the current values. The four border setters also copy the widths into
 * Padding, so docked children are laid out inside the frame. Both constructors run
 * InitializeComponent, which creates the components container that Dispose releases, and then
 * Initialize, which turns on custom double-buffered painting.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace LorraVan.Components
{
    /// <summary>
    /// Component
    /// </summary>

    public class GradientGlassPanel : Panel
    {
        #region Init

        public GradientGlassPanel()
        {
            InitializeComponent();
            Initialize();
        }

        /// <summary>
        /// The panel joins the given container first, so disposing that container disposes the
        /// panel; a null container throws before any initialisation runs.
        /// </summary>
        public GradientGlassPanel(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
            Initialize();
        }

        /// <summary>
        /// UserPaint with AllPaintingInWmPaint makes the control paint itself and ignore
        /// WM_ERASEBKGND, and DoubleBuffer draws into an off-screen buffer, so the
        /// borders-then-fill sequence does not flicker.
        /// </summary>
        private void Initialize()
        {
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
        }

        /// <summary>
        /// Border positions and the glass band are all derived from the client size, so a resize
        /// repaints the whole control rather than only newly exposed parts.
        /// </summary>
        protected override void OnSizeChanged(EventArgs eventargs)
        {
            base.OnSizeChanged(eventargs);
            this.Invalidate();
        }

        /// <summary>
        /// Docking changes how the parent sizes the panel, so the frame is repainted.
        /// </summary>
        protected override void OnDockChanged(EventArgs e)
        {
            base.OnDockChanged(e);
            this.Invalidate();
        }

        #endregion

        #region Paint code

        /// <summary>
        /// Defaults: a pale blue vertical gradient, glass effect on, and a 1-pixel border on every
        /// side. Painting reads these only through their properties.
        /// </summary>
        private Color _startColor = Color.FromArgb(173, 209, 255);
        private Color _endColor = Color.FromArgb(192, 219, 255);
        private bool _glassEffect = true;
        private Color _borderColor = Color.FromArgb(101, 147, 207);
        private int _borderLeft = 1;
        private int _borderRight = 1;
        private int _borderTop = 1;
        private int _borderBottom = 1;
        private LinearGradientMode _gradientDirection = LinearGradientMode.Vertical;
        private SmoothingMode _smoothingMode = SmoothingMode.Default;

        /// <summary>
        /// Border strips are filled first and meet at the corners in the same colour. The interior
        /// is what remains: a 200 x 100 client area with every border 1 gives fillRect (1, 1, 198,
        /// 98).
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode;

            // Off limits for background
            if (BorderTop > 0)
            {
                SolidBrush addBorder = new SolidBrush(BorderColor);
                Rectangle addRegion = new Rectangle(new Point(0, 0), new Size(this.ClientRectangle.Width, BorderTop));
                e.Graphics.FillRectangle(addBorder, addRegion);
            }

            if (BorderBottom > 0)
            {
                SolidBrush subtractBorder = new SolidBrush(BorderColor);
                Rectangle subtractRegion = new Rectangle(new Point(0,
                    this.ClientRectangle.Height - BorderBottom), new Size(this.ClientRectangle.Width, BorderBottom));
                e.Graphics.FillRectangle(subtractBorder, subtractRegion);
            }

            if (BorderLeft > 0)
            {
                SolidBrush addBorder = new SolidBrush(BorderColor);
                Rectangle addRegion = new Rectangle(new Point(0, 0), new Size(BorderLeft, this.ClientRectangle.Height));

                e.Graphics.FillRectangle(addBorder, addRegion);
            }

            if (BorderRight > 0)
            {
                SolidBrush subtractBorder = new SolidBrush(BorderColor);
                Rectangle subtractRegion = new Rectangle(new Point(this.ClientRectangle.Width - BorderRight,
                    0), new Size(BorderRight, this.ClientRectangle.Height));

                e.Graphics.FillRectangle(subtractBorder, subtractRegion);
            }

            Rectangle fillRect = new Rectangle(BorderLeft, BorderTop, this.ClientRectangle.Width - (BorderRight + BorderLeft), 
                this.ClientRectangle.Height - (BorderBottom + BorderTop));

            // Borders as wide as the control leave an empty or negative interior; in that case
            // only the strips are painted, and no gradient brush is built on an empty rectangle.
            if (fillRect.Width <= 0)
                return;
            if (fillRect.Height <= 0)
                return;

            if (GlassEffect)
            {
                // The glass band is 39% of the interior height, rounded to nearest by
                // Convert.ToInt32. For 98 pixels, 38.22 rounds to 38, so the band covers y 1 to 38
                // and the tail starts at y 39 with height 60.
                int glassHeight = System.Convert.ToInt32(fillRect.Height * 0.39f);

                Rectangle glassShapeRect = new Rectangle(new Point(fillRect.Left, fillRect.Top), new Size(fillRect.Width, glassHeight));
                Rectangle tailShapeRect = new Rectangle(new Point(fillRect.Left, glassShapeRect.Top + glassHeight), new Size(fillRect.Width,
                    fillRect.Height - glassShapeRect.Height));

                // A 1-pixel interior rounds the band to 0 and returns here, leaving the interior
                // unpainted; a 2-pixel interior gives band and tail 1 pixel each.
                if (glassShapeRect.Width <= 0)
                    return;

                if (glassShapeRect.Height <= 0)
                    return;

                if (tailShapeRect.Width <= 0)
                    return;

                if (tailShapeRect.Height <= 0)
                    return;

                // The band fades from a lightened EndColor at the top to a lightened StartColor at
                // its bottom, the reverse of the tail. At the seam StartColor therefore meets
                // itself, with only the 8-step luminosity lift between them.
                HSLColor end = new HSLColor(EndColor);
                end.Luminosity += 20;
                HSLColor start = new HSLColor(StartColor);
                start.Luminosity += 8;
                LinearGradientBrush addedBrush = new LinearGradientBrush(glassShapeRect,(Color)end,(Color)start,LinearGradientMode.Vertical);

                // TileFlipXY mirrors the gradient outside the brush rectangle, so edge pixels
                // sampled just outside it take the nearby colour instead of wrapping to the far
                // end.
                addedBrush.WrapMode = WrapMode.TileFlipXY;

                e.Graphics.FillRectangle(addedBrush, glassShapeRect);

                addedBrush.Dispose();

                // The tail ignores GradientDirection: it is always vertical, from StartColor at
                // the seam down to EndColor at the bottom border.
                addedBrush = new LinearGradientBrush(tailShapeRect, StartColor, EndColor, LinearGradientMode.Vertical);

                addedBrush.WrapMode = WrapMode.TileFlipXY;

                e.Graphics.FillRectangle(addedBrush, tailShapeRect);

                addedBrush.Dispose();
            }
            else
            {
                LinearGradientBrush addedBrush = new LinearGradientBrush(fillRect, StartColor, EndColor, GradientDirection);

                addedBrush.WrapMode = WrapMode.TileFlipXY;

                e.Graphics.FillRectangle(addedBrush, fillRect);
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Every appearance property is shown in the designer's Appearance category and serialised
        /// into designer code. Setters do no validation; they store the value and invalidate.
        /// StartColor and EndColor are virtual, and painting reads them through the property, so an
        /// override changes the colours drawn.
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public virtual Color StartColor
        {
            set
            {
                _startColor = value;
                this.Invalidate();
            }
            get
            {
                return _startColor;
            }
        }

        [Browsable(true)]
        [Category("Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public virtual Color EndColor
        {
            set
            {
                _endColor = value;
                this.Invalidate();
            }
            get { return _endColor; }
        }

        [Browsable(true)]
        [Category("Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool GlassEffect
        {
            set
            {
                _glassEffect = value;
                this.Invalidate();
            }
            get { return _glassEffect; }
        }

        [Browsable(true)]
        [Category("Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Color BorderColor
        {
            set
            {
                _borderColor = value;
                this.Invalidate();
            }
            get { return _borderColor; }
        }

        [Browsable(true)]
        [Category("Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int BorderLeft
        {
            set
            {
                _borderLeft = value;

                // Padding is rebuilt from all four getters, so the new width has to be stored
                // first, as done above.
                Padding = new Padding(BorderLeft,BorderTop,BorderRight,BorderBottom);
                this.Invalidate();
            }
            get { return _borderLeft; }
        }

        [Browsable(true)]
        [Category("Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int BorderRight
        {
            set
            {
                _borderRight = value;
                Padding = new Padding(BorderLeft, BorderTop, BorderRight, BorderBottom);
                this.Invalidate();
            }
            get { return _borderRight; }
        }

        [Browsable(true)]
        [Category("Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int BorderTop
        {
            set
            {
                _borderTop = value;
                Padding = new Padding(BorderLeft, BorderTop, BorderRight, BorderBottom);
                this.Invalidate();
            }
            get { return _borderTop; }
        }

        [Browsable(true)]
        [Category("Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int BorderBottom
        {
            set
            {
                _borderBottom = value;
                Padding = new Padding(BorderLeft, BorderTop, BorderRight, BorderBottom);
                this.Invalidate();
            }
            get { return _borderBottom; }
        }

        [Browsable(true)]
        [Category("Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public LinearGradientMode GradientDirection
        {
            set
            {
                _gradientDirection = value;
                this.Invalidate();
            }
            get { return _gradientDirection; }
        }

        [Browsable(true)]
        [Category("Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public SmoothingMode SmoothingMode
        {
            set
            {
                _smoothingMode = value;
                this.Invalidate();
            }
            get { return _smoothingMode; }
        }



        #endregion

        #region Interano codigo 
        /// <summary>
        /// Assigned a new Container in InitializeComponent and disposed with the panel when
        /// disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) 
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            // 
            // components
            // 
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
