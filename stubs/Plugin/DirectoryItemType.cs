// Stand-in for a third-party person-directory plug-in (LorraVan.Integration): an item type the
// directory holds for a person, with its attribute sets, as read from the plug-in's data file.
using System.Collections.Generic;
using LorraVan.Integration;

namespace LorraVan.PersonDirectory
{
    /// <summary>
    /// An item type code and its attribute sets. Each set is a List&lt;IAttribute&gt;, which is
    /// what the host's field form casts every set to.
    /// </summary>
    public class DirectoryItemType : IItemType
    {
        #region Private Members

        private string _code = "";
        private List<List<IAttribute>> _attributeList = new List<List<IAttribute>>();

        #endregion

        #region Public Members

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        /// The attribute sets; a set given from outside is copied into a List&lt;IAttribute&gt;.
        /// </summary>
        public IEnumerable<IEnumerable<IAttribute>> AttributeList
        {
            get { return _attributeList; }
            set
            {
                _attributeList = new List<List<IAttribute>>();
                if (value == null)
                    return;
                foreach (IEnumerable<IAttribute> vSet in value)
                    _attributeList.Add(new List<IAttribute>(vSet));
            }
        }

        /// <summary>
        /// Adds one attribute set (the values of one item).
        /// </summary>
        internal void AddAttributeSet(List<IAttribute> aSet)
        {
            _attributeList.Add(aSet);
        }

        #endregion
    }
}
