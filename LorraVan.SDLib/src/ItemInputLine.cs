using System;
using System.Collections.Generic;

namespace LorraVan.SDLib
{
    /// <summary>
    /// One line of entered values of an input group. Like ItemInputGroup it keeps the business
    /// attribute list and the wrapper list in step; change them only through the methods here.
    /// </summary>
    public class ItemInputLine
    {
        internal LorraVan.Business.ItemInputLine _itemInputLine = null;
        private List<ItemAttribute> _itemAttributeList = new List<ItemAttribute>();

        public ItemInputLine(LorraVan.Business.ItemInputLine aItemInputLine)
        {
            _itemInputLine = aItemInputLine;
            foreach (LorraVan.Business.ItemAttribute vAttribute in _itemInputLine.ItemAttributeList)
                _itemAttributeList.Add(new ItemAttribute(vAttribute));
        }

        public Int32 LineNumber
        {
            get { return _itemInputLine.LineNumber; }
            set { _itemInputLine.LineNumber = value; }
        }

        public List<ItemAttribute> ItemAttributeList
        {
            get { return _itemAttributeList; }
        }

        /// <summary>
        /// Adds the attribute itself, not a copy, to both lists.
        /// </summary>
        public void AddAttribute(ItemAttribute aItemAttribute)
        {
            _itemInputLine.ItemAttributeList.Add(aItemAttribute._itemAttribute);
            _itemAttributeList.Add(aItemAttribute);
        }

        /// <summary>
        /// Adds an empty attribute that answers aInputAttribute: Index is its display sequence,
        /// Name its short name and SystemCode its code.
        /// </summary>
        public ItemAttribute AddAttribute(InputAttribute aInputAttribute)
        {
            LorraVan.Business.ItemAttribute vAttribute = new LorraVan.Business.ItemAttribute();
            vAttribute.Index = aInputAttribute.DisplaySequence;
            vAttribute.Name = aInputAttribute.NameShort;
            vAttribute.SystemCode = aInputAttribute.Code;
            vAttribute.Value = "";
            vAttribute.DisplayText = "";

            ItemAttribute vItemAttribute = new ItemAttribute(vAttribute);
            AddAttribute(vItemAttribute);
            return vItemAttribute;
        }

        public void ClearAttributes()
        {
            _itemInputLine.ItemAttributeList.Clear();
            _itemAttributeList.Clear();
        }
    }
}
