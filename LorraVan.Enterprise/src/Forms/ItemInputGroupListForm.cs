/*
 * Shows an item's input lines in a list, grouped by input group, and lets the user add, edit and
 * delete them. The constructor fills a working ItemInputGroupList through DeepAssign and keeps the
 * item's InputGroupList, and on Load, LoadListView builds one list-view group per input group.
 * Each row's Tag holds either its ItemInputLine or, for a placeholder row in an empty group, the
 * InputGroup, and double-click and the context menu branch on that type. EditItem edits a copy of
 * a line in FieldsForm and writes it back only on OK, and btnOK_Click hands the working list to
 * the item through AssignInputItems.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LorraVan.Components;
using LorraVan.Integration;
using LorraVan.Integration.Implementation;
using LorraVan.Properties;
using LorraVan.SDLib;
using System.Drawing.Drawing2D;
using ItemInputLine = LorraVan.SDLib.ItemInputLine;
using ItemAttribute = LorraVan.SDLib.ItemAttribute;

namespace LorraVan.Enterprise.Forms
{
    public partial class ItemInputGroupListForm : BaseForm
    {
        /// <summary>
        /// Uses the field defaults and adds no state images, unlike the item-based constructor.
        /// </summary>
        public ItemInputGroupListForm()
        {
            InitializeComponent();
           
        }

        public ItemInputGroupListForm(Item aItem, bool aReadOnly, List<IItemType> aItemTypeReferenceList)
        {
            InitializeComponent();

            // Added in this order so index 0 is the invalid icon and index 1 the valid one,
            // matching ImageInvalidItem and ImageValidItem.
            imageListState.Images.Add(Properties.Resources.item_16_invailid);
            imageListState.Images.Add(Properties.Resources.item_completed_16);

            _readOnly = aReadOnly;           
            // Edits go into _itemInputGroupList, which reaches the item only when btnOK_Click
            // calls AssignInputItems.
            _itemInputGroupList.DeepAssign(aItem.ItemInputGroupList);
            
            _inputGroupList = aItem.InputGroupList;
            _item = aItem;

        }

        /// <summary>
        /// For each input group, a line is shown when any of its attributes has a SystemCode equal
        /// to the Code of one of the group's InputAttributes. For example, if a group has codes {X,
        /// Y} and a line has attributes with codes {Y, Z}, the line is listed under that group. A
        /// line can therefore appear under more than one group.
        /// </summary>
        private void LoadListView()
        {
            foreach (InputGroup inputGroup in _inputGroupList)
            {
                bool emptyGroup = true;

                ListViewGroup icg = new ListViewGroup(inputGroup.GroupName);
                // The group's Tag holds the InputGroup, and DeleteLine, EditLine, AddNewLine and
                // CanAddItem read it back from a row's Group.
                icg.Tag = inputGroup;
                lvItems.Groups.Add(icg);

                foreach (ItemInputGroup itemInputGroup in _itemInputGroupList)
                {
                    foreach (ItemInputLine itemInputLine in itemInputGroup.ItemInputLineList)
                    {

                        //Check that this line has valid input attributes for this group.
                        bool valid = false;
                        foreach(ItemAttribute itemAttribute in itemInputLine.ItemAttributeList)
                        {
                            if (inputGroup.InputAttributeList.Find(delegate(InputAttribute item) { return item.Code == itemAttribute.SystemCode; }) != null)
                            {
                                valid = true;
                                break;
                            }
                        }

                        if (valid)
                        {
                            ListViewItem lvi = new ListViewItem(icg);
                            UpdateListViewItemDisplay(lvi, inputGroup, itemInputLine);
                            lvi.Tag = itemInputLine;
                            emptyGroup = false;
                            lvItems.Items.Add(lvi);
                        }
                    }

                }

                //Create an empty item for the group if no line exists
                if (emptyGroup)
                {
                    // A placeholder row keeps the group header visible. ImageIndex -1 shows no
                    // icon, and the InputGroup in its Tag makes double-click call
                    // AddFirstLineToGroup.
                    ListViewItem lvi = new ListViewItem(icg);
                    lvi.Text = EMPTYTEXT;
                    lvi.Tag = inputGroup;
                    lvi.ImageIndex = -1;
                    lvItems.Items.Add(lvi);
                }
             }

        }

        /// <summary>
        /// Copies the line number and each attribute's fields into a new Business.ItemInputLine,
        /// wraps it, and shows FieldsForm modally on that copy. Only when the dialog returns OK are
        /// the original's attributes replaced by the edited ones and true returned. Otherwise the
        /// original line is left as it was and the method returns false.
        /// </summary>
        private bool EditItem(InputGroup aInputGroup, ItemInputLine aItemInputLine)
        {
            LorraVan.Business.ItemInputLine itemInputLine = new LorraVan.Business.ItemInputLine();
            itemInputLine.LineNumber = aItemInputLine.LineNumber;
            //Copy the ItemAttributeList
            foreach (ItemAttribute itemAttribute in aItemInputLine.ItemAttributeList)
            {
                itemInputLine.ItemAttributeList.Add(new LorraVan.Business.ItemAttribute { Index = itemAttribute.Index, Name = itemAttribute.Name, SystemCode = itemAttribute.SystemCode, Value = itemAttribute.Value, DisplayText = itemAttribute.DisplayText });                   
            }
            ItemInputLine sdItemInputLine = new ItemInputLine(itemInputLine);
            FieldsForm frmEdit = new FieldsForm(sdItemInputLine, aInputGroup, _readOnly,null, null);
            frmEdit.ShowDialog();

            if (frmEdit.DialogResult == DialogResult.OK)
            {
                //Store the results
                aItemInputLine.ClearAttributes();
                foreach (ItemAttribute itemAttribute in sdItemInputLine.ItemAttributeList)
                {
                    aItemInputLine.AddAttribute(itemAttribute);                    
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Update the display to reflect a new line.
        /// </summary>
        /// <param name="aListViewItem"></param>
        /// <param name="aInputGroup"></param>
        /// <param name="aItemInputLine"></param>
        private void UpdateListViewItemDisplay(ListViewItem aListViewItem, InputGroup aInputGroup, ItemInputLine aItemInputLine)
        {
            // Builds the row text from "Name: Value" pairs joined by ", ", taking only attributes
            // whose DisplayText is not empty. For example, Size=10 and Colour=Red with display
            // text, plus a Note without it, give "Size: 10, Colour: Red". The separator stays
            // empty until the first pair is written.
            string itemText = "";
            string seperator = "";
            foreach (ItemAttribute itemAttribute in aItemInputLine.ItemAttributeList)
            {
                if (!string.IsNullOrEmpty(itemAttribute.DisplayText))
                {
                    itemText += seperator + String.Format("{0}: {1}", itemAttribute.Name, itemAttribute.Value);
                    seperator = ", ";
                }
            }
            aListViewItem.Text = itemText;
            
            // The icon comes from SdLib's validation of the line against its group.
            if(SdLib.Instance.ValidateItemInputLine(aInputGroup, aItemInputLine))
                aListViewItem.ImageIndex = ImageValidItem;
            else
                aListViewItem.ImageIndex = ImageInvalidItem;

            // Leaving the row focused makes it the FocusedItem that the menu and double-click
            // handlers act on.
            aListViewItem.Focused = true;
            aListViewItem.Selected = true;
        }


        private void ItemInputGroupListForm_Load(object sender, EventArgs e)
        {
            LoadListView();
        }

        /// <summary>
        /// Routes by Tag type: a line row is edited, and a placeholder row starts the group's first
        /// line.
        /// </summary>
        private void lvItems_DoubleClick(object sender, EventArgs e)
        {

            if (lvItems.FocusedItem == null)
                return;

            if (lvItems.FocusedItem.Tag is ItemInputLine)
            {
                EditLine();
            }
            else if (lvItems.FocusedItem.Tag is InputGroup)
            {
                //Add a new line
                AddFirstLineToGroup();
            }

        }

        private void mnuItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            
        }

        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddNewLine();
        }

        /// <summary>
        /// Finds the ItemInputGroup whose line list contains this exact line object and removes the
        /// line from it. The row of the group's last line becomes a placeholder again instead of
        /// being removed, so the group stays visible and can be filled by double-click.
        /// </summary>
        private void DeleteLine()
        {
            ListViewItem lvi = lvItems.FocusedItem;
            if (lvi == null)
                return;

            ListViewGroup lvg = lvi.Group;

            InputGroup inputGroup = (InputGroup)lvg.Tag;

            ItemInputLine itemInputLine = (ItemInputLine)lvi.Tag;
            ItemInputGroup itemInputGroup = _itemInputGroupList.Find(delegate(ItemInputGroup item) { return item.ItemInputLineList.Contains(itemInputLine); });
            itemInputGroup.RemoveLine(itemInputLine);

            //If this is the only item left in the group the display an empty line
            if (lvg.Items.Count == 1)
            {
                //Update the lvitem
                lvi.Text = EMPTYTEXT;
                // Putting the InputGroup back in Tag makes the row behave as a placeholder for
                // double-click and the Can* checks.
                lvi.ImageIndex = -1;
                lvi.Tag = inputGroup;
            }
            else
            {
                lvi.Remove();
            }

        }

        /// <summary>
        /// Expects the focused row to hold an ItemInputLine, which the double-click Tag check and
        /// CanEditItem's enabling of the menu item ensure.
        /// </summary>
        private void EditLine()
        {

            ListViewItem lvi = lvItems.FocusedItem;
            ListViewGroup lvg = lvi.Group;

            InputGroup inputGroup = (InputGroup)lvg.Tag;

            ItemInputLine itemInputLine = (ItemInputLine)lvi.Tag;

            if (EditItem(inputGroup, itemInputLine))
            {
                //Update the lvitem
                UpdateListViewItemDisplay(lvi, inputGroup, itemInputLine);
            }

        }

        /// <summary>
        /// Works from either kind of row: a placeholder gives its InputGroup through Tag, and a
        /// line row gives it through its group's Tag.
        /// </summary>
        private void AddNewLine()
        {
            ListViewItem lvi = lvItems.FocusedItem;

            if (lvi == null)
                return;

            InputGroup inputGroup = null;
            ListViewGroup lvg = null;

            if (lvi.Tag is InputGroup)
            {
                //This is an empty item
                inputGroup = (InputGroup)lvi.Tag;
                lvg = lvItems.Groups[inputGroup.GroupName];
            }
            else
            {
                inputGroup = (InputGroup)lvi.Group.Tag;
                lvg = lvi.Group;
            }

            // The new line starts blank, and nothing is added to the list or the model unless
            // EditItem returns true.
            ItemInputLine itemInputLine = new ItemInputLine(new Business.ItemInputLine());
            if (EditItem(inputGroup, itemInputLine))
            {
                //Need to add a new lvitem and group if required.
                ListViewItem lviNew = new ListViewItem();
                // The new row joins the focused row's group, and its display is filled after it is
                // in the list.
                lviNew.Group = lvg;
                lvItems.Items.Add(lviNew);
                UpdateListViewItemDisplay(lviNew, inputGroup, itemInputLine);
                lviNew.Tag = itemInputLine;

                // Matches on InputGroupKey, and the group is created through AddGroup the first
                // time a line is added for that input group.
                ItemInputGroup itemInputGroup = _itemInputGroupList.Find(delegate(ItemInputGroup item) { return item.InputGroupKey == inputGroup.InputGroupKey; });
                
                if (itemInputGroup == null)
                {
                    //Need to add a new ItemInputGroup
                    itemInputGroup = _itemInputGroupList.AddGroup(inputGroup);

                }

                //Add the new ItemInputLine to the ItemInputGroup                
                itemInputGroup.AddLine(itemInputLine);
            }
        }

        /// <summary>
        /// Reuses the placeholder row for the new line instead of adding a row, swapping its Tag
        /// from the InputGroup to the line.
        /// </summary>
        private void AddFirstLineToGroup()
        {
            ListViewItem lvi = lvItems.FocusedItem;
            InputGroup inputGroup = (InputGroup)lvi.Tag;

            ItemInputLine itemInputLine = new ItemInputLine(new Business.ItemInputLine());
            if (EditItem(inputGroup, itemInputLine))
            {
                //Update the lvitem
                UpdateListViewItemDisplay(lvi, inputGroup, itemInputLine);
                lvi.Tag = itemInputLine;

                ItemInputGroup itemInputGroup = _itemInputGroupList.Find(delegate(ItemInputGroup item) { return item.InputGroupKey == inputGroup.InputGroupKey; });

                if (itemInputGroup == null)
                {
                    //Need to add a new ItemInputGroup
                    itemInputGroup = _itemInputGroupList.AddGroup(inputGroup);

                }
                
                //Add the new ItemInputLine to the ItemInputGroup                
                itemInputGroup.AddLine(itemInputLine);
            }
        }

        /// <summary>
        /// Add is allowed only for a line row, when not read-only and while logged in. A group that
        /// is not MultiLine and already has one row refuses it, so single-line groups hold one
        /// line. Placeholder rows are refused, so an empty group gets its first line by
        /// double-click.
        /// </summary>
        private bool CanAddItem(ListViewItem aListViewItem)
        {
            if (aListViewItem == null)
                return false;

            if (_readOnly)
                return false;

            //Only show the menu item for the options that
            //really apply here.
            ListViewGroup lvg = aListViewItem.Group;
            InputGroup inputGroup = lvg.Tag as InputGroup;

            if (inputGroup == null)
                return false;

            // For example, with MultiLine false and lvg.Items.Count equal to 1, the method returns
            // false.
            if (!inputGroup.MultiLine && lvg.Items.Count == 1)
                return false;
          

            //Can't be an empty item
            if (aListViewItem.Tag != null && aListViewItem.Tag is InputGroup)
                return false;

            if (!Controller.Instance.IsLoggedIn)
                return false;

            return true;


        }

        /// <summary>
        /// Edit needs a row whose Tag is an ItemInputLine, with the form not read-only and the
        /// controller logged in.
        /// </summary>
        private bool CanEditItem(ListViewItem aListViewItem)
        { 
            if (aListViewItem == null)
                return false;

            if (_readOnly)
                return false;

            if (aListViewItem.Tag == null)
                return false;
            
            //Only show the menu item for the options that
            //really apply here.
            ItemInputLine itemInputLine = aListViewItem.Tag as ItemInputLine;

            if (itemInputLine == null)
                return false;

            if (!Controller.Instance.IsLoggedIn)
                return false;
            
            return true;

        }

        /// <summary>
        /// Delete uses the same conditions as edit: a line row, not read-only and logged in.
        /// </summary>
        private bool CanDeleteItem(ListViewItem aListViewItem)
        {
            if (aListViewItem == null)
                return false;

            if (_readOnly)
                return false;

            //Only show the menu item for the options that
            //really apply here.
            ItemInputLine itemInputLine = aListViewItem.Tag as ItemInputLine;

            if (itemInputLine == null)
                return false;

            if (!Controller.Instance.IsLoggedIn)
                return false;

            return true;
        }

        /// <summary>
        /// On right-click, the menu items are enabled for the row under the cursor, and the menu is
        /// shown at the cursor even over empty space, where all three items are disabled.
        /// </summary>
        private void lvItems_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ListViewItem lvi = lvItems.GetItemAt(e.X, e.Y);

                itmEditLine.Enabled = CanEditItem(lvi);
                itmDeleteLine.Enabled = CanDeleteItem(lvi);
                itmAddLine.Enabled = CanAddItem(lvi);

                // Focus is moved because the menu handlers act on FocusedItem, not on the clicked
                // point.
                if (lvi != null)
                    lvi.Focused = true;

                popupActions.Show(lvItems.PointToScreen(new Point(e.X, e.Y)));
            }
        }

        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            EditLine();

        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
            DeleteLine();

        }

        /// <summary>
        /// Runs before the OK button's DialogResult closes the dialog, handing the working list to
        /// the item.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            _item.AssignInputItems(_itemInputGroupList);
        }

        private void popupActions_Opening(object sender, CancelEventArgs e)
        {

        }
    }
}
