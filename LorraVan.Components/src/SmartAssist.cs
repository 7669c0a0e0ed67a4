/*
 * Paints a readiness summary onto a gradient glass panel: a centred header image and label chosen
 * from the worst item state, a list of items each with a state icon and wrapped text, then an
 * optional footer note. OnPaint lays these out top to bottom with one running vertical cursor, and
 * each block adds its paddings and measured height before the next one is drawn. Every property
 * setter calls Invalidate, and ResizeRedraw is switched on, so the panel repaints after any change
 * and the wrapped text reflows when the width changes. Any image left unset is drawn once on
 * demand and cached in a static field shared by all instances.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LorraVan.Components
{
    /// <summary>
    /// Readiness panel: a header image and label telling the state of all items (any Fail gives
    /// the fail header, otherwise any Warning or action the warning header, otherwise ok), then
    /// the items with their state icons and wrapped text, then a footer note. HeaderImage and
    /// HeaderText override the automatic header when not null. Images not given are drawn.
    /// </summary>
    public class SmartAssist : GradientGlassPanel
    {
        #region Member Variables

        /// <summary>
        /// Created in Initialize with this panel as its owner; there is no setter, so the
        /// collection itself is never replaced.
        /// </summary>
        private AssistItemCollection _items;

        private Image _headerImage = null;
        private string _headerText = null;
        private Image _headerImageOk = null;
        private Image _headerImageFail = null;
        private Image _headerImageWarning = null;
        /// <summary>
        /// The default 48 by 48 matches the size at which the fallback header images are drawn; any
        /// other size makes DrawImage scale the image.
        /// </summary>
        private Size _headerImageSize = new Size(48, 48);
        private int _headerImageTopPadding = 6;
        private int _headerImageBottomPadding = 4;
        private string _headerLabelOkText = "Ready";
        private string _headerLabelFailText = "Incomplete";
        private string _headerLabelWarningText = "Some warnings exist";
        private Font _headerLabelFont = new Font("Tahoma", 9F, FontStyle.Bold);
        private Color _headerLabelColor = Color.FromArgb(32, 77, 137);
        private int _headerLabelTopPadding = 0;
        private int _headerLabelBottomPadding = 6;

        /// <summary>
        /// These stay null until a form sets them; the public getters then return the shared drawn
        /// images, so painting always receives an image.
        /// </summary>
        private Image _itemOKImage = null;
        private Image _itemFailImage = null;
        private Image _itemWarningImage = null;
        private Image _itemInfoImage = null;
        /// <summary>
        /// The default 16 by 16 matches the drawn fallback item icons.
        /// </summary>
        private Size _itemImageSize = new Size(16, 16);
        private AssistImageAlign _itemImageAlign = AssistImageAlign.Left;
        /// <summary>
        /// Left, top, right, bottom: the left and right values add to the icon's column width, and
        /// the top value offsets the icon from its row's top.
        /// </summary>
        private Padding _itemImagePadding = new Padding(4, 1, 4, 4);
        private Padding _itemPadding = new Padding(8, 4, 8, 4);
        private Font _itemFont = new Font("Tahoma", 8F);
        private Color _itemColor = Color.FromArgb(32, 77, 137);

        /// <summary>
        /// Empty by default, so OnPaint skips the footer until FooterText is set.
        /// </summary>
        private string _footerText = "";
        private Font _footerFont = new Font("Tahoma", 8F);
        private Color _footerColor = Color.FromArgb(32, 77, 137);
        private Padding _footerPadding = new Padding(4, 2, 4, 4);

        // Drawn stand-ins for images a form does not give.
        private static Image _defaultHeaderOk;
        private static Image _defaultHeaderFail;
        private static Image _defaultHeaderWarning;
        private static Image _defaultItemOk;
        private static Image _defaultItemFail;
        private static Image _defaultItemWarning;
        private static Image _defaultItemInfo;

        #endregion

        #region Constructors

        public SmartAssist()
        {
            Initialize();
        }

        public SmartAssist(IContainer container)
            : base(container)
        {
            Initialize();
        }

        /// <summary>
        /// Both constructors end here, so the item collection exists and ResizeRedraw is on however
        /// the panel is created.
        /// </summary>
        private void Initialize()
        {
            _items = new AssistItemCollection(this);
            // Without ResizeRedraw, a width change would leave text wrapped to the old width until
            // some other change invalidated the panel.
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }

        #endregion

        #region Methods

        /// <summary>
        /// The item with the given key, or null.
        /// </summary>
        public AssistItem GetItem(string aKey)
        {
            // Linear scan that returns the first match, so if two items share a key only the
            // earlier one is found. String == compares ordinally and is case-sensitive.
            foreach (AssistItem item in _items)
            {
                if (item.Key == aKey)
                    return item;
            }
            return null;
        }

        /// <summary>
        /// Fail when any item fails, Warning when any warns or asks for an action, else Ok.
        /// </summary>
        private AssistType GetState()
        {
            // Starts at Ok, so an empty collection yields Ok and the ready header.
            AssistType state = AssistType.Ok;
            foreach (AssistItem item in _items)
            {
                // Returns at the first failing item, because nothing later can outrank Fail.
                if (item.AssistType == AssistType.Fail)
                    return AssistType.Fail;
                // An action item is reported as Warning, so it can raise the header to the warning
                // image but never to the fail one.
                if (item.AssistType == AssistType.Warning || item.AssistType == AssistType.action)
                    state = AssistType.Warning;
            }
            return state;
        }

        /// <summary>
        /// Maps an item state to its icon through the getters, so an unset image falls back to the
        /// drawn one. Action shares the warning icon, and any state not listed, Info included, gets
        /// the info icon.
        /// </summary>
        private Image GetItemImage(AssistType aType)
        {
            switch (aType)
            {
                case AssistType.Ok:
                    return ItemOKImage;
                case AssistType.Fail:
                    return ItemFailImage;
                case AssistType.Warning:
                case AssistType.action:
                    return ItemWarningImage;
                default:
                    return ItemInfoImage;
            }
        }

        #endregion

        #region Paint

        protected override void OnPaint(PaintEventArgs e)
        {
            // The base panel paints its gradient first; everything here draws on top of it.
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int left = BorderLeft;
            // The usable width is the panel width minus the inherited left and right borders; when
            // the borders leave no room, nothing beyond the base background is drawn.
            int width = Width - (BorderLeft + BorderRight);
            if (width <= 0)
                return;
            int top = BorderTop;

            // header
            AssistType state = GetState();
            // Explicit HeaderImage and HeaderText win over the state; each falls back on its own,
            // so a form can fix the label and still let the image follow the state.
            Image headerImage = _headerImage;
            string headerText = _headerText;
            if (headerImage == null)
                headerImage = state == AssistType.Fail ? HeaderImageFail : (state == AssistType.Warning ? HeaderImageWarning : HeaderImageOk);
            if (headerText == null)
                headerText = state == AssistType.Fail ? _headerLabelFailText : (state == AssistType.Warning ? _headerLabelWarningText : _headerLabelOkText);

            top += _headerImageTopPadding;
            // Centred horizontally: with a 200 pixel width and a 48 pixel image the image starts
            // at left + 76.
            g.DrawImage(headerImage, left + (width - _headerImageSize.Width) / 2, top, _headerImageSize.Width, _headerImageSize.Height);
            top += _headerImageSize.Height + _headerImageBottomPadding;

            top += _headerLabelTopPadding;
            // DrawText returns the height the wrapped label took, or 0 for an empty label, so the
            // cursor moves past exactly the space used.
            top += DrawText(g, headerText, _headerLabelFont, _headerLabelColor, left, top, width, StringAlignment.Center);
            top += _headerLabelBottomPadding;

            // items
            foreach (AssistItem item in _items)
            {
                top += _itemPadding.Top;
                // The icon column is its image padding plus its width, 4 + 16 + 4 = 24 by default.
                // With a 200 pixel width the text gets 200 - 16 - 24 = 160 pixels, the icon starts
                // at left + 12 and the text at left + 32.
                int imageWidth = _itemImagePadding.Left + _itemImageSize.Width + _itemImagePadding.Right;
                int textWidth = width - (_itemPadding.Left + _itemPadding.Right) - imageWidth;
                int imageLeft = left + _itemPadding.Left + _itemImagePadding.Left;
                int textLeft = left + _itemPadding.Left + imageWidth;
                // Right alignment swaps the columns: the text starts at left + 8, and with the
                // example above the icon starts at left + 8 + 160 + 4 = left + 172, leaving the
                // same 4 + 8 pixel margin on the right.
                if (_itemImageAlign == AssistImageAlign.Right)
                {
                    textLeft = left + _itemPadding.Left;
                    imageLeft = textLeft + textWidth + _itemImagePadding.Left;
                }
                // Only the top image padding shifts the icon down; the bottom padding only counts
                // toward the row height below.
                g.DrawImage(GetItemImage(item.AssistType), imageLeft, top + _itemImagePadding.Top, _itemImageSize.Width, _itemImageSize.Height);
                int textHeight = DrawText(g, item.Text, _itemFont, _itemColor, textLeft, top, textWidth, StringAlignment.Near);
                // The row is as tall as the taller of its wrapped text and its padded icon, 1 + 16
                // + 4 = 21 pixels by default, so an item with empty text still takes a full icon
                // row.
                top += Math.Max(textHeight, _itemImagePadding.Top + _itemImageSize.Height + _itemImagePadding.Bottom);
                top += _itemPadding.Bottom;
            }

            // footer
            if (!string.IsNullOrEmpty(_footerText))
            {
                top += _footerPadding.Top;
                // The footer is inset by its left padding and narrowed by its left plus right
                // padding, 4 + 4 = 8 pixels by default.
                DrawText(g, _footerText, _footerFont, _footerColor, left + _footerPadding.Left, top, width - _footerPadding.Horizontal, StringAlignment.Near);
            }
        }

        /// <summary>
        /// Draws text wrapped to the width and returns the height it took.
        /// </summary>
        private static int DrawText(Graphics g, string aText, Font aFont, Color aColor, int aLeft, int aTop, int aWidth, StringAlignment aAlignment)
        {
            // Empty text or a width of zero or less draws nothing and returns 0, so the caller's
            // cursor does not move.
            if (string.IsNullOrEmpty(aText) || aWidth <= 0)
                return 0;
            using (StringFormat format = new StringFormat())
            using (SolidBrush brush = new SolidBrush(aColor))
            {
                format.Alignment = aAlignment;
                // Measuring with a width limit makes GDI+ wrap at that width and report the total
                // height of all wrapped lines; rounding up keeps the last line from being clipped.
                SizeF size = g.MeasureString(aText, aFont, aWidth, format);
                int height = (int)Math.Ceiling(size.Height);
                // Drawing into a rectangle of the measured height with the same format wraps the
                // text exactly as it was measured.
                g.DrawString(aText, aFont, brush, new RectangleF(aLeft, aTop, aWidth, height), format);
                return height;
            }
        }

        /// <summary>
        /// A filled circle or triangle with a white mark, standing in for an image not given.
        /// </summary>
        private static Image DrawDefaultImage(int aSize, Color aColor, string aMark, bool aTriangle)
        {
            // The caller keeps the returned bitmap; the getters store it in a static field, so it
            // is drawn once and lives for the rest of the process.
            Bitmap bitmap = new Bitmap(aSize, aSize);
            using (Graphics g = Graphics.FromImage(bitmap))
            using (SolidBrush brush = new SolidBrush(aColor))
            using (Font font = new Font(FontFamily.GenericSansSerif, aSize * 0.55f, FontStyle.Bold, GraphicsUnit.Pixel))
            using (StringFormat format = new StringFormat())
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                if (aTriangle)
                    g.FillPolygon(brush, new Point[] { new Point(aSize / 2, 0), new Point(aSize - 1, aSize - 1), new Point(0, aSize - 1) });
                else
                    g.FillEllipse(brush, 0, 0, aSize - 1, aSize - 1);
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                // Within a triangle the mark is pushed down by an eighth of the size, 6 pixels at
                // 48 and 2 at 16 with integer division, toward the wider lower part of the shape.
                g.DrawString(aMark, font, Brushes.White, new RectangleF(0, aTriangle ? aSize / 8 : 0, aSize, aSize), format);
            }
            return bitmap;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Hidden from the property grid and never written to designer code, so items must be added
        /// from code at run time.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AssistItemCollection Items
        {
            get { return _items; }
        }

        /// <summary>
        /// Header image shown instead of the one for the state; null for automatic.
        /// </summary>
        [Category("Header")]
        public Image HeaderImage
        {
            get { return _headerImage; }
            set { _headerImage = value; Invalidate(); }
        }

        /// <summary>
        /// Header label shown instead of the one for the state; null for automatic.
        /// </summary>
        [Category("Header")]
        public string HeaderText
        {
            get { return _headerText; }
            set { _headerText = value; Invalidate(); }
        }

        [Category("Header")]
        public Image HeaderImageOk
        {
            get
            {
                // A set image takes priority; setting the property back to null brings back the
                // drawn image.
                if (_headerImageOk != null)
                    return _headerImageOk;
                // The fallback is drawn on the first read and cached in a static field, so every
                // SmartAssist shares one bitmap.
                if (_defaultHeaderOk == null)
                    _defaultHeaderOk = DrawDefaultImage(48, Color.FromArgb(60, 160, 60), "\u2713", false);
                return _defaultHeaderOk;
            }
            set { _headerImageOk = value; Invalidate(); }
        }

        [Category("Header")]
        public Image HeaderImageFail
        {
            get
            {
                if (_headerImageFail != null)
                    return _headerImageFail;
                if (_defaultHeaderFail == null)
                    _defaultHeaderFail = DrawDefaultImage(48, Color.FromArgb(200, 50, 50), "X", false);
                return _defaultHeaderFail;
            }
            set { _headerImageFail = value; Invalidate(); }
        }

        [Category("Header")]
        public Image HeaderImageWarning
        {
            get
            {
                if (_headerImageWarning != null)
                    return _headerImageWarning;
                if (_defaultHeaderWarning == null)
                    _defaultHeaderWarning = DrawDefaultImage(48, Color.FromArgb(230, 170, 30), "!", true);
                return _defaultHeaderWarning;
            }
            set { _headerImageWarning = value; Invalidate(); }
        }

        [Category("Header")]
        public Size HeaderImageSize
        {
            get { return _headerImageSize; }
            // Changing the size moves everything below the header on the next paint, since the
            // running cursor advances by this height.
            set { _headerImageSize = value; Invalidate(); }
        }

        [Category("Header")]
        public int HeaderImageTopPadding
        {
            get { return _headerImageTopPadding; }
            set { _headerImageTopPadding = value; Invalidate(); }
        }

        [Category("Header")]
        public int HeaderImageBottomPadding
        {
            get { return _headerImageBottomPadding; }
            set { _headerImageBottomPadding = value; Invalidate(); }
        }

        [Category("Header")]
        public string HeaderLabelOkText
        {
            get { return _headerLabelOkText; }
            set { _headerLabelOkText = value; Invalidate(); }
        }

        [Category("Header")]
        public string HeaderLabelFailText
        {
            get { return _headerLabelFailText; }
            set { _headerLabelFailText = value; Invalidate(); }
        }

        [Category("Header")]
        public string HeaderLabelWarningText
        {
            get { return _headerLabelWarningText; }
            set { _headerLabelWarningText = value; Invalidate(); }
        }

        [Category("Header")]
        public Font HeaderLabelFont
        {
            get { return _headerLabelFont; }
            set { _headerLabelFont = value; Invalidate(); }
        }

        [Category("Header")]
        public Color HeaderLabelColor
        {
            get { return _headerLabelColor; }
            set { _headerLabelColor = value; Invalidate(); }
        }

        [Category("Header")]
        public int HeaderLabelTopPadding
        {
            get { return _headerLabelTopPadding; }
            set { _headerLabelTopPadding = value; Invalidate(); }
        }

        [Category("Header")]
        public int HeaderLabelBottomPadding
        {
            get { return _headerLabelBottomPadding; }
            set { _headerLabelBottomPadding = value; Invalidate(); }
        }

        [Category("Items")]
        public Image ItemOKImage
        {
            get
            {
                if (_itemOKImage != null)
                    return _itemOKImage;
                if (_defaultItemOk == null)
                    _defaultItemOk = DrawDefaultImage(16, Color.FromArgb(60, 160, 60), "\u2713", false);
                return _defaultItemOk;
            }
            set { _itemOKImage = value; Invalidate(); }
        }

        [Category("Items")]
        public Image ItemFailImage
        {
            get
            {
                if (_itemFailImage != null)
                    return _itemFailImage;
                if (_defaultItemFail == null)
                    _defaultItemFail = DrawDefaultImage(16, Color.FromArgb(200, 50, 50), "X", false);
                return _defaultItemFail;
            }
            set { _itemFailImage = value; Invalidate(); }
        }

        [Category("Items")]
        public Image ItemWarningImage
        {
            get
            {
                if (_itemWarningImage != null)
                    return _itemWarningImage;
                if (_defaultItemWarning == null)
                    _defaultItemWarning = DrawDefaultImage(16, Color.FromArgb(230, 170, 30), "!", true);
                return _defaultItemWarning;
            }
            set { _itemWarningImage = value; Invalidate(); }
        }

        [Category("Items")]
        public Image ItemInfoImage
        {
            get
            {
                if (_itemInfoImage != null)
                    return _itemInfoImage;
                if (_defaultItemInfo == null)
                    _defaultItemInfo = DrawDefaultImage(16, Color.FromArgb(50, 100, 200), "i", false);
                return _defaultItemInfo;
            }
            set { _itemInfoImage = value; Invalidate(); }
        }

        [Category("Items")]
        public Size ItemImageSize
        {
            get { return _itemImageSize; }
            set { _itemImageSize = value; Invalidate(); }
        }

        /// <summary>
        /// Chooses whether OnPaint places each item's icon before or after its text column.
        /// </summary>
        [Category("Items")]
        public AssistImageAlign ItemImageAlign
        {
            get { return _itemImageAlign; }
            set { _itemImageAlign = value; Invalidate(); }
        }

        [Category("Items")]
        public Padding ItemImagePadding
        {
            get { return _itemImagePadding; }
            set { _itemImagePadding = value; Invalidate(); }
        }

        [Category("Items")]
        public Padding ItemPadding
        {
            get { return _itemPadding; }
            set { _itemPadding = value; Invalidate(); }
        }

        [Category("Items")]
        public Font ItemFont
        {
            get { return _itemFont; }
            set { _itemFont = value; Invalidate(); }
        }

        [Category("Items")]
        public Color ItemColor
        {
            get { return _itemColor; }
            set { _itemColor = value; Invalidate(); }
        }

        /// <summary>
        /// Setting null or empty hides the footer, because OnPaint checks IsNullOrEmpty before
        /// drawing it.
        /// </summary>
        [Category("Footer")]
        public string FooterText
        {
            get { return _footerText; }
            set { _footerText = value; Invalidate(); }
        }

        [Category("Footer")]
        public Font FooterFont
        {
            get { return _footerFont; }
            set { _footerFont = value; Invalidate(); }
        }

        [Category("Footer")]
        public Color FooterColor
        {
            get { return _footerColor; }
            set { _footerColor = value; Invalidate(); }
        }

        [Category("Footer")]
        public Padding FooterPadding
        {
            get { return _footerPadding; }
            set { _footerPadding = value; Invalidate(); }
        }

        #endregion
    }
}
