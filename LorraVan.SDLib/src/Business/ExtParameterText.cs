namespace LorraVan.Business
{
    /// <summary>
    /// A text of the server parameters, looked up by Code (e.g. "INDEMDEC").
    /// </summary>
    public class ExtParameterText
    {
        public string Code { get; set; }
        public string Text { get; set; }
    }
}
