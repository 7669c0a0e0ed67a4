using System.Collections.Generic;

namespace LorraVan.SDLib
{
    /// <summary>
    /// Typed list of ItemTypeGroup.
    /// </summary>
    public class ItemTypeGroupList : List<ItemTypeGroup>
    {
        public ItemTypeGroupList() : base() { }
    }
}
