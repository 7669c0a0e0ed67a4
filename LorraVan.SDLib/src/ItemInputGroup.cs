/*
 * Wraps a business item input group and keeps its line list in step with a parallel list of line
 * wrappers: each add or remove goes to both, the business list first. Line numbers come from the
 * wrapper list's count at the time of adding.
 */
using System;
using System.Collections.Generic;

namespace LorraVan.SDLib
{
	public class ItemInputGroup
	{
		internal LorraVan.Business.ItemInputGroup _itemInputGroup = new LorraVan.Business.ItemInputGroup();
		private ItemInputLineList _itemInputLineList = new ItemInputLineList();

		public ItemInputGroup(LorraVan.Business.ItemInputGroup aItemInputGroup)
		{
            _itemInputGroup = aItemInputGroup;
            _itemInputLineList = new ItemInputLineList(aItemInputGroup.InputLineList); 
		}

		/// <summary>
		/// The copy shares the business group, so lines added through it reach the original's
		/// business list but not the original's wrapper list.
		/// </summary>
		public ItemInputGroup(ItemInputGroup aItemInputGroup)
		{
			_itemInputGroup = aItemInputGroup._itemInputGroup;
			_itemInputLineList = new ItemInputLineList(_itemInputGroup.InputLineList);
		}

		public ItemInputLine AddLine()
		{
			Business.ItemInputLine l = new Business.ItemInputLine() { LineNumber = this.ItemInputLineList.Count + 1 };
			var wrapper = new ItemInputLine(l);
			_itemInputGroup.InputLineList.Add(l);
			this.ItemInputLineList.Add(wrapper);
			
			return wrapper;
		}

		public void AddLine(ItemInputLine aItemInputLine)
		{
			// Overwrites any LineNumber the line already had; with two lines present the new one
			// becomes 3.
			aItemInputLine._itemInputLine.LineNumber = this.ItemInputLineList.Count + 1;
			_itemInputGroup.InputLineList.Add(aItemInputLine._itemInputLine);
			this.ItemInputLineList.Add(aItemInputLine);
		}

		/// <summary>
		/// Lines left behind keep their LineNumber values; nothing is renumbered.
		/// </summary>
		public void RemoveLine(ItemInputLine aItemInputLine)
		{
            _itemInputGroup.InputLineList.Remove(aItemInputLine._itemInputLine);
            this.ItemInputLineList.Remove(aItemInputLine);
		}

		public ItemInputLineList ItemInputLineList { get { return _itemInputLineList; } }

		public Int32 MetaInputKey
		{
			get { return _itemInputGroup.MetaInputKey; }
			set { _itemInputGroup.MetaInputKey = value; }
		}

		public Int32 InputGroupKey
		{
			get { return _itemInputGroup.InputGroupKey; }
			set { _itemInputGroup.InputGroupKey = value; }
		}
	}
}
