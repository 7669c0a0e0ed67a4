using System.Collections.Generic;

namespace LorraVan.SDLib
{
    /// <summary>
    /// Typed list of ItemInputLine; built from a business line list it wraps each line.
    /// </summary>
    public class ItemInputLineList : List<ItemInputLine>
    {
        public ItemInputLineList() : base() { }

        public ItemInputLineList(List<LorraVan.Business.ItemInputLine> aLines) : base()
        {
            foreach (LorraVan.Business.ItemInputLine vLine in aLines)
                Add(new ItemInputLine(vLine));
        }
    }
}
