namespace LorraVan.Business
{
    /// <summary>
    /// A client (branch) of the service; AgentParentKey is the key of the client it belongs to.
    /// </summary>
    public class Client
    {
        public int Key { get; set; }
        public int AgentParentKey { get; set; }
        public string Name { get; set; }
        public bool CanCapture { get; set; }
        public bool RequireOrderNumber { get; set; }
        public bool RequireReason { get; set; }
        public int PrepaidPoolClientKey { get; set; }
    }
}
