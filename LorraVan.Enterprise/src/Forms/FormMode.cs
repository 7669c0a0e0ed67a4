namespace LorraVan.Enterprise.Forms
{
    /// <summary>
    /// How a list form is used: to view (and maintain) the entries or to select one
    /// </summary>
    public enum FormMode
    {
        View,
        Select
    }
}
