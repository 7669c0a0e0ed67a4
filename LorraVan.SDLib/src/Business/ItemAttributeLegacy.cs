namespace LorraVan.Business
{
    /// <summary>
    /// A captured value of an item from before input groups existed.
    /// </summary>
    public class ItemAttributeLegacy
    {
        public int Index { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public string DisplayText { get; set; }
    }
}
