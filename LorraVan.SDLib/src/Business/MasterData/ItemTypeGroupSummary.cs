namespace LorraVan.Business.MasterData
{
    /// <summary>
    /// Least number of items of one item type that a group asks for.
    /// </summary>
    public class ItemTypeGroupSummary
    {
        public int ItemTypeKey { get; set; }
        public int MinCount { get; set; }
    }
}
