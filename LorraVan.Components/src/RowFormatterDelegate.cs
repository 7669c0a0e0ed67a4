namespace LorraVan.Components
{
    /// <summary>
    /// Formats a row (font, colours, tag) after its cells are filled.
    /// </summary>
    public delegate void RowFormatterDelegate(OLVListItem olvItem);
}
