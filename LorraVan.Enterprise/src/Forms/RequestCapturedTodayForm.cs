/*
 * Shows the report requests captured today in a list, loaded in the background through the
 * Controller singleton. On Load the form subscribes to the fetch's started and completed events,
 * starts the fetch, and attaches the column image and group-key callbacks. FormClosed detaches all
 * of these again. The started handler clears the list and shows a loading state. The completed
 * handler binds the result to bindingRequestList, which feeds lvRequest. Context-menu and
 * double-click actions take the focused row and pass it to a Controller method.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LorraVan.SDLib;
using LorraVan.Components;
using LorraVan.Enterprise.Properties;

namespace LorraVan.Enterprise.Forms
{
	public class RequestCapturedTodayForm : LorraVan.Components.BaseForm
	{
		/// <summary>
		/// These are indexes into imgListRequestStatus, so they depend on the order of the
		/// Images.Add calls in the constructor: index 0 is the incomplete icon and index 1 is the
		/// complete icon.
		/// </summary>
		private const int ImageRequestPending = 0;
		private const int ImageRequestCompleted = 1;

		#region [-   Public Constructors   -]

		public RequestCapturedTodayForm()
		{
			InitializeComponent();
			// This must run after InitializeComponent, which creates the image list. Swapping
			// these two lines would swap the icons that GetRowImage picks.
			imgListRequestStatus.Images.Add( Resources.request_incomplete_16 );
			imgListRequestStatus.Images.Add( Resources.request_complete_16 );
		}

		/// <summary>
		/// Picks the icon index for the Date Captured column: Complete rows get the completed icon
		/// and every other status gets the pending icon. The row must be a ReportRequest, because
		/// the cast result is dereferenced without a check.
		/// </summary>
		private object GetRowImage( object aDataRow )
		{
			ReportRequest r = ( aDataRow as ReportRequest );
			return ( r.RequestStatus == RequestStatus.Complete ) ? RequestCapturedTodayForm.ImageRequestCompleted : RequestCapturedTodayForm.ImageRequestPending;
		}

		private void GetRequestCapturedToday_Load( object sender, EventArgs e )
		{
			// The handlers are subscribed before the fetch starts, so its started and completed
			// events reach this form. Because Controller.Instance outlives the form, the
			// FormClosed handler must remove them again.
			Controller.Instance.GetRequestCapturedTodayAsyncCompleted += new Controller.GetRequestCapturedTodayAsyncCompletedDelegate( Instance_GetRequestCapturedTodayAsyncCompleted );
			Controller.Instance.GetRequestCapturedTodayAsyncStarted += new Controller.GetRequestCapturedTodayAsyncStartedDelegate( Instance_GetRequestCapturedTodayAsyncStarted );
			Controller.Instance.GetRequestCapturedTodayAsync();
			this.colDateCaptured.ImageGetter += this.GetRowImage;
			this.colIdNumber.GroupKeyGetter += this.GetGroupKeyIdNumber;
			this.colDateCaptured.GroupKeyGetter += this.GetGroupKeyDateCaptured;
		}

		/// <summary>
		/// Runs at the start of each fetch, both on load and on refresh. It empties the list and
		/// sets the empty-list message so the blank list reads "Loading..." until the completed
		/// handler runs.
		/// </summary>
		private void Instance_GetRequestCapturedTodayAsyncStarted( FindRequestsAsyncEventArgs e )
		{
			this.lblLastRefresh.Text = "Loading...";
			this.imgLastRefresh.Image = Resources.indicator;
			this.Cursor = Cursors.WaitCursor;
			lvRequest.Items.Clear();
			lvRequest.EmptyListMsg = "Loading...";
		}

		private void GetRequestCapturedToday_FormClosed( object sender, FormClosedEventArgs e )
		{
			// Unsubscribing with a new delegate works because delegates compare equal when they
			// share the same target and method.
			Controller.Instance.GetRequestCapturedTodayAsyncCompleted -= new Controller.GetRequestCapturedTodayAsyncCompletedDelegate( Instance_GetRequestCapturedTodayAsyncCompleted );
			Controller.Instance.GetRequestCapturedTodayAsyncStarted -= new Controller.GetRequestCapturedTodayAsyncStartedDelegate( Instance_GetRequestCapturedTodayAsyncStarted );
			this.colDateCaptured.ImageGetter -= this.GetRowImage;
			this.colIdNumber.GroupKeyGetter -= this.GetGroupKeyIdNumber;
			this.colDateCaptured.GroupKeyGetter -= this.GetGroupKeyDateCaptured;
		}

		/// <summary>
		/// Builds the group key from the date part only, so requests captured at different times on
		/// the same day share one group. Rows with no capture date are grouped under an empty key.
		/// </summary>
		private object GetGroupKeyDateCaptured( object aRow )
		{
			if ( ( aRow as ReportRequest ).CaptureDate.HasValue == false ) return string.Empty;
			DateTime dt = ( aRow as ReportRequest ).CaptureDate.Value;
			dt = dt.Date;
			return dt.ToString( "yyyy-MM-dd" );
		}

		/// <summary>
		/// Groups by the first six characters of the ID number: "12345678" gives "123456". A
		/// shorter value such as "1234" is returned whole, and a null or empty value gives an empty
		/// key.
		/// </summary>
		private object GetGroupKeyIdNumber( object aRow )
		{
			if ( string.IsNullOrEmpty( ( aRow as ReportRequest ).IdNumber ) ) return string.Empty;
			if ( ( aRow as ReportRequest ).IdNumber.Length >= 6 ) return ( aRow as ReportRequest ).IdNumber.Substring( 0, 6 );
			return ( aRow as ReportRequest ).IdNumber;
		}

		private void Instance_GetRequestCapturedTodayAsyncCompleted( FindRequestsAsyncEventArgs e )
		{
			// The cursor and icon are reset before the error check, so the form leaves the waiting
			// state even when the error is rethrown.
			this.Cursor = Cursors.Default;
			this.imgLastRefresh.Image = Resources.Info_16pix;
			if ( e.Error != null ) throw e.Error;
			ReportRequestList result = e.Result;
			this.bindingRequestList.DataSource = result;
			this.bindingRequestList.ResetBindings( false );
			// The "Loading..." message set by the started handler is replaced only when the result
			// is empty.
			if ( result.Count == 0 ) this.lvRequest.EmptyListMsg = "No captured requests found for today.";
			this.lblLastRefresh.Text = "Last refreshed on " + DateTime.Now.ToString();
		}

		#endregion

		#region [-   Event Handlers   -]

		/// <summary>
		/// FocusedItem serves only as the guard. The request itself is read from
		/// bindingRequestList.Current.
		/// </summary>
		private void ViewRequestReport()
		{
			ListViewItem i = lvRequest.FocusedItem;
			if ( i == null ) return;
			ReportRequest request = ( this.bindingRequestList.Current as ReportRequest );
			Controller.Instance.LaunchPdfReport( request );
		}

		private void ViewRequestXml()
		{
			ListViewItem i = lvRequest.FocusedItem;
			if ( i == null ) return;
			ReportRequest request = ( this.bindingRequestList.Current as ReportRequest );
			Controller.Instance.ViewRequestXml( null, request.ClientKey, request.RequestKey );
		}

		private void lvRequest_DoubleClick( object sender, EventArgs e ) { ViewRequestReport(); }

		private void itmViewXml_Click( object sender, EventArgs e ) { ViewRequestXml(); }

		private void itmViewResults_Click( object sender, EventArgs e ) { ViewRequestReport(); }

		private void lblRefresh_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			Controller.Instance.GetRequestCapturedTodayAsync();
		}

		/// <summary>
		/// On right-click, each menu item is enabled from the row under the pointer, the selection
		/// count and the current user's rights. The clicked row is then focused so that the
		/// FocusedItem-based handlers act on it. The menu is shown at the click point converted to
		/// screen coordinates.
		/// </summary>
		private void lvRequest_MouseUp( object sender, MouseEventArgs e )
		{
			if ( e.Button == MouseButtons.Right )
			{
				OLVListItem li = lvRequest.GetItemAt( e.X, e.Y ) as OLVListItem;
				this.itmViewResults.Enabled = li != null && lvRequest.SelectedItems.Count == 1;
				this.itmRequestProperties.Enabled = li != null && lvRequest.SelectedItems.Count == 1;
				this.itmViewXml.Enabled = li != null && SdLib.Instance.CurrentUser.CanDo( AgentAccess.ViewXml ) && lvRequest.SelectedItems.Count == 1;
				this.itmExportToCSVAll.Enabled = lvRequest.Items.Count > 0;
				this.itmExportToCSVSelected.Enabled = lvRequest.SelectedItems.Count > 0;
				this.itmSendAttachment.Enabled = li != null && SdLib.Instance.CurrentUser.CanDo(AgentAccess.Upload);
				this.itmRequestReport.Enabled = li != null && SdLib.Instance.CurrentUser.CanRequestReport && lvRequest.SelectedItems.Count == 1;
				this.itmReCheckRequest.Enabled = li != null &&  lvRequest.SelectedItems.Count == 1;
				if ( li != null ) li.Focused = true;
				popupViewRequests.Show( lvRequest.PointToScreen( new Point( e.X, e.Y ) ) );
			}
		}

		/// <summary>
		/// Unlike ViewRequestReport, this reads the request from the focused item's RowObject
		/// instead of the binding source.
		/// </summary>
		private void itmRequestReport_Click( object sender, EventArgs e )
		{
			OLVListItem li = lvRequest.FocusedItem as OLVListItem;
			if ( li == null ) return;
			ReportRequest request = li.RowObject as ReportRequest;
			Controller.Instance.RequestPdfReport( request );
		}

		private void itmExportToCSV_Click( object sender, EventArgs e )
		{
			// Passing true exports every row, matching the "All" menu item; passing false in the
			// next handler exports only the selected rows.
			lvRequest.ExportToCsv( true );
		}

		private void itmExportToCSVSelected_Click( object sender, EventArgs e )
		{
			lvRequest.ExportToCsv( false );
		}

		private void lvRequest_KeyDown( object sender, KeyEventArgs e )
		{
			if ( e.Control && e.KeyCode == Keys.A ) lvRequest.SelectAll();
		}

		private void SendAttachment()
		{
			OLVListItem i = lvRequest.FocusedItem as OLVListItem;
			if ( i == null ) return;
			ReportRequest request = ( i.RowObject as ReportRequest );
			// The new document request targets the Attachments folder under the current location's
			// root folder.
			Controller.Instance.NewDocumentRequest( request, SdLib.Instance.CurrentLocation.RootFolder.Folders.Attachments );
		}

		private void itmSendAttachment_Click( object sender, EventArgs e )
		{
			SendAttachment();
		}

		private void ViewRequestProperties()
		{
			ListViewItem i = lvRequest.FocusedItem;
			if ( i == null ) return;
			ReportRequest request = ( this.bindingRequestList.Current as ReportRequest );
			Controller.Instance.ViewRequestProperties( null, request.ClientKey, request.RequestKey );
		}

		private void itmRequestProperties_Click( object sender, EventArgs e )
		{
			ViewRequestProperties();
		}

		private void itmReCheckRequest_Click( object sender, EventArgs e )
		{
			OLVListItem li = lvRequest.FocusedItem as OLVListItem;
			if ( li == null ) return;
			ReportRequest request = li.RowObject as ReportRequest;
			// Re-checking is done by cloning the focused request through the Controller.
			Controller.Instance.CloneRequest( request );
		}

		#endregion

		/// <summary>
		/// Disposing components also disposes the image list, context menu and binding source,
		/// because all three were created with that container.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// The list starts sorted by Date Captured in descending order, with grouping turned off.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.imgListRequestStatus = new System.Windows.Forms.ImageList( this.components );
			this.popupViewRequests = new System.Windows.Forms.ContextMenuStrip( this.components );
			this.itmSendAttachment = new System.Windows.Forms.ToolStripMenuItem();
			this.itmViewXml = new System.Windows.Forms.ToolStripMenuItem();
			this.itmViewResults = new System.Windows.Forms.ToolStripMenuItem();
			this.itmRequestProperties = new System.Windows.Forms.ToolStripMenuItem();
			this.itmRequestReport = new System.Windows.Forms.ToolStripMenuItem();
			this.itmExportToCSVAll = new System.Windows.Forms.ToolStripMenuItem();
			this.itmExportToCSVSelected = new System.Windows.Forms.ToolStripMenuItem();
			this.lvRequest = new LorraVan.Components.DataListView();
			this.colDateCaptured = new LorraVan.Components.OLVColumn();
			this.colRemoteGroup = new LorraVan.Components.OLVColumn();
			this.colRequestKey = new LorraVan.Components.OLVColumn();
			this.colSurname = new LorraVan.Components.OLVColumn();
			this.colFirstName = new LorraVan.Components.OLVColumn();
			this.colIdNumber = new LorraVan.Components.OLVColumn();
			this.colBranch = new LorraVan.Components.OLVColumn();
			this.colAgent = new LorraVan.Components.OLVColumn();
			this.colStatus = new LorraVan.Components.OLVColumn();
			this.bindingRequestList = new System.Windows.Forms.BindingSource( this.components );
			this.panel2 = new System.Windows.Forms.Panel();
			this.imgLastRefresh = new System.Windows.Forms.PictureBox();
			this.lblRefresh = new System.Windows.Forms.LinkLabel();
			this.lblLastRefresh = new System.Windows.Forms.Label();
			this.gradientGlassPanel1 = new LorraVan.Components.GradientGlassPanel( this.components );
			this.imgHeader = new System.Windows.Forms.PictureBox();
			this.lblRequests = new System.Windows.Forms.Label();
			this.itmReCheckRequest = new System.Windows.Forms.ToolStripMenuItem();
			this.popupViewRequests.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lvRequest)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingRequestList)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgLastRefresh)).BeginInit();
			this.gradientGlassPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgHeader)).BeginInit();
			this.SuspendLayout();
			// 
			// imgListRequestStatus
			// 
			this.imgListRequestStatus.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imgListRequestStatus.ImageSize = new System.Drawing.Size( 16, 16 );
			this.imgListRequestStatus.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// popupViewRequests
			// 
			this.popupViewRequests.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.itmSendAttachment,
            this.itmViewXml,
			this.itmViewResults,
			this.itmRequestProperties,
			this.itmRequestReport,
			this.itmExportToCSVAll,
            this.itmExportToCSVSelected,
            this.itmReCheckRequest} );
			this.popupViewRequests.Name = "popupViewRequests";
			this.popupViewRequests.Size = new System.Drawing.Size( 201, 202 );
			// 
			// itmSendAttachment
			// 
			this.itmSendAttachment.Image = global::LorraVan.Enterprise.Properties.Resources.attach_16_file;
			this.itmSendAttachment.Name = "itmSendAttachment";
			this.itmSendAttachment.Size = new System.Drawing.Size( 200, 22 );
			this.itmSendAttachment.Text = "Send Attachment";
			this.itmSendAttachment.Click += new System.EventHandler( this.itmSendAttachment_Click );
			// 
			// itmViewXml
			// 
			this.itmViewXml.Image = global::LorraVan.Enterprise.Properties.Resources.viewxml_16;
			this.itmViewXml.Name = "itmViewXml";
			this.itmViewXml.Size = new System.Drawing.Size( 200, 22 );
			this.itmViewXml.Text = "View Request XML";
			this.itmViewXml.Click += new System.EventHandler( this.itmViewXml_Click );
			// 
			// itmViewResults
			// 
			this.itmViewResults.Name = "itmViewResults";
			this.itmViewResults.Size = new System.Drawing.Size( 200, 22 );
			this.itmViewResults.Text = "View Request Results";
			this.itmViewResults.Click += new System.EventHandler( this.itmViewResults_Click );
			// 
			// itmRequestProperties
			// 
			this.itmRequestProperties.Name = "itmRequestProperties";
			this.itmRequestProperties.Size = new System.Drawing.Size( 200, 22 );
			this.itmRequestProperties.Text = "View Request Properties";
			this.itmRequestProperties.Click += new System.EventHandler( this.itmRequestProperties_Click );
			//
			// itmRequestReport
			// 
			this.itmRequestReport.Image = global::LorraVan.Enterprise.Properties.Resources.Report_16pix;
			this.itmRequestReport.Name = "itmRequestReport";
			this.itmRequestReport.Size = new System.Drawing.Size( 200, 22 );
			this.itmRequestReport.Text = "Request Pdf Report";
			this.itmRequestReport.Click += new System.EventHandler( this.itmRequestReport_Click );
			// 
			// itmExportToCSVAll
			// 
			this.itmExportToCSVAll.Name = "itmExportToCSVAll";
			this.itmExportToCSVAll.Size = new System.Drawing.Size( 200, 22 );
			this.itmExportToCSVAll.Text = "Export to CSV (All)";
			this.itmExportToCSVAll.Click += new System.EventHandler( this.itmExportToCSV_Click );
			// 
			// itmExportToCSVSelected
			// 
			this.itmExportToCSVSelected.Name = "itmExportToCSVSelected";
			this.itmExportToCSVSelected.Size = new System.Drawing.Size( 200, 22 );
			this.itmExportToCSVSelected.Text = "Export to CSV (Selected)";
			this.itmExportToCSVSelected.Click += new System.EventHandler( this.itmExportToCSVSelected_Click );
			// 
			// lvRequest
			// 
			this.lvRequest.AllColumns.Add( this.colDateCaptured );
			this.lvRequest.AllColumns.Add( this.colRemoteGroup );
			this.lvRequest.AllColumns.Add( this.colRequestKey );
			this.lvRequest.AllColumns.Add( this.colSurname );
			this.lvRequest.AllColumns.Add( this.colFirstName );
			this.lvRequest.AllColumns.Add( this.colIdNumber );
			this.lvRequest.AllColumns.Add( this.colBranch );
			this.lvRequest.AllColumns.Add( this.colAgent );
			this.lvRequest.AllColumns.Add( this.colStatus );
			this.lvRequest.AlternateRowBackColor = System.Drawing.Color.Empty;
			this.lvRequest.AlwaysGroupByColumn = null;
			this.lvRequest.AlwaysGroupBySortOrder = System.Windows.Forms.SortOrder.None;
			this.lvRequest.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
            this.colDateCaptured,
			this.colRemoteGroup,
            this.colRequestKey,
            this.colSurname,
            this.colFirstName,
            this.colIdNumber,
			this.colBranch,
			this.colAgent,
            this.colStatus} );
			this.lvRequest.DataSource = this.bindingRequestList;
			this.lvRequest.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvRequest.EmptyListMsg = "No requests found matching your search criteria.";
			this.lvRequest.FullRowSelect = true;
			this.lvRequest.HideSelection = false;
			this.lvRequest.HighlightBackgroundColor = System.Drawing.Color.Empty;
			this.lvRequest.HighlightForegroundColor = System.Drawing.Color.Empty;
			this.lvRequest.LastSortColumn = this.colDateCaptured;
			this.lvRequest.LastSortOrder = System.Windows.Forms.SortOrder.Descending;
			this.lvRequest.Location = new System.Drawing.Point( 0, 45 );
			this.lvRequest.Name = "lvRequest";
			this.lvRequest.ShowGroups = false;
			this.lvRequest.ShowImagesOnSubItems = true;
			this.lvRequest.ShowItemCountOnGroups = true;
			this.lvRequest.Size = new System.Drawing.Size( 813, 423 );
			this.lvRequest.SmallImageList = this.imgListRequestStatus;
			this.lvRequest.Sorting = System.Windows.Forms.SortOrder.Descending;
			this.lvRequest.TabIndex = 71;
			this.lvRequest.UseCompatibleStateImageBehavior = false;
			this.lvRequest.View = System.Windows.Forms.View.Details;
			this.lvRequest.DoubleClick += new System.EventHandler( this.lvRequest_DoubleClick );
			this.lvRequest.KeyDown += new System.Windows.Forms.KeyEventHandler( this.lvRequest_KeyDown );
			this.lvRequest.MouseUp += new System.Windows.Forms.MouseEventHandler( this.lvRequest_MouseUp );
			// 
			// colDateCaptured
			// 
			this.colDateCaptured.AspectName = "CaptureDate";
			this.colDateCaptured.AspectToStringFormat = "{0:yyyy-MM-dd HH:mm:ss}";
			this.colDateCaptured.ExportColumn = true;
			this.colDateCaptured.ExportPreFix = "DTE: ";
			this.colDateCaptured.GroupWithItemCountFormat = "{0} ({1} Requests)";
			this.colDateCaptured.GroupWithItemCountSingularFormat = "{0} ({1} Request)";
			this.colDateCaptured.Text = "Date Captured";
			this.colDateCaptured.Width = 150;
			// 
			// colRemoteGroup
			// 
			this.colRemoteGroup.AspectName = "RemoteGroup";
			this.colRemoteGroup.ExportColumn = true;
			this.colRemoteGroup.ExportPreFix = null;
			this.colRemoteGroup.GroupWithItemCountFormat = "{0} ({1} Requests)";
			this.colRemoteGroup.GroupWithItemCountSingularFormat = "{0} ({1} Request)";
			this.colRemoteGroup.Text = "Group";
			this.colRemoteGroup.Width = 80;
			// 
			// colRequestKey
			// 
			this.colRequestKey.AspectName = "RequestKey";
			this.colRequestKey.ExportColumn = true;
			this.colRequestKey.ExportPreFix = null;
			this.colRequestKey.GroupWithItemCountFormat = "{0} ({1} Requests)";
			this.colRequestKey.GroupWithItemCountSingularFormat = "{0} ({1} Request)";
			this.colRequestKey.Text = "Reference";
			this.colRequestKey.Width = 80;
			// 
			// colSurname
			// 
			this.colSurname.AspectName = "Surname";
			this.colSurname.ExportColumn = true;
			this.colSurname.ExportPreFix = null;
			this.colSurname.GroupWithItemCountFormat = "{0} ({1} Requests)";
			this.colSurname.GroupWithItemCountSingularFormat = "{0} ({1} Request)";
			this.colSurname.Text = "Surname";
			this.colSurname.UseInitialLetterForGroup = true;
			this.colSurname.Width = 120;
			// 
			// colFirstName
			// 
			this.colFirstName.AspectName = "FirstName";
			this.colFirstName.ExportColumn = true;
			this.colFirstName.ExportPreFix = null;
			this.colFirstName.GroupWithItemCountFormat = "{0} ({1} Requests)";
			this.colFirstName.GroupWithItemCountSingularFormat = "{0} ({1} Request)";
			this.colFirstName.Text = "Name";
			this.colFirstName.UseInitialLetterForGroup = true;
			this.colFirstName.Width = 120;
			// 
			// colIdNumber
			// 
			this.colIdNumber.AspectName = "IdNumber";
			this.colIdNumber.ExportColumn = true;
			this.colIdNumber.ExportPreFix = "ID: ";
			this.colIdNumber.GroupWithItemCountFormat = "{0} ({1} Requests)";
			this.colIdNumber.GroupWithItemCountSingularFormat = "{0} ({1} Request)";
			this.colIdNumber.Text = "ID Number";
			this.colIdNumber.Width = 120;
			// 
			// colBranch
			// 
			this.colBranch.AspectName = "ClientName";
			this.colBranch.ExportColumn = true;
			this.colBranch.ExportPreFix = null;
			this.colBranch.Text = "Branch";
			this.colBranch.Width = 120;
			// 
			// colAgent
			// 
			this.colAgent.AspectName = "AgentName";
			this.colAgent.ExportColumn = true;
			this.colAgent.ExportPreFix = null;
			this.colAgent.Text = "Agent";
			this.colAgent.Width = 120;
			// 
			// colStatus
			// 
			this.colStatus.AspectName = "RequestStatus";
			this.colStatus.ExportColumn = true;
			this.colStatus.ExportPreFix = null;
			this.colStatus.GroupWithItemCountFormat = "{0} ({1} Requests)";
			this.colStatus.GroupWithItemCountSingularFormat = "{0} ({1} Request)";
			this.colStatus.Text = "Status";
			this.colStatus.Width = 80;
			// 
			// bindingRequestList
			// 
			this.bindingRequestList.DataSource = typeof( LorraVan.SDLib.ReportRequestList );
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.White;
			this.panel2.Controls.Add( this.imgLastRefresh );
			this.panel2.Controls.Add( this.lblRefresh );
			this.panel2.Controls.Add( this.lblLastRefresh );
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point( 0, 27 );
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size( 813, 18 );
			this.panel2.TabIndex = 77;
			// 
			// imgLastRefresh
			// 
			this.imgLastRefresh.Location = new System.Drawing.Point( 7, 1 );
			this.imgLastRefresh.Margin = new System.Windows.Forms.Padding( 0 );
			this.imgLastRefresh.Name = "imgLastRefresh";
			this.imgLastRefresh.Size = new System.Drawing.Size( 16, 16 );
			this.imgLastRefresh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.imgLastRefresh.TabIndex = 2;
			this.imgLastRefresh.TabStop = false;
			// 
			// lblRefresh
			// 
			this.lblRefresh.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.lblRefresh.AutoSize = true;
			this.lblRefresh.Location = new System.Drawing.Point( 748, 3 );
			this.lblRefresh.Name = "lblRefresh";
			this.lblRefresh.Size = new System.Drawing.Size( 53, 13 );
			this.lblRefresh.TabIndex = 1;
			this.lblRefresh.TabStop = true;
			this.lblRefresh.Text = "Refresh...";
			this.lblRefresh.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.lblRefresh_LinkClicked );
			// 
			// lblLastRefresh
			// 
			this.lblLastRefresh.AutoSize = true;
			this.lblLastRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLastRefresh.Location = new System.Drawing.Point( 26, 2 );
			this.lblLastRefresh.Name = "lblLastRefresh";
			this.lblLastRefresh.Size = new System.Drawing.Size( 94, 13 );
			this.lblLastRefresh.TabIndex = 0;
			this.lblLastRefresh.Text = "Last Refreshed at ";
			// 
			// gradientGlassPanel1
			// 
			this.gradientGlassPanel1.BorderBottom = 1;
			this.gradientGlassPanel1.BorderColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 101 ) ) ) ), ( (int)( ( (byte)( 147 ) ) ) ), ( (int)( ( (byte)( 207 ) ) ) ) );
			this.gradientGlassPanel1.BorderLeft = 1;
			this.gradientGlassPanel1.BorderRight = 1;
			this.gradientGlassPanel1.BorderTop = 1;
			this.gradientGlassPanel1.Controls.Add( this.imgHeader );
			this.gradientGlassPanel1.Controls.Add( this.lblRequests );
			this.gradientGlassPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.gradientGlassPanel1.EndColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 175 ) ) ) ), ( (int)( ( (byte)( 210 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.gradientGlassPanel1.GlassEffect = false;
			this.gradientGlassPanel1.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gradientGlassPanel1.Location = new System.Drawing.Point( 0, 0 );
			this.gradientGlassPanel1.Name = "gradientGlassPanel1";
			this.gradientGlassPanel1.Padding = new System.Windows.Forms.Padding( 1 );
			this.gradientGlassPanel1.Size = new System.Drawing.Size( 813, 27 );
			this.gradientGlassPanel1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
			this.gradientGlassPanel1.StartColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 227 ) ) ) ), ( (int)( ( (byte)( 239 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.gradientGlassPanel1.TabIndex = 78;
			// 
			// imgHeader
			// 
			this.imgHeader.BackColor = System.Drawing.Color.Transparent;
			this.imgHeader.Image = global::LorraVan.Enterprise.Properties.Resources.captured_requests_16;
			this.imgHeader.Location = new System.Drawing.Point( 5, 6 );
			this.imgHeader.Margin = new System.Windows.Forms.Padding( 0 );
			this.imgHeader.Name = "imgHeader";
			this.imgHeader.Size = new System.Drawing.Size( 16, 16 );
			this.imgHeader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.imgHeader.TabIndex = 0;
			this.imgHeader.TabStop = false;
			// 
			// lblRequests
			// 
			this.lblRequests.AutoSize = true;
			this.lblRequests.BackColor = System.Drawing.Color.Transparent;
			this.lblRequests.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.lblRequests.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 59 ) ) ) ), ( (int)( ( (byte)( 97 ) ) ) ), ( (int)( ( (byte)( 156 ) ) ) ) );
			this.lblRequests.Location = new System.Drawing.Point( 30, 8 );
			this.lblRequests.Name = "lblRequests";
			this.lblRequests.Size = new System.Drawing.Size( 153, 13 );
			this.lblRequests.TabIndex = 0;
			this.lblRequests.Text = "Requests Captured Today";
			// 
			// itmReCheckRequest
			// 
			this.itmReCheckRequest.Name = "itmReCheckRequest";
			this.itmReCheckRequest.Size = new System.Drawing.Size( 200, 22 );
			this.itmReCheckRequest.Text = "Re-Check this request";
			this.itmReCheckRequest.Click += new System.EventHandler( this.itmReCheckRequest_Click );
			// 
			// RequestCapturedTodayForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.ClientSize = new System.Drawing.Size( 813, 468 );
			this.Controls.Add( this.lvRequest );
			this.Controls.Add( this.panel2 );
			this.Controls.Add( this.gradientGlassPanel1 );
			this.Name = "RequestCapturedTodayForm";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler( this.GetRequestCapturedToday_FormClosed );
			this.Load += new System.EventHandler( this.GetRequestCapturedToday_Load );
			this.popupViewRequests.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.lvRequest ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.bindingRequestList ) ).EndInit();
			this.panel2.ResumeLayout( false );
			this.panel2.PerformLayout();
			( (System.ComponentModel.ISupportInitialize)( this.imgLastRefresh ) ).EndInit();
			this.gradientGlassPanel1.ResumeLayout( false );
			this.gradientGlassPanel1.PerformLayout();
			( (System.ComponentModel.ISupportInitialize)( this.imgHeader ) ).EndInit();
			this.ResumeLayout( false );

		}
		/// <summary>
		/// Sits between the Controller result and lvRequest. Its DataSource is replaced on each
		/// completed fetch.
		/// </summary>
		private System.Windows.Forms.BindingSource bindingRequestList;
		private System.Windows.Forms.ImageList imgListRequestStatus;
		private System.Windows.Forms.ContextMenuStrip popupViewRequests;
		private System.Windows.Forms.ToolStripMenuItem itmViewXml;
		private System.Windows.Forms.ToolStripMenuItem itmViewResults;
		private System.Windows.Forms.ToolStripMenuItem itmRequestReport;
		private DataListView lvRequest;
		private OLVColumn colDateCaptured;
		private OLVColumn colRequestKey;
		private OLVColumn colSurname;
		private OLVColumn colFirstName;
		private OLVColumn colIdNumber;
		private OLVColumn colStatus;
		private Panel panel2;
		private LinkLabel lblRefresh;
		private Label lblLastRefresh;
		private PictureBox imgLastRefresh;
		private GradientGlassPanel gradientGlassPanel1;
		private PictureBox imgHeader;
		private Label lblRequests;
		private OLVColumn colRemoteGroup;
		private ToolStripMenuItem itmExportToCSVAll;
		private ToolStripMenuItem itmExportToCSVSelected;
		private OLVColumn colBranch;
		private OLVColumn colAgent;
		private ToolStripMenuItem itmSendAttachment;
		private ToolStripMenuItem itmRequestProperties;
		private ToolStripMenuItem itmReCheckRequest;
		/// <summary>
		/// Owns the components that Dispose releases.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

	}
}
