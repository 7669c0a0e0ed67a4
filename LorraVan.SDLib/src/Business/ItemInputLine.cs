using System.Collections.Generic;

namespace LorraVan.Business
{
    /// <summary>
    /// One line of values of an input group.
    /// </summary>
    public class ItemInputLine
    {
        public ItemInputLine()
        {
            ItemAttributeList = new List<ItemAttribute>();
        }

        public int LineNumber { get; set; }
        public List<ItemAttribute> ItemAttributeList { get; set; }
    }
}
