/*
 * Paints a Splitter with the same framed gradient as GradientGlassPanel (solid border strips, then
 * a two-band glass fill or one gradient) and draws a five-dot grip at the centre on top.
 * Initialize, run after InitializeComponent by both constructors, turns on double-buffered custom
 * painting, sets width and height to 8, switches the glass effect off and replaces the field
 * default colours. A new splitter therefore shows one gradient in GradientDirection. The grip's
 * orientation also follows GradientDirection: a row for Vertical or ForwardDiagonal, a column
 * otherwise. Setters and resizes invalidate, so each change repaints.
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

    public class GradientSplitter : System.Windows.Forms.Splitter
    {

        #region Paint code

        /// <summary>
        /// Field defaults. Initialize overwrites the glass flag and both colours during
        /// construction, so these three are not what a new splitter shows.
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

        #endregion

        #region Init
        public GradientSplitter()
        {
            InitializeComponent();
            Initialize();
        }

        /// <summary>
        /// Joins the container first, so the splitter is disposed with it; a null container throws
        /// before initialisation.
        /// </summary>
        public GradientSplitter(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
            Initialize();
        }

        private void Initialize()
        {
            // The control paints itself, skips WM_ERASEBKGND and draws into an off-screen buffer,
            // so background and grip are drawn without flicker.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);

            // Both dimensions are 8, so the splitter is 8 pixels thick whichever edge it docks to;
            // docking then stretches the other dimension.
            this.Width = 8;
            this.Height = 8;

            // Set through the properties, which overrides the field defaults: no glass band, and a
            // lighter StartColor fading to a darker EndColor.
            GlassEffect = false;


            StartColor = Color.FromArgb(227, 239, 255);
            EndColor = Color.FromArgb(182, 214, 255);

        }


        #endregion


        /// <summary>
        /// Same steps as the glass panel, but without setting a smoothing mode. With all borders 1,
        /// a 200 x 8 splitter gets fillRect (1, 1, 198, 6), and with glass off that interior gets
        /// one gradient in GradientDirection.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {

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

            // On an 8-pixel splitter, opposite borders adding up to 8 or more leave no interior;
            // only the strips are painted, and no brush is built on an empty rectangle.
            if (fillRect.Width <= 0)
                return;
            if (fillRect.Height <= 0)
                return;

            if (GlassEffect)
            {
                    // The band is 39% of the interior height, rounded to nearest. For a 6-pixel
                    // interior, 2.34 rounds to 2, so the band covers y 1 to 2 and the tail starts
                    // at y 3 with height 4.
                    int glassHeight = System.Convert.ToInt32(fillRect.Height * 0.39f);

                    Rectangle glassShapeRect = new Rectangle(new Point(fillRect.Left, fillRect.Top), new Size(fillRect.Width, glassHeight));
                    Rectangle tailShapeRect = new Rectangle(new Point(fillRect.Left, glassShapeRect.Top + glassHeight), new Size(fillRect.Width,
                        fillRect.Height - glassShapeRect.Height));

                    // A 1-pixel interior rounds the band to 0 and returns here with the interior
                    // unpainted.
                    if (glassShapeRect.Width <= 0)
                        return;

                    if (glassShapeRect.Height <= 0)
                        return;

                    if (tailShapeRect.Width <= 0)
                        return;

                    if (tailShapeRect.Height <= 0)
                        return;

                    // The band fades from a lightened EndColor down to a lightened StartColor,
                    // reversed from the tail. The seam therefore joins StartColor to itself, apart
                    // from the 8-step luminosity lift.
                    HSLColor end = new HSLColor(EndColor);
                    end.Luminosity += 20;
                    HSLColor start = new HSLColor(StartColor);
                    start.Luminosity += 8;
                    LinearGradientBrush addedBrush = new LinearGradientBrush(glassShapeRect,(Color)end,(Color)start,LinearGradientMode.Vertical);

                    // TileFlipXY mirrors the gradient past the brush rectangle, so edge pixels
                    // take the nearby colour rather than wrapping to the far end.
                    addedBrush.WrapMode = WrapMode.TileFlipXY;

                    e.Graphics.FillRectangle(addedBrush, glassShapeRect);

                    addedBrush.Dispose();

                    // The tail is always vertical, regardless of GradientDirection.
                    addedBrush = new LinearGradientBrush(tailShapeRect, StartColor, EndColor, LinearGradientMode.Vertical);

                    addedBrush.WrapMode = WrapMode.TileFlipXY;

                    e.Graphics.FillRectangle(addedBrush, tailShapeRect);

                    addedBrush.Dispose();
            }
            else
            {
                // The default path, since Initialize turns GlassEffect off.
                LinearGradientBrush addedBrush = new LinearGradientBrush(fillRect, StartColor, EndColor, GradientDirection);

                addedBrush.WrapMode = WrapMode.TileFlipXY;

                e.Graphics.FillRectangle(addedBrush, fillRect);
            }
        }
        #region Properties

        /// <summary>
        /// Shown in the designer's Appearance category and serialised into designer code. Setters
        /// store the value without validation and invalidate. StartColor and EndColor are virtual
        /// and read through the property while painting, so an override changes what is drawn.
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

                // Padding is rebuilt from all four getters, so the new width is stored first.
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


        #endregion

        /// <summary>
        /// The grip is placed from the client centre, so a resize repaints everything to move it.
        /// </summary>
        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            this.Invalidate();
        }

        /// <summary>
        /// Draws the grip after OnPaintBackground has filled the control, at positions taken from
        /// integer halves of the client size. With the default Vertical direction on a splitter
        /// only 8 pixels wide, left is 4 - 10 = -6. The dots then fall at x -6, -2, 2, 6 and 10,
        /// and only those at 2 and 6 lie inside the client area.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (GradientDirection == LinearGradientMode.Vertical || GradientDirection == LinearGradientMode.ForwardDiagonal)
            {
                // Dots sit 4 pixels apart, starting 10 pixels left of centre. Example: a 200 x 8
                // client area gives left 90 and top 3, so dots at x 90, 94, 98, 102 and
                // 106 on row 3.
                int left = this.ClientRectangle.Width / 2 - 10;
                int top = this.ClientRectangle.Height / 2 - 1;

                Rectangle one = new Rectangle(left, top, 1, 1);
                Rectangle two = new Rectangle(left + 4, top, 1, 1);
                Rectangle three = new Rectangle(left + 8, top, 1, 1);
                Rectangle four = new Rectangle(left + 12, top, 1, 1);
                Rectangle five = new Rectangle(left + 16, top, 1, 1);

                Rectangle[] dots = {one, two, three, four, five};

                // A 1 x 1 rectangle outlined with a 1-pixel pen covers pixels from its origin
                // through one past it on both axes. The near-white shadow set is drawn second,
                // shifted one pixel right and down, so it overlaps each dot's lower-right pixel;
                // drawn first, it would be covered by the dots.
                Pen dotPen = new Pen(BorderColor, 1);

                e.Graphics.DrawRectangles(dotPen, dots);
                dotPen.Dispose();

                Rectangle shadowOne = new Rectangle(left + 1, top + 1, 1, 1);
                Rectangle shadowTwo = new Rectangle(left + 5, top + 1, 1, 1);
                Rectangle shadowThree = new Rectangle(left + 9, top + 1, 1, 1);
                Rectangle shadowFour = new Rectangle(left + 13, top + 1, 1, 1);
                Rectangle shadowFive = new Rectangle(left + 17, top + 1, 1, 1);

                Rectangle[] shadowDots = { shadowOne, shadowTwo, shadowThree, shadowFour, shadowFive };

                Pen shadowPen = new Pen(Color.FromArgb(250, 250, 250), 1);

                e.Graphics.DrawRectangles(shadowPen, shadowDots);

                shadowPen.Dispose();
            }
            else
            {
                // Example: an 8 x 200 client area gives left 3 and top 90, so dots at y 90
                // through 106 in column 3.
                int left = this.ClientRectangle.Width / 2 - 1;
                int top = this.ClientRectangle.Height / 2 - 10;

                // Column version of the same grip: dots 4 pixels apart down the centre column,
                // with shadows still one pixel right and one down.
                Rectangle one = new Rectangle(left, top, 1, 1);
                Rectangle two = new Rectangle(left, top + 4, 1, 1);
                Rectangle three = new Rectangle(left, top + 8, 1, 1);
                Rectangle four = new Rectangle(left, top + 12, 1, 1);
                Rectangle five = new Rectangle(left, top + 16, 1, 1);

                Rectangle[] dots = { one, two, three, four, five };

                Pen dotPen = new Pen(BorderColor, 1);

                e.Graphics.DrawRectangles(dotPen, dots);
                dotPen.Dispose();

                Rectangle shadowOne = new Rectangle(left + 1, top + 1, 1, 1);
                Rectangle shadowTwo = new Rectangle(left + 1, top + 5, 1, 1);
                Rectangle shadowThree = new Rectangle(left + 1, top + 9, 1, 1);
                Rectangle shadowFour = new Rectangle(left + 1, top + 13, 1, 1);
                Rectangle shadowFive = new Rectangle(left + 1, top + 17, 1, 1);

                Rectangle[] shadowDots = { shadowOne, shadowTwo, shadowThree, shadowFour, shadowFive };

                // Same near-white shadow, drawn after the dots so it sits on top of their
                // lower-right pixels.
                Pen shadowPen = new Pen(Color.FromArgb(250, 250, 250), 1);

                e.Graphics.DrawRectangles(shadowPen, shadowDots);

                shadowPen.Dispose();
            }
        }

        #region Interano codigo 
        /// <summary>
        /// Assigned a new Container in InitializeComponent and disposed with the splitter when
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
