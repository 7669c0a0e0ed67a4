/*
 * Shows item types fetched asynchronously from the Controller, filtered by a zone (labelled
 * Region) and a country chosen in two dropdowns, and lets the user pick one type. Load hooks the
 * completion event and starts the fetch. On completion the list is stored, the dropdowns are
 * filled from the zones and countries found in the data, and the list view is rebuilt for the
 * selected pair. A zone change refills the countries for that zone and refreshes the list, while a
 * country change only refreshes it. The handler is unhooked on FormClosed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LorraVan.SDLib;
using LorraVan.Components;
using LorraVan.Enterprise.Support;

namespace LorraVan.Enterprise.Forms
{
    public partial class ItemTypeForm : BaseForm
    {
        /// <summary>
        /// -1 means no key chosen; if both keys are still -1 when data arrives, PopulateDropdowns
        /// takes them from the first type flagged CountryDefault.
        /// </summary>
        private int _selectedZoneKey = -1;
        private int _selectedCountryKey = -1;
        /// <summary>
        /// Set only by DoSelectItemType, so it stays null until a type is picked.
        /// </summary>
        private ItemType _itemType = null;


        public int SelectedZoneKey
        {
            get { return _selectedZoneKey; }
            set {  _selectedZoneKey = value; }
        }

        public int SelectedCountryKey
        {
            get { return _selectedCountryKey; }
            set { _selectedCountryKey = value; }
        }
        public ItemType ItemType
        {
            get { return _itemType; }
        }
        /// <summary>
        /// Passed unchanged to GetItemTypeListAsync; null when the single-argument constructor is
        /// used.
        /// </summary>
        Request _request = null;
        /// <summary>
        /// Assigned in GetItemTypeListCompleted and read by PopulateDropdowns and RefreshListView.
        /// </summary>
        ItemTypeList _itemTypes = null;

        public ItemTypeForm(FormMode aFormMode, Request aRequest)
        {
            _request = aRequest;
            this.FormMode = aFormMode;
            InitializeComponent();
        }

        public ItemTypeForm(FormMode aFormMode)
        {
            _request = null;
            this.FormMode = aFormMode;
            InitializeComponent();
        }

        /// <summary>
        /// On error the message becomes the list's empty text. The dropdowns and rows are built
        /// only when at least one type came back, so an empty result leaves both dropdowns empty.
        /// </summary>
        private void GetItemTypeListCompleted(Controller.ControllerNotifyEventArgs e)
        {
            imgIndicator.Visible = false;
            if (e.Error != null)
            {
                lblItemTypeHeader.Text = "Error";
                lvItemTypes.EmptyListMsg = e.Error.Message;
            }
            else
            {
                // A count of 1 gives "1 Item listed."; 3 gives "3 Items listed."
                if ((e.Object as ItemTypeList).Count == 1) lblItemTypeHeader.Text = String.Format("{0} Item listed.", (e.Object as ItemTypeList).Count);
                else lblItemTypeHeader.Text = String.Format("{0} Items listed.", (e.Object as ItemTypeList).Count);
                _itemTypes = e.Object as ItemTypeList;
                if (_itemTypes.Count > 0)
                {
                    PopulateDropdowns(true,-1);
                    RefreshListView();
                }
            }
        }

        /// <summary>
        /// With vInitial true the country list follows _selectedZoneKey and both saved keys are
        /// reselected. With vInitial false it follows aZoneKey, the zone the user just picked, and
        /// the first country is taken.
        /// </summary>
        private void PopulateDropdowns(bool vInitial, int aZoneKey)
        {
            if (_selectedCountryKey == -1 && _selectedZoneKey == -1)
            {
                foreach (ItemType rType in _itemTypes)
                {
                    if (rType.CountryDefault)
                    {
                        _selectedZoneKey = rType.ZoneKey;
                        _selectedCountryKey = rType.CountryKey;
                        break;
                    }
                }
            }

            // Zones are de-duplicated by key, and the first name seen for a key wins.
            Dictionary<int,string> zones = new Dictionary<int,string>();
            foreach (ItemType rType in _itemTypes)
            {
                if (zones.ContainsKey(rType.ZoneKey)) continue;
                zones.Add(rType.ZoneKey, rType.ZoneName);
            }
            // The zone box is filled only once; later calls keep its items and its current
            // selection.
            if (lstZone.Items.Count == 0)
            {
                foreach (KeyValuePair<int,string> rPair in zones)
                {
                    lstZone.Items.Add(new ListItem(rPair.Value, rPair.Key.ToString()));
                }

            }
            // With no preset and no default, the first entry is used, which is alphabetical
            // because lstZone.Sorted is true. Setting SelectedIndex raises
            // lstZone_SelectedIndexChanged, but lstCountry has no selection yet, so that handler
            // returns early.
            if (vInitial && _selectedZoneKey == -1)
            {
                lstZone.SelectedIndex = 0;
                _selectedZoneKey = Convert.ToInt32((lstZone.Items[0] as ListItem).Value);
            }

            
            // Only countries of the chosen zone are kept. For types (zone 1, country 10), (zone 1,
            // country 11) and (zone 2, country 20), zone 1 gives countries 10 and 11.
            Dictionary<int,string> countries = new Dictionary<int,string>();
            foreach (ItemType rType in _itemTypes)
            {
                
                if (countries.ContainsKey(rType.CountryKey)) continue;
                if (vInitial)
                {
                    if (rType.ZoneKey == _selectedZoneKey) countries.Add(rType.CountryKey, rType.CountryName);
                }
                else
                {
                    if (rType.ZoneKey == aZoneKey) countries.Add(rType.CountryKey, rType.CountryName);
                }
                
            }

            // Rebuilt on every call because the set of countries depends on the zone.
            lstCountry.Items.Clear();
            foreach (KeyValuePair<int, string> rPair in countries)
            {

                lstCountry.Items.Add(new ListItem(rPair.Value, rPair.Key.ToString()));
            }

            // Keys are stored as strings in ListItem.Value, so matching compares against the key's
            // ToString.
            if (vInitial)
            {
                foreach (ListItem x in lstZone.Items)
                {

                    if (x.Value == _selectedZoneKey.ToString())
                    {
                        int index = lstZone.Items.IndexOf(x);
                        lstZone.BeginUpdate();
                        lstZone.SelectedIndex = index;
                        lstZone.EndUpdate();
                        break;
                    }
                }

                foreach (ListItem x in lstCountry.Items)
                {

                    if (x.Value == _selectedCountryKey.ToString())
                    {
                        int index = lstCountry.Items.IndexOf(x);
                        lstCountry.BeginUpdate();
                        // Selecting the country raises lstCountry_SelectedIndexChanged, which
                        // calls RefreshListView.
                        lstCountry.SelectedIndex = index;
                        lstCountry.EndUpdate();
                        break;
                    }
                }

            }

            // These lines fall back to the first entry when no saved key matched. Every zone in
            // the box comes from at least one type, so a zone taken from the data always has one
            // or more countries.
            if (lstZone.SelectedIndex == -1) lstZone.SelectedIndex = 0;
            if (lstCountry.SelectedIndex == -1) lstCountry.SelectedIndex = 0;
        }

        /// <summary>
        /// The event is on the shared Controller instance, so UnhookEvents on close must balance
        /// this call.
        /// </summary>
        private void HookEvents()
        {
            Controller.Instance.GetItemTypeListCompleted += new Controller.ControlNotifyDelegate(GetItemTypeListCompleted);
        }

        /// <summary>
        /// Only types matching both selected keys are shown. EndUpdate sits in finally so the list
        /// resumes painting even if reading a selection throws.
        /// </summary>
        private void RefreshListView()
        {
            bool vHasCategory = false;
            lvItemTypes.BeginUpdate();
            try
            {
                ListItem zone = lstZone.SelectedItem as ListItem;
                ListItem country = lstCountry.SelectedItem as ListItem;
                int vZoneKey = Convert.ToInt32(zone.Value);
                int vCountryKey = Convert.ToInt32(country.Value);

                lvItemTypes.Items.Clear();

                foreach (ItemType rItemType in _itemTypes)
                {

                    if (rItemType.ZoneKey != vZoneKey || rItemType.CountryKey != vCountryKey) continue;
                    if (rItemType.GroupMnemonics) vHasCategory = true;
                    OLVListItem item = new OLVListItem(rItemType);
                    item.Tag = rItemType;
                    item.Text = rItemType.Name;
                    // Image indexes follow the order the images are added in
                    // ItemTypeForm_Load: 0 simple, 1 indemnity, 2 indemnity plus biometric,
                    // 3 biometric. Reordering those Add calls changes which icon each type shows.
                    if (rItemType.IndemnityType != IndemnityType.NoIndemnity && rItemType.IsBiometric) item.ImageIndex = 2;
                    else if (rItemType.IsBiometric) item.ImageIndex = 3;
                    else if (rItemType.IndemnityType != IndemnityType.NoIndemnity) item.ImageIndex = 1;
                    else item.ImageIndex = 0;
                    lvItemTypes.Items.Add(item);

                }
            }
            finally
            {
                lvItemTypes.EndUpdate();
            }

            // If any shown type has GroupMnemonics, the list is grouped and sorted by the category
            // column and that column is shown. Otherwise it is sorted by name.
            if(vHasCategory)
            {
                lvItemTypes.ShowGroups = true;
                colCategory.IsVisible = true;
                lvItemTypes.Sort(colCategory, SortOrder.Ascending);
            }
            else
            {
                lvItemTypes.ShowGroups = false;
                colCategory.IsVisible = false;
                lvItemTypes.Sort(colName, SortOrder.Ascending);
            }

            // Selecting and focusing the first row lets Enter choose it at once.
            if (lvItemTypes.Items.Count > 0)
            {
                lvItemTypes.SelectedIndex = 0;
                lvItemTypes.Focus();
            }
        }

        /// <summary>
        /// Removing a new delegate instance still works because delegates compare equal by target
        /// and method.
        /// </summary>
        private void UnhookEvents()
        {
            Controller.Instance.GetItemTypeListCompleted -= new Controller.ControlNotifyDelegate(GetItemTypeListCompleted);
        }

        #region Form Events

        /// <summary>
        /// The images must be added before any rows are built, since RefreshListView assigns rows
        /// by image index.
        /// </summary>
        private void ItemTypeForm_Load(object sender, EventArgs e)
        {
            ilItemTypes.Images.Add(Properties.Resources.item_16_simple);
            ilItemTypes.Images.Add(Properties.Resources.item_16_indem);
            ilItemTypes.Images.Add(Properties.Resources.item_16_indem_bio);
            ilItemTypes.Images.Add(Properties.Resources.item_16_bio);
            imgIndicator.Visible = true;
            lblItemTypeHeader.Text = "Loading Items...";

            // The command panel with the Close button is shown only in View mode.
            if (this.FormMode == FormMode.View)
            {
                pnlCommand.Visible = true;
            }
            else
            {
                pnlCommand.Visible = false;
            }
            // This lets the loading text and indicator paint before the asynchronous request
            // starts.
            Application.DoEvents();

            HookEvents();
           
            Controller.Instance.GetItemTypeListAsync(_request);
        }

        private void ItemTypeForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            UnhookEvents();
        }

        /// <summary>
        /// View mode only browses, so nothing is returned. Otherwise the focused row's type and its
        /// zone and country keys are stored, and setting DialogResult to OK closes a form shown as
        /// a dialog.
        /// </summary>
        private void DoSelectItemType()
        {
            if (this.FormMode == FormMode.View) return;
            if (lvItemTypes.FocusedItem != null)
            {
                _itemType = lvItemTypes.FocusedItem.Tag as ItemType;
                SelectedZoneKey = _itemType.ZoneKey;
                SelectedCountryKey = _itemType.CountryKey;
                DialogResult = DialogResult.OK;
            }
            else
            {
                _itemType = null;
            }
        }
        /// <summary>
        /// Escape sets DialogResult to Cancel and leaves _itemType unchanged.
        /// </summary>
        private void lvItemTypes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                DoSelectItemType();
            }
            else if(e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        private void lvItemTypes_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DoSelectItemType();
            
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion




        /// <summary>
        /// This ignores changes raised while either box lacks a selection, such as during the first
        /// fill. Otherwise the countries are refilled for the new zone key.
        /// </summary>
        private void lstZone_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstZone.SelectedItem == null || lstCountry.SelectedItem == null) return;
            ListItem zone = lstZone.SelectedItem as ListItem;
            ListItem country = lstCountry.SelectedItem as ListItem;


            PopulateDropdowns(false,Convert.ToInt32(zone.Value) );
            RefreshListView();
        }

        /// <summary>
        /// The zone stays as it is; only the rows are filtered again.
        /// </summary>
        private void lstCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshListView();
        }
    }
}
