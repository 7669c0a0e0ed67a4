namespace LorraVan.Business
{
    /// <summary>
    /// One captured value of an input line; SystemCode is the Code of its InputAttribute.
    /// </summary>
    public class ItemAttribute
    {
        public int Index { get; set; }
        public string Name { get; set; }
        public string SystemCode { get; set; }
        public string Value { get; set; }
        public string DisplayText { get; set; }
    }
}
