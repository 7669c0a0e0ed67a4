using System;
using System.Drawing;

namespace LorraVan.Components
{
    /// <summary>
    /// Draws a cell of an owner-drawn ObjectListView inside r; returns true when the cell is fully drawn.
    /// </summary>
    public delegate bool RenderDelegate(EventArgs e, Graphics g, Rectangle r, object rowObject);
}
