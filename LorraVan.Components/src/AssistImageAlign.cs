namespace LorraVan.Components
{
    /// <summary>
    /// Side of a SmartAssist item on which its image is drawn.
    /// </summary>
    public enum AssistImageAlign
    {
        Left,
        Right
    }
}
