namespace LorraVan.Business.MasterData
{
    /// <summary>
    /// Names one item type inside an item-type group.
    /// </summary>
    public class ItemTypeProxy
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string CountryName { get; set; }
    }
}
