using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LorraVan.Components
{
    /// <summary>
    /// Glass panel that works as a button: it takes the hover colours while the mouse is over it
    /// and the down colours while it is down, and paints its image and text. With StickyDown a left
    /// click latches the button down (the owner releases it); without, it is down only while
    /// pressed and then raises Click.
    /// </summary>
    public class GradientGlassButton : GradientGlassPanel
    {
        #region Delegates

        public delegate void ButtonStateChange(object sender, ButtonStateEventArgs e);

        #endregion

        #region Events

        /// <summary>
        /// Raised only when ButtonState really changes.
        /// </summary>
        public event ButtonStateChange ButtonStateChanged;

        #endregion

        #region Member Variables

        private ButtonState _buttonState = ButtonState.Normal;
        private bool _stickyDown = true;
        private bool _hover = false;
        private Image _image = null;
        private Image _smallImage = null;
        private Color _hoverStartColor = Color.FromArgb(255, 215, 103);
        private Color _hoverEndColor = Color.FromArgb(255, 230, 158);
        private Color _hoverBorderColor = Color.FromArgb(101, 145, 205);
        private Color _downStartColor = Color.FromArgb(255, 171, 63);
        private Color _downEndColor = Color.FromArgb(254, 225, 122);
        private Color _downBorderColor = Color.FromArgb(101, 145, 205);
        private StringAlignment _textAlignment = StringAlignment.Near;
        private int _textPadding = 8;

        #endregion

        #region Constructors

        public GradientGlassButton()
        {
            Initialize();
        }

        public GradientGlassButton(IContainer container)
            : base(container)
        {
            Initialize();
        }

        private void Initialize()
        {
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.StandardClick, true);
        }

        #endregion

        #region Properties

        [Browsable(true)]
        [Category("Behavior")]
        public ButtonState ButtonState
        {
            get { return _buttonState; }
            set
            {
                if (_buttonState == value)
                    return;
                _buttonState = value;
                Invalidate();
                if (ButtonStateChanged != null)
                    ButtonStateChanged(this, new ButtonStateEventArgs(this, value));
            }
        }

        /// <summary>
        /// True: a left click latches the button down. False: down only while the mouse is pressed.
        /// </summary>
        [Browsable(true)]
        [Category("Behavior")]
        public bool StickyDown
        {
            get { return _stickyDown; }
            set { _stickyDown = value; }
        }

        /// <summary>
        /// 24 x 24 image drawn when the button is tall enough.
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        public Image Image
        {
            get { return _image; }
            set { _image = value; Invalidate(); }
        }

        /// <summary>
        /// 16 x 16 image drawn when the button is too small for Image.
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        public Image SmallImage
        {
            get { return _smallImage; }
            set { _smallImage = value; Invalidate(); }
        }

        [Browsable(true)]
        [Category("Appearance")]
        public Color HoverStartColor
        {
            get { return _hoverStartColor; }
            set { _hoverStartColor = value; Invalidate(); }
        }

        [Browsable(true)]
        [Category("Appearance")]
        public Color HoverEndColor
        {
            get { return _hoverEndColor; }
            set { _hoverEndColor = value; Invalidate(); }
        }

        [Browsable(true)]
        [Category("Appearance")]
        public Color HoverBorderColor
        {
            get { return _hoverBorderColor; }
            set { _hoverBorderColor = value; Invalidate(); }
        }

        [Browsable(true)]
        [Category("Appearance")]
        public Color DownStartColor
        {
            get { return _downStartColor; }
            set { _downStartColor = value; Invalidate(); }
        }

        [Browsable(true)]
        [Category("Appearance")]
        public Color DownEndColor
        {
            get { return _downEndColor; }
            set { _downEndColor = value; Invalidate(); }
        }

        [Browsable(true)]
        [Category("Appearance")]
        public Color DownBorderColor
        {
            get { return _downBorderColor; }
            set { _downBorderColor = value; Invalidate(); }
        }

        /// <summary>
        /// Horizontal alignment of the text in the room right of the image.
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        public StringAlignment TextAlignment
        {
            get { return _textAlignment; }
            set { _textAlignment = value; Invalidate(); }
        }

        /// <summary>
        /// Gap before the image and between the image and the text.
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        public int TextPadding
        {
            get { return _textPadding; }
            set { _textPadding = value; Invalidate(); }
        }

        /// <summary>
        /// The gradient takes the down colours while down and the hover colours while the mouse
        /// is over the button.
        /// </summary>
        public override Color StartColor
        {
            get
            {
                if (_buttonState == ButtonState.Down)
                    return _downStartColor;
                if (_hover)
                    return _hoverStartColor;
                return base.StartColor;
            }
            set { base.StartColor = value; }
        }

        public override Color EndColor
        {
            get
            {
                if (_buttonState == ButtonState.Down)
                    return _downEndColor;
                if (_hover)
                    return _hoverEndColor;
                return base.EndColor;
            }
            set { base.EndColor = value; }
        }

        #endregion

        #region Mouse

        protected override void OnMouseEnter(EventArgs e)
        {
            _hover = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _hover = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Only the left button changes the state; right clicks are left to MouseUp handlers.
            if (e.Button == MouseButtons.Left)
                ButtonState = ButtonState.Down;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && !StickyDown)
                ButtonState = ButtonState.Normal;
            base.OnMouseUp(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        #endregion

        #region Paint

        /// <summary>
        /// Paints the gradient, then the border again in the hover or down border colour.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);

            Color borderColor = BorderColor;
            if (_buttonState == ButtonState.Down)
                borderColor = _downBorderColor;
            else if (_hover)
                borderColor = _hoverBorderColor;
            if (borderColor == BorderColor)
                return;

            using (SolidBrush brush = new SolidBrush(borderColor))
            {
                Rectangle r = ClientRectangle;
                if (BorderTop > 0)
                    e.Graphics.FillRectangle(brush, 0, 0, r.Width, BorderTop);
                if (BorderBottom > 0)
                    e.Graphics.FillRectangle(brush, 0, r.Height - BorderBottom, r.Width, BorderBottom);
                if (BorderLeft > 0)
                    e.Graphics.FillRectangle(brush, 0, 0, BorderLeft, r.Height);
                if (BorderRight > 0)
                    e.Graphics.FillRectangle(brush, r.Width - BorderRight, 0, BorderRight, r.Height);
            }
        }

        /// <summary>
        /// A button tall enough for Image shows it with the text right of it. A smaller button shows
        /// SmallImage, alone and centred when there is no room for text.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle inner = new Rectangle(BorderLeft, BorderTop, Width - (BorderLeft + BorderRight), Height - (BorderTop + BorderBottom));
            if (inner.Width <= 0 || inner.Height <= 0)
                return;

            Image image = null;
            if (_image != null && inner.Height >= _image.Height + 4)
                image = _image;
            else
                image = _smallImage;

            int left = inner.Left + TextPadding;
            if (image != null)
            {
                if (inner.Width < image.Width + 2 * TextPadding)
                {
                    // no room for the text: centre the image
                    e.Graphics.DrawImage(image, inner.Left + (inner.Width - image.Width) / 2, inner.Top + (inner.Height - image.Height) / 2, image.Width, image.Height);
                    return;
                }
                e.Graphics.DrawImage(image, left, inner.Top + (inner.Height - image.Height) / 2, image.Width, image.Height);
                left += image.Width + TextPadding;
            }

            if (string.IsNullOrEmpty(Text))
                return;

            RectangleF textRect = new RectangleF(left, inner.Top, inner.Right - left, inner.Height);
            if (textRect.Width <= 0)
                return;
            using (StringFormat format = new StringFormat())
            using (SolidBrush brush = new SolidBrush(ForeColor))
            {
                format.Alignment = TextAlignment;
                format.LineAlignment = StringAlignment.Center;
                format.Trimming = StringTrimming.EllipsisCharacter;
                format.FormatFlags = StringFormatFlags.NoWrap;
                e.Graphics.DrawString(Text, Font, brush, textRect, format);
            }
        }

        #endregion
    }
}
