using System.Collections.Generic;

namespace LorraVan.SDLib
{
    /// <summary>
    /// Typed list of ItemType.
    /// </summary>
    public class ItemTypeList : List<ItemType>
    {
        public ItemTypeList() : base() { }
    }
}
