using System.Collections.Generic;
using System.Xml.Serialization;

namespace LorraVan.Business
{
    public class InputGroupList : List<InputGroup>
    {
        /// <summary>
        /// Replaces the contents of this list with the groups of aList (the groups themselves are
        /// shared, not copied).
        /// </summary>
        public void Assign(InputGroupList aList)
        {
            Clear();
            AddRange(aList);
        }

        /// <summary>
        /// The attributes of all groups in one new list, in group order.
        /// </summary>
        [XmlIgnore]
        public List<InputAttribute> FlatInputAttributeList
        {
            get
            {
                List<InputAttribute> vList = new List<InputAttribute>();
                foreach (InputGroup vGroup in this)
                    vList.AddRange(vGroup.InputAttributeList);
                return vList;
            }
        }
    }
}
