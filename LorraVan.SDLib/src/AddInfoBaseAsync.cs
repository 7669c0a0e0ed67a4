namespace LorraVan.SDLib
{
    /// <summary>
    /// Provides a delegate class for AddInfo asynchronous calls.
    /// </summary>
    public delegate void AddInfoCompleteDelegate(AddInfo aAddInfo);
}
