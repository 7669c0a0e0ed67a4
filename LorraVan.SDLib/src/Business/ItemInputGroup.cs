using System.Collections.Generic;

namespace LorraVan.Business
{
    /// <summary>
    /// The lines captured for one input group of an item.
    /// </summary>
    public class ItemInputGroup
    {
        public ItemInputGroup()
        {
            InputLineList = new List<ItemInputLine>();
        }

        public int MetaInputKey { get; set; }
        public int InputGroupKey { get; set; }
        public List<ItemInputLine> InputLineList { get; set; }
    }
}
