/*
 * Wraps a business-layer item and keeps two wrapper lists, the entered input groups and the
 * input-group definitions, built from that item's own lists. Assigning InternalItem rebuilds both
 * wrappers. The AddGroup overloads, ClearFields and AssignInputItems change the wrapper list and
 * the business item's list together so that they stay in step. Most properties pass straight
 * through to the business item, and the text and status values come from RequestMethods.
 * IsAttachmentRequired compares the definitions with the entered values to decide whether an
 * attachment is needed.
 */
using System;
using System.Windows.Input;
using LorraVan.Business;
using LorraVan.SDKeys;
using SmartUtils.DataObjects;
using SmartUtils.Permissions;
namespace LorraVan.SDLib
{
    public class Item
    {
        private bool _addedFromGoup;
        /// <summary>
        /// Owning request, null until set; Request and InternalRequest both read and write this one
        /// field.
        /// </summary>
        private Request _request = null;
        /// <summary>
        /// Business item behind most properties; the wrapper lists below start empty and are
        /// rebuilt from it only when InternalItem is set or ReloadInternalItem is called.
        /// </summary>
        private  LorraVan.Business.Item _item = new LorraVan.Business.Item();
        private ItemInputGroupList _itemInputGroupList = new ItemInputGroupList();
        private InputGroupList _inputGroupList = new InputGroupList();
       
        public Item()
        {
        }

        /// <summary>
        /// Builds the business item for the type through ItemTypeMethods and assigns it through
        /// InternalItem, so the wrapper lists are rebuilt from the new item.
        /// </summary>
        public static Item Create(ItemType aItemType)
        {
            Item vItem = new Item();
            ItemTypeMethods vItemTypeMethods = new ItemTypeMethods();
            vItem.InternalItem = vItemTypeMethods.CreateItem(aItemType.InternalItemType);
            return vItem;
        }

        public LorraVan.Business.Item InternalItem
        {
            get { return _item; }
            // The setter reloads the wrappers; writing the field directly would leave the lists
            // describing the previous item.
            set
            {
                _item = value;
                ReloadInternalItem();
            }
        }

        public bool AddedFromGroup
        {
            get { return _addedFromGoup; }
            set { _addedFromGoup = value; }
        }

        internal Request Request
        {
            get { return _request; }
            set { _request = value; }
        }

        internal Request InternalRequest
        {
            get { return _request; }
            set { _request = value; }
        }

        public ItemInputGroupList ItemInputGroupList
        {
            get { return _itemInputGroupList; }
            // Replaces only the wrapper list, not the business item's list, so afterwards the two
            // lists can differ.
            set { _itemInputGroupList = value; }
        }

        public InputGroupList InputGroupList
        {
            get { return _inputGroupList; }
        }
        
        public bool Indemnity
        {
            get { return _item.Indemnity; }
            set { _item.Indemnity = value; }
        }

        public IndemnityType IndemnityType
        {
            get { return _item.IndemnityType; }
        }

        public string IndemnityText
        {
            get { return _item.IndemnityText; }
        }

        public string IndemnityPrompt
        {
            get { return _item.IndemnityPrompt; }
        }

        public string ItemTypeCode
        {
            get { return _item.ItemTypeCode; }
        }

        public string ItemTypeName
        {
            get { return _item.ItemTypeName; }
        }
    
        public int ItemTypeKey
        {
            get { return _item.ItemTypeKey; }
        }

        public int ItemTypeCategoryKey
        {
            get { return _item.ItemTypeCategoryKey; }
        }

        public int ItemTypeTypeKey
        {
            get { return _item.ItemTypeTypeKey; }
        }

        public int ItemTypeCopyAskType
        {
            get { return _item.ItemTypeCopyAskType; }
        }

        public bool IsBiometric
        {
            get { return _item.IsBioMetric; }
        }

        public string BiometricType
        {
            get { return _item.BiometricType; }
        }

