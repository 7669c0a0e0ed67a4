namespace LorraVan.Business.MasterData
{
    /// <summary>
    /// One entry of a look-up table.
    /// </summary>
    public class TableValue
    {
        public string Code { get; set; }
        public string Value { get; set; }
        public bool Default { get; set; }
    }
}
