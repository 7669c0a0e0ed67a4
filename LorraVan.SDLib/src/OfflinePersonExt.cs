/*
 * Pairs a copied person with copies of the item types the plug-in returned for it. The
 * parameterless constructor, which XmlSerializer needs, leaves Person null and the item-type list
 * empty. The setters store what they are given without copying it.
 */
using System.Collections.Generic;
using LorraVan.Integration;

namespace LorraVan.SDLib
{
    /// <summary>
    /// A kept person together with the item types the plug-in returned for it.
    /// </summary>
    public class OfflinePersonExt
    {
        private OfflinePerson _person = null;
        private List<OfflineItemType> _itemTypeList = new List<OfflineItemType>();

        public OfflinePersonExt()
        {
        }

        public OfflinePersonExt(IPerson aPerson, List<IItemType> aItemTypeList)
        {
            _person = new OfflinePerson(aPerson);
            // With a null aItemTypeList the person is still kept and the list stays empty.
            if (aItemTypeList != null)
            {
                foreach (IItemType vItemType in aItemTypeList)
                    _itemTypeList.Add(new OfflineItemType(vItemType));
            }
        }

        public OfflinePerson Person
        {
            get { return _person; }
            set { _person = value; }
        }

        public List<OfflineItemType> ItemTypeList
        {
            get { return _itemTypeList; }
            set { _itemTypeList = value; }
        }
    }
}
