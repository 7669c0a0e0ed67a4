using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace LorraVan.Components
{
    /// <summary>
    /// Gradient panel that stacks its CollapsePanels from the top, ContentGap apart, filling the
    /// width inside Padding, and scrolls when they are taller than it. It lays them out again when
    /// it is resized and when a panel changes height (collapses or expands).
    /// </summary>
    public class GradientCollapsePanelContainer : GradientPanel
    {
        #region Member Variables

        private List<GradientCollapsePanel> _collapsePanels = new List<GradientCollapsePanel>();
        private int _contentGap = 8;
        private bool _updating = false;

        #endregion

        #region Constructors

        public GradientCollapsePanelContainer()
        {
        }

        public GradientCollapsePanelContainer(IContainer container)
            : base(container)
        {
        }

        #endregion

        #region Properties

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<GradientCollapsePanel> CollapsePanels
        {
            get { return _collapsePanels; }
        }

        /// <summary>
        /// Vertical gap between two panels.
        /// </summary>
        [Category("Layout")]
        public int ContentGap
        {
            get { return _contentGap; }
            set { _contentGap = value; UpdateControls(); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Adds panels not shown yet, then stacks all of them.
        /// </summary>
        public void UpdateControls()
        {
            if (_updating)
                return;
            _updating = true;
            SuspendLayout();
            try
            {
                int width = ClientSize.Width - Padding.Horizontal;
                // scroll offsets from the scroll bars (Mono's AutoScrollPosition also holds the padding)
                int top = Padding.Top - VerticalScroll.Value;
                foreach (GradientCollapsePanel panel in _collapsePanels)
                {
                    if (panel.Parent != this)
                    {
                        Controls.Add(panel);
                        // above the caption label that fills the panel
                        panel.BringToFront();
                        panel.SizeChanged += new EventHandler(CollapsePanel_SizeChanged);
                    }
                    panel.Width = width;
                    panel.UpdateControls();
                    panel.Location = new Point(Padding.Left - HorizontalScroll.Value, top);
                    top += panel.Height + _contentGap;
                }
            }
            finally
            {
                ResumeLayout();
                _updating = false;
            }
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            UpdateControls();
        }

        private void CollapsePanel_SizeChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        #endregion
    }
}