        public int? MINKey
        {
            get { return _item.MINKey; }
        }

        public void ReloadInternalItem()
        {
            // Creates new wrapper objects, so lists obtained earlier through these properties are
            // no longer the ones this item holds.
            _itemInputGroupList = new ItemInputGroupList(_item.ItemInputGroupList);
            _inputGroupList = new InputGroupList(_item.InputGroupList);
        }

        public bool IsAttachmentRequired
        {
            get
            {
                // For each group, finds an attribute asking for an attachment if a value is
                // entered, plus the attribute it depends on. It then checks the entered lines of
                // the matching group for that attribute's value.
                foreach (InputGroup vInputGroup in InputGroupList)
                {
                    InputAttribute vInputAttrWithDependancy = null;
                    InputAttribute vInputAttrDependant = null;
                    // Find returns the first match, so only one triggering attribute per group is
                    // considered.
                    vInputAttrWithDependancy = vInputGroup.InputAttributeList.Find(c => c.DependancyAction == AttributeDependencyAction.AttachmentIfInputValue);
                    if (vInputAttrWithDependancy != null)
                    {
                        vInputAttrDependant = vInputGroup.InputAttributeList.Find(c => c.Code == vInputAttrWithDependancy.DependancyCode);
                        // A trigger naming a dependant code that is absent from the same group
                        // throws instead of returning false.
                        if (vInputAttrDependant == null)
                            throw new Exception("Dependancy action not correctly setup.");
                    }

                    if (vInputAttrWithDependancy != null && vInputAttrDependant != null)
                    {
                        // Entered groups are matched on both InputGroupKey and MetaInputKey; a
                        // definition with no entered group adds nothing to the result.
                        ItemInputGroup vItemInputGroup = ItemInputGroupList.Find(c => c.InputGroupKey == vInputGroup.InputGroupKey && c.MetaInputKey == vInputGroup.MetaInputKey);
                        if (vItemInputGroup != null)
                        {
                            foreach (ItemInputLine vItemInputLine in vItemInputGroup.ItemInputLineList)
                            {
                                ItemAttribute vItemAttr = vItemInputLine.ItemAttributeList.Find(c => c.SystemCode == vInputAttrDependant.Code);
                                // An entered line without the dependant attribute is skipped, so
                                // later lines and groups are still examined.
                                if (vItemAttr == null)
                                    continue;

                                // Case- and space-insensitive match: an entered " Yes " equals a
                                // DependancyValue of "yes" and returns true at once.
                                if (vItemAttr.Value.ToLower().Trim() == vInputAttrWithDependancy.DependancyValue.ToLower().Trim())
                                    return true;
                            }
                        }
                    }
                }
                // Reached when no group triggers, including when InputGroupList is empty.
                return false;
            }
        }


        public void AddField(ItemInputLine aLine, ItemAttribute aAttribute)
        {

        }
        
        /// <summary>
        /// Creates a new business group and its wrapper, and adds each to its own list. It then
        /// copies the definition's keys onto the wrapper and returns the wrapper for filling.
        /// </summary>
        public ItemInputGroup AddGroup(InputGroup aInputGroup)
        {
            LorraVan.Business.ItemInputGroup vItemInputGroup = new LorraVan.Business.ItemInputGroup();
            ItemInputGroup vSDItemInputGroup = new ItemInputGroup(vItemInputGroup);
            _item.ItemInputGroupList.Add(vItemInputGroup);
            this.ItemInputGroupList.Add(vSDItemInputGroup);
            vSDItemInputGroup.MetaInputKey = aInputGroup.MetaInputKey;
            vSDItemInputGroup.InputGroupKey = aInputGroup.InputGroupKey;

            return vSDItemInputGroup;
        }

