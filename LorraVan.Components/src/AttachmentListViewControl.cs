/*
 * A Windows Forms user control that lists attachments in a ListView and raises events so the host
 * can react when entries are added, removed, opened or viewed. Each list item keeps its
 * AttachmentObject in Tag. The AttachmentList property is built from those Tags, and assigning it
 * refills the view. Files come in through a multi-select open dialog, while custom entries such as
 * fingerprints come through DoAddCustom, and IconListManager supplies the icons for both. A
 * right-click menu, the Delete and Return keys and double-click all route to the same public add,
 * remove, open and view methods.
 */
using System;
using System.IO;
using System.Drawing;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.ComponentModel.Design;

namespace LorraVan.Components
{
	/// <summary>
	/// Summary description for AttachmentListViewControl.
	/// </summary>
	public class AttachmentListViewControl : System.Windows.Forms.UserControl
	{
		private IconListManager _iconListManager;
		private System.Windows.Forms.ListView viewFiles;
		private System.Windows.Forms.ImageList imageListLarge;
		private System.Windows.Forms.ImageList imageListSmall;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.ContextMenuStrip popupDocuments;
		private System.Windows.Forms.ToolStripMenuItem itemOpenDocument;
		private System.Windows.Forms.ToolStripMenuItem itemRemoveDocument;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
		private ToolStripMenuItem itemAddFingerPrint;
		private ToolStripMenuItem itemAddDocument;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem viewToolStripMenuItem;
		private ToolStripMenuItem itemLargeIcons;
		private ToolStripMenuItem itemSmallIcons;
		private ToolStripMenuItem itemViewFingerImage;
		/// <summary>
		/// Defaults are: not read-only, documents may be attached, fingerprint capture and viewing
		/// are off. These flags only gate context-menu items (ReadOnly also blocks the Delete key);
		/// the public Do and Remove methods do not check them.
		/// </summary>
		private bool _readOnly=false;
		private bool _allowFingerPrintView=false;
		private bool _allowFingerPrintCapture=false;
		private bool _allowAttachDocument=true;
		#region Events
		/// <summary>
		/// Handlers receive a BeforeAddAttachmentEventArgs whose Cancel flag stops the pending add.
		/// </summary>
		public delegate void BeforeAddAttachment(object sender, BeforeAddAttachmentEventArgs e);		
		public event BeforeAddAttachment BeforeAttachmentAdded;
		public delegate void AddAttachment(object sender, AttachmentEventArgs e);		
		public event AddAttachment AttachmentAdded;
		public delegate void RemoveAttachment(object sender, AttachmentEventArgs e);
		public event RemoveAttachment AttachmentRemoved;
		public delegate void OpenAttachment(object sender, AttachmentEventArgs e);
		public event OpenAttachment AttachmentOpened;
		public delegate void ViewAttachment(object sender, AttachmentEventArgs e);
		public event ViewAttachment AttachmentViewed;		
		#endregion
		public AttachmentListViewControl()
		{


			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Syncs the menu check marks with the ListView's starting mode; the designer leaves
			// View at its default, LargeIcon, so Large Icons starts checked.
			if(viewFiles.View==System.Windows.Forms.View.SmallIcon){
				itemSmallIcons.Checked=true;
				itemLargeIcons.Checked=false;
			}else if(viewFiles.View==System.Windows.Forms.View.LargeIcon){
				itemSmallIcons.Checked=false;
				itemLargeIcons.Checked=true;
			}
			// Created only after InitializeComponent, because it needs the two image lists the
			// designer code builds.
			_iconListManager=new IconListManager(imageListSmall,imageListLarge);

		}
		#region Public Functions
		/// <summary>
		/// Builds a single dialog filter from bare extensions. For ["pdf","doc"] the pattern is
		/// "*.pdf;*.doc" and Filter becomes "Supported Files (*.pdf;*.doc)|*.pdf;*.doc". An empty
		/// list gives "Supported Files ()|".
		/// </summary>
		public void SetAllowedExtensions(List<string> aExtList)
		{
			openFileDialog.Filter=string.Empty;
			string separatingChar=string.Empty;
			string filter=string.Empty;
			int index=-1;
			
			foreach(string f in aExtList){
				// index tracks position so only the last extension is left without a trailing ';'.
				index++;
				if(index==aExtList.Count-1)
					separatingChar="";
				else
					separatingChar=";";
				filter+=string.Format("*.{0}{1}",f,separatingChar);
			}
			openFileDialog.Filter=string.Format("Supported Files ({0})|{1}",filter,filter);
			
		}
		/// <summary>
		/// this is used to get/set attachment collection from/to UI
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Category("Appearance")]
		[Browsable(false)]
		public AttachmentList AttachmentList{
			// Builds a new AttachmentList on every read, so changing the returned list does not
			// change the view. A Tag that is not an AttachmentObject is added as null by the 'as'
			// cast.
			get{
				AttachmentList aList=new AttachmentList();
				foreach(ListViewItem l in viewFiles.Items){
					aList.Add(l.Tag as AttachmentObject);
				}
				return aList;
			}
			set{
				// ListView.Clear also removes any columns; a null value leaves the view empty.
				// Filling the view here raises no AttachmentAdded events.
				viewFiles.Clear();
				if(value==null)
					return;
				foreach(AttachmentObject aAttachmentObject in value){
					ListViewItem itemAdded=viewFiles.Items.Add(Path.GetFileName(aAttachmentObject.Filename),_iconListManager.AddFileIcon(aAttachmentObject.Filename));
					
					itemAdded.Tag=aAttachmentObject;
					
				}
			}
		}
		/// <summary>
		/// Removes the first fingerprint entry and raises AttachmentRemoved for it.
		/// </summary>
		public void DeleteFingerprint()
		{
			foreach(ListViewItem item in viewFiles.Items)
			{
				// Fingerprint entries are recognised by Filename matching one of three fixed
				// names, not by AttachmentType.
				if((item.Tag as AttachmentObject).Filename=="FingerPrint" || (item.Tag as AttachmentObject).Filename=="FingerPrintUnVerified" || (item.Tag as AttachmentObject).Filename=="FingerPrintHosted")
				{
				
					// The break right after the removal means at most one entry is removed, and
					// the loop never continues over the changed Items collection.
					viewFiles.Items.Remove(item);
					// The removed ListViewItem object still holds its Tag, so the event can report
					// the AttachmentObject.
					OnRemoveAttachment(this,new AttachmentEventArgs(item.Tag as AttachmentObject));
					break;
				}

			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Category("Behavior")]
		[Browsable(true)]
		public bool AllowFingerPrintView{
			get {return _allowFingerPrintView;}
			set{_allowFingerPrintView=value;}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Category("Behavior")]
		[Browsable(true)]
		public bool AllowFingerPrintCapture{
			get {return _allowFingerPrintCapture;}
			set{_allowFingerPrintCapture=value;}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Category("Behavior")]
		[Browsable(true)]
		public bool AllowAttachDocument{
			get {return _allowAttachDocument ;}
			set{_allowAttachDocument =value;}
		}
		
		/// <summary>
		/// this decides if attachements can be added/modify
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Category("Behavior")]
		[Browsable(true)]
		public bool ReadOnly{
			get {return _readOnly;}
			set{
				_readOnly=value;
				SetReadOnly(value);
			}

		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Category("Appearance")]
		[Browsable(true)]
		public BorderStyle BorderStyle{
			// Forwarded to the inner ListView, which fills the whole control.
			get {return viewFiles .BorderStyle;}
			set{viewFiles .BorderStyle=value;}
		}
		#endregion
		#region Events Wrapper
		/// <summary>
		/// Each wrapper raises its event only when at least one handler is attached.
		/// </summary>
		private void OnBeforeAddAttachement(object sender, BeforeAddAttachmentEventArgs e)
		{
			if(BeforeAttachmentAdded!=null)
				BeforeAttachmentAdded(sender,e);

		}
		private void OnAddAttachment(object sender, AttachmentEventArgs e)
		{
			if(AttachmentAdded!=null)
				AttachmentAdded(sender,e);

		}
		private void OnRemoveAttachment(object sender, AttachmentEventArgs e)
		{
			if(AttachmentRemoved!=null)
				AttachmentRemoved(sender,e);
		}
		private void OnOpenAttachment(object sender, AttachmentEventArgs e)
		{
			if(AttachmentOpened!=null)
				AttachmentOpened(sender,e);
		}
		private void OnViewAttachment(object sender, AttachmentEventArgs e)
		{
			if(AttachmentViewed!=null)
				AttachmentViewed(sender,e);		
		}
		#endregion
		#region Private Functions
		protected void SetReadOnly(bool aValue)
		{
			
		}
		/// <summary>
		/// Compares file names only, case-insensitively, ignoring folders. So C:\a\Report.PDF and
		/// D:\b\report.pdf count as the same attachment. Each call rebuilds AttachmentList from the
		/// view.
		/// </summary>
		protected bool FindAttachment(AttachmentObject aAttachmentObject)
		{
			foreach(AttachmentObject a in AttachmentList){
				if(Path.GetFileName(aAttachmentObject.Filename).ToLower()==Path.GetFileName(a.Filename).ToLower())
					return true;
			}
			return false;
		}
		#endregion
		#region Public Functions
		public void DoAddAttachment()
		{
			// Each selected file is checked for a duplicate name and offered to
			// BeforeAttachmentAdded. It is then added with a system-derived icon, and
			// AttachmentAdded is raised.
			if(openFileDialog.ShowDialog()==DialogResult.OK)
			{
				foreach(string f in openFileDialog.FileNames)
				{ 
					AttachmentObject aAttachmentObject=new AttachmentObject();
					aAttachmentObject.Filename=f;
					aAttachmentObject.AttachmentType=AttachmentType.File;
					if(!FindAttachment(aAttachmentObject)){
						BeforeAddAttachmentEventArgs e=new BeforeAddAttachmentEventArgs(aAttachmentObject);
						OnBeforeAddAttachement(this,e);
						// A cancel returns from the whole method, so any remaining selected files
						// are not processed either.
						if(e.Cancel)
							return;
						ListViewItem itemAdded=viewFiles.Items.Add(Path.GetFileName(f),_iconListManager.AddFileIcon(f));
						itemAdded.Tag=aAttachmentObject;
					
						OnAddAttachment(this,new AttachmentEventArgs(aAttachmentObject));
					}else
						MessageBox.Show("Attachment with the same name already added.","LorraVan",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}
			
			}
		}

		/// <summary>
		/// Filename is set to the extension string itself (for example "FingerPrint"). That string
		/// is both the item text and the key used by the fingerprint name checks.
		/// </summary>
		public void DoAddCustom(string extension,bool allowMultiple)
		{


			AttachmentObject aAttachmentObject=new AttachmentObject();
			aAttachmentObject.Filename=extension;
			aAttachmentObject.AttachmentType=AttachmentType.Custom;
			BeforeAddAttachmentEventArgs e=new BeforeAddAttachmentEventArgs(aAttachmentObject);
			// BeforeAttachmentAdded is raised before the duplicate check below, so handlers see
			// every request.
			OnBeforeAddAttachement(this,e);
			if(e.Cancel)
				return;

			bool flag=true;
			// When multiples are not allowed, an existing entry under any of the three fingerprint
			// names stops a new item from being added to the view.
			if(!allowMultiple)
			{
				foreach(ListViewItem item in viewFiles.Items)
				{
					if((item.Tag as AttachmentObject).Filename=="FingerPrint" || (item.Tag as AttachmentObject).Filename=="FingerPrintUnVerified" || (item.Tag as AttachmentObject).Filename=="FingerPrintHosted")
					{
						flag=false;
						break;
					}

				}
			}
			if(flag)
			{
				// The icon is looked up by the same extension string that AddCustomIcon registers
				// images under.
				ListViewItem itemAdded=viewFiles.Items.Add(aAttachmentObject.Filename,_iconListManager.GetCustomIcon(extension));
				itemAdded.Tag=aAttachmentObject;
			}

			OnAddAttachment(this,new AttachmentEventArgs(aAttachmentObject));
		}
		public void AddCustomIcon(string custumExtension,Image imageLarge,Image imageSmall)
		{
			_iconListManager.AddFileIcon(custumExtension,imageLarge ,imageSmall);
		}

		public void RemoveSelectedAttachment()
		{
			// The selection is copied first so that removing items does not change SelectedItems
			// while it is being enumerated.
			List<ListViewItem> itemsToDelete=new List<ListViewItem>();
			foreach(ListViewItem item in viewFiles.SelectedItems){
				itemsToDelete.Add(item);
			}
			foreach(ListViewItem item in itemsToDelete){
				viewFiles.Items.Remove(item);
			
				OnRemoveAttachment(this,new AttachmentEventArgs(item.Tag as AttachmentObject));
			}
		}
		
		public void OpenSelectedAttachment()
		{
			// Acts only when exactly one item is selected; otherwise nothing is raised.
			if(viewFiles.SelectedItems.Count ==1){
				ListViewItem item=viewFiles.SelectedItems[0];
			
				OnOpenAttachment(this,new AttachmentEventArgs(item.Tag as AttachmentObject));
			}
		}
		public void ViewSelectedAttachment()
		{
			if(viewFiles.SelectedItems.Count ==1){
				ListViewItem item=viewFiles.SelectedItems[0];
				OnViewAttachment(this,new AttachmentEventArgs(item.Tag as AttachmentObject));
			}
		}
		/// <summary>
		/// Exposed so hosts can register icons or use the same image lists.
		/// </summary>
		public IconListManager IconListManager{
			get{return _iconListManager;}
		}
		#endregion
		#region Control Events
		private void viewFiles_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button==MouseButtons.Right)
			{
				if(viewFiles.SelectedItems.Count==1 )
				{
					// Open is enabled for File and Custom attachments when exactly one item is
					// selected.
					itemOpenDocument.Enabled=(viewFiles.FocusedItem.Tag as AttachmentObject).AttachmentType ==AttachmentType.File  || (viewFiles.FocusedItem.Tag as AttachmentObject).AttachmentType  ==AttachmentType.Custom;
					itemViewFingerImage.Enabled=(viewFiles.FocusedItem.Tag as AttachmentObject).AttachmentType  ==AttachmentType.Custom ;
				}else
					itemOpenDocument.Enabled=false;
				

				if(viewFiles.SelectedItems.Count ==1)
					itemRemoveDocument.Enabled=true;
				else
					itemRemoveDocument.Enabled=false;
				// These assignments set the final state of Add, Remove, Add Fingerprint and View
				// Fingerprint from ReadOnly, the Allow flags and the selection count.
				itemAddDocument.Enabled=!ReadOnly && _allowAttachDocument;
				itemRemoveDocument.Enabled=!ReadOnly && AttachmentList.Count >0 && viewFiles.SelectedItems.Count ==1;
				itemAddFingerPrint.Enabled=!ReadOnly && _allowFingerPrintCapture;
				itemViewFingerImage.Enabled=_allowFingerPrintView;
				// The label reads "Change Fingerprint" when a FingerPrint or FingerPrintUnVerified
				// entry exists; a FingerPrintHosted entry alone leaves it as "Add Fingerprint".
				if(FindExtension("FingerPrint") || FindExtension("FingerPrintUnVerified"))
					itemAddFingerPrint.Text="Change Fingerprint";
				else
					itemAddFingerPrint.Text="Add Fingerprint";
				// The mouse location is relative to the ListView, so it is converted to screen
				// coordinates for Show.
				popupDocuments.Show(viewFiles.PointToScreen(e.Location));
			}
		}
		/// <summary>
		/// Exact, case-sensitive match on the stored Filename, as used for custom entries.
		/// </summary>
		private bool FindExtension(string extension)
		{
			foreach(ListViewItem item in viewFiles.Items)
			{
				if((item.Tag as AttachmentObject).Filename==extension)
					return true;
			}
			return false;
		}
		private void itemAddDocument_Click(object sender, System.EventArgs e)
		{
			DoAddAttachment();
		}

		private void itemOpenDocument_Click(object sender, System.EventArgs e)
		{
			OpenSelectedAttachment();
		}

		private void itemRemoveDocument_Click(object sender, System.EventArgs e)
		{
			RemoveSelectedAttachment();
		}

		private void viewFiles_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(viewFiles.SelectedItems.Count ==1){
				ListViewItem item=viewFiles.SelectedItems[0];
			
				// Unlike OpenSelectedAttachment, this passes the ListView (the sender) as the
				// event source rather than the control.
				OnOpenAttachment(sender,new AttachmentEventArgs(item.Tag as AttachmentObject));
			}
		}

		private void viewFiles_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode ==Keys.Delete){
				
				// Delete is ignored in read-only mode, but Return still opens the selection.
				if(ReadOnly )
					return;
				RemoveSelectedAttachment();
				e.Handled=true;
			}else if(e.KeyCode ==Keys.Return){
				OpenSelectedAttachment();
				e.Handled=true;
			}
		}

		private void itemAddFingerPrint_Click(object sender, EventArgs e)
		{
			// Fingerprints go through DoAddCustom with multiples disallowed, so a second
			// fingerprint item is not added.
			DoAddCustom("FingerPrint",false);
		}

		private void itemLargeIcons_Click(object sender, EventArgs e)
		{
			// Each view switch checks exactly one of the two menu items.
			viewFiles.View=View.LargeIcon;
			itemSmallIcons.Checked=false;
			itemLargeIcons.Checked=true;
		}

		private void itemSmallIcons_Click(object sender, EventArgs e)
		{
			viewFiles.View=View.SmallIcon;
			itemSmallIcons.Checked=true;
			itemLargeIcons.Checked=false;

		}

		private void itemViewFingerImage_Click(object sender, EventArgs e)
		{
			ViewSelectedAttachment();
		}
		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components holds the image lists and the context menu, which were created with
				// this container.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.viewFiles = new System.Windows.Forms.ListView();
			this.imageListLarge = new System.Windows.Forms.ImageList(this.components);
			this.imageListSmall = new System.Windows.Forms.ImageList(this.components);
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.popupDocuments = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.itemAddFingerPrint = new System.Windows.Forms.ToolStripMenuItem();
			this.itemAddDocument = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.itemOpenDocument = new System.Windows.Forms.ToolStripMenuItem();
			this.itemViewFingerImage = new System.Windows.Forms.ToolStripMenuItem();
			this.itemRemoveDocument = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.itemLargeIcons = new System.Windows.Forms.ToolStripMenuItem();
			this.itemSmallIcons = new System.Windows.Forms.ToolStripMenuItem();
			this.popupDocuments.SuspendLayout();
			this.SuspendLayout();
			// 
			// viewFiles
			// 
			this.viewFiles.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.viewFiles.Dock = System.Windows.Forms.DockStyle.Fill;
			this.viewFiles.LargeImageList = this.imageListLarge;
			this.viewFiles.Location = new System.Drawing.Point(0, 0);
			this.viewFiles.MultiSelect = false;
			this.viewFiles.Name = "viewFiles";
			this.viewFiles.Size = new System.Drawing.Size(301, 383);
			this.viewFiles.SmallImageList = this.imageListSmall;
			this.viewFiles.TabIndex = 13;
			this.viewFiles.UseCompatibleStateImageBehavior = false;
			this.viewFiles.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.viewFiles_MouseDoubleClick);
			this.viewFiles.MouseUp += new System.Windows.Forms.MouseEventHandler(this.viewFiles_MouseUp);
			this.viewFiles.KeyUp += new System.Windows.Forms.KeyEventHandler(this.viewFiles_KeyUp);
			// 
			// imageListLarge
			// 
			this.imageListLarge.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageListLarge.ImageSize = new System.Drawing.Size(32, 32);
			this.imageListLarge.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// imageListSmall
			// 
			this.imageListSmall.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageListSmall.ImageSize = new System.Drawing.Size(16, 16);
			this.imageListSmall.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// openFileDialog
			// 
			this.openFileDialog.AddExtension = false;
			this.openFileDialog.CheckFileExists = false;
			this.openFileDialog.CheckPathExists = false;
			this.openFileDialog.Filter = "All Files|*.*";
			this.openFileDialog.Multiselect = true;
			this.openFileDialog.Title = "Select file(s) to attach";
			// 
			// popupDocuments
			// 
			this.popupDocuments.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.toolStripSeparator1,
            this.itemOpenDocument,
            this.itemViewFingerImage,
            this.itemRemoveDocument,
            this.toolStripSeparator2,
            this.viewToolStripMenuItem});
			this.popupDocuments.Name = "popupDocuments";
			this.popupDocuments.Size = new System.Drawing.Size(196, 148);
			// 
			// addToolStripMenuItem
			// 
			this.addToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemAddFingerPrint,
            this.itemAddDocument});
			this.addToolStripMenuItem.Name = "addToolStripMenuItem";
			this.addToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.addToolStripMenuItem.Text = "Add";
			// 
			// itemAddFingerPrint
			// 
			this.itemAddFingerPrint.Name = "itemAddFingerPrint";
			this.itemAddFingerPrint.Size = new System.Drawing.Size(159, 22);
			this.itemAddFingerPrint.Text = "Add Fingerprint";
			this.itemAddFingerPrint.Click += new System.EventHandler(this.itemAddFingerPrint_Click);
			// 
			// itemAddDocument
			// 
			this.itemAddDocument.Name = "itemAddDocument";
			this.itemAddDocument.Size = new System.Drawing.Size(159, 22);
			this.itemAddDocument.Text = "Add Document";
			this.itemAddDocument.Click += new System.EventHandler(this.itemAddDocument_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(192, 6);
			// 
			// itemOpenDocument
			// 
			this.itemOpenDocument.Name = "itemOpenDocument";
			this.itemOpenDocument.Size = new System.Drawing.Size(195, 22);
			this.itemOpenDocument.Text = "Open Attachment";
			this.itemOpenDocument.Click += new System.EventHandler(this.itemOpenDocument_Click);
			// 
			// itemViewFingerImage
			// 
			this.itemViewFingerImage.Name = "itemViewFingerImage";
			this.itemViewFingerImage.Size = new System.Drawing.Size(195, 22);
			this.itemViewFingerImage.Text = "View Fingerprint Image";
			this.itemViewFingerImage.Click += new System.EventHandler(this.itemViewFingerImage_Click);
			// 
			// itemRemoveDocument
			// 
			this.itemRemoveDocument.Name = "itemRemoveDocument";
			this.itemRemoveDocument.Size = new System.Drawing.Size(195, 22);
			this.itemRemoveDocument.Text = "Remove Attachment";
			this.itemRemoveDocument.Click += new System.EventHandler(this.itemRemoveDocument_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(192, 6);
			// 
			// viewToolStripMenuItem
			// 
			this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemLargeIcons,
            this.itemSmallIcons});
			this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
			this.viewToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.viewToolStripMenuItem.Text = "View";
			// 
			// itemLargeIcons
			// 
			this.itemLargeIcons.Name = "itemLargeIcons";
			this.itemLargeIcons.Size = new System.Drawing.Size(141, 22);
			this.itemLargeIcons.Text = "Large Icons";
			this.itemLargeIcons.Click += new System.EventHandler(this.itemLargeIcons_Click);
			// 
			// itemSmallIcons
			// 
			this.itemSmallIcons.Name = "itemSmallIcons";
			this.itemSmallIcons.Size = new System.Drawing.Size(141, 22);
			this.itemSmallIcons.Text = "Small Icons";
			this.itemSmallIcons.Click += new System.EventHandler(this.itemSmallIcons_Click);
			// 
			// AttachmentListViewControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.viewFiles);
			this.Name = "AttachmentListViewControl";
			this.Size = new System.Drawing.Size(301, 383);
			this.popupDocuments.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
