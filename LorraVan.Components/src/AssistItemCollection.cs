using System;
using System.Collections.ObjectModel;

namespace LorraVan.Components
{
    /// <summary>
    /// Items of a SmartAssist. Adding an item, or changing the state of one, repaints the owner.
    /// </summary>
    public class AssistItemCollection : Collection<AssistItem>
    {
        private SmartAssist _owner;

        internal AssistItemCollection(SmartAssist aOwner)
        {
            _owner = aOwner;
        }

        protected override void InsertItem(int index, AssistItem item)
        {
            base.InsertItem(index, item);
            item.Changed += new EventHandler(Item_Changed);
            _owner.Invalidate();
        }

        private void Item_Changed(object sender, EventArgs e)
        {
            _owner.Invalidate();
        }
    }
}
