/*
 * Shows the report requests captured on the previous day and lets the user act on one of them. On
 * Load the form subscribes to the started and completed events of the shared Controller.Instance
 * and then asks it for the list asynchronously. The completed handler binds the result to
 * bindingRequestList, which feeds lvRequest. Right-click menu and double-click actions take the
 * focused row's ReportRequest and pass it to a Controller method. FormClosed removes every handler
 * and column getter that Load added, so the shared controller stops calling into a closed form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LorraVan.SDLib;
using LorraVan.Components;
using LorraVan.Enterprise.Properties;

namespace LorraVan.Enterprise.Forms
{
    /// <summary>
    /// Summary description for Requests.
    /// </summary>
    public class RequestCapturedYesterdayForm : BaseForm
    {
        /// <summary>
        /// Indexes into imgListRequestStatus. They only work because the constructor adds the
        /// pending image first and the completed image second.
        /// </summary>
        private const int ImageRequestPending = 0;
        private const int ImageRequestCompleted = 1;
        private System.Windows.Forms.BindingSource bindingRequestList;
        private System.Windows.Forms.ImageList imgListRequestStatus;
        private System.Windows.Forms.ContextMenuStrip popupViewRequests;
        private System.Windows.Forms.ToolStripMenuItem itmViewXml;
        private System.Windows.Forms.ToolStripMenuItem itmViewResults;
        private System.Windows.Forms.ToolStripMenuItem itmRequestReport;
        private LorraVan.Components.DataListView lvRequest;
        private LorraVan.Components.OLVColumn colDateCaptured;
        private LorraVan.Components.OLVColumn colRequestKey;
        private LorraVan.Components.OLVColumn colSurname;
        private LorraVan.Components.OLVColumn colName;
        private LorraVan.Components.OLVColumn colIdNumber;
        private LorraVan.Components.OLVColumn colStatus;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox imgLastRefresh;
        private System.Windows.Forms.LinkLabel lblRefresh;
        private System.Windows.Forms.Label lblLastRefresh;
        private LorraVan.Components.GradientGlassPanel pnlHeading;
        private System.Windows.Forms.PictureBox imgHeader;
        private System.Windows.Forms.Label lblRequests;
        private LorraVan.Components.OLVColumn colRemoteGroup;
        private System.Windows.Forms.ToolStripMenuItem itmExportToCSVAll;
        private System.Windows.Forms.ToolStripMenuItem itmExportToCSVSelected;
        private LorraVan.Components.OLVColumn colClient;
        private LorraVan.Components.OLVColumn colAgent;
        private System.Windows.Forms.ToolStripMenuItem itmSendAttachment;
        private System.Windows.Forms.ToolStripMenuItem itmRequestProperties;
        private System.Windows.Forms.ToolStripMenuItem itmReCheckRequest;
        private System.ComponentModel.IContainer components = null;

        public RequestCapturedYesterdayForm()
        {
            InitializeComponent();
            // The add order must match ImageRequestPending (0) and ImageRequestCompleted (1),
            // since GetRowImage returns these indexes.
            imgListRequestStatus.Images.Add(Resources.request_incomplete_16);
            imgListRequestStatus.Images.Add(Resources.request_complete_16);
        }

        #region Overriden object ListView Event Handlers
        /// <summary>
        /// Image getter for the Date Captured column. It returns index 1 for a Completed request
        /// and 0 for every other status.
        /// </summary>
        private object GetRowImage(object aDataRow)
        {
            ReportRequest r = aDataRow as ReportRequest;
            if (r.RequestStatus == RequestStatus.Completed) return ImageRequestCompleted;
            return ImageRequestPending;
        }
        #endregion

        #region Request Methods
        /// <summary>
        /// The loading state is shown before any data arrives. Both handlers are subscribed before
        /// GetRequestCapturedYesterdayAsync is called, so they are already in place when the
        /// controller raises its events. The column getters are attached here rather than in the
        /// designer, and FormClosed detaches them.
        /// </summary>
        private void RequestCapturedYesterdayForm_Load(object sender, EventArgs e)
        {
            lblLastRefresh.Text = "Loading...";
            imgLastRefresh.Image = Resources.indicator;
            Cursor = Cursors.WaitCursor;

            lvRequest.EmptyListMsg = "Loading...";          

            // These handlers sit on the Controller singleton. They must be removed in FormClosed,
            // or a closed form would keep getting callbacks.
            Controller.Instance.GetRequestCapturedYesterdayAsyncCompleted += new Controller.GetRequestCapturedYesterdayAsyncCompletedDelegate(Instance_GetRequestCapturedYesterdayAsyncCompleted);
            Controller.Instance.GetRequestCapturedYesterdayAsyncStarted += new Controller.GetRequestCapturedYesterdayAsyncStartedDelegate(Instance_GetRequestCapturedYesterdayAsyncStarted);
            // Request the captured requests async
            Controller.Instance.GetRequestCapturedYesterdayAsync();  

            // Overriden ListView
            colDateCaptured.ImageGetter += GetRowImage;
            colIdNumber.GroupKeyGetter += GetGroupKeyIdNumber;
            colDateCaptured.GroupKeyGetter += GetGroupKeyDateCaptured;
        }

        /// <summary>
        /// Runs at the start of every fetch, including one started from the Refresh link. It clears
        /// the old rows so they are not left showing under a new "Loading..." message.
        /// </summary>
        void Instance_GetRequestCapturedYesterdayAsyncStarted(FindRequestsAsyncEventArgs e)
        {
            lblLastRefresh.Text = "Loading...";
            imgLastRefresh.Image = Resources.indicator;
            Cursor = Cursors.WaitCursor;

            lvRequest.Items.Clear();
            lvRequest.EmptyListMsg = "Loading...";
        }

        /// <summary>
        /// Removal works with new delegate instances because delegate equality compares the target
        /// and the method, not the instance.
        /// </summary>
        private void RequestCapturedYesterdayForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Controller.Instance.GetRequestCapturedYesterdayAsyncCompleted -= new Controller.GetRequestCapturedYesterdayAsyncCompletedDelegate(Instance_GetRequestCapturedYesterdayAsyncCompleted);
            Controller.Instance.GetRequestCapturedYesterdayAsyncStarted -= new Controller.GetRequestCapturedYesterdayAsyncStartedDelegate(Instance_GetRequestCapturedYesterdayAsyncStarted);
        	
            // Overriden ListView
            colDateCaptured.ImageGetter -= GetRowImage;
            colIdNumber.GroupKeyGetter -= GetGroupKeyIdNumber;
            colDateCaptured.GroupKeyGetter -= GetGroupKeyDateCaptured;
        }

        /// <summary>
        /// Group key for the date column. It drops the time of day, so every capture on one
        /// calendar day falls into one "yyyy-MM-dd" group. A request with no capture date gets an
        /// empty key, and those rows group together.
        /// </summary>
        private object GetGroupKeyDateCaptured(object aRow)
        {
        	if (!(aRow as ReportRequest).CaptureDate.HasValue)
                return string.Empty;
            DateTime r = (aRow as ReportRequest).CaptureDate.Value;
            r = r.Date;
            return r.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Group key for the ID column, using the first six characters. For example, "1234567890"
        /// groups under "123456". An ID shorter than six characters is used whole, and a null or
        /// empty ID gives an empty key.
        /// </summary>
        private object GetGroupKeyIdNumber(object aRow)
        {
            if (string.IsNullOrEmpty((aRow as ReportRequest).IdNumber))
                return string.Empty;
            if ((aRow as ReportRequest).IdNumber.Length >= 6)
                return (aRow as ReportRequest).IdNumber.Substring(0, 6);
            return (aRow as ReportRequest).IdNumber;
        }

        /// <summary>
        /// The cursor and icon are reset before the error check. When the fetch fails, the wait
        /// state is cleared, the error is rethrown from this handler, and the list and label keep
        /// their earlier contents.
        /// </summary>
        void Instance_GetRequestCapturedYesterdayAsyncCompleted(FindRequestsAsyncEventArgs e)
        {
            Cursor = Cursors.Default;
            imgLastRefresh.Image = Resources.Info_16pix;

            // handle errors
            if (e.Error != null)
                throw e.Error;

            // Get the captured requests
            ReportRequestList requestList = e.Result;
            // Assigning the result replaces the whole data source. ResetBindings(false) makes the
            // bound list view reread its items; false means the property schema is unchanged.
            bindingRequestList.DataSource = requestList;
            bindingRequestList.ResetBindings(false);

            // Show a a nice message if nothing was found
            if (requestList.Count == 0)
                lvRequest.EmptyListMsg = "No captured requests found for yesterday.";

            // DateTime.Now.ToString() formats with the current culture, so the label's format
            // depends on the machine's settings.
            lblLastRefresh.Text = "Last refreshed on " + DateTime.Now.ToString();
        }

        /// <summary>
        /// FocusedItem is only a guard. The request itself comes from bindingRequestList.Current,
        /// so this depends on the binding's current position following the focused row.
        /// </summary>
        private void ViewRequestReport()
        {
            ListViewItem item = lvRequest.FocusedItem;
            if (item == null)
                return;

            ReportRequest request = bindingRequestList.Current as ReportRequest;
            Controller.Instance.LaunchPdfReport(request);
        }

        private void ViewRequestXml()
        {
            ListViewItem item = lvRequest.FocusedItem;
            if (item == null)
                return;

            ReportRequest request = bindingRequestList.Current as ReportRequest;
            // ViewRequestXml is given null for its first argument, plus the keys of the current
            // request.
            Controller.Instance.ViewRequestXml(null, request.ClientKey, request.RequestKey);
        }

        private void lvRequest_DoubleClick(object sender, EventArgs e)
        {
            ViewRequestReport();
        }

        private void itmViewXml_Click(object sender, EventArgs e)
        {
            ViewRequestXml();
        }

        private void itmViewResults_Click(object sender, EventArgs e)
        {
            ViewRequestReport();
        }

        private void lblRefresh_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Controller.Instance.GetRequestCapturedYesterdayAsync();
        }
        #endregion

        /// <summary>
        /// A right-click enables each menu item before showing the menu. Single-request actions
        /// need a row under the pointer and exactly one selected row. Send Attachment needs only a
        /// hit row and the permission. Export All needs any rows, and Export Selected needs any
        /// selection.
        /// </summary>
        private void lvRequest_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // GetItemAt returns null when the click lands on empty space. The null disables
                // the row actions but still lets the menu open for export.
                OLVListItem item = lvRequest.GetItemAt(e.X, e.Y) as OLVListItem;
                itmViewResults.Enabled = item != null && lvRequest.SelectedItems.Count == 1;
                itmRequestProperties.Enabled = item != null && lvRequest.SelectedItems.Count == 1;
                itmViewXml.Enabled = item != null && SdLib.Instance.CurrentUser.CanDo(AgentAccess.ViewResults) && lvRequest.SelectedItems.Count == 1;
                itmSendAttachment.Enabled = item != null && SdLib.Instance.CurrentUser.CanDo(AgentAccess.SendAttachment);
                itmRequestReport.Enabled = item != null && SdLib.Instance.CurrentUser.CanRequestReport && lvRequest.SelectedItems.Count == 1;
                itmReCheckRequest.Enabled = item != null && lvRequest.SelectedItems.Count == 1;
                itmExportToCSVAll.Enabled = lvRequest.Items.Count > 0;
                itmExportToCSVSelected.Enabled = lvRequest.SelectedItems.Count > 0;

                // Make sure the item is focused in case they right-clicked on a non-focused item
                if (item != null)
                    item.Focused = true;

                // Show the contextmenu
                popupViewRequests.Show(lvRequest.PointToScreen(new Point(e.X, e.Y)));
            }
        }

        /// <summary>
        /// Unlike ViewRequestReport, this reads the request from the focused item's RowObject
        /// rather than from the binding's Current.
        /// </summary>
        private void itmRequestReport_Click(object sender, EventArgs e)
        {
            OLVListItem item = lvRequest.FocusedItem as OLVListItem;
            if (item == null) return;

            ReportRequest requestLatest = item.RowObject as ReportRequest;
            Controller.Instance.RequestPdfReport(requestLatest);
        }

        private void itmExportToCSV_Click(object sender, EventArgs e)
        {
            // true exports every row and false only the selected rows, matching the two menu
            // captions.
            lvRequest.ExportToCsv(true);
        }

        private void itmExportToCSVSelected_Click(object sender, EventArgs e)
        {
            lvRequest.ExportToCsv(false);
        }

        private void lvRequest_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+A selects every row, which then enables Export Selected and Send Attachment for
            // a multi-row selection.
            if (e.Control && e.KeyCode == Keys.A)
                lvRequest.SelectAll();
        }

        private void SendAttachment()
        {
            OLVListItem item = lvRequest.FocusedItem as OLVListItem;
            if (item == null)
                return;

            ReportRequest request = item.RowObject as ReportRequest;
            // The attachment request targets the Attachments folder under the root folder of the
            // user's current location.
            Controller.Instance.NewDocumentRequest(request, SdLib.Instance.CurrentLocation.RootFolder.Folders.Attachments);
        }

        private void itmSendAttachment_Click(object sender, EventArgs e)
        {
            SendAttachment();
        }

        private void ViewRequestProperties()
        {
            ListViewItem item = lvRequest.FocusedItem;
            if (item == null)
                return;

            ReportRequest request = bindingRequestList.Current as ReportRequest;
            Controller.Instance.ViewRequestProperties(null, request.ClientKey, request.RequestKey);
        }

        private void itmRequestProperties_Click(object sender, EventArgs e)
        {
            ViewRequestProperties();
        }

        /// <summary>
        /// The Re-Check menu item hands the focused row's request to CloneRequest.
        /// </summary>
        private void itmReCheckRequest_Click(object sender, EventArgs e)
        {
            OLVListItem item = lvRequest.FocusedItem as OLVListItem;
            if (item == null) return;

            ReportRequest requestLatest = item.RowObject as ReportRequest;
            Controller.Instance.CloneRequest(requestLatest);
        }

        /// <summary>
        /// components owns the binding source, image list, context menu and heading panel created
        /// with it, so disposing it releases them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the layout. Columns read ReportRequest properties through AspectName, and the
        /// list binds to bindingRequestList, starts sorted by capture date descending, and has
        /// grouping off. The menu, list, refresh link, Load and FormClosed events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			this.bindingRequestList = new System.Windows.Forms.BindingSource(this.components);
			this.imgListRequestStatus = new System.Windows.Forms.ImageList(this.components);
			this.popupViewRequests = new System.Windows.Forms.ContextMenuStrip(this.components);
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
			this.colName = new LorraVan.Components.OLVColumn();
			this.colIdNumber = new LorraVan.Components.OLVColumn();
			this.colClient = new LorraVan.Components.OLVColumn();
			this.colAgent = new LorraVan.Components.OLVColumn();
			this.colStatus = new LorraVan.Components.OLVColumn();
			this.panel2 = new System.Windows.Forms.Panel();
			this.imgLastRefresh = new System.Windows.Forms.PictureBox();
			this.lblRefresh = new System.Windows.Forms.LinkLabel();
			this.lblLastRefresh = new System.Windows.Forms.Label();
			this.pnlHeading = new LorraVan.Components.GradientGlassPanel(this.components);
			this.imgHeader = new System.Windows.Forms.PictureBox();
			this.lblRequests = new System.Windows.Forms.Label();
			this.itmReCheckRequest = new System.Windows.Forms.ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)(this.bindingRequestList)).BeginInit();
			this.popupViewRequests.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lvRequest)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgLastRefresh)).BeginInit();
			this.pnlHeading.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgHeader)).BeginInit();
			this.SuspendLayout();
			// 
			// bindingRequestList
			// 
			this.bindingRequestList.DataSource = typeof(LorraVan.SDLib.ReportRequestList);
			// 
			// imgListRequestStatus
			// 
			this.imgListRequestStatus.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imgListRequestStatus.ImageSize = new System.Drawing.Size(16, 16);
			this.imgListRequestStatus.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// popupViewRequests
			// 
			this.popupViewRequests.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itmSendAttachment,
            this.itmViewXml,
            this.itmViewResults,
            this.itmRequestProperties,
            this.itmRequestReport,
            this.itmExportToCSVAll,
            this.itmExportToCSVSelected,
            this.itmReCheckRequest});
			this.popupViewRequests.Name = "popupViewRequests";
			this.popupViewRequests.Size = new System.Drawing.Size(219, 202);
			// 
			// itmSendAttachment
			// 
			this.itmSendAttachment.Image = global::LorraVan.Enterprise.Properties.Resources.attach_16_file;
			this.itmSendAttachment.Name = "itmSendAttachment";
			this.itmSendAttachment.Size = new System.Drawing.Size(218, 22);
			this.itmSendAttachment.Text = "Send Attachment";
			this.itmSendAttachment.Click += new System.EventHandler(this.itmSendAttachment_Click);
			// 
			// itmViewXml
			// 
			this.itmViewXml.Image = global::LorraVan.Enterprise.Properties.Resources.viewxml_16;
			this.itmViewXml.Name = "itmViewXml";
			this.itmViewXml.Size = new System.Drawing.Size(218, 22);
			this.itmViewXml.Text = "View Request XML";
			this.itmViewXml.Click += new System.EventHandler(this.itmViewXml_Click);
			// 
			// itmViewResults
			// 
			this.itmViewResults.Name = "itmViewResults";
			this.itmViewResults.Size = new System.Drawing.Size(218, 22);
			this.itmViewResults.Text = "View Request Results";
			this.itmViewResults.Click += new System.EventHandler(this.itmViewResults_Click);
			// 
			// itmRequestProperties
			// 
			this.itmRequestProperties.Name = "itmRequestProperties";
			this.itmRequestProperties.Size = new System.Drawing.Size(218, 22);
			this.itmRequestProperties.Text = "View Request Properties";
			this.itmRequestProperties.Click += new System.EventHandler(this.itmRequestProperties_Click);
			// 
			// itmRequestReport
			// 
			this.itmRequestReport.Image = global::LorraVan.Enterprise.Properties.Resources.request_incomplete_16;
			this.itmRequestReport.Name = "itmRequestReport";
			this.itmRequestReport.Size = new System.Drawing.Size(218, 22);
			this.itmRequestReport.Text = "Request Pdf Report";
			this.itmRequestReport.Click += new System.EventHandler(this.itmRequestReport_Click);
			// 
			// itmExportToCSVAll
			// 
			this.itmExportToCSVAll.Name = "itmExportToCSVAll";
			this.itmExportToCSVAll.Size = new System.Drawing.Size(218, 22);
			this.itmExportToCSVAll.Text = "Export to CSV (All)";
			this.itmExportToCSVAll.Click += new System.EventHandler(this.itmExportToCSV_Click);
			// 
			// itmExportToCSVSelected
			// 
			this.itmExportToCSVSelected.Name = "itmExportToCSVSelected";
			this.itmExportToCSVSelected.Size = new System.Drawing.Size(218, 22);
			this.itmExportToCSVSelected.Text = "Exprt to CSV (Selected)";
			this.itmExportToCSVSelected.Click += new System.EventHandler(this.itmExportToCSVSelected_Click);
			// 
			// lvRequest
			// 
			this.lvRequest.AllColumns.Add(this.colDateCaptured);
			this.lvRequest.AllColumns.Add(this.colRemoteGroup);
			this.lvRequest.AllColumns.Add(this.colRequestKey);
			this.lvRequest.AllColumns.Add(this.colSurname);
			this.lvRequest.AllColumns.Add(this.colName);
			this.lvRequest.AllColumns.Add(this.colIdNumber);
			this.lvRequest.AllColumns.Add(this.colClient);
			this.lvRequest.AllColumns.Add(this.colAgent);
			this.lvRequest.AllColumns.Add(this.colStatus);
			this.lvRequest.AlternateRowBackColor = System.Drawing.Color.Empty;
			this.lvRequest.AlwaysGroupByColumn = null;
			this.lvRequest.AlwaysGroupBySortOrder = System.Windows.Forms.SortOrder.None;
			this.lvRequest.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDateCaptured,
            this.colRemoteGroup,
            this.colRequestKey,
            this.colSurname,
            this.colName,
            this.colIdNumber,
            this.colClient,
            this.colAgent,
            this.colStatus});
			this.lvRequest.DataSource = this.bindingRequestList;
			this.lvRequest.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvRequest.EmptyListMsg = "No records found matching your search criteria.";
			this.lvRequest.FullRowSelect = true;
			this.lvRequest.HideSelection = false;
			this.lvRequest.HighlightBackgroundColor = System.Drawing.Color.Empty;
			this.lvRequest.HighlightForegroundColor = System.Drawing.Color.Empty;
			this.lvRequest.LastSortColumn = this.colDateCaptured;
			this.lvRequest.LastSortOrder = System.Windows.Forms.SortOrder.Descending;
			this.lvRequest.Location = new System.Drawing.Point(0, 45);
			this.lvRequest.Name = "lvRequest";
			this.lvRequest.ShowGroups = false;
			this.lvRequest.ShowImagesOnSubItems = true;
			this.lvRequest.ShowItemCountOnGroups = true;
			this.lvRequest.Size = new System.Drawing.Size(823, 451);
			this.lvRequest.SmallImageList = this.imgListRequestStatus;
			this.lvRequest.Sorting = System.Windows.Forms.SortOrder.Descending;
			this.lvRequest.TabIndex = 72;
			this.lvRequest.UseCompatibleStateImageBehavior = false;
			this.lvRequest.View = System.Windows.Forms.View.Details;
			this.lvRequest.DoubleClick += new System.EventHandler(this.lvRequest_DoubleClick);
			this.lvRequest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvRequest_KeyDown);
			this.lvRequest.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvRequest_MouseUp);
			// 
			// colDateCaptured
			// 
			this.colDateCaptured.AspectName = "CaptureDate";
			this.colDateCaptured.AspectToStringFormat = "{0:yyyy-MM-dd HH:mm:ss}";
			this.colDateCaptured.ExportColumn = true;
			this.colDateCaptured.ExportPreFix = "DTE: ";
			this.colDateCaptured.GroupWithItemCountFormat = "{0} ({1} Requests)";
			this.colDateCaptured.GroupWithItemCountSingularFormat = "{0} ({1} Request)";
			this.colDateCaptured.IsEditable = false;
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
			// 
			// colRequestKey
			// 
			this.colRequestKey.AspectName = "RequestKey";
			this.colRequestKey.ExportColumn = true;
			this.colRequestKey.ExportPreFix = null;
			this.colRequestKey.GroupWithItemCountFormat = "{0} ({1} Requests)";
			this.colRequestKey.GroupWithItemCountSingularFormat = "{0} ({1} Request)";
			this.colRequestKey.IsEditable = false;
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
			this.colSurname.IsEditable = false;
			this.colSurname.Text = "Surname";
			this.colSurname.UseInitialLetterForGroup = true;
			this.colSurname.Width = 120;
			// 
			// colName
			// 
			this.colName.AspectName = "FirstName";
			this.colName.AspectToStringFormat = "";
			this.colName.ExportColumn = true;
			this.colName.ExportPreFix = null;
			this.colName.GroupWithItemCountFormat = "{0} ({1} Requests)";
			this.colName.GroupWithItemCountSingularFormat = "{0} ({1} Request)";
			this.colName.IsEditable = false;
			this.colName.Text = "Name";
			this.colName.UseInitialLetterForGroup = true;
			this.colName.Width = 120;
			// 
			// colIdNumber
			// 
			this.colIdNumber.AspectName = "IdNumber";
			this.colIdNumber.AspectToStringFormat = "";
			this.colIdNumber.ExportColumn = true;
			this.colIdNumber.ExportPreFix = "ID: ";
			this.colIdNumber.GroupWithItemCountFormat = "{0} ({1} Requests)";
			this.colIdNumber.GroupWithItemCountSingularFormat = "{0} ({1} Request)";
			this.colIdNumber.IsEditable = false;
			this.colIdNumber.Text = "ID Number";
			this.colIdNumber.Width = 120;
			// 
			// colClient
			// 
			this.colClient.AspectName = "ClientName";
			this.colClient.ExportColumn = true;
			this.colClient.ExportPreFix = null;
			this.colClient.Text = "Branch";
			this.colClient.Width = 120;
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
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.White;
			this.panel2.Controls.Add(this.imgLastRefresh);
			this.panel2.Controls.Add(this.lblRefresh);
			this.panel2.Controls.Add(this.lblLastRefresh);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 27);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(823, 18);
			this.panel2.TabIndex = 78;
			// 
			// imgLastRefresh
			// 
			this.imgLastRefresh.Location = new System.Drawing.Point(7, 1);
			this.imgLastRefresh.Margin = new System.Windows.Forms.Padding(0);
			this.imgLastRefresh.Name = "imgLastRefresh";
			this.imgLastRefresh.Size = new System.Drawing.Size(16, 16);
			this.imgLastRefresh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.imgLastRefresh.TabIndex = 2;
			this.imgLastRefresh.TabStop = false;
			// 
			// lblRefresh
			// 
			this.lblRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblRefresh.AutoSize = true;
			this.lblRefresh.Location = new System.Drawing.Point(758, 3);
			this.lblRefresh.Name = "lblRefresh";
			this.lblRefresh.Size = new System.Drawing.Size(53, 13);
			this.lblRefresh.TabIndex = 1;
			this.lblRefresh.TabStop = true;
			this.lblRefresh.Text = "Refresh...";
			this.lblRefresh.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblRefresh_LinkClicked);
			// 
			// lblLastRefresh
			// 
			this.lblLastRefresh.AutoSize = true;
			this.lblLastRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLastRefresh.Location = new System.Drawing.Point(26, 2);
			this.lblLastRefresh.Name = "lblLastRefresh";
			this.lblLastRefresh.Size = new System.Drawing.Size(94, 13);
			this.lblLastRefresh.TabIndex = 0;
			this.lblLastRefresh.Text = "Last Refreshed at ";
			// 
			// pnlHeading
			// 
			this.pnlHeading.BorderBottom = 1;
			this.pnlHeading.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
			this.pnlHeading.BorderLeft = 1;
			this.pnlHeading.BorderRight = 1;
			this.pnlHeading.BorderTop = 1;
			this.pnlHeading.Controls.Add(this.imgHeader);
			this.pnlHeading.Controls.Add(this.lblRequests);
			this.pnlHeading.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlHeading.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
			this.pnlHeading.GlassEffect = false;
			this.pnlHeading.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.pnlHeading.Location = new System.Drawing.Point(0, 0);
			this.pnlHeading.Name = "pnlHeading";
			this.pnlHeading.Padding = new System.Windows.Forms.Padding(1);
			this.pnlHeading.Size = new System.Drawing.Size(823, 27);
			this.pnlHeading.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
			this.pnlHeading.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
			this.pnlHeading.TabIndex = 79;
			// 
			// imgHeader
			// 
			this.imgHeader.BackColor = System.Drawing.Color.Transparent;
			this.imgHeader.Image = global::LorraVan.Enterprise.Properties.Resources.captured_requests_16;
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
			this.lblRequests.Size = new System.Drawing.Size(176, 13);
			this.lblRequests.TabIndex = 0;
			this.lblRequests.Text = "Requests Captured Yesterday";
			// 
			// itmReCheckRequest
			// 
			this.itmReCheckRequest.Name = "itmReCheckRequest";
			this.itmReCheckRequest.Size = new System.Drawing.Size(218, 22);
			this.itmReCheckRequest.Text = "Re-Check this Request now";
			this.itmReCheckRequest.Click += new System.EventHandler(this.itmReCheckRequest_Click);
			// 
			// RequestCapturedYesterdayForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(823, 496);
			this.Controls.Add(this.lvRequest);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.pnlHeading);
			this.HelpButton = true;
			this.Name = "RequestCapturedYesterdayForm";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RequestCapturedYesterdayForm_FormClosed);
			this.Load += new System.EventHandler(this.RequestCapturedYesterdayForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.bindingRequestList)).EndInit();
			this.popupViewRequests.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lvRequest)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgLastRefresh)).EndInit();
			this.pnlHeading.ResumeLayout(false);
			this.pnlHeading.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgHeader)).EndInit();
			this.ResumeLayout(false);

		}
        #endregion
	}
}
