using System.Collections.Generic;

namespace LorraVan.SDLib
{
    /// <summary>
    /// The entered input groups of an item.
    /// </summary>
    public class ItemInputGroupList : List<ItemInputGroup>
    {
        public ItemInputGroupList() : base() { }

        /// <summary>
        /// New wrappers over the same business groups, so entered lines are shared.
        /// </summary>
        public ItemInputGroupList(ItemInputGroupList aItemInputGroupList) : base()
        {
            foreach (ItemInputGroup vGroup in aItemInputGroupList)
                Add(new ItemInputGroup(vGroup));
        }

        public ItemInputGroupList(List<LorraVan.Business.ItemInputGroup> aItemInputGroupList) : base()
        {
            foreach (LorraVan.Business.ItemInputGroup vGroup in aItemInputGroupList)
                Add(new ItemInputGroup(vGroup));
        }

        /// <summary>
        /// Adds an empty entered group for aInputGroup to this list only; the item gets it through
        /// Item.AssignInputItems.
        /// </summary>
        public ItemInputGroup AddGroup(InputGroup aInputGroup)
        {
            LorraVan.Business.ItemInputGroup vGroup = new LorraVan.Business.ItemInputGroup();
            vGroup.MetaInputKey = aInputGroup.MetaInputKey;
            vGroup.InputGroupKey = aInputGroup.InputGroupKey;
            ItemInputGroup vItemInputGroup = new ItemInputGroup(vGroup);
            Add(vItemInputGroup);
            return vItemInputGroup;
        }

        /// <summary>
        /// Replaces the contents by copies of aSource's groups, lines and attributes, so editing
        /// this list leaves aSource unchanged.
        /// </summary>
        public void DeepAssign(ItemInputGroupList aSource)
        {
            Clear();
            foreach (ItemInputGroup vSourceGroup in aSource)
            {
                LorraVan.Business.ItemInputGroup vGroup = new LorraVan.Business.ItemInputGroup();
                vGroup.MetaInputKey = vSourceGroup.MetaInputKey;
                vGroup.InputGroupKey = vSourceGroup.InputGroupKey;
                foreach (ItemInputLine vSourceLine in vSourceGroup.ItemInputLineList)
                {
                    LorraVan.Business.ItemInputLine vLine = new LorraVan.Business.ItemInputLine();
                    vLine.LineNumber = vSourceLine.LineNumber;
                    foreach (ItemAttribute vSourceAttribute in vSourceLine.ItemAttributeList)
                    {
                        LorraVan.Business.ItemAttribute vAttribute = new LorraVan.Business.ItemAttribute();
                        vAttribute.Index = vSourceAttribute.Index;
                        vAttribute.Name = vSourceAttribute.Name;
                        vAttribute.SystemCode = vSourceAttribute.SystemCode;
                        vAttribute.Value = vSourceAttribute.Value;
                        vAttribute.DisplayText = vSourceAttribute.DisplayText;
                        vLine.ItemAttributeList.Add(vAttribute);
                    }
                    vGroup.InputLineList.Add(vLine);
                }
                Add(new ItemInputGroup(vGroup));
            }
        }
    }
}
