/*
 * Builds a checklist of candidate items from reference item types and returns the ones the user
 * ticks. The constructor matches each reference type to an item type from SdLib by code, builds
 * one Item per attribute group and copies the group's values into that item's first input line.
 * Items whose type code and ItemText already appear in the request are left out. The list rows
 * carry the Item in Tag, and the OK handler reads them back into ItemList.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LorraVan.Integration;
using LorraVan.SDLib;

namespace LorraVan.Enterprise.Forms
{
    public partial class AvailableItemsForm : BaseForm
    {
        /// <summary>
        /// Items built in the constructor that are not already on the request; each one becomes a
        /// row in lvItems.
        /// </summary>
        List<Item> _selectionList = new List<Item>();
        /// <summary>
        /// Filled only by btnOK_Click with the checked items; empty until then.
        /// </summary>
        List<Item> _itemList = new List<Item>();

        public AvailableItemsForm(Request aRequest, List<IItemType> aReferenceTypes)
		{
			InitializeComponent();
			ItemTypeList itemTypeList = SdLib.Instance.GetItemTypes();

			// A reference type whose code matches no item type from SdLib is skipped and adds no
			// row.
			foreach (IItemType itemType in aReferenceTypes)
			{
				Item asItem = null;
				ItemType ictype = null;
				foreach (ItemType ctype in itemTypeList)
				{
					if (ctype.Code == itemType.Code)
					{
						ictype = ctype;
						break;
					}
				}
				if (ictype != null)
				{
					// Each attribute group gives one separate Item, so a type with two groups can
					// add two rows.
					foreach (IEnumerable<IAttribute> attributeGroup in itemType.AttributeList)
					{
						asItem = Item.Create(ictype);
						foreach (IAttribute attribute in attributeGroup)
						{
							// Loading stops at the first attribute whose Index exceeds the first
							// input group's attribute count; with 3 input attributes, Index 3 is
							// filled and Index 4 ends the group.
							if( asItem.InputGroupList.Count > 0 && attribute.Index <= asItem.InputGroupList[0].InputAttributeList.Count)
							{
								ItemInputGroup grp = null;
								if( asItem.ItemInputGroupList.Count == 0 )
									grp = asItem.AddGroup(asItem.InputGroupList[0]);
								else
									grp = asItem.ItemInputGroupList[0];

								ItemInputLine line = null;
								if( grp.ItemInputLineList.Count == 0 )
									line = grp.AddLine();
								else
									line = grp.ItemInputLineList[0];

								// IAttributeEx values match by code, case-insensitive and trimmed;
								// other attributes match by position (Index).
								ItemAttribute itemAttribute =
									attribute is IAttributeEx ? line.ItemAttributeList.Find(c => c.SystemCode.ToLower().Trim() == (attribute as IAttributeEx).Code.ToLower().Trim()) : 
									line.ItemAttributeList.Find(c => c.Index == attribute.Index);
								// When the line has no attribute yet, it is added from the
								// matching input attribute; if none matches, the value is dropped.
								if (itemAttribute == null)
								{
									InputAttribute inputAttribute =
										attribute is IAttributeEx ? asItem.InputGroupList[0].InputAttributeList.Find(c => c.Code.ToLower().Trim() == (attribute as IAttributeEx).Code.ToLower().Trim()) :
										asItem.InputGroupList[0].InputAttributeList.Find(c => c.DisplaySequence == attribute.Index);
									if (inputAttribute != null)
									{
										ItemAttribute newAttribute = line.AddAttribute(inputAttribute);
										newAttribute.Value = attribute.Value;
									}
								}
								else
									itemAttribute.Value = attribute.Value;
							}
							else
								break;
						}
						bool isDup = false;
						foreach (Item item in aRequest.Items)
						{
							if (item.ItemTypeCode == asItem.ItemTypeCode)
							{
								if (asItem.ItemText == item.ItemText)
								{
									isDup = true;
									break;
								}
							}
						}
						if (!isDup)
							_selectionList.Add(asItem);
					}
					// asItem is still null only when the type has no attribute groups; an empty
					// item of that type is then offered.
					if (asItem == null)
					{
						asItem = Item.Create(ictype);
						bool isDup = false;
						foreach (Item item in aRequest.Items)
						{
							if (item.ItemTypeCode == asItem.ItemTypeCode)
							{
								if (asItem.ItemText == item.ItemText)
								{
									isDup = true;
									break;
								}
							}
						}
						if (!isDup)
							_selectionList.Add(asItem);
					}
				}
			}

			if( _selectionList.Count > 0 )
			{
				foreach( Item item in _selectionList )
				{
					ListViewItem newItem = new ListViewItem();
					newItem.Text = item.ItemTypeName;
					newItem.SubItems.Add(item.IndemnityType.ToString());
					newItem.SubItems.Add(item.ItemText);
					// Tag holds the Item so that btnOK_Click can return it.
					newItem.Tag = item;
					lvItems.Items.Add(newItem);
				}

			}
		}

		public List<Item> ItemList
		{
			get { return _itemList; }
		}

        #region Handlers

		/// <summary>
		/// Clears ItemList so a cancelled dialog returns no items.
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			ItemList.Clear();
			DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Rebuilds ItemList from the checked rows only; selection without a tick is ignored.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			ItemList.Clear();
			foreach (ListViewItem lvi in lvItems.CheckedItems)
			{
				ItemList.Add(lvi.Tag as Item);
			}
			DialogResult = DialogResult.OK;
		}

        #endregion

    }
}
