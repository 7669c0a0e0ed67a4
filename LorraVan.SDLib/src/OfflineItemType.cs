/*
 * Gives the attribute sets two views: the public AttributeList of concrete OfflineAttribute lists,
 * which XML serialisation can handle, and the explicit IItemType.AttributeList for plug-in code.
 * Setting through the interface copies each attribute, while the public setter stores the list it
 * is given as is.
 */
using System.Collections.Generic;
using LorraVan.Integration;

namespace LorraVan.SDLib
{
    /// <summary>
    /// A copy of an item type with its attribute sets that a plug-in returned for a person
    /// (XML-serialisable). Through IItemType it gives the same sets back.
    /// </summary>
    public class OfflineItemType : IItemType
    {
        private List<List<OfflineAttribute>> _attributeList = new List<List<OfflineAttribute>>();

        public OfflineItemType()
        {
        }

        /// <summary>
        /// Going through the explicit setter copies the plug-in's sets instead of keeping a
        /// reference to them.
        /// </summary>
        public OfflineItemType(IItemType aItemType)
        {
            Code = aItemType.Code;
            ((IItemType)this).AttributeList = aItemType.AttributeList;
        }

        public string Code { get; set; }

        public List<List<OfflineAttribute>> AttributeList
        {
            get { return _attributeList; }
            set { _attributeList = value; }
        }

        IEnumerable<IEnumerable<IAttribute>> IItemType.AttributeList
        {
            // Each read builds new lists that hold the same attribute objects: adding to a
            // returned set leaves this item type unchanged, but editing an attribute in it changes
            // this one.
            get { return _attributeList.ConvertAll(s => s.ConvertAll<IAttribute>(a => a)); }
            set
            {
                // A null value leaves an empty list rather than null.
                _attributeList = new List<List<OfflineAttribute>>();
                if (value == null)
                    return;
                foreach (IEnumerable<IAttribute> vSet in value)
                {
                    List<OfflineAttribute> vCopy = new List<OfflineAttribute>();
                    foreach (IAttribute vAttribute in vSet)
                    {
                        // An attribute that implements IAttributeEx is copied as
                        // OfflineAttributeEx, so its Code is kept.
                        if (vAttribute is IAttributeEx)
                            vCopy.Add(new OfflineAttributeEx((IAttributeEx)vAttribute));
                        else
                            vCopy.Add(new OfflineAttribute(vAttribute));
                    }
                    _attributeList.Add(vCopy);
                }
            }
        }
    }
}
