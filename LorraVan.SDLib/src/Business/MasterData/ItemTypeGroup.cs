using System.Collections.Generic;

namespace LorraVan.Business.MasterData
{
    /// <summary>
    /// A named set of item types captured together. Groups made by the service are locked; a user's own groups
    /// (UserGroup) are saved back to the service.
    /// </summary>
    public class ItemTypeGroup
    {
        public ItemTypeGroup()
        {
            ItemTypeProxyList = new List<ItemTypeProxy>();
            GroupSummaryList = new List<ItemTypeGroupSummary>();
        }

        public string Identifier { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool Locked { get; set; }
        public bool UserGroup { get; set; }
        public List<ItemTypeProxy> ItemTypeProxyList { get; set; }
        public List<ItemTypeGroupSummary> GroupSummaryList { get; set; }
    }
}
