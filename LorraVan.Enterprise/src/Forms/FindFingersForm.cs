/*
 * Searches hosted fingerprint records by ID number, surname, first name or maiden name. The search
 * button builds a FingerPrintFilter from the non-empty fields and starts an asynchronous lookup
 * through Controller.Instance. The completion handler binds the returned FingerPrintHost list to
 * the binding source behind lvFingers. On load the form subscribes to the controller's completion
 * event and attaches group-key, image and row-formatter delegates to the list, and on close it
 * removes the completion handler, the group-key getters and the formatter. RowFormatter stores
 * each row's active flag in the item's Tag, and the right-click handler reads that flag to decide
 * whether a request can be created.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using LorraVan.SDLib;

using LorraVan.Components;
using LorraVan.Utils;

namespace LorraVan.Enterprise.Forms
{
	/// <summary>
	/// Summary description for FindFingersForm.
	/// </summary>
	public class FindFingersForm : BaseForm
	{
		/// <summary>
		/// These are indices into imgListFPCommunity, so they only pick the right icon while they
		/// match the order in which the constructor adds the images.
		/// </summary>
		const Int32 ImageInsideCommunity                    = 0;
		const Int32 ImageOutsideCommunity                   = 1;
		const Int32 ImageInactive                           = 2;
		const Int32 ImagePurchasedFingerprint               = 3;

		private DataListView lvFingers;
		private OLVColumn colSurname;
		private OLVColumn colFirstName;
		private OLVColumn colIdNumber;
		private OLVColumn colAgent;
		private GradientGlassPanel pnlHeading;
		private PictureBox imgHeader;
		private Label lblRequests;
		private Label lblIdNumber;
		private Label lblSurname;
		private TextBox edtIdNumber;
		private TextBox edtSurname;
		private Label lblName;
		private TextBox edtName;
		private Button btnSearch;
		private GradientGlassPanel pnlSearch;
		private TextBox edtMaiden;
		private Label label1;
		private BindingSource bindingHostFingerList;
		private OLVColumn colHostClientName;
		private OLVColumn colDateCreated;
		private ContextMenuStrip popupViewFingers;
		private ToolStripMenuItem itmViewStaticInfo;
		private ToolStripMenuItem itmCreateRequest;
		private ImageList imgListFPCommunity;
		private OLVColumn colReason;
		private System.ComponentModel.IContainer components = null;

		public FindFingersForm()
		{
			InitializeComponent();

			// The order of these Add calls sets the indices 0 to 3 used by the constants above, so
			// reordering them changes which icon each row shows.
			imgListFPCommunity.Images.Add(Properties.Resources.green_brolly_16);
			imgListFPCommunity.Images.Add(Properties.Resources.gray_brolly_16);
			imgListFPCommunity.Images.Add(Properties.Resources.item_16_invailid);
			imgListFPCommunity.Images.Add(Properties.Resources.dollar_16pix);
		}

		/// <summary>
		/// Drops the time of day so every capture on the same day gets the same year-month-day key.
		/// </summary>
		private Object GetGroupKeyDateCaptured(Object aRow)
		{
			DateTime dtCapture = ((FingerPrintHost)aRow).FingerPrintHostCreateDate;
			DateTime dtCapNoTime = dtCapture.Date;
			return (dtCapNoTime.ToString("yyyy-MM-dd"));
		}

		/// <summary>
		/// Groups by the first six characters of the ID, so "12345678" goes under "123456". A
		/// shorter ID such as "1234" is its own key, and a null or empty ID goes under the empty
		/// string.
		/// </summary>
		private Object GetGroupKeyIdNumber(Object aRow)
		{
			if (String.IsNullOrEmpty (((FingerPrintHost)aRow).FingerPrintHostIdNumber))
			{
				return (String.Empty);
			}
			else
			{
				if (((FingerPrintHost)aRow).FingerPrintHostIdNumber.Length < 6)
				{
					return (((FingerPrintHost)aRow).FingerPrintHostIdNumber);
				}
				else
				{
					return (((FingerPrintHost)aRow).FingerPrintHostIdNumber.Substring(0,6));
				}
			}
		}
		
		private void FindFingersForm_Load(object sender, System.EventArgs e)
		{
			// Skipping this in the designer keeps the form from subscribing to the Controller
			// singleton.
			if (this.DesignMode)
				return;

			Controller.Instance.FindHostedFingersAsyncCompleted += new Controller.FindHostedFingersAsyncCompletedDelegate(Instance_FindHostedFingersAsyncCompleted);

			colDateCreated.GroupKeyGetter += new GroupKeyGetterDelegate(GetGroupKeyDateCaptured);
			colIdNumber.GroupKeyGetter += new GroupKeyGetterDelegate(GetGroupKeyIdNumber);

			colDateCreated.ImageGetter += new LorraVan.Components.ImageGetterDelegate(GetRowImage);

			lvFingers.RowFormatter += new RowFormatterDelegate(RowFormatter);
		}

		/// <summary>
		/// The checks run in order of precedence, so a row that is both inactive and purchased
		/// shows the inactive icon. The community flag is only consulted for active rows that were
		/// not purchased.
		/// </summary>
		private Object GetRowImage(Object aDataRow)
		{
			FingerPrintHost row = aDataRow as FingerPrintHost;

			if (!row.FingerPrintHostActive)
				return (ImageInactive);
			if (row.PurchasedFingerprint)
				return (ImagePurchasedFingerprint);

			if (row.LocalCommunityFP)
				return (ImageInsideCommunity);
			else
				return (ImageOutsideCommunity);
		}

		private void Instance_FindHostedFingersAsyncCompleted(GetFingerprintHostAsyncEventArgs e)
		{
			// This resets the wait cursor that btnSearch_Click set.
			this.Cursor = Cursors.Default;

			// The error is rethrown before the binding is replaced, so the rows already shown stay
			// in place.
			if (e.Error != null)
				throw (e.Error);

			{
				System.Collections.Generic.List<FingerPrintHost> requests = e.Result;

				bindingHostFingerList.DataSource = requests;
				// Passing false refreshes the item values without treating the list's schema as
				// changed.
				bindingHostFingerList.ResetBindings(false);

				if (requests.Count == 0)
					lvFingers.EmptyListMsg = "No hosted fingers found matching your search criteria.";
			}
		}

		private void FindFingersForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Removing with a new delegate instance works because delegates compare equal on their
			// target and method.
			Controller.Instance.FindHostedFingersAsyncCompleted -= new Controller.FindHostedFingersAsyncCompletedDelegate(Instance_FindHostedFingersAsyncCompleted);
			
			colDateCreated.GroupKeyGetter -= new GroupKeyGetterDelegate(GetGroupKeyDateCaptured);
			colIdNumber.GroupKeyGetter -= new GroupKeyGetterDelegate(GetGroupKeyIdNumber);
			lvFingers.RowFormatter -= new RowFormatterDelegate(RowFormatter);
		}

		/// <summary>
		/// Only non-empty fields are copied, and every other field keeps the filter's default
		/// value.
		/// </summary>
		private void BuildFilterObject(FingerPrintFilter aFingerPrintFilter)
		{
			if (!String.IsNullOrEmpty(edtSurname.Text))
				aFingerPrintFilter.Surname = edtSurname.Text;

			if (!String.IsNullOrEmpty(edtName.Text))
				aFingerPrintFilter.Firstname = edtName.Text;

			if (!String.IsNullOrEmpty(edtIdNumber.Text))
				aFingerPrintFilter.IdNumber = edtIdNumber.Text;

			if (!String.IsNullOrEmpty(edtMaiden.Text))
				aFingerPrintFilter.MaidenName = edtMaiden.Text;
		}

		private void btnSearch_Click(object sender, System.EventArgs e)
		{
			// At least one field must be filled in before a search is started.
			if (String.IsNullOrEmpty (edtIdNumber.Text) &&
				String.IsNullOrEmpty (edtName.Text) &&
				String.IsNullOrEmpty (edtMaiden.Text) &&
				String.IsNullOrEmpty (edtSurname.Text))
			{
				MessageBox.Show("No search criteria entered. Please enter some search criteria.", "LorraVan", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				lvFingers.EmptyListMsg = "Loading...";
				this.Cursor = Cursors.WaitCursor;

				FingerPrintFilter filter = new FingerPrintFilter();

				BuildFilterObject(filter);

				Controller.Instance.FindHostedFingerprintsAsync(filter);
			}
		}

		private void lvFingers_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				OLVListItem item = lvFingers.GetItemAt(e.X, e.Y) as OLVListItem;

				// Both items need a clicked row and exactly one selection. Create also needs the
				// Tag to be true, and RowFormatter sets it true only for active rows.
				itmViewStaticInfo.Enabled = ((item != null) && (lvFingers.SelectedItems.Count == 1));
				itmCreateRequest.Enabled = ((item != null) && (lvFingers.SelectedItems.Count == 1) && (Convert.ToBoolean(item.Tag)));

				if (item != null)
					item.Focused = true;

				popupViewFingers.Show(lvFingers.PointToScreen(new Point(e.X, e.Y)));
			}
		}

		private void ShowStaticInfo()
		{
			ListViewItem item = lvFingers.FocusedItem;

			if (item == null)
				return;

			// Only the presence of a focused item is checked; the record itself comes from the
			// binding source's current position.
			FingerPrintHost fp = bindingHostFingerList.Current as FingerPrintHost;

			Controller.Instance.ViewFingerPrintProperties(fp.FingerPrintHostStaticInfo);
		}

		private void itmViewStaticInfo_Click(object sender, System.EventArgs e)
		{
			ShowStaticInfo();
		}

		private void itmCreateRequest_Click(object sender, System.EventArgs e)
		{
			OLVListItem item = lvFingers.FocusedItem as OLVListItem;

			if (item == null)
				return;

			FingerPrintHost fp = item.RowObject as FingerPrintHost;

			if (fp == null)
				return;

			Controller.Instance.NewRequestFromFinger(this, fp);
		}

		private void RowFormatter(OLVListItem olvi)
		{
			FingerPrintHost fpRow = olvi.RowObject as FingerPrintHost;

			if (!fpRow.FingerPrintHostActive)
			{
				// Inactive rows are struck through in red, and UseItemStyleForSubItems carries
				// that style across every column.
				olvi.Font = new Font(lvFingers.Font, FontStyle.Strikeout);
				olvi.ForeColor = Color.Red;
				olvi.UseItemStyleForSubItems = true;
				olvi.Tag = false;
			}
			else
			{
				olvi.Tag = true;
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lvFingers = new LorraVan.Components.DataListView();
			this.colDateCreated = new LorraVan.Components.OLVColumn();
			this.colFirstName = new LorraVan.Components.OLVColumn();
			this.colSurname = new LorraVan.Components.OLVColumn();
			this.colIdNumber = new LorraVan.Components.OLVColumn();
			this.colAgent = new LorraVan.Components.OLVColumn();
			this.colHostClientName = new LorraVan.Components.OLVColumn();
			this.bindingHostFingerList = new System.Windows.Forms.BindingSource(this.components);
			this.imgListFPCommunity = new System.Windows.Forms.ImageList(this.components);
			this.pnlHeading = new LorraVan.Components.GradientGlassPanel(this.components);
			this.imgHeader = new System.Windows.Forms.PictureBox();
			this.lblRequests = new System.Windows.Forms.Label();
			this.lblIdNumber = new System.Windows.Forms.Label();
			this.lblSurname = new System.Windows.Forms.Label();
			this.edtIdNumber = new System.Windows.Forms.TextBox();
			this.edtSurname = new System.Windows.Forms.TextBox();
			this.lblName = new System.Windows.Forms.Label();
			this.edtName = new System.Windows.Forms.TextBox();
			this.btnSearch = new System.Windows.Forms.Button();
			this.pnlSearch = new LorraVan.Components.GradientGlassPanel(this.components);
			this.edtMaiden = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.popupViewFingers = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.itmViewStaticInfo = new System.Windows.Forms.ToolStripMenuItem();
			this.itmCreateRequest = new System.Windows.Forms.ToolStripMenuItem();
			this.colReason = new LorraVan.Components.OLVColumn();
			((System.ComponentModel.ISupportInitialize)(this.lvFingers)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingHostFingerList)).BeginInit();
			this.pnlHeading.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgHeader)).BeginInit();
			this.pnlSearch.SuspendLayout();
			this.popupViewFingers.SuspendLayout();
			this.SuspendLayout();
			// 
			// lvFingers
			// 
			this.lvFingers.AllColumns.Add(this.colDateCreated);
			this.lvFingers.AllColumns.Add(this.colFirstName);
			this.lvFingers.AllColumns.Add(this.colSurname);
			this.lvFingers.AllColumns.Add(this.colIdNumber);
			this.lvFingers.AllColumns.Add(this.colAgent);
			this.lvFingers.AllColumns.Add(this.colHostClientName);
			this.lvFingers.AllColumns.Add(this.colReason);
			this.lvFingers.AlternateRowBackColor = System.Drawing.Color.Empty;
			this.lvFingers.AlwaysGroupByColumn = null;
			this.lvFingers.AlwaysGroupBySortOrder = System.Windows.Forms.SortOrder.None;
			this.lvFingers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
															this.colDateCreated,
															this.colFirstName,
															this.colSurname,
															this.colIdNumber,
															this.colAgent,
															this.colHostClientName,
															this.colReason});
			this.lvFingers.DataSource = this.bindingHostFingerList;
			this.lvFingers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvFingers.EmptyListMsg = "Enter your search criteria.";
			this.lvFingers.FullRowSelect = true;
			this.lvFingers.HideSelection = false;
			this.lvFingers.HighlightBackgroundColor = System.Drawing.Color.Empty;
			this.lvFingers.HighlightForegroundColor = System.Drawing.Color.Empty;
			this.lvFingers.LastSortColumn = this.colSurname;
			this.lvFingers.LastSortOrder = System.Windows.Forms.SortOrder.Descending;
			this.lvFingers.Location = new System.Drawing.Point(0, 140);
			this.lvFingers.Name = "lvFingers";
			this.lvFingers.ShowGroups = false;
			this.lvFingers.ShowImagesOnSubItems = true;
			this.lvFingers.ShowItemCountOnGroups = true;
			this.lvFingers.Size = new System.Drawing.Size(869, 435);
			this.lvFingers.SmallImageList = this.imgListFPCommunity;
			this.lvFingers.Sorting = System.Windows.Forms.SortOrder.Descending;
			this.lvFingers.TabIndex = 81;
			this.lvFingers.UseCompatibleStateImageBehavior = false;
			this.lvFingers.View = System.Windows.Forms.View.Details;
			this.lvFingers.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvFingers_MouseUp);
			// 
			// colDateCreated
			// 
			this.colDateCreated.AspectName = "FingerPrintHostCreateDate";
			this.colDateCreated.AspectToStringFormat = "{0:yyyy-MM-dd HH:mm:ss}";
			this.colDateCreated.ExportColumn = true;
			this.colDateCreated.ExportPreFix = null;
			this.colDateCreated.Text = "Captured";
			this.colDateCreated.Width = 105;
			// 
			// colFirstName
			// 
			this.colFirstName.AspectName = "FingerPrintHostName";
			this.colFirstName.ExportColumn = true;
			this.colFirstName.ExportPreFix = null;
			this.colFirstName.GroupWithItemCountFormat = "{0} ({1} Fingerprints)";
			this.colFirstName.GroupWithItemCountSingularFormat = "{0} ({1} Fingerprint)";
			this.colFirstName.Text = "Name";
			this.colFirstName.UseInitialLetterForGroup = true;
			this.colFirstName.Width = 120;
			// 
			// colSurname
			// 
			this.colSurname.AspectName = "FingerPrintHostSurname";
			this.colSurname.ExportColumn = true;
			this.colSurname.ExportPreFix = null;
			this.colSurname.GroupWithItemCountFormat = "{0} ({1} Fingerprints)";
			this.colSurname.GroupWithItemCountSingularFormat = "{0} ({1} Fingerprint)";
			this.colSurname.Text = "Surname";
			this.colSurname.UseInitialLetterForGroup = true;
			this.colSurname.Width = 120;
			// 
			// colIdNumber
			// 
			this.colIdNumber.AspectName = "FingerPrintHostIdNumber";
			this.colIdNumber.ExportColumn = true;
			this.colIdNumber.ExportPreFix = "ID: ";
			this.colIdNumber.GroupWithItemCountFormat = "{0} ({1} Fingerprints)";
			this.colIdNumber.GroupWithItemCountSingularFormat = "{0} ({1} Fingerprint)";
			this.colIdNumber.Text = "ID Number";
			this.colIdNumber.Width = 120;
			// 
			// colAgent
			// 
			this.colAgent.AspectName = "AgentName";
			this.colAgent.ExportColumn = true;
			this.colAgent.ExportPreFix = null;
			this.colAgent.GroupWithItemCountFormat = "{0} ({1} Fingerprints)";
			this.colAgent.GroupWithItemCountSingularFormat = "{0} ({1} Fingerprint)";
			this.colAgent.Text = "Agent";
			this.colAgent.Width = 165;
			// 
			// colHostClientName
			// 
			this.colHostClientName.AspectName = "HostClientName";
			this.colHostClientName.ExportColumn = true;
			this.colHostClientName.ExportPreFix = null;
			this.colHostClientName.GroupWithItemCountFormat = "{0} ({1} Fingerprints)";
			this.colHostClientName.GroupWithItemCountSingularFormat = "{0} ({1} Fingerprint)";
			this.colHostClientName.Text = "Host Client";
			this.colHostClientName.Width = 225;
			// 
			// bindingHostFingerList
			// 
			this.bindingHostFingerList.DataSource = typeof(SDLib.FingerPrintHost);
			// 
			// imgListFPCommunity
			// 
			this.imgListFPCommunity.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imgListFPCommunity.ImageSize = new System.Drawing.Size(16, 16);
			this.imgListFPCommunity.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// pnlHeading
			// 
			this.pnlHeading.BorderBottom = 1;
			this.pnlHeading.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(101)), ((System.Byte)(147)), ((System.Byte)(207)));
			this.pnlHeading.BorderLeft = 1;
			this.pnlHeading.BorderRight = 1;
			this.pnlHeading.BorderTop = 1;
			this.pnlHeading.Controls.Add(this.imgHeader);
			this.pnlHeading.Controls.Add(this.lblRequests);
			this.pnlHeading.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlHeading.EndColor = System.Drawing.Color.FromArgb(((System.Byte)(175)), ((System.Byte)(210)), ((System.Byte)(255)));
			this.pnlHeading.GlassEffect = false;
			this.pnlHeading.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.pnlHeading.Location = new System.Drawing.Point(0, 0);
			this.pnlHeading.Name = "pnlHeading";
			this.pnlHeading.Padding = new System.Windows.Forms.Padding(1);
			this.pnlHeading.Size = new System.Drawing.Size(869, 27);
			this.pnlHeading.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
			this.pnlHeading.StartColor = System.Drawing.Color.FromArgb(((System.Byte)(227)), ((System.Byte)(239)), ((System.Byte)(255)));
			this.pnlHeading.TabIndex = 83;
			// 
			// imgHeader
			// 
			this.imgHeader.BackColor = System.Drawing.Color.Transparent;
			this.imgHeader.Image = Properties.Resources.customsearch_requests_16;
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
			this.lblRequests.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRequests.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(59)), ((System.Byte)(97)), ((System.Byte)(156)));
			this.lblRequests.Location = new System.Drawing.Point(30, 8);
			this.lblRequests.Name = "lblRequests";
			this.lblRequests.Size = new System.Drawing.Size(149, 13);
			this.lblRequests.TabIndex = 0;
			this.lblRequests.Text = "Search for hosted fingers";
			// 
			// lblIdNumber
			// 
			this.lblIdNumber.AutoSize = true;
			this.lblIdNumber.Location = new System.Drawing.Point(7, 10);
			this.lblIdNumber.Name = "lblIdNumber";
			this.lblIdNumber.Size = new System.Drawing.Size(104, 13);
			this.lblIdNumber.TabIndex = 0;
			this.lblIdNumber.Text = "ID Number\\Passport";
			// 
			// lblSurname
			// 
			this.lblSurname.AutoSize = true;
			this.lblSurname.Location = new System.Drawing.Point(62, 34);
			this.lblSurname.Name = "lblSurname";
			this.lblSurname.Size = new System.Drawing.Size(49, 13);
			this.lblSurname.TabIndex = 1;
			this.lblSurname.Text = "Surname";
			// 
			// edtIdNumber
			// 
			this.edtIdNumber.Location = new System.Drawing.Point(117, 7);
			this.edtIdNumber.Name = "edtIdNumber";
			this.edtIdNumber.Size = new System.Drawing.Size(169, 20);
			this.edtIdNumber.TabIndex = 1;
			// 
			// edtSurname
			// 
			this.edtSurname.Location = new System.Drawing.Point(117, 31);
			this.edtSurname.Name = "edtSurname";
			this.edtSurname.Size = new System.Drawing.Size(169, 20);
			this.edtSurname.TabIndex = 2;
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.Location = new System.Drawing.Point(76, 60);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(35, 13);
			this.lblName.TabIndex = 4;
			this.lblName.Text = "Name";
			// 
			// edtName
			// 
			this.edtName.Location = new System.Drawing.Point(117, 57);
			this.edtName.Name = "edtName";
			this.edtName.Size = new System.Drawing.Size(169, 20);
			this.edtName.TabIndex = 3;
			// 
			// btnSearch
			// 
			this.btnSearch.Image = Properties.Resources.Preview_16pix;
			this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSearch.Location = new System.Drawing.Point(292, 5);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(77, 23);
			this.btnSearch.TabIndex = 9;
			this.btnSearch.Text = "Find";
			this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSearch.UseVisualStyleBackColor = true;
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// pnlSearch
			// 
			this.pnlSearch.BackColor = System.Drawing.Color.White;
			this.pnlSearch.BorderBottom = 0;
			this.pnlSearch.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(101)), ((System.Byte)(147)), ((System.Byte)(207)));
			this.pnlSearch.BorderLeft = 1;
			this.pnlSearch.BorderRight = 1;
			this.pnlSearch.BorderTop = 0;
			this.pnlSearch.Controls.Add(this.edtMaiden);
			this.pnlSearch.Controls.Add(this.label1);
			this.pnlSearch.Controls.Add(this.btnSearch);
			this.pnlSearch.Controls.Add(this.edtName);
			this.pnlSearch.Controls.Add(this.lblName);
			this.pnlSearch.Controls.Add(this.edtSurname);
			this.pnlSearch.Controls.Add(this.edtIdNumber);
			this.pnlSearch.Controls.Add(this.lblSurname);
			this.pnlSearch.Controls.Add(this.lblIdNumber);
			this.pnlSearch.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlSearch.EndColor = System.Drawing.Color.White;
			this.pnlSearch.GlassEffect = false;
			this.pnlSearch.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.pnlSearch.Location = new System.Drawing.Point(0, 27);
			this.pnlSearch.Name = "pnlSearch";
			this.pnlSearch.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.pnlSearch.Size = new System.Drawing.Size(869, 113);
			this.pnlSearch.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
			this.pnlSearch.StartColor = System.Drawing.Color.White;
			this.pnlSearch.TabIndex = 82;
			// 
			// edtMaiden
			// 
			this.edtMaiden.Location = new System.Drawing.Point(117, 83);
			this.edtMaiden.Name = "edtMaiden";
			this.edtMaiden.Size = new System.Drawing.Size(169, 20);
			this.edtMaiden.TabIndex = 10;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(69, 87);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(42, 13);
			this.label1.TabIndex = 11;
			this.label1.Text = "Maiden";
			// 
			// popupViewFingers
			// 
			this.popupViewFingers.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
															this.itmViewStaticInfo,
															this.itmCreateRequest});
			this.popupViewFingers.Name = "popupViewRequests";
			this.popupViewFingers.Size = new System.Drawing.Size(285, 48);
			// 
			// itmViewStaticInfo
			// 
			this.itmViewStaticInfo.Name = "itmViewStaticInfo";
			this.itmViewStaticInfo.Size = new System.Drawing.Size(284, 22);
			this.itmViewStaticInfo.Text = "View Fingerprint Data";
			this.itmViewStaticInfo.Click += new System.EventHandler(this.itmViewStaticInfo_Click);
			// 
			// itmCreateRequest
			// 
			this.itmCreateRequest.Name = "itmCreateRequest";
			this.itmCreateRequest.Size = new System.Drawing.Size(284, 22);
			this.itmCreateRequest.Text = "Create Request from Hosted Fingerprint";
			this.itmCreateRequest.Click += new System.EventHandler(this.itmCreateRequest_Click);
			// 
			// colReason
			// 
			this.colReason.AspectName = "Note";
			this.colReason.ExportColumn = true;
			this.colReason.ExportPreFix = null;
			this.colReason.Text = "Note";
			// 
			// FindFingersForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(869, 575);
			this.Controls.Add(this.lvFingers);
			this.Controls.Add(this.pnlSearch);
			this.Controls.Add(this.pnlHeading);
			this.Name = "FindFingersForm";
			this.Text = "Hosted Fingerprints";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FindFingersForm_FormClosed);
			this.Load += new System.EventHandler(this.FindFingersForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.lvFingers)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingHostFingerList)).EndInit();
			this.pnlHeading.ResumeLayout(false);
			this.pnlHeading.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgHeader)).EndInit();
			this.pnlSearch.ResumeLayout(false);
			this.pnlSearch.PerformLayout();
			this.popupViewFingers.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
