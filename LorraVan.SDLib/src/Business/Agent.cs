using System.Collections.Generic;

namespace LorraVan.Business
{
    /// <summary>
    /// An agent (user) of a client, with the positions (branches) the agent works for.
    /// </summary>
    public class Agent
    {
        public Agent()
        {
            PositionList = new List<Position>();
        }

        public int Key { get; set; }
        public string Name { get; set; }
        public int ClientKey { get; set; }
        public bool CanCapture { get; set; }
        public bool BlockLoginOffline { get; set; }
        public bool IsAdministrator { get; set; }
        public bool IsActive { get; set; }
        public bool CanSMS { get; set; }
        public string MobileNumber { get; set; }
        public List<Position> PositionList { get; set; }
    }
}
