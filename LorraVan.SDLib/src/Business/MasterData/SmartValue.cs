namespace LorraVan.Business.MasterData
{
    /// <summary>
    /// One named setting of the service environment.
    /// </summary>
    public class SmartValue
    {
        public string SmvName { get; set; }
        public string Value { get; set; }
    }
}
