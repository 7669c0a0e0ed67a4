/*
 * Shows the item type groups loaded from SdLib and either hands the chosen group back to the
 * caller or, in View mode, lets the user edit groups. On load, LoadItemTypeGroups fills the list
 * view and stores each group in its row's Tag. The pick, edit, view, hover and selection handlers
 * all read the group back from that Tag. A right-click enables the context menu items by
 * permission before showing the menu. Each add, edit or delete rebuilds the whole list from the
 * rows and saves it through SaveList. _itemTypeGroup holds the group most recently taken from the
 * focused or selected row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using LorraVan.Components;
using LorraVan.SDLib;

namespace LorraVan.Enterprise.Forms
{
	/// <summary>
	/// Summary description for ItemTypeGroupListForm.
	/// </summary>
	public class ItemTypeGroupListForm : BaseForm
	{
		private LorraVan.Components.ObjectListView lvItemTypeGroups;
		private LorraVan.Components.GradientGlassPanel gradientGlassPanel1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label lblItemTypeHeader;
		private System.Windows.Forms.Panel pnlCommand;
		private System.Windows.Forms.PictureBox imgIndicator;
		private System.Windows.Forms.Button btnClose;

		private System.Windows.Forms.ContextMenuStrip popupMaintainGroups;
		private System.Windows.Forms.ToolStripMenuItem itmEditItemGroup;
		private System.Windows.Forms.ToolStripMenuItem itmAddItemGroup;
		private LorraVan.Components.OLVColumn colGroupName;
    private LorraVan.Components.OLVColumn colCount;
		private System.Windows.Forms.ToolStripMenuItem itmDeleteItemGroup;
    private LorraVan.Components.OLVColumn colUserGroup;
    private LorraVan.Components.OLVColumn colLocked;
    private ToolStripMenuItem itmViewItemGroup;
    private Splitter splitter1;
    private RichTextBox txtDescription;
		/// <summary>
		/// Holds the group object taken from a row's Tag, not the copy given to an editor. It is
		/// set by selection changes, picking, editing and viewing, and is cleared when a pick
		/// happens with no focused item.
		/// </summary>
		private LorraVan.SDLib.ItemTypeGroup _itemTypeGroup = null;
		public ItemTypeGroup ItemTypeGroup 
		{ 
			get
			{
				return this._itemTypeGroup; 
			}
		}

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ItemTypeGroupListForm()
		{
			// Required designer support.
			this.InitializeComponent();
		}
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private bool CanViewItemGroup(LorraVan.Components.OLVListItem aListViewItem)
		{
      // Viewing needs a row under the cursor, a current user, and that user not being a
      // ForceGroupUser.
      return ((aListViewItem != null) && (SdLib.Instance.CurrentUser != null) && (!SdLib.Instance.CurrentUser.ForceGroupUser) ? true : false);
		}

		private bool CanAddItemGroup()
		{
      // Adding does not depend on the clicked row, only on the current user not being a
      // ForceGroupUser.
      return (!SdLib.Instance.CurrentUser.ForceGroupUser ? true : false);
		}

		private bool CanEditItemGroup(LorraVan.Components.OLVListItem aListViewItem)
		{
			// Editing is allowed only for user groups (UserGroup true) and only when exactly one
			// row is selected.
			bool userGroup = false;
      if (aListViewItem != null)
        userGroup = (aListViewItem.Tag as ItemTypeGroup).UserGroup;
      
			return (((aListViewItem != null) && (userGroup == true) && (this.lvItemTypeGroups.SelectedItems.Count == 1)) ? true : false);
		}

		private bool CanDeleteItemGroup(LorraVan.Components.OLVListItem aListViewItem)
		{
      // Uses the same rule as editing: a single selected row whose group is a user group.
      bool userGroup = false;
      if (aListViewItem != null)
        userGroup = (aListViewItem.Tag as ItemTypeGroup).UserGroup;

      return (((aListViewItem != null) && (userGroup == true) && (this.lvItemTypeGroups.SelectedItems.Count == 1)) ? true : false);
		}



		private void lvItemTypeGroups_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				// GetItemAt returns null when the click lands on empty space, which disables every
				// item-dependent menu entry.
				LorraVan.Components.OLVListItem item = this.lvItemTypeGroups.GetItemAt(e.X, e.Y) as LorraVan.Components.OLVListItem;
				this.itmViewItemGroup.Enabled = this.CanViewItemGroup(item);
        this.itmAddItemGroup.Enabled = this.CanAddItemGroup();
				this.itmEditItemGroup.Enabled = this.CanEditItemGroup(item);
        this.itmDeleteItemGroup.Enabled = this.CanDeleteItemGroup(item);
				// The mouse position is relative to the list view, so it is converted to screen
				// coordinates for the popup.
				this.popupMaintainGroups.Show(this.lvItemTypeGroups.PointToScreen(new Point(e.X, e.Y)));
			}
		}
 
		private void PopulateListViewItem(LorraVan.Components.OLVListItem aItem, ItemTypeGroup aItemTypeGroup)
		{
			// Clearing first lets EditItemGroup repopulate an existing row without appending extra
			// cells. The cells are added in column order: User Group, Locked, count.
			aItem.SubItems.Clear();
			aItem.Text = aItemTypeGroup.Name;
			if (aItemTypeGroup.UserGroup)
				aItem.SubItems.Add("Yes");
			else
				aItem.SubItems.Add("No");
      if (aItemTypeGroup.Locked)
        aItem.SubItems.Add("Yes");
      else
        aItem.SubItems.Add("No");
			aItem.SubItems.Add(aItemTypeGroup.ItemCount.ToString());
 			// Every other handler reads the group back from Tag, so each row must carry its group.
 			aItem.Tag = aItemTypeGroup;
		}

		private void LoadItemTypeGroups()
		{
			LorraVan.SDLib.ItemTypeGroupList list = LorraVan.SDLib.SdLib.Instance.GetItemTypeGroups();
			// BeginUpdate suspends redrawing while rows are added, and the finally block makes
			// sure EndUpdate runs even if adding a row throws.
			this.lvItemTypeGroups.BeginUpdate();
			try
			{
				this.lvItemTypeGroups.Items.Clear();
                // This flag becomes true as soon as any group with UserGroup false is found.
                bool vNonUserGroupFound = false;
                // First pass: note whether at least one non-user group exists before anything is
                // filtered.
                foreach (ItemTypeGroup g in list)
                {
                    if (!g.UserGroup)
                    {
                        vNonUserGroupFound = true;
                        break;
                    }
                }
                
                foreach (ItemTypeGroup g in list)
				{
                    // User groups are hidden only for a ForceGroupUser and only if some non-user
                    // group exists. For example, with A (user) and B (non-user), a forced user
                    // sees only B. If every group is a user group, all of them are shown.
                    if ((SdLib.Instance.CurrentUser.ForceGroupUser && vNonUserGroupFound) && g.UserGroup)
                        continue;

					OLVListItem item = new OLVListItem(g);
					this.PopulateListViewItem(item, g);
					this.lvItemTypeGroups.Items.Add(item);
				}
			
			}
			finally
			{
				this.lvItemTypeGroups.EndUpdate();
			}
		}

		private void DoSelectItemTypeGroup()
		{
			// In View mode a double-click edits rather than picks, so picking does nothing here.
			if (this.FormMode == Forms.FormMode.View)
				return;

			if (this.lvItemTypeGroups.FocusedItem != null)
			{
				this._itemTypeGroup = this.lvItemTypeGroups.FocusedItem.Tag as ItemTypeGroup;
				// Setting DialogResult on a modally shown form closes it. The caller can then read
				// ItemTypeGroup.
				this.DialogResult = DialogResult.OK;
			}
			else
			{
				this._itemTypeGroup = null;
			}
		}

		private void ItemTypeGroupListForm_Load(object sender, System.EventArgs e)
		{
			if (DesignMode)
				return;

			this.LoadItemTypeGroups();
		}

		private void lvItemTypeGroups_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (this.FormMode == Forms.FormMode.View)
				this.EditItemGroup();
			else
				this.DoSelectItemTypeGroup();
		}

		private void EditItemGroup()
		{
			if (this.lvItemTypeGroups.FocusedItem != null)
			{
				this._itemTypeGroup = this.lvItemTypeGroups.FocusedItem.Tag as ItemTypeGroup;
                // Non-user groups are not editable, but _itemTypeGroup has already been set to the
                // group.
                if (!_itemTypeGroup.UserGroup)
                    return;

				// The editor works on a copy made with Assign, so the row keeps the original
				// unless the edit is confirmed.
				ItemTypeGroup itemTypeGroup = new ItemTypeGroup();
				itemTypeGroup.Assign(this._itemTypeGroup);
				if (Controller.Instance.EditItemTypeGroup(this, itemTypeGroup))
				{
					// update the list
					foreach (OLVListItem item in this.lvItemTypeGroups.Items)
					{
						// Rows are matched by Identifier, so each row whose group has the edited
						// group's identifier is refreshed with the copy.
						if ((item.Tag as ItemTypeGroup).Identifier == itemTypeGroup.Identifier)
						{
							this.PopulateListViewItem(item, itemTypeGroup);
							item.Tag = itemTypeGroup;
						}
					}
					// Saving writes every row's group, not just the edited one.
					this.SaveList();
				}
			}
		}
		private void ViewItemGroup()
		{
			if (this.lvItemTypeGroups.FocusedItem != null)
			{
				this._itemTypeGroup = this.lvItemTypeGroups.FocusedItem.Tag as ItemTypeGroup;
					// Viewing also receives a copy, so nothing shown in the viewer can change the
					// row's group.
					ItemTypeGroup itemTypeGroup = new ItemTypeGroup();
				itemTypeGroup.Assign(this._itemTypeGroup);
				Controller.Instance.ViewItemTypeGroup(this, itemTypeGroup);
			}
		}

		private void AddItemGroup()
		{
			ItemTypeGroup itemTypeGroup = Controller.Instance.AddItemTypeGroup(this);
			// Only a non-null result from the controller is added as a new row and saved.
			if (itemTypeGroup != null)
			{
				OLVListItem lvitem = new OLVListItem(itemTypeGroup);
				this.PopulateListViewItem(lvitem, itemTypeGroup);
				this.lvItemTypeGroups.Items.Add(lvitem);
				this.SaveList();
			}
		}
		private void DeleteItemGroup()
		{
			if (this.lvItemTypeGroups.FocusedItem != null)
			{
				// Removes the focused row without confirmation. Saving the list afterwards is what
				// drops the group from storage.
				this.lvItemTypeGroups.Items.Remove(this.lvItemTypeGroups.FocusedItem);
				this.SaveList();
			}
		}

		private void itmEditItemGroup_Click(object sender, System.EventArgs e)
		{
			this.EditItemGroup();
		}

		private void itmAddItemGroup_Click(object sender, System.EventArgs e)
		{
			this.AddItemGroup();
		}
		
		private void SaveList()
		{
			// The saved list is built only from rows currently in the list view, in their
			// displayed order.
			ItemTypeGroupList list = new ItemTypeGroupList();
			foreach (OLVListItem item in this.lvItemTypeGroups.Items)
			{
				list.Add(item.Tag as ItemTypeGroup);
			}
			LorraVan.SDLib.SdLib.Instance.SaveItemTypoeGroupList(list);
		}

		private void itmDeleteItemGroup_Click(object sender, System.EventArgs e)
		{
			this.DeleteItemGroup();
		}

		private void itmViewItemGroup_Click(object sender, System.EventArgs e)
		{
			this.ViewItemGroup();
		}

		private void lvItemTypeGroups_ItemMouseHover(object sender, System.Windows.Forms.ListViewItemMouseHoverEventArgs e)
		{
			if (e.Item == null)
				return;
			ItemTypeGroup itemTypeGroup = e.Item.Tag as ItemTypeGroup;
			if (itemTypeGroup == null)
				return;
			// The tooltip is set when the pointer hovers over a row, and it shows because the list
			// view has ShowItemToolTips enabled.
			e.Item.ToolTipText = itemTypeGroup.Description;
 
		}

      private void lvItemTypeGroups_SelectedIndexChanged(object sender, EventArgs e)
      {
          // When the selection is cleared, both _itemTypeGroup and the description box keep their
          // previous values.
          if (lvItemTypeGroups.SelectedItem != null)
          {
              _itemTypeGroup = lvItemTypeGroups.SelectedItem.Tag as LorraVan.SDLib.ItemTypeGroup;
              this.txtDescription.Text = _itemTypeGroup.Description;
          }

      }
    
      /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container owns the context menu and the gradient panel, so disposing
			// it frees them. This happens only when called with disposing true.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.pnlCommand = new System.Windows.Forms.Panel();
            this.imgIndicator = new System.Windows.Forms.PictureBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.popupMaintainGroups = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.itmAddItemGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.itmEditItemGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.itmDeleteItemGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.itmViewItemGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.lvItemTypeGroups = new LorraVan.Components.ObjectListView();
            this.colGroupName = new LorraVan.Components.OLVColumn();
            this.colUserGroup = new LorraVan.Components.OLVColumn();
            this.colLocked = new LorraVan.Components.OLVColumn();
            this.colCount = new LorraVan.Components.OLVColumn();
            this.gradientGlassPanel1 = new LorraVan.Components.GradientGlassPanel(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblItemTypeHeader = new System.Windows.Forms.Label();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.txtDescription = new System.Windows.Forms.RichTextBox();
            this.pnlCommand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgIndicator)).BeginInit();
            this.popupMaintainGroups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvItemTypeGroups)).BeginInit();
            this.gradientGlassPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCommand
            // 
            this.pnlCommand.Controls.Add(this.imgIndicator);
            this.pnlCommand.Controls.Add(this.btnClose);
            this.pnlCommand.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCommand.Location = new System.Drawing.Point(0, 379);
            this.pnlCommand.Name = "pnlCommand";
            this.pnlCommand.Size = new System.Drawing.Size(509, 30);
            this.pnlCommand.TabIndex = 78;
            // 
            // imgIndicator
            // 
            this.imgIndicator.Image = global::LorraVan.Enterprise.Properties.Resources.indicator;
            this.imgIndicator.Location = new System.Drawing.Point(6, 7);
            this.imgIndicator.Name = "imgIndicator";
            this.imgIndicator.Size = new System.Drawing.Size(16, 16);
            this.imgIndicator.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgIndicator.TabIndex = 1;
            this.imgIndicator.TabStop = false;
            this.imgIndicator.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(422, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // popupMaintainGroups
            // 
            this.popupMaintainGroups.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itmAddItemGroup,
            this.itmEditItemGroup,
            this.itmDeleteItemGroup,
            this.itmViewItemGroup});
            this.popupMaintainGroups.Name = "popupViewRequests";
            this.popupMaintainGroups.Size = new System.Drawing.Size(174, 92);
            // 
            // itmAddItemGroup
            // 
            this.itmAddItemGroup.Image = global::LorraVan.Enterprise.Properties.Resources.AddGreen_16pix;
            this.itmAddItemGroup.Name = "itmAddItemGroup";
            this.itmAddItemGroup.Size = new System.Drawing.Size(173, 22);
            this.itmAddItemGroup.Text = "Add Item Group";
            this.itmAddItemGroup.Click += new System.EventHandler(this.itmAddItemGroup_Click);
            // 
            // itmEditItemGroup
            // 
            this.itmEditItemGroup.Image = global::LorraVan.Enterprise.Properties.Resources.EditBlue_16pix;
            this.itmEditItemGroup.Name = "itmEditItemGroup";
            this.itmEditItemGroup.Size = new System.Drawing.Size(173, 22);
            this.itmEditItemGroup.Text = "Edit Item Group";
            this.itmEditItemGroup.Click += new System.EventHandler(this.itmEditItemGroup_Click);
            // 
            // itmDeleteItemGroup
            // 
            this.itmDeleteItemGroup.Image = global::LorraVan.Enterprise.Properties.Resources.RemoveRed_16pix;
            this.itmDeleteItemGroup.Name = "itmDeleteItemGroup";
            this.itmDeleteItemGroup.Size = new System.Drawing.Size(173, 22);
            this.itmDeleteItemGroup.Text = "Delete Item Group";
            this.itmDeleteItemGroup.Click += new System.EventHandler(this.itmDeleteItemGroup_Click);
            // 
            // itmViewItemGroup
            // 
            this.itmViewItemGroup.Name = "itmViewItemGroup";
            this.itmViewItemGroup.Size = new System.Drawing.Size(173, 22);
            this.itmViewItemGroup.Text = "View Item Group";
            this.itmViewItemGroup.Click += new System.EventHandler(this.itmViewItemGroup_Click);
            // 
            // lvItemTypeGroups
            // 
            this.lvItemTypeGroups.AllColumns.Add(this.colGroupName);
            this.lvItemTypeGroups.AllColumns.Add(this.colUserGroup);
            this.lvItemTypeGroups.AllColumns.Add(this.colLocked);
            this.lvItemTypeGroups.AllColumns.Add(this.colCount);
            this.lvItemTypeGroups.AlternateRowBackColor = System.Drawing.Color.Empty;
            this.lvItemTypeGroups.AlwaysGroupByColumn = null;
            this.lvItemTypeGroups.AlwaysGroupBySortOrder = System.Windows.Forms.SortOrder.None;
            this.lvItemTypeGroups.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colGroupName,
            this.colUserGroup,
            this.colLocked,
            this.colCount});
            this.lvItemTypeGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvItemTypeGroups.EmptyListMsg = "No Item Type Groups found.";
            this.lvItemTypeGroups.FullRowSelect = true;
            this.lvItemTypeGroups.HideSelection = false;
            this.lvItemTypeGroups.HighlightBackgroundColor = System.Drawing.Color.Empty;
            this.lvItemTypeGroups.HighlightForegroundColor = System.Drawing.Color.Empty;
            this.lvItemTypeGroups.LastSortColumn = null;
            this.lvItemTypeGroups.LastSortOrder = System.Windows.Forms.SortOrder.Descending;
            this.lvItemTypeGroups.Location = new System.Drawing.Point(0, 27);
            this.lvItemTypeGroups.MultiSelect = false;
            this.lvItemTypeGroups.Name = "lvItemTypeGroups";
            this.lvItemTypeGroups.SelectColumnsMenuStaysOpen = false;
            this.lvItemTypeGroups.SelectColumnsOnRightClick = false;
            this.lvItemTypeGroups.ShowGroupMenuItem = false;
            this.lvItemTypeGroups.ShowGroups = false;
            this.lvItemTypeGroups.ShowItemToolTips = true;
            this.lvItemTypeGroups.Size = new System.Drawing.Size(509, 352);
            this.lvItemTypeGroups.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvItemTypeGroups.TabIndex = 77;
            this.lvItemTypeGroups.UseCompatibleStateImageBehavior = false;
            this.lvItemTypeGroups.View = System.Windows.Forms.View.Details;
            this.lvItemTypeGroups.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvItemTypeGroups_MouseDoubleClick);
            this.lvItemTypeGroups.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvItemTypeGroups_MouseUp);
            this.lvItemTypeGroups.SelectedIndexChanged += new System.EventHandler(this.lvItemTypeGroups_SelectedIndexChanged);
            this.lvItemTypeGroups.ItemMouseHover += new System.Windows.Forms.ListViewItemMouseHoverEventHandler(this.lvItemTypeGroups_ItemMouseHover);
            // 
            // colGroupName
            // 
            this.colGroupName.AspectName = "Name";
            this.colGroupName.ExportColumn = true;
            this.colGroupName.ExportPreFix = null;
            this.colGroupName.Text = "Name";
            this.colGroupName.Width = 289;
            // 
            // colUserGroup
            // 
            this.colUserGroup.AspectName = "UserGroup";
            this.colUserGroup.ExportColumn = true;
            this.colUserGroup.ExportPreFix = null;
            this.colUserGroup.Text = "User Group";
            this.colUserGroup.Width = 73;
            // 
            // colLocked
            // 
            this.colLocked.AspectName = "Locked";
            this.colLocked.ExportColumn = true;
            this.colLocked.ExportPreFix = null;
            this.colLocked.Text = "Locked";
            // 
            // colCount
            // 
            this.colCount.AspectName = "ItemCount";
            this.colCount.ExportColumn = true;
            this.colCount.ExportPreFix = null;
            this.colCount.Text = "# Item Type";
            this.colCount.Width = 80;
            // 
            // gradientGlassPanel1
            // 
            this.gradientGlassPanel1.BorderBottom = 1;
            this.gradientGlassPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.gradientGlassPanel1.BorderLeft = 1;
            this.gradientGlassPanel1.BorderRight = 1;
            this.gradientGlassPanel1.BorderTop = 1;
            this.gradientGlassPanel1.Controls.Add(this.pictureBox1);
            this.gradientGlassPanel1.Controls.Add(this.lblItemTypeHeader);
            this.gradientGlassPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gradientGlassPanel1.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.gradientGlassPanel1.GlassEffect = false;
            this.gradientGlassPanel1.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gradientGlassPanel1.Location = new System.Drawing.Point(0, 0);
            this.gradientGlassPanel1.Name = "gradientGlassPanel1";
            this.gradientGlassPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.gradientGlassPanel1.Size = new System.Drawing.Size(509, 27);
            this.gradientGlassPanel1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.gradientGlassPanel1.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.gradientGlassPanel1.TabIndex = 79;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::LorraVan.Enterprise.Properties.Resources.itemgroup_16_simple;
            this.pictureBox1.Location = new System.Drawing.Point(487, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // lblItemTypeHeader
            // 
            this.lblItemTypeHeader.AutoSize = true;
            this.lblItemTypeHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblItemTypeHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemTypeHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.lblItemTypeHeader.Location = new System.Drawing.Point(4, 6);
            this.lblItemTypeHeader.Name = "lblItemTypeHeader";
            this.lblItemTypeHeader.Size = new System.Drawing.Size(233, 13);
            this.lblItemTypeHeader.TabIndex = 0;
            this.lblItemTypeHeader.Text = "Select an Item Type Group from the List";
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 309);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(509, 3);
            this.splitter1.TabIndex = 81;
            this.splitter1.TabStop = false;
            // 
            // txtDescription
            // 
            this.txtDescription.BackColor = System.Drawing.SystemColors.Info;
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtDescription.Location = new System.Drawing.Point(0, 312);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = true;
            this.txtDescription.Size = new System.Drawing.Size(509, 67);
            this.txtDescription.TabIndex = 82;
            this.txtDescription.Text = global::LorraVan.Enterprise.Properties.Resources.String;
            // 
            // ItemTypeGroupListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(509, 409);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lvItemTypeGroups);
            this.Controls.Add(this.gradientGlassPanel1);
            this.Controls.Add(this.pnlCommand);
            this.Name = "ItemTypeGroupListForm";
            this.Text = "Item Type Group List";
            this.Load += new System.EventHandler(this.ItemTypeGroupListForm_Load);
            this.pnlCommand.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgIndicator)).EndInit();
            this.popupMaintainGroups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvItemTypeGroups)).EndInit();
            this.gradientGlassPanel1.ResumeLayout(false);
            this.gradientGlassPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

    
		}
		#endregion

	}
}
