namespace LorraVan.Business
{
    /// <summary>
    /// A document attached to a prerequisite group.
    /// </summary>
    public class PrerequisiteDocument
    {
        public string DocumentName { get; set; }
        public string FileName { get; set; }
        public bool Deleted { get; set; }
    }
}
