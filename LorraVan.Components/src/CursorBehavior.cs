namespace LorraVan.Components
{
    /// <summary>
    /// Where EntityTextEdit puts the caret on a token: at its start, at its end, or selecting all of it.
    /// </summary>
    public enum CursorBehavior
    {
        Left,
        Right,
        HighLight
    }
}
