namespace LorraVan.Business
{
    /// <summary>
    /// An item type (category and type key) a prerequisite group applies to.
    /// </summary>
    public class PrerequisiteType
    {
        public int CategoryKey { get; set; }
        public int TypeKey { get; set; }
    }
}
