namespace LorraVan.Business
{
    /// <summary>
    /// A group of input attributes of an item type; a MultiLine group takes several lines.
    /// </summary>
    public class InputGroup
    {
        public InputGroup()
        {
            InputAttributeList = new InputAttributeList();
        }

        public int MetaInputKey { get; set; }
        public int MetaInputGroupKey { get; set; }
        public string GroupName { get; set; }
        public bool MultiLine { get; set; }
        public string EmptySuffix { get; set; }
        public InputAttributeList InputAttributeList { get; set; }
    }
}
