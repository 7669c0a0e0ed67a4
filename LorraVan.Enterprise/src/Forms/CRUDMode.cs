namespace LorraVan.Enterprise.Forms
{
    /// <summary>
    /// Whether an entry form only shows its entry or may change it
    /// </summary>
    public enum CRUDMode
    {
        View,
        Edit
    }
}
