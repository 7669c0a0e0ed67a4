using System;

namespace LorraVan.SDLib
{
    /// <summary>
    /// One entered value of an item line. SystemCode is the code of the input attribute it answers
    /// and Index that attribute's display sequence.
    /// </summary>
    public class ItemAttribute
    {
        internal LorraVan.Business.ItemAttribute _itemAttribute = null;

        public ItemAttribute(LorraVan.Business.ItemAttribute aItemAttribute)
        {
            _itemAttribute = aItemAttribute;
        }

        public Int32 Index
        {
            get { return _itemAttribute.Index; }
        }

        public string Name
        {
            get { return _itemAttribute.Name; }
        }

        public string SystemCode
        {
            get { return _itemAttribute.SystemCode; }
        }

        public string Value
        {
            get { return _itemAttribute.Value; }
            set { _itemAttribute.Value = value; }
        }

        /// <summary>
        /// The value as shown, e.g. the text of a table value whose code is Value.
        /// </summary>
        public string DisplayText
        {
            get { return _itemAttribute.DisplayText; }
            set { _itemAttribute.DisplayText = value; }
        }
    }
}
