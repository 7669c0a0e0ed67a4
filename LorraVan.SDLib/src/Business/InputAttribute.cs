namespace LorraVan.Business
{
    /// <summary>
    /// Definition of one field of an input group. A dependent attribute (DependencyCode set)
    /// applies DependencyAction when the attribute named by DependencyCode holds DependencyValue.
    /// </summary>
    public class InputAttribute
    {
        public string Code { get; set; }
        public string NameShort { get; set; }
        public string NameLong { get; set; }
        public LorraVan.SDLib.FieldType DataType { get; set; }
        public int? TableKey { get; set; }
        public bool Required { get; set; }
        public int MinLength { get; set; }
        public string CustomRegEx { get; set; }
        public string CustomRegExValidationMessage { get; set; }
        public bool Suggest { get; set; }
        public int DisplaySequence { get; set; }
        public string DependencyCode { get; set; }
        public string DependencyValue { get; set; }
        public AttributeDependencyAction DependencyAction { get; set; }
    }
}
