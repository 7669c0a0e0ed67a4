namespace LorraVan.Components
{
    /// <summary>
    /// State of a SmartAssist item. help shows as Info; action is an open point and shows and
    /// counts as Warning.
    /// </summary>
    public enum AssistType
    {
        Ok,
        Fail,
        Warning,
        Info,
        help,
        action
    }
}
