/*
 * Paints a panel with a gradient over the whole client area and an optional outline, and overlays
 * a docked Label whose transparent background lets caption text sit on the gradient. Setup, called
 * by both constructors after InitializeComponent, styles that label and adds it to Controls.
 * Caption properties forward to the label, while the colour, border and direction properties store
 * fields that OnPaintBackground reads. Every setter invalidates, so each change is repainted.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace LorraVan.Components
{
    /// <summary>
    /// Component
    /// </summary>
    public class GradientPanel : Panel
    {
        /// <summary>
        /// AutoSize is off, so Dock.Fill alone sizes the label to the whole panel. With a
        /// transparent BackColor, WinForms paints the panel's background behind the label, so only
        /// the text covers the gradient.
        /// </summary>
        protected void Setup()
        {
            // Initialize the label properties
            this.DoubleBuffered = true;
            _textLabel.AutoSize = false;
            _textLabel.Font = new Font("Tahoma", 13 ,FontStyle.Bold, GraphicsUnit.Point);
            _textLabel.ForeColor = Color.White;
            _textLabel.TextAlign = ContentAlignment.MiddleLeft;
            _textLabel.BorderStyle = BorderStyle.None;
            _textLabel.BackColor = Color.Transparent;
            _textLabel.Dock = DockStyle.Fill;
            _textLabel.AutoEllipsis = false;
            this.Controls.Add(_textLabel);
        }

        #region Init

        public GradientPanel()
        {
            InitializeComponent();
            Setup();
        }

        /// <summary>
        /// Joins the container first, so the panel is disposed with it; a null container throws
        /// immediately.
        /// </summary>
        public GradientPanel(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
            Setup();
        }
        #endregion

        #region Class Variables
        private Color _startColor = Color.FromArgb(89, 135, 214);
        private Color _endColor = Color.FromArgb(0, 45, 150);
        private LinearGradientMode _gradientFillStyle = LinearGradientMode.Vertical;
        private int _borderWidth = 1;
        private Color _borderColor = Color.FromArgb(0, 45, 150);

        private Label _textLabel = new Label();
        private Font _textFont = new Font("Tahoma", 13, FontStyle.Bold, GraphicsUnit.Point);
        #endregion

        #region Overridden methods

        /// <summary>
        /// The gradient is stretched over the whole client rectangle, so a size change repaints
        /// everything.
        /// </summary>
        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            this.Invalidate();
        }

        /// <summary>
        /// Scrolling shifts child content, so the background is repainted to keep the gradient
        /// whole.
        /// </summary>
        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            this.Invalidate();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // Check width and height - to prevent error
            if (this.ClientRectangle.Width == 0 || this.ClientRectangle.Height == 0)
                return;
            // The gradient covers the border area too; the outline is stroked over it afterwards.
            LinearGradientBrush fillBrush   = new LinearGradientBrush(this.ClientRectangle, 
                                                                      _startColor, _endColor, GradientFillStyle);
            e.Graphics.FillRectangle(fillBrush, this.ClientRectangle);
            // Draw border
            if (_borderWidth > 0)
            {
                // The outline rectangle is the control size minus one, so a 1-pixel pen lands on
                // the last column and row. The pen is centred on that line, so part of any wider
                // pen falls outside and is clipped.
                Pen FillBorder = new Pen(_borderColor, _borderWidth);
                e.Graphics.DrawRectangle(FillBorder, new Rectangle(0, 0, this.Width - 1, this.Height - 1));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Render label and draw panel again
            _textLabel.SendToBack();
            // SendToBack puts the label at the bottom of the z-order on each paint, so other child
            // controls added to the panel draw above it.
            base.OnPaint(e);
        }

        #endregion

        #region Properties

        public Color StartColor
        {
            get { return _startColor; }
            set
            {
                _startColor = value;
                this.Invalidate();
            }
        }

        public Color EndColor
        {
            get { return _endColor; }
            set
            {
                _endColor = value;
                this.Invalidate();
            }
        }

        public Color BorderColor
        {
            get { return _borderColor; }
            set
            {
                _borderColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Negative values are ignored and keep the previous width; 0 turns the outline off.
        /// </summary>
        public int BorderWidth
        {
            get { return _borderWidth; }
            set
            {
                if (value >= 0)
                {
                    _borderWidth = value;
                    this.Invalidate();
                }
            }
        }

        public LinearGradientMode GradientFillStyle
        {
          
            get { return _gradientFillStyle; }
            set
            {
                _gradientFillStyle = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Caption properties have no backing field; they read and write the label directly and
        /// also invalidate the panel.
        /// </summary>
        public string PanelText
        {
            get { return _textLabel.Text; }
            set
            {
                _textLabel.Text = value;
                this.Invalidate();
            }
        }

        public Color PanelTextColor
        {
            get { return _textLabel.ForeColor; }
            set
            {
                _textLabel.ForeColor = value;
                this.Invalidate();
            }
        }

        public Font PanelTextFont
        {
            get { return _textLabel.Font; }
            set
            {
                _textLabel.Font = value;
                this.Invalidate();
            }
        }

        public ContentAlignment PanelTextAlignment
        {       
            get { return _textLabel.TextAlign; }
            set
            {
                _textLabel.TextAlign = value;
                this.Invalidate();
            }
        }

        #endregion

        #region Interano codigo 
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
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // GradientPanel
            // 
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
