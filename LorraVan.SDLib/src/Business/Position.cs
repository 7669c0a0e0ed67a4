namespace LorraVan.Business
{
    /// <summary>
    /// The agent's rights on a branch (BranchKey) of a client.
    /// </summary>
    public class Position
    {
        public int AgentKey { get; set; }
        public int BranchKey { get; set; }
        public int ClientKey { get; set; }
        public LorraVan.SDLib.PositionRule Rule { get; set; }
    }
}
