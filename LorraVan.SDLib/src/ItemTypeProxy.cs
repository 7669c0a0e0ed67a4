/*
 * Wraps a business item-type proxy so that every setter writes straight through to it.
 * ItemTypeGroup.Assign builds fresh ones with the public constructor, and
 * ItemTypeGroup.InternalGroup collects them back through InternalProxy.
 */
namespace LorraVan.SDLib
{
    /// <summary>
    /// An item type as a member of an item-type group, known by its code.
    /// </summary>
    public class ItemTypeProxy
    {
        private LorraVan.Business.MasterData.ItemTypeProxy _proxy = null;

        public ItemTypeProxy()
        {
            _proxy = new LorraVan.Business.MasterData.ItemTypeProxy();
        }

        /// <summary>
        /// Takes aProxy itself, not a copy, so edits here show in the business group that owns it.
        /// </summary>
        internal ItemTypeProxy(LorraVan.Business.MasterData.ItemTypeProxy aProxy)
        {
            _proxy = aProxy;
        }

        internal LorraVan.Business.MasterData.ItemTypeProxy InternalProxy
        {
            get { return _proxy; }
        }

        public string Code
        {
            get { return _proxy.Code; }
            set { _proxy.Code = value; }
        }

        public string Name
        {
            get { return _proxy.Name; }
            set { _proxy.Name = value; }
        }

        public string CountryName
        {
            get { return _proxy.CountryName; }
            set { _proxy.CountryName = value; }
        }
    }
}
