/*
 * A plain list of Agent wrappers with no members beyond those of List.
 */
using System.Collections.Generic;
using LorraVan.Business;
using LorraVan.Business.MasterData;

namespace LorraVan.SDLib
{
    public class AgentList : List<Agent>
    {
        public AgentList()
            : base()
        {
        }
    }
}
