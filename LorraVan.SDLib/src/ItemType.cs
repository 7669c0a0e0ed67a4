using System;

namespace LorraVan.SDLib
{
    /// <summary>
    /// Read-only view of an item type of the service. Item types sort by name, then by code.
    /// </summary>
    public class ItemType : IComparable<ItemType>, IComparable
    {
        private LorraVan.Business.ItemType _itemType = null;

        public ItemType(LorraVan.Business.ItemType aItemType)
        {
            _itemType = aItemType;
        }

        internal LorraVan.Business.ItemType InternalItemType
        {
            get { return _itemType; }
        }

        public string Code { get { return _itemType.Code; } }
        public string Name { get { return _itemType.Name; } }
        /// <summary>
        /// The category the item-type list groups by (column aspect "CategoryName").
        /// </summary>
        public string CategoryName { get { return _itemType.CategoryName; } }
        public Int32 CountryKey { get { return _itemType.CountryKey; } }
        public string CountryName { get { return _itemType.CountryName; } }
        public bool CountryDefault { get { return _itemType.CountryDefault; } }
        public Int32 ZoneKey { get { return _itemType.ZoneKey; } }
        public string ZoneName { get { return _itemType.ZoneName; } }
        public bool GroupMnemonics { get { return _itemType.GroupMnemonics; } }
        public bool AllowMultiple { get { return _itemType.AllowMultiple; } }
        public bool IsBiometric { get { return _itemType.IsBiometric; } }
        public IndemnityType IndemnityType { get { return _itemType.IndemnityType; } }

        /// <summary>
        /// Names compare ignoring case; equal names fall back to the code.
        /// </summary>
        public int CompareTo(ItemType aOther)
        {
            if (aOther == null)
                return 1;
            int vResult = string.Compare(Name, aOther.Name, StringComparison.OrdinalIgnoreCase);
            if (vResult == 0)
                vResult = string.Compare(Code, aOther.Code, StringComparison.OrdinalIgnoreCase);
            return vResult;
        }

        int IComparable.CompareTo(object aOther)
        {
            return CompareTo(aOther as ItemType);
        }
    }
}
