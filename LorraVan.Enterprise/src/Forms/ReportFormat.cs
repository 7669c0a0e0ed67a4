namespace LorraVan.Enterprise.Forms
{
    /// <summary>
    /// Format of the report shown by the ReportForm
    /// </summary>
    public enum ReportFormat
    {
        Html,
        Xml
    }
}
