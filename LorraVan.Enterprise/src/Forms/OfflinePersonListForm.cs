/*
 * Lists persons stored for offline use and lets the user remove one or start a new request from
 * one. LoadPersonsAndBind keeps the full stored records in vPersons but binds only their Person
 * parts to the list view. It runs on Load, on Refresh and after each removal. The context-menu
 * handlers act on the focused row and map it back to a stored record by Identifier.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using LorraVan.Enterprise.Support;
using LorraVan.Integration;
using LorraVan.SDLib;
using LorraVan.Components;

namespace LorraVan.Enterprise.Forms
{
    /// <summary>
    /// Used to list and remove persons stored for offline use
    /// </summary>
    public class OfflinePersonListForm : BaseForm
    {
        private DataListView lvPerson;
        private OLVColumn colSurname;
        private OLVColumn colFirstName;
        private OLVColumn colIdNumber;
        private OLVColumn colDateOfBirth;
        private OLVColumn colKnownAs;
        private OLVColumn colPassport;
        private OLVColumn colRequestKey;
        private OLVColumn colRemoteGroup;

        /// <summary>
        /// Full records from the latest load, which the menu handlers search by Identifier to reach
        /// the item types the grid does not show; null until the first load.
        /// </summary>
        List<OfflinePersonExt> vPersons = null;
        #region Construnction / Initialization
        public OfflinePersonListForm()
        {
            InitializeComponent();
        }

        private void OfflinePersonListForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            LoadPersonsAndBind();
        }
        #endregion

        #region Data Load and Bind
        private void LoadPersonsAndBind()
        {
            using (new Support.CursorHandler())
            {

                // Replaces vPersons on every load, so the lookup list always matches the rows just
                // bound.
                vPersons = SdLib.Instance.LoadAllOfflinePerson();
                List<IPerson> vList = new List<IPerson>();
                foreach (OfflinePersonExt aRequest in vPersons)
                    vList.Add(aRequest.Person);

                bindingRequestList.DataSource = vList;
                // Passing false tells the list view that only the data changed, not the bound
                // type's schema.
                bindingRequestList.ResetBindings(false);
            }
        }
        #endregion

        #region Event handlers
        private void lvPerson_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                OLVListItem aListItemUnderMouse = lvPerson.GetItemAt(e.X, e.Y) as OLVListItem;

                // Both items need a row under the pointer and exactly one selected row; on empty
                // space or with several rows selected, the menu still opens but with both items
                // disabled.
                itmNewRequestFromPerson.Enabled = (aListItemUnderMouse != null && lvPerson.SelectedItems.Count == 1);
                itmRemovePerson.Enabled = (aListItemUnderMouse != null && lvPerson.SelectedItems.Count == 1);

                // Focusing the clicked row matters because both menu handlers act on FocusedItem,
                // not on the selection.
                if (aListItemUnderMouse != null)
                    aListItemUnderMouse.Focused = true;

                popupOfflinePerson.Show(lvPerson.PointToScreen(new Point(e.X, e.Y)));
            }
        }

        private void itmRemovePerson_Click(object sender, EventArgs e)
        {
            OLVListItem aListItem = lvPerson.FocusedItem as OLVListItem;
            if (aListItem == null)
                return;

            // The row object is the bound Person part of a stored record, read here as an
            // OfflinePerson for its Identifier.
            OfflinePerson aPerson = aListItem.RowObject as OfflinePerson;
            SdLib.Instance.RemoveOfflinePerson(aPerson.Identifier);

            // Reloads from storage instead of dropping the row locally, so both vPersons and the
            // grid reflect the removal.
            LoadPersonsAndBind();
        }     

        private void itmNewRequestFromPerson_Click(object sender, EventArgs e)
        {
            OLVListItem aListItem;
            OfflinePersonExt aFullPerson;

            aListItem = lvPerson.FocusedItem as OLVListItem;
            if (aListItem == null)
                return;

            OfflinePerson vOfflinePerson = aListItem.RowObject as OfflinePerson;
            // Matches the row back to its full stored record by Identifier; if no record matches,
            // the next line returns without starting a request.
            aFullPerson = vPersons.Find(c => c.Person.Identifier == vOfflinePerson.Identifier);

            if (aFullPerson == null) return;

            List<IItemType> tmpList = new List<IItemType>();

            // Each stored item type is passed on as IItemType; if the list is empty, the request
            // is still started with no item types.
            foreach (OfflineItemType item in aFullPerson.ItemTypeList)
            {
                tmpList.Add(item as IItemType);
            }
            Controller.Instance.NewRequest(aFullPerson.Person, tmpList);
        }

        private void lblRefresh_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LoadPersonsAndBind();
        }
        #endregion

        #region Auto-Generated Code



        private BindingSource bindingRequestList;

        private GradientGlassPanel pnlHeading;
        private PictureBox imgHeader;
        private Label lblRequests;
    

        private ContextMenuStrip popupOfflinePerson;
        private ToolStripMenuItem itmNewRequestFromPerson;
        private ToolStripMenuItem itmRemovePerson;
        private ToolStripSeparator toolStripSeparator1;
        private LinkLabel lblRefresh;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingRequestList = new System.Windows.Forms.BindingSource(this.components);
            this.popupOfflinePerson = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.itmNewRequestFromPerson = new System.Windows.Forms.ToolStripMenuItem();
            this.itmRemovePerson = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.lvPerson = new LorraVan.Components.DataListView();
            this.colSurname = new LorraVan.Components.OLVColumn();
            this.colFirstName = new LorraVan.Components.OLVColumn();
            this.colIdNumber = new LorraVan.Components.OLVColumn();
            this.colDateOfBirth = new LorraVan.Components.OLVColumn();
            this.colKnownAs = new LorraVan.Components.OLVColumn();
            this.colPassport = new LorraVan.Components.OLVColumn();
            this.colRequestKey = new LorraVan.Components.OLVColumn();
            this.colRemoteGroup = new LorraVan.Components.OLVColumn();
            this.pnlHeading = new LorraVan.Components.GradientGlassPanel(this.components);
            this.lblRefresh = new System.Windows.Forms.LinkLabel();
            this.imgHeader = new System.Windows.Forms.PictureBox();
            this.lblRequests = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bindingRequestList)).BeginInit();
            this.popupOfflinePerson.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvPerson)).BeginInit();
            this.pnlHeading.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgHeader)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingRequestList
            // 
            this.bindingRequestList.DataSource = typeof(LorraVan.Integration.IPerson);
            // 
            // popupOfflinePerson
            // 
            this.popupOfflinePerson.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itmNewRequestFromPerson,
            this.itmRemovePerson,
            this.toolStripSeparator1});
            this.popupOfflinePerson.Name = "popupViewRequests";
            this.popupOfflinePerson.Size = new System.Drawing.Size(212, 76);
            this.popupOfflinePerson.Text = "`";
            // 
            // itmNewRequestFromPerson
            // 
            this.itmNewRequestFromPerson.Image = global::LorraVan.Enterprise.Properties.Resources.viewxml_16;
            this.itmNewRequestFromPerson.Name = "itmNewRequestFromPerson";
            this.itmNewRequestFromPerson.Size = new System.Drawing.Size(211, 22);
            this.itmNewRequestFromPerson.Text = "New Request from Person";
            this.itmNewRequestFromPerson.Click += new System.EventHandler(this.itmNewRequestFromPerson_Click);
            // 
            // itmRemovePerson
            // 
            this.itmRemovePerson.Image = global::LorraVan.Enterprise.Properties.Resources.action_16_delete;
            this.itmRemovePerson.Name = "itmRemovePerson";
            this.itmRemovePerson.Size = new System.Drawing.Size(211, 22);
            this.itmRemovePerson.Text = "Remove Stored Person";
            this.itmRemovePerson.Click += new System.EventHandler(this.itmRemovePerson_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(208, 6);
            // 
            // lvPerson
            // 
            this.lvPerson.AllColumns.Add(this.colSurname);
            this.lvPerson.AllColumns.Add(this.colFirstName);
            this.lvPerson.AllColumns.Add(this.colIdNumber);
            this.lvPerson.AllColumns.Add(this.colDateOfBirth);
            this.lvPerson.AllColumns.Add(this.colKnownAs);
            this.lvPerson.AllColumns.Add(this.colPassport);
            this.lvPerson.AllColumns.Add(this.colRequestKey);
            this.lvPerson.AllColumns.Add(this.colRemoteGroup);
            this.lvPerson.AlternateRowBackColor = System.Drawing.Color.Empty;
            this.lvPerson.AlwaysGroupByColumn = null;
            this.lvPerson.AlwaysGroupBySortOrder = System.Windows.Forms.SortOrder.None;
            this.lvPerson.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colSurname,
            this.colFirstName,
            this.colIdNumber,
            this.colDateOfBirth,
            this.colKnownAs,
            this.colPassport,
            this.colRequestKey,
            this.colRemoteGroup});
            this.lvPerson.DataSource = this.bindingRequestList;
            this.lvPerson.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvPerson.FullRowSelect = true;
            this.lvPerson.HideSelection = false;
            this.lvPerson.HighlightBackgroundColor = System.Drawing.Color.Empty;
            this.lvPerson.HighlightForegroundColor = System.Drawing.Color.Empty;
            this.lvPerson.LastSortColumn = this.colSurname;
            this.lvPerson.LastSortOrder = System.Windows.Forms.SortOrder.Descending;
            this.lvPerson.Location = new System.Drawing.Point(0, 27);
            this.lvPerson.Name = "lvPerson";
            this.lvPerson.ShowGroups = false;
            this.lvPerson.ShowImagesOnSubItems = true;
            this.lvPerson.ShowItemCountOnGroups = true;
            this.lvPerson.Size = new System.Drawing.Size(799, 531);
            this.lvPerson.Sorting = System.Windows.Forms.SortOrder.Descending;
            this.lvPerson.TabIndex = 84;
            this.lvPerson.UseCompatibleStateImageBehavior = false;
            this.lvPerson.View = System.Windows.Forms.View.Details;
            this.lvPerson.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvPerson_MouseUp);
            // 
            // colSurname
            // 
            this.colSurname.AspectName = "Surname";
            this.colSurname.ExportColumn = true;
            this.colSurname.ExportPreFix = null;
            this.colSurname.GroupWithItemCountFormat = "{0} ({1}Items)";
            this.colSurname.GroupWithItemCountSingularFormat = "{0} ({1} Item)";
            this.colSurname.Text = "Surname";
            this.colSurname.UseInitialLetterForGroup = true;
            this.colSurname.Width = 120;
            // 
            // colFirstName
            // 
            this.colFirstName.AspectName = "FirstNames";
            this.colFirstName.ExportColumn = true;
            this.colFirstName.ExportPreFix = null;
            this.colFirstName.GroupWithItemCountFormat = "{0} ({1}Items)";
            this.colFirstName.GroupWithItemCountSingularFormat = "{0} ({1}Item)";
            this.colFirstName.Text = "Name";
            this.colFirstName.UseInitialLetterForGroup = true;
            this.colFirstName.Width = 120;
            // 
            // colIdNumber
            // 
            this.colIdNumber.AspectName = "IdNumber";
            this.colIdNumber.ExportColumn = true;
            this.colIdNumber.ExportPreFix = "ID: ";
            this.colIdNumber.GroupWithItemCountFormat = "{0} ({1}Items)";
            this.colIdNumber.GroupWithItemCountSingularFormat = "{0} ({1}Item)";
            this.colIdNumber.Text = "ID Number";
            this.colIdNumber.Width = 120;
            // 
            // colDateOfBirth
            // 
            this.colDateOfBirth.AspectName = "DateOfBirth";
            this.colDateOfBirth.ExportColumn = true;
            this.colDateOfBirth.ExportPreFix = null;
            this.colDateOfBirth.GroupWithItemCountFormat = "{0} ({1}Items)";
            this.colDateOfBirth.GroupWithItemCountSingularFormat = "{0} ({1}Item)";
            this.colDateOfBirth.Text = "Date Of Birth";
            this.colDateOfBirth.Width = 100;
            // 
            // colKnownAs
            // 
            this.colKnownAs.AspectName = "KnownAs";
            this.colKnownAs.ExportColumn = true;
            this.colKnownAs.ExportPreFix = null;
            this.colKnownAs.GroupWithItemCountFormat = "{0} ({1}Items)";
            this.colKnownAs.GroupWithItemCountSingularFormat = "{0} ({1}Item)";
            this.colKnownAs.Text = "Known As";
            this.colKnownAs.Width = 120;
            // 
            // colPassport
            // 
            this.colPassport.AspectName = "Passport";
            this.colPassport.ExportColumn = true;
            this.colPassport.ExportPreFix = null;
            this.colPassport.GroupWithItemCountFormat = "{0} ({1}Items)";
            this.colPassport.GroupWithItemCountSingularFormat = "{0} ({1}Item)";
            this.colPassport.Text = "Passport";
            this.colPassport.Width = 120;
            // 
            // colRequestKey
            // 
            this.colRequestKey.AspectName = "RemoteKey";
            this.colRequestKey.ExportColumn = true;
            this.colRequestKey.ExportPreFix = null;
            this.colRequestKey.GroupWithItemCountFormat = "{0} ({1}Items)";
            this.colRequestKey.GroupWithItemCountSingularFormat = "{0} ({1}Item)";
            this.colRequestKey.Text = "Reference";
            this.colRequestKey.Width = 100;
            // 
            // colRemoteGroup
            // 
            this.colRemoteGroup.AspectName = "RemoteGroup";
            this.colRemoteGroup.ExportColumn = true;
            this.colRemoteGroup.ExportPreFix = null;
            this.colRemoteGroup.GroupWithItemCountFormat = "{0} ({1}Items)";
            this.colRemoteGroup.GroupWithItemCountSingularFormat = "{0} ({1}Item)";
            this.colRemoteGroup.Text = "Group";
            this.colRemoteGroup.Width = 100;
            // 
            // pnlHeading
            // 
            this.pnlHeading.BorderBottom = 1;
            this.pnlHeading.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.pnlHeading.BorderLeft = 1;
            this.pnlHeading.BorderRight = 1;
            this.pnlHeading.BorderTop = 1;
            this.pnlHeading.Controls.Add(this.lblRefresh);
            this.pnlHeading.Controls.Add(this.imgHeader);
            this.pnlHeading.Controls.Add(this.lblRequests);
            this.pnlHeading.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeading.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pnlHeading.GlassEffect = false;
            this.pnlHeading.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlHeading.Location = new System.Drawing.Point(0, 0);
            this.pnlHeading.Name = "pnlHeading";
            this.pnlHeading.Padding = new System.Windows.Forms.Padding(1);
            this.pnlHeading.Size = new System.Drawing.Size(799, 27);
            this.pnlHeading.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.pnlHeading.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.pnlHeading.TabIndex = 85;
            // 
            // lblRefresh
            // 
            this.lblRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRefresh.AutoSize = true;
            this.lblRefresh.BackColor = System.Drawing.Color.Transparent;
            this.lblRefresh.Location = new System.Drawing.Point(734, 8);
            this.lblRefresh.Name = "lblRefresh";
            this.lblRefresh.Size = new System.Drawing.Size(53, 13);
            this.lblRefresh.TabIndex = 2;
            this.lblRefresh.TabStop = true;
            this.lblRefresh.Text = "Refresh...";
            this.lblRefresh.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblRefresh_LinkClicked);
            // 
            // imgHeader
            // 
            this.imgHeader.BackColor = System.Drawing.Color.Transparent;
            this.imgHeader.Image = global::LorraVan.Enterprise.Properties.Resources.customsearch_requests_16;
            this.imgHeader.Location = new System.Drawing.Point(5, 6);
            this.imgHeader.Margin = new System.Windows.Forms.Padding(0);
            this.imgHeader.Name = "imgHeader";
            this.imgHeader.Size = new System.Drawing.Size(16, 16);
            this.imgHeader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgHeader.TabIndex = 0;
            this.imgHeader.TabStop = false;
            // 
            // lblRequests
            // 
            this.lblRequests.AutoSize = true;
            this.lblRequests.BackColor = System.Drawing.Color.Transparent;
            this.lblRequests.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRequests.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.lblRequests.Location = new System.Drawing.Point(30, 8);
            this.lblRequests.Name = "lblRequests";
            this.lblRequests.Size = new System.Drawing.Size(93, 13);
            this.lblRequests.TabIndex = 0;
            this.lblRequests.Text = "Stored Persons";
            // 
            // OfflinePersonListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(799, 558);
            this.Controls.Add(this.lvPerson);
            this.Controls.Add(this.pnlHeading);
            this.Name = "OfflinePersonListForm";
            this.Text = "Offline Person List";
            this.Load += new System.EventHandler(this.OfflinePersonListForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingRequestList)).EndInit();
            this.popupOfflinePerson.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvPerson)).EndInit();
            this.pnlHeading.ResumeLayout(false);
            this.pnlHeading.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgHeader)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
