using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LorraVan.Components
{
    /// <summary>
    /// Collapsible group: a glass title bar showing Title (a click on it collapses or expands the
    /// panel), the ContentControls stacked top to bottom, and an optional FooterControl below them.
    /// UpdateControls lays them out and sizes the panel to its content.
    /// </summary>
    public class GradientCollapsePanel : Panel
    {
        #region Member Variables

        private const int TitleHeight = 24;

        private GradientGlassPanel _titleBar = new GradientGlassPanel();
        private Panel _content = new Panel();
        private Control _footerControl = null;
        private string _title = string.Empty;
        private bool _collapsed = false;
        private bool _updating = false;

        #endregion

        #region Constructors

        public GradientCollapsePanel()
        {
            this.DoubleBuffered = true;
            this.BackColor = Color.White;
            this.BorderStyle = BorderStyle.FixedSingle;

            _titleBar.Height = TitleHeight;
            _titleBar.BorderLeft = 0;
            _titleBar.BorderRight = 0;
            _titleBar.BorderTop = 0;
            _titleBar.BorderBottom = 1;
            _titleBar.Cursor = Cursors.Hand;
            _titleBar.Paint += new PaintEventHandler(TitleBar_Paint);
            _titleBar.Click += new EventHandler(TitleBar_Click);
            Controls.Add(_titleBar);

            _content.BackColor = Color.White;
            Controls.Add(_content);
        }

        #endregion

        #region Properties

        [Category("Appearance")]
        public string Title
        {
            get { return _title; }
            set { _title = value; _titleBar.Invalidate(); }
        }

        /// <summary>
        /// Controls shown in the body, stacked in the order added.
        /// </summary>
        [Browsable(false)]
        public Control.ControlCollection ContentControls
        {
            get { return _content.Controls; }
        }

        /// <summary>
        /// Control shown below the content, at its own height.
        /// </summary>
        [Browsable(false)]
        public Control FooterControl
        {
            get { return _footerControl; }
            set
            {
                if (_footerControl != null)
                    Controls.Remove(_footerControl);
                _footerControl = value;
                if (_footerControl != null)
                    Controls.Add(_footerControl);
                UpdateControls();
            }
        }

        /// <summary>
        /// True when only the title bar shows.
        /// </summary>
        [Category("Behavior")]
        public bool Collapsed
        {
            get { return _collapsed; }
            set
            {
                if (_collapsed == value)
                    return;
                _collapsed = value;
                UpdateControls();
                _titleBar.Invalidate();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Lays out title, content and footer across the width and sets the panel's height to
        /// title + content + footer, or to the title alone when collapsed.
        /// </summary>
        public void UpdateControls()
        {
            if (_updating)
                return;
            _updating = true;
            try
            {
                int width = ClientSize.Width;
                _titleBar.SetBounds(0, 0, width, TitleHeight);

                int top = 0;
                foreach (Control control in _content.Controls)
                {
                    control.Width = width;
                    control.Location = new Point(0, top);
                    top += control.Height;
                }
                _content.SetBounds(0, TitleHeight, width, top);
                _content.Visible = !_collapsed;

                int height = TitleHeight + top;
                if (_footerControl != null)
                {
                    _footerControl.Dock = DockStyle.None;
                    _footerControl.SetBounds(0, height, width, _footerControl.Height);
                    _footerControl.Visible = !_collapsed;
                    height += _footerControl.Height;
                }

                if (_collapsed)
                    height = TitleHeight;
                this.Height = height + (Height - ClientSize.Height);
            }
            finally
            {
                _updating = false;
            }
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            UpdateControls();
        }

        private void TitleBar_Click(object sender, EventArgs e)
        {
            Collapsed = !Collapsed;
        }

        /// <summary>
        /// Title text on the left and a chevron on the right pointing up when expanded (click to
        /// collapse) and down when collapsed.
        /// </summary>
        private void TitleBar_Paint(object sender, PaintEventArgs e)
        {
            Rectangle r = _titleBar.ClientRectangle;
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(32, 77, 137)))
            using (Font font = new Font(Font, FontStyle.Bold))
            using (StringFormat format = new StringFormat())
            {
                format.LineAlignment = StringAlignment.Center;
                format.Trimming = StringTrimming.EllipsisCharacter;
                format.FormatFlags = StringFormatFlags.NoWrap;
                e.Graphics.DrawString(_title, font, brush, new RectangleF(6, 0, Math.Max(0, r.Width - 30), r.Height), format);
            }

            int x = r.Width - 14;
            int y = r.Height / 2;
            using (Pen pen = new Pen(Color.FromArgb(32, 77, 137), 2))
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                if (_collapsed)
                    e.Graphics.DrawLines(pen, new Point[] { new Point(x - 4, y - 2), new Point(x, y + 2), new Point(x + 4, y - 2) });
                else
                    e.Graphics.DrawLines(pen, new Point[] { new Point(x - 4, y + 2), new Point(x, y - 2), new Point(x + 4, y + 2) });
            }
        }

        #endregion
    }
}
