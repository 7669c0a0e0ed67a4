using System.Collections.Generic;
using LorraVan.Business.MasterData;

namespace LorraVan.SDLib
{
    /// <summary>
    /// A named set of item types a request can be filled from in one step. ItemTypeProxyList is
    /// the list callers edit; InternalGroup writes it back to the business group.
    /// </summary>
    public class ItemTypeGroup
    {
        private LorraVan.Business.MasterData.ItemTypeGroup _group = null;
        private List<ItemTypeProxy> _itemTypeProxyList = new List<ItemTypeProxy>();

        public ItemTypeGroup()
        {
            _group = new LorraVan.Business.MasterData.ItemTypeGroup();
        }

        internal ItemTypeGroup(LorraVan.Business.MasterData.ItemTypeGroup aGroup)
        {
            _group = aGroup;
            if (_group.ItemTypeProxyList != null)
            {
                foreach (LorraVan.Business.MasterData.ItemTypeProxy vProxy in _group.ItemTypeProxyList)
                    _itemTypeProxyList.Add(new ItemTypeProxy(vProxy));
            }
        }

        /// <summary>
        /// The business group, with its proxy list replaced by the proxies now in
        /// ItemTypeProxyList.
        /// </summary>
        internal LorraVan.Business.MasterData.ItemTypeGroup InternalGroup
        {
            get
            {
                _group.ItemTypeProxyList = _itemTypeProxyList.ConvertAll(c => c.InternalProxy);
                return _group;
            }
        }

        public string Identifier
        {
            get { return _group.Identifier; }
            set { _group.Identifier = value; }
        }

        public string Name
        {
            get { return _group.Name; }
            set { _group.Name = value; }
        }

        public string Description
        {
            get { return _group.Description; }
            set { _group.Description = value; }
        }

        /// <summary>
        /// A locked group's item types cannot be removed from a request one by one.
        /// </summary>
        public bool Locked
        {
            get { return _group.Locked; }
            set { _group.Locked = value; }
        }

        /// <summary>
        /// True for a group the user made; false for one the service defines.
        /// </summary>
        public bool UserGroup
        {
            get { return _group.UserGroup; }
            set { _group.UserGroup = value; }
        }

        public int ItemCount
        {
            get { return _itemTypeProxyList.Count; }
        }

        public List<ItemTypeProxy> ItemTypeProxyList
        {
            get { return _itemTypeProxyList; }
        }

        /// <summary>
        /// Minimum number of items per item type a request of this group needs.
        /// </summary>
        public List<ItemTypeGroupSummary> GroupSummaryList
        {
            get { return _group.GroupSummaryList; }
        }

        /// <summary>
        /// Makes this group a copy of aSource, with copies of its proxies and summaries, so the
        /// two can be edited apart.
        /// </summary>
        public void Assign(ItemTypeGroup aSource)
        {
            Identifier = aSource.Identifier;
            Name = aSource.Name;
            Description = aSource.Description;
            Locked = aSource.Locked;
            UserGroup = aSource.UserGroup;

            _itemTypeProxyList.Clear();
            foreach (ItemTypeProxy vProxy in aSource.ItemTypeProxyList)
            {
                ItemTypeProxy vCopy = new ItemTypeProxy();
                vCopy.Code = vProxy.Code;
                vCopy.Name = vProxy.Name;
                vCopy.CountryName = vProxy.CountryName;
                _itemTypeProxyList.Add(vCopy);
            }

            _group.GroupSummaryList = new List<ItemTypeGroupSummary>();
            if (aSource.GroupSummaryList != null)
            {
                foreach (ItemTypeGroupSummary vSummary in aSource.GroupSummaryList)
                    _group.GroupSummaryList.Add(new ItemTypeGroupSummary() { ItemTypeKey = vSummary.ItemTypeKey, MinCount = vSummary.MinCount });
            }
        }
    }
}