        /// <summary>
        /// Sets the keys on the business group before wrapping it and again on the wrapper.
        /// </summary>
        public ItemInputGroup AddGroup(int aMetaInputKey, int aMetaInputGroupKey)
        {
            LorraVan.Business.ItemInputGroup vItemInputGroup = new LorraVan.Business.ItemInputGroup();
            vItemInputGroup.MetaInputKey = aMetaInputKey;
            vItemInputGroup.InputGroupKey = aMetaInputGroupKey;
            ItemInputGroup vSDItemInputGroup = new ItemInputGroup(vItemInputGroup);
            _item.ItemInputGroupList.Add(vItemInputGroup);
            this.ItemInputGroupList.Add(vSDItemInputGroup);
            vSDItemInputGroup.MetaInputKey = aMetaInputKey;
            vSDItemInputGroup.InputGroupKey = aMetaInputGroupKey;

            return vSDItemInputGroup;
        }

        /// <summary>
        /// Adds an existing wrapper and its underlying business group to the two lists without
        /// checking for duplicates.
        /// </summary>
        public void AddGroup(ItemInputGroup aItemInputGroup)
        {
            _item.ItemInputGroupList.Add(aItemInputGroup._itemInputGroup);
            ItemInputGroupList.Add(aItemInputGroup);
        }

        public void ClearFields()
        {
            // Both lists are cleared so the wrapper and business lists keep matching.
            this.ItemInputGroupList.Clear();
            this._item.ItemInputGroupList.Clear();
        }

        public double ItemPrice
        {
            get { return _item.ItemPrice; }
            set { _item.ItemPrice = value; }
        }

        public string DisplayText
        {
            get
            {
                // A new RequestMethods is created on each read; the result matches ItemText.
                RequestMethods vRequestMethods = new RequestMethods();
                return vRequestMethods.GetItemText(_item);
            }
        }

        /// <summary>
        /// Copies the type, indemnity and Key fields but not ItemPrice or MINKey. The source's
        /// wrapper groups go into a new wrapper list, while _item.ItemInputGroupList is left
        /// unchanged.
        /// </summary>
        public void Assign(Item aItem)
        {
            _item.Indemnity = aItem._item.Indemnity;
            _item.IndemnityPrompt = aItem._item.IndemnityPrompt;
            _item.IndemnityText = aItem._item.IndemnityText;
            _item.IndemnityType = aItem._item.IndemnityType;
            _item.ItemTypeCode = aItem._item.ItemTypeCode;
            _item.ItemTypeName = aItem._item.ItemTypeName;
            _item.Key = aItem._item.Key;
            _item.ItemTypeCategoryKey = aItem._item.ItemTypeCategoryKey;
            _item.ItemTypeTypeKey = aItem._item.ItemTypeTypeKey;
            _item.ItemTypeCopyAskType = aItem._item.ItemTypeCopyAskType;
            _item.IsBioMetric = aItem._item.IsBioMetric;
            _item.BiometricType = aItem._item.BiometricType;

            this.ItemInputGroupList = new ItemInputGroupList(aItem.ItemInputGroupList);
        }

        public string ItemText
        {
            get
            {
                RequestMethods vRequestMethods = new RequestMethods();
                return vRequestMethods.GetItemText(this.InternalItem);
            }
        }

        public string ItemStatus
        {
            get
            {
                RequestMethods vRequestMethods = new RequestMethods();
                // Passes the owning request's business request when one is set, otherwise null.
                if(InternalRequest != null)
                    return vRequestMethods.GetItemStatus(this.InternalRequest.InternalRequest, this.InternalItem);
                else
                    return vRequestMethods.GetItemStatus(null, this.InternalItem);
            }
        }

        /// <summary>
        /// Clears both lists, then adds each source group through AddGroup, so this item ends up
        /// holding the same group objects as the source list.
        /// </summary>
        public void AssignInputItems(ItemInputGroupList aSourceList)
        {
            this.ItemInputGroupList.Clear();
            this._item.ItemInputGroupList.Clear();
            foreach (ItemInputGroup vItemInputGroup in aSourceList)
            {
                this.AddGroup(vItemInputGroup);
            }
        }
    }
}
