/*
 * Lets the user build an item type group by moving item types from a catalogue list on the left
 * into the group's included list on the right. On load the form subscribes to the shared
 * Controller's completion event and starts an async fetch. The handler fills and sorts the
 * catalogue list. Add and remove change the group's ItemTypeProxyList and the right-hand list view
 * together. Every change then runs UpdateControls, which refreshes the header counts and the
 * enabled state of the buttons and name box for the current CRUDMode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LorraVan.SDLib;
using LorraVan.Components;

namespace LorraVan.Enterprise.Forms
{
    public partial class ItemTypeGroupForm : BaseForm
    {    
        private LorraVan.SDLib.ItemTypeGroup _itemTypeGroup = null;
        /// <summary>
        /// Only read by EnableControls and the double-click handlers, so a new value takes effect
        /// at the next UpdateControls call.
        /// </summary>
        private CRUDMode _crudMode = CRUDMode.Edit;

        #region --Construction/Disposing--

        public ItemTypeGroupForm(LorraVan.SDLib.ItemTypeGroup aItemTypeGroup) : base()
        {
            InitializeComponent();
            this.ItemTypeGroup = aItemTypeGroup;
        }

        /// <summary>
        /// Leaves ItemTypeGroup null. It must be assigned before add, remove or Ok run, because
        /// each of them dereferences it.
        /// </summary>
        public ItemTypeGroupForm() : base()
        {
            InitializeComponent();
        }
        #endregion

        #region --Properties
        public CRUDMode CrudMode
        {
            get { return _crudMode; }
            set { _crudMode = value; }
        }
                
        public LorraVan.SDLib.ItemTypeGroup ItemTypeGroup
        {
            get { return _itemTypeGroup; }
            set 
            { 
                _itemTypeGroup = value;
                // Every assignment appends the group's proxies to lvItemTypeProxy and writes its
                // name into txtName.
                LoadItemTypeGroup();
            }
        }
        #endregion

        #region --Methods--
        private void HookEvents()
        {
            Controller.Instance.GetItemTypeListCompleted += new Controller.ControlNotifyDelegate(Instance_GetItemTypeListCompleted);
        }

        private void AddItemTypeProxy(LorraVan.SDLib.ItemType aItemType)
        {
            // The proxy copies only Name, Code and CountryName from the item type. Code is the
            // field AllowItemTypeAdd later compares for duplicates.
            LorraVan.SDLib.ItemTypeProxy newItemTypeProxy = new LorraVan.SDLib.ItemTypeProxy();
            newItemTypeProxy.Name = aItemType.Name;
            newItemTypeProxy.Code = aItemType.Code;
            newItemTypeProxy.CountryName = aItemType.CountryName;
            // The proxy goes into the group's own list at once. Later pressing Close does not take
            // it back out; only the name waits for Ok.
            ItemTypeGroup.ItemTypeProxyList.Add(newItemTypeProxy);
            AddItemTypeProxyToListView(newItemTypeProxy);
        }

        private void RemoveItemTypeProxy(OLVListItem aListItem)
        {
            lvItemTypeProxy.Items.Remove(aListItem);
            // The Tag holds the same proxy instance that was added to the group's list, so Remove
            // can find it there.
            ItemTypeGroup.ItemTypeProxyList.Remove(aListItem.Tag as ItemTypeProxy);
            UpdateControls();
        }

        private void AddItemTypeProxyToListView(LorraVan.SDLib.ItemTypeProxy aItemTypeProxy)
        {
            OLVListItem item = new OLVListItem(aItemTypeProxy);
            item.Tag = aItemTypeProxy;
            // Text fills the first column (Country) and the sub-item fills Name, matching the two
            // visible columns of lvItemTypeProxy.
            item.Text = aItemTypeProxy.CountryName;
            item.SubItems.Add(aItemTypeProxy.Name);
            lvItemTypeProxy.Items.Add(item);
            UpdateControls();
        }

        /// <summary>
        /// here we load the list of included item types on the listview
        /// </summary>
        private void LoadItemTypeGroup()
        {
            txtName.Text = ItemTypeGroup.Name;
            foreach(LorraVan.SDLib.ItemTypeProxy itp in ItemTypeGroup.ItemTypeProxyList)
            {
                AddItemTypeProxyToListView(itp);
            } 
            UpdateControls();          
        }
        
        private void Instance_GetItemTypeListCompleted(Controller.ControllerNotifyEventArgs e)
        {
            //when the list is retrieved then fill up the listview
            imgIndicator.Visible = false;
            // On failure the error message is shown as the empty-list text of the catalogue, and
            // the form header changes to "Error".
            if (e.Error != null)
            {
                lblItemTypeGroupFormHeader.Text = "Error";
                lvItemTypes.EmptyListMsg = e.Error.Message;
            }
            else
            {
                RefreshListView(e.Object as LorraVan.SDLib.ItemTypeList);                
                if (lvItemTypes.Items.Count > 0)
                {
                    // Selecting the first row runs SelectedIndexChanged, so the Add button state
                    // reflects that row right away.
                    lvItemTypes.SelectedIndex = 0;
                    lvItemTypes.Focus();
                }
                UpdateControls();
            }
        }

        private void RefreshListView(LorraVan.SDLib.ItemTypeList aItemTypeList)
        {
            lvItemTypes.BeginUpdate();
            try 
            {
                // The list is cleared first, so a repeated completion replaces the rows rather
                // than adding to them.
                lvItemTypes.Items.Clear(); 
                //order the items
                List<LorraVan.SDLib.ItemType> listSorter = new List<LorraVan.SDLib.ItemType>();
                foreach(LorraVan.SDLib.ItemType itemType in aItemTypeList)
                {
                    listSorter.Add(itemType);
                }
                // Sorting uses ItemType's own default comparison.
                listSorter.Sort();

                foreach (LorraVan.SDLib.ItemType itemType in listSorter)
                {
                    OLVListItem item = new OLVListItem(itemType);
                    item.Tag = itemType;
                    item.Text = itemType.CountryName;
                    item.SubItems.Add(itemType.Name);
                    // The three cells follow the visible column order Country, Name, Multiple. The
                    // hidden Code column gets no cell.
                    if (itemType.AllowMultiple) item.SubItems.Add("Yes");
                    else item.SubItems.Add("No");
                    lvItemTypes.Items.Add(item);                    
                }
            }
            finally
            {
                // EndUpdate sits in finally, so the list starts repainting again even if building
                // a row throws.
                lvItemTypes.EndUpdate();
            }
        }

        private void UnHookEvents()
        {
            Controller.Instance.GetItemTypeListCompleted -= new Controller.ControlNotifyDelegate(Instance_GetItemTypeListCompleted);
        }
        #endregion

        #region --GUI Events--
        private void ItemTypeGroupForm_Load(object sender, EventArgs e)
        {
            if (this.DesignMode) return;
            // The handler is subscribed before the async call is started, so the completion cannot
            // arrive before the handler is in place.
            HookEvents();
            Controller.Instance.GetItemTypeListAsync(null);
            this.ActiveControl = txtName;
        }

        private void ItemTypeGroupForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removes the handler from the shared Controller instance so a later completion does
            // not reach this closed form. Removing a new delegate works because delegates compare
            // equal by target and method.
            UnHookEvents();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A name made only of spaces passes this check.
            if (string.IsNullOrEmpty(txtName.Text))
            {
                Controller.Instance.ShowErrorMessage("Name must be specified.", this);
            }
            else if (ItemTypeGroup.ItemTypeProxyList.Count == 0)
            {
                Controller.Instance.ShowErrorMessage("At least one Item Type must be added to the group.", this);
            }            
            else
            {
                this.ItemTypeGroup.Name = this.txtName.Text;
                // Setting DialogResult closes the form when it is shown with ShowDialog.
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnAddItemType_Click(object sender, EventArgs e)
        {
            // No AllowItemTypeAdd check is made here. Duplicate prevention on this path depends on
            // EnableControls having disabled the button.
            if (lvItemTypes.SelectedItem == null) return;            
            if (!(lvItemTypes.SelectedItem.Tag is LorraVan.SDLib.ItemType)) return;
            LorraVan.SDLib.ItemType itemType = lvItemTypes.SelectedItem.Tag as LorraVan.SDLib.ItemType;
            
            AddItemTypeProxy(itemType);
        }

        //check if you can add this type
        private bool AllowItemTypeAdd(LorraVan.SDLib.ItemType aItemType)
        {
            //if multiple is not allowed then we have to check if the item is already existing
            if (!aItemType.AllowMultiple)
            {
                bool isExisting = false;
                foreach(LorraVan.SDLib.ItemTypeProxy itp in ItemTypeGroup.ItemTypeProxyList)
                {
                    if (aItemType.Code.Trim() == itp.Code.Trim())
                    {
                        isExisting = true;
                        break;
                    }
                }
                return !isExisting;
            }
            return true;
        }

        private void EnableControls()
        {            
            // Add is enabled only outside View mode, with a catalogue row selected whose Tag is an
            // ItemType that AllowItemTypeAdd accepts.
            btnAddItemType.Enabled = this._crudMode != CRUDMode.View && (lvItemTypes.SelectedItem != null && 
                lvItemTypes.SelectedItem.Tag is LorraVan.SDLib.ItemType && 
                AllowItemTypeAdd(lvItemTypes.SelectedItem.Tag as LorraVan.SDLib.ItemType));
            btnRemoveItemType.Enabled = this._crudMode != CRUDMode.View && (lvItemTypeProxy.SelectedItem != null && lvItemTypeProxy.SelectedItem.Tag is LorraVan.SDLib.ItemTypeProxy);
            // In View mode the name box is made read-only and shown with the Info colour.
            if (this._crudMode == CRUDMode.View)
            {
                this.txtName.ReadOnly = true;
                this.txtName.BackColor = SystemColors.Info;
            }
            else
            {
                this.txtName.ReadOnly = false;
                this.txtName.BackColor = SystemColors.Window;
            }
        }

        private void UpdateControls()
        {
            // Singular wording only when the count is 1. For example, 1 gives "Item Type : 1" and
            // 0 gives "Item Types : 0".
            if (lvItemTypes.Items.Count == 1)
                lblItemTypeHeader.Text = string.Format("Item Type : {0}", lvItemTypes.Items.Count);
            else
                lblItemTypeHeader.Text = string.Format("Item Types : {0}", lvItemTypes.Items.Count);
            if (lvItemTypeProxy.Items.Count == 1)
                lblItemTypeGroupHeader.Text = string.Format("Included Item Type : {0}", lvItemTypeProxy.Items.Count);
            else
                lblItemTypeGroupHeader.Text = string.Format("Included Item Types : {0}", lvItemTypeProxy.Items.Count);
            EnableControls();
        }

        private void lvItemTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        private void lvItemTypes_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this._crudMode == CRUDMode.View) return;
            OLVListItem item = lvItemTypes.GetItemAt(e.X, e.Y) as OLVListItem;
            if (item == null) return;
            // Double-click checks AllowItemTypeAdd directly, since it does not go through the Add
            // button's enabled state.
            if (AllowItemTypeAdd(item.Tag as LorraVan.SDLib.ItemType))
                AddItemTypeProxy(item.Tag as LorraVan.SDLib.ItemType);
        }

        private void btnRemoveItemType_Click(object sender, EventArgs e)
        {
            if (lvItemTypeProxy.SelectedItem == null) return;
            RemoveItemTypeProxy(lvItemTypeProxy.SelectedItem as OLVListItem);
        }

        private void lvItemTypeProxy_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        private void lvItemTypeProxy_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (_crudMode == CRUDMode.View) return;
            // GetItemAt returns null when the click lands on empty space below the rows, and then
            // nothing is removed.
            OLVListItem item = lvItemTypeProxy.GetItemAt(e.X, e.Y) as OLVListItem;
            if (item == null) return;
            RemoveItemTypeProxy(item);
        }
        #endregion
    }
}
