namespace LorraVan.Business
{
    /// <summary>
    /// Builds items from item-type definitions.
    /// </summary>
    public class ItemTypeMethods
    {
        /// <summary>
        /// A new item of aItemType: its type fields, indemnity and biometric settings and a copy of
        /// its input group definitions. No values are entered yet (no input groups filled).
        /// </summary>
        public Item CreateItem(ItemType aItemType)
        {
            Item vItem = new Item();
            vItem.ItemTypeKey = aItemType.Key;
            vItem.ItemTypeCode = aItemType.Code;
            vItem.ItemTypeName = aItemType.Name;
            vItem.ItemTypeCategoryKey = aItemType.CategoryKey;
            vItem.ItemTypeTypeKey = aItemType.TypeKey;
            vItem.ItemTypeCopyAskType = aItemType.CopyAskType;
            vItem.ItemPrice = aItemType.Price;
            vItem.IndemnityType = aItemType.IndemnityType;
            vItem.IndemnityText = aItemType.IndemnityText;
            vItem.IndemnityPrompt = aItemType.IndemnityPrompt;
            vItem.IsBioMetric = aItemType.IsBiometric;
            vItem.BiometricType = aItemType.BiometricType;
            if (aItemType.InputGroupList != null)
                vItem.InputGroupList.Assign(aItemType.InputGroupList);
            return vItem;
        }
    }
}
