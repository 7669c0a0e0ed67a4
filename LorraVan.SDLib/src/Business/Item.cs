using System.Collections.Generic;

namespace LorraVan.Business
{
    /// <summary>
    /// An item of a request: a check of one item type with the values captured for its input
    /// groups.
    /// </summary>
    public class Item
    {
        public Item()
        {
            InputGroupList = new InputGroupList();
            ItemInputGroupList = new List<ItemInputGroup>();
            ItemAttributeLegacyList = new List<ItemAttributeLegacy>();
        }

        public int Key { get; set; }
        public int ItemTypeKey { get; set; }
        public string ItemTypeCode { get; set; }
        public string ItemTypeName { get; set; }
        public int ItemTypeCategoryKey { get; set; }
        public int ItemTypeTypeKey { get; set; }
        public int ItemTypeCopyAskType { get; set; }
        public double ItemPrice { get; set; }
        public int? MINKey { get; set; }
        public bool Indemnity { get; set; }
        public LorraVan.SDLib.IndemnityType IndemnityType { get; set; }
        public string IndemnityText { get; set; }
        public string IndemnityPrompt { get; set; }
        public bool IsBioMetric { get; set; }
        public string BiometricType { get; set; }
        /// <summary>
        /// The input definition of the item type.
        /// </summary>
        public InputGroupList InputGroupList { get; set; }
        /// <summary>
        /// The values captured, one entry per input group, each with one or more lines.
        /// </summary>
        public List<ItemInputGroup> ItemInputGroupList { get; set; }
        /// <summary>
        /// Values of requests captured before input groups existed.
        /// </summary>
        public List<ItemAttributeLegacy> ItemAttributeLegacyList { get; set; }
    }
}
