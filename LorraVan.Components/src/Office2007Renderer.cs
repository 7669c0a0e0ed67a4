/*
 * Gives tool strips, menu strips and status strips a blue Office 2007 look by handing the stock
 * professional renderer a custom colour table. The renderer does all the painting itself and asks
 * the table for a colour each time it fills a bar, menu, button, separator or grip, so changing
 * the look means changing only the getters below. Bars use three blues, hot and pressed items use
 * oranges, and borders and grips share one darker blue.
 */
using System.Drawing;
using System.Windows.Forms;

namespace LorraVan.Components
{
    /// <summary>
    /// Tool strip renderer with the light blue Office 2007 look: the professional renderer drawing
    /// with a blue colour table.
    /// </summary>
    public class Office2007Renderer : ToolStripProfessionalRenderer
    {
        /// <summary>
        /// Only the colour table and rounded edges differ from the stock professional renderer;
        /// every painting routine is inherited unchanged.
        /// </summary>
        public Office2007Renderer()
            : base(new Office2007ColorTable())
        {
            // With rounded edges on, the professional renderer softens the corners of each tool
            // strip's border instead of drawing square ones.
            this.RoundedEdges = true;
        }

        /// <summary>
        /// Blues for bars, menus and borders, orange for hot and pressed items.
        /// </summary>
        private class Office2007ColorTable : ProfessionalColorTable
        {
            /// <summary>
            /// Static readonly, so every renderer instance shares one set of colours; each getter
            /// returns one of these fields or Color.White rather than building a new colour.
            /// </summary>
            private static readonly Color _barLight = Color.FromArgb(227, 239, 255);
            private static readonly Color _barMiddle = Color.FromArgb(192, 219, 255);
            private static readonly Color _barDark = Color.FromArgb(173, 209, 255);
            private static readonly Color _border = Color.FromArgb(101, 147, 207);
            private static readonly Color _hotLight = Color.FromArgb(255, 245, 204);
            private static readonly Color _hotDark = Color.FromArgb(255, 219, 117);
            private static readonly Color _pressedLight = Color.FromArgb(254, 225, 122);
            private static readonly Color _pressedDark = Color.FromArgb(255, 171, 63);
            private static readonly Color _hotBorder = Color.FromArgb(255, 189, 105);
            private static readonly Color _menuBack = Color.FromArgb(246, 246, 246);

            /// <summary>
            /// Tool strips run light, middle, dark in three gradient stops, so each bar brightens
            /// at one edge and darkens toward the other.
            /// </summary>
            public override Color ToolStripGradientBegin { get { return _barLight; } }
            public override Color ToolStripGradientMiddle { get { return _barMiddle; } }
            public override Color ToolStripGradientEnd { get { return _barDark; } }
            public override Color ToolStripBorder { get { return _border; } }
            public override Color ToolStripDropDownBackground { get { return _menuBack; } }
            public override Color ToolStripContentPanelGradientBegin { get { return _barMiddle; } }
            public override Color ToolStripContentPanelGradientEnd { get { return _barDark; } }
            /// <summary>
            /// Begin and end are the same colour, so the panel that docks tool strips is painted a
            /// flat middle blue rather than a gradient.
            /// </summary>
            public override Color ToolStripPanelGradientBegin { get { return _barMiddle; } }
            public override Color ToolStripPanelGradientEnd { get { return _barMiddle; } }

            /// <summary>
            /// Menu strips are also flat middle blue, while the tool strips beside them keep the
            /// three-stop gradient.
            /// </summary>
            public override Color MenuStripGradientBegin { get { return _barMiddle; } }
            public override Color MenuStripGradientEnd { get { return _barMiddle; } }
            public override Color MenuBorder { get { return _border; } }
            public override Color MenuItemBorder { get { return _hotBorder; } }
            public override Color MenuItemSelected { get { return _hotLight; } }
            public override Color MenuItemSelectedGradientBegin { get { return _hotLight; } }
            public override Color MenuItemSelectedGradientEnd { get { return _hotDark; } }
            /// <summary>
            /// A pressed top-level menu item, shown while its drop-down is open, takes the same
            /// light-to-dark blues as the tool strip bar instead of an orange.
            /// </summary>
            public override Color MenuItemPressedGradientBegin { get { return _barLight; } }
            public override Color MenuItemPressedGradientMiddle { get { return _barMiddle; } }
            public override Color MenuItemPressedGradientEnd { get { return _barDark; } }

            public override Color ImageMarginGradientBegin { get { return _barLight; } }
            public override Color ImageMarginGradientMiddle { get { return _barLight; } }
            public override Color ImageMarginGradientEnd { get { return _barMiddle; } }

            public override Color ButtonSelectedBorder { get { return _hotBorder; } }
            /// <summary>
            /// The light, dark, light order puts the deepest orange in the centre band of a hovered
            /// button and fades it toward both edges.
            /// </summary>
            public override Color ButtonSelectedGradientBegin { get { return _hotLight; } }
            public override Color ButtonSelectedGradientMiddle { get { return _hotDark; } }
            public override Color ButtonSelectedGradientEnd { get { return _hotLight; } }
            public override Color ButtonSelectedHighlight { get { return _hotLight; } }
            public override Color ButtonPressedBorder { get { return _hotBorder; } }
            /// <summary>
            /// Pressed buttons use the same light, dark, light pattern with the stronger pressed
            /// oranges, so pressing visibly deepens the hover colour.
            /// </summary>
            public override Color ButtonPressedGradientBegin { get { return _pressedLight; } }
            public override Color ButtonPressedGradientMiddle { get { return _pressedDark; } }
            public override Color ButtonPressedGradientEnd { get { return _pressedLight; } }
            /// <summary>
            /// Checked buttons pair the pressed light orange at the edges with the hover dark
            /// orange in the middle, placing them between hover and pressed in strength.
            /// </summary>
            public override Color ButtonCheckedGradientBegin { get { return _pressedLight; } }
            public override Color ButtonCheckedGradientMiddle { get { return _hotDark; } }
            public override Color ButtonCheckedGradientEnd { get { return _pressedLight; } }

            public override Color StatusStripGradientBegin { get { return _barMiddle; } }
            public override Color StatusStripGradientEnd { get { return _barDark; } }

            /// <summary>
            /// Separators and grips each pair the border blue with white, giving an etched
            /// dark-and-light double line.
            /// </summary>
            public override Color SeparatorDark { get { return _border; } }
            public override Color SeparatorLight { get { return Color.White; } }
            public override Color GripDark { get { return _border; } }
            public override Color GripLight { get { return Color.White; } }
            /// <summary>
            /// The overflow button ends its gradient on the border colour, so it is darker at its
            /// far end than the rest of the bar.
            /// </summary>
            public override Color OverflowButtonGradientBegin { get { return _barMiddle; } }
            public override Color OverflowButtonGradientMiddle { get { return _barDark; } }
            public override Color OverflowButtonGradientEnd { get { return _border; } }
        }
    }
}
