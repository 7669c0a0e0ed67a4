#region Using Directives

using System.Windows.Forms;
using LorraVan.Components;

#endregion

namespace LorraVan.Enterprise.Forms
{
	partial class PendingRequestsForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code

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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            this.imgListRequestStatus = new System.Windows.Forms.ImageList(this.components);
            this.popupViewRequests = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.itmSendAttachment = new System.Windows.Forms.ToolStripMenuItem();
            this.itmViewXml = new System.Windows.Forms.ToolStripMenuItem();
            this.itmViewResults = new System.Windows.Forms.ToolStripMenuItem();
            this.itmRequestPdfReport = new System.Windows.Forms.ToolStripMenuItem();
            this.itmExportToCSVAll = new System.Windows.Forms.ToolStripMenuItem();
            this.itmExportToCSVSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.lvRequest = new LorraVan.Components.DataListView();
            this.colDateCaptured = new LorraVan.Components.OLVColumn();
            this.colRemoteGroup = new LorraVan.Components.OLVColumn();
            this.colRequestKey = new LorraVan.Components.OLVColumn();
            this.colSurname = new LorraVan.Components.OLVColumn();
            this.colName = new LorraVan.Components.OLVColumn();
            this.colIdNumber = new LorraVan.Components.OLVColumn();
            this.colBranch = new LorraVan.Components.OLVColumn();
            this.ColAgent = new LorraVan.Components.OLVColumn();
            this.colStatus = new LorraVan.Components.OLVColumn();
            this.bindingRequestList = new System.Windows.Forms.BindingSource(this.components);
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.imgLastRefresh = new System.Windows.Forms.PictureBox();
            this.lblLastRefresh = new System.Windows.Forms.Label();
            this.lblRefresh = new System.Windows.Forms.LinkLabel();
            this.imgHeader = new System.Windows.Forms.PictureBox();
            this.gradientGlassPanel1 = new LorraVan.Components.GradientGlassPanel(this.components);
            this.lblPendingRequests = new System.Windows.Forms.Label();
            this.itmRequestProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.popupViewRequests.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingRequestList)).BeginInit();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLastRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgHeader)).BeginInit();
            this.gradientGlassPanel1.SuspendLayout();
            this.SuspendLayout();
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
            this.itmRequestPdfReport,
            this.itmExportToCSVAll,
            this.itmExportToCSVSelected});
            this.popupViewRequests.Name = "popupViewRequests";
            this.popupViewRequests.Size = new System.Drawing.Size(205, 180);
            // 
            // itmSendAttachment
            // 
            this.itmSendAttachment.Image = global::LorraVan.Enterprise.Properties.Resources.attach_16_file;
            this.itmSendAttachment.Name = "itmSendAttachment";
            this.itmSendAttachment.Size = new System.Drawing.Size(204, 22);
            this.itmSendAttachment.Text = "Send Attachment";
            this.itmSendAttachment.Click += new System.EventHandler(this.itmSendAttachment_Click);
            // 
            // itmViewXml
            // 
            this.itmViewXml.Image = global::LorraVan.Enterprise.Properties.Resources.viewxml_16;
            this.itmViewXml.Name = "itmViewXml";
            this.itmViewXml.Size = new System.Drawing.Size(204, 22);
            this.itmViewXml.Text = "View Request XML";
            this.itmViewXml.Click += new System.EventHandler(this.itmViewXml_Click);
            // 
            // itmViewResults
            // 
            this.itmViewResults.Name = "itmViewResults";
            this.itmViewResults.Size = new System.Drawing.Size(204, 22);
            this.itmViewResults.Text = "View Request Results";
            this.itmViewResults.Click += new System.EventHandler(this.itmViewResults_Click);
            // 
            // itmRequestPdfReport
            // 
            this.itmRequestPdfReport.Name = "itmRequestPdfReport";
            this.itmRequestPdfReport.Size = new System.Drawing.Size(204, 22);
            this.itmRequestPdfReport.Text = "Request Pdf Report";
            this.itmRequestPdfReport.Click += new System.EventHandler(this.itmRequestPdfReport_Click);
            // 
            // itmExportToCSVAll
            // 
            this.itmExportToCSVAll.Name = "itmExportToCSVAll";
            this.itmExportToCSVAll.Size = new System.Drawing.Size(204, 22);
            this.itmExportToCSVAll.Text = "Export to CSV (All)";
            this.itmExportToCSVAll.Click += new System.EventHandler(this.itmExportToCSV_Click);
            // 
            // itmExportToCSVSelected
            // 
            this.itmExportToCSVSelected.Name = "itmExportToCSVSelected";
            this.itmExportToCSVSelected.Size = new System.Drawing.Size(204, 22);
            this.itmExportToCSVSelected.Text = "Export to CSV (Selected)";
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
            this.lvRequest.AllColumns.Add(this.colBranch);
            this.lvRequest.AllColumns.Add(this.ColAgent);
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
            this.colBranch,
            this.ColAgent,
            this.colStatus});
            this.lvRequest.DataSource = this.bindingRequestList;
            this.lvRequest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvRequest.EmptyListMsg = "No requests found matching your search criteria.";
            this.lvRequest.FullRowSelect = true;
            this.lvRequest.HideSelection = false;
            this.lvRequest.HighlightBackgroundColor = System.Drawing.Color.Empty;
            this.lvRequest.HighlightForegroundColor = System.Drawing.Color.Empty;
            this.lvRequest.LastSortColumn = this.colDateCaptured;
            this.lvRequest.LastSortOrder = System.Windows.Forms.SortOrder.Descending;
            this.lvRequest.Location = new System.Drawing.Point(0, 18);
            this.lvRequest.Name = "lvRequest";
            this.lvRequest.ShowGroups = false;
            this.lvRequest.ShowImagesOnSubItems = true;
            this.lvRequest.ShowItemCountOnGroups = true;
            this.lvRequest.Size = new System.Drawing.Size(845, 463);
            this.lvRequest.SmallImageList = this.imgListRequestStatus;
            this.lvRequest.Sorting = System.Windows.Forms.SortOrder.Descending;
            this.lvRequest.TabIndex = 70;
            this.lvRequest.UseCompatibleStateImageBehavior = false;
            this.lvRequest.View = System.Windows.Forms.View.Details;
            this.lvRequest.DoubleClick += new System.EventHandler(this.lvPendingRequest_DoubleClick);
            this.lvRequest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvRequest_KeyDown);
            this.lvRequest.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvRequest_MouseUp);
            this.lvRequest.SelectionChanged += new System.EventHandler(this.lvRequest_SelectionChanged);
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
            this.colRemoteGroup.Width = 100;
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
            this.colName.AspectToStringFormat = global::LorraVan.Enterprise.Properties.Resources.String;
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
            this.colIdNumber.AspectToStringFormat = global::LorraVan.Enterprise.Properties.Resources.String;
            this.colIdNumber.ExportColumn = true;
            this.colIdNumber.ExportPreFix = "ID: ";
            this.colIdNumber.GroupWithItemCountFormat = "{0} ({1} Requests)";
            this.colIdNumber.GroupWithItemCountSingularFormat = "{0} ({1} Request)";
            this.colIdNumber.IsEditable = false;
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
            // ColAgent
            // 
            this.ColAgent.AspectName = "AgentName";
            this.ColAgent.ExportColumn = true;
            this.ColAgent.ExportPreFix = null;
            this.ColAgent.Text = "Agent";
            this.ColAgent.Width = 120;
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
            this.bindingRequestList.DataSource = typeof(LorraVan.SDLib.ReportRequestList);
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.AutoScroll = true;
            this.toolStripContainer1.ContentPanel.Controls.Add(this.lvRequest);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.panel1);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(845, 481);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 27);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(845, 506);
            this.toolStripContainer1.TabIndex = 71;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.imgLastRefresh);
            this.panel1.Controls.Add(this.lblLastRefresh);
            this.panel1.Controls.Add(this.lblRefresh);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(845, 18);
            this.panel1.TabIndex = 71;
            // 
            // imgLastRefresh
            // 
            this.imgLastRefresh.Location = new System.Drawing.Point(7, 1);
            this.imgLastRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.imgLastRefresh.Name = "imgLastRefresh";
            this.imgLastRefresh.Size = new System.Drawing.Size(16, 16);
            this.imgLastRefresh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgLastRefresh.TabIndex = 4;
            this.imgLastRefresh.TabStop = false;
            // 
            // lblLastRefresh
            // 
            this.lblLastRefresh.AutoSize = true;
            this.lblLastRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLastRefresh.Location = new System.Drawing.Point(26, 2);
            this.lblLastRefresh.Name = "lblLastRefresh";
            this.lblLastRefresh.Size = new System.Drawing.Size(97, 13);
            this.lblLastRefresh.TabIndex = 3;
            this.lblLastRefresh.Text = "Last Refreshed on ";
            // 
            // lblRefresh
            // 
            this.lblRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRefresh.AutoSize = true;
            this.lblRefresh.Location = new System.Drawing.Point(784, 3);
            this.lblRefresh.Name = "lblRefresh";
            this.lblRefresh.Size = new System.Drawing.Size(53, 13);
            this.lblRefresh.TabIndex = 1;
            this.lblRefresh.TabStop = true;
            this.lblRefresh.Text = "Refresh...";
            this.lblRefresh.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // imgHeader
            // 
            this.imgHeader.BackColor = System.Drawing.Color.Transparent;
            this.imgHeader.Image = global::LorraVan.Enterprise.Properties.Resources.pending_Requests_16;
            this.imgHeader.Location = new System.Drawing.Point(5, 6);
            this.imgHeader.Margin = new System.Windows.Forms.Padding(0);
            this.imgHeader.Name = "imgHeader";
            this.imgHeader.Size = new System.Drawing.Size(16, 16);
            this.imgHeader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgHeader.TabIndex = 0;
            this.imgHeader.TabStop = false;
            // 
            // gradientGlassPanel1
            // 
            this.gradientGlassPanel1.BorderBottom = 1;
            this.gradientGlassPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.gradientGlassPanel1.BorderLeft = 1;
            this.gradientGlassPanel1.BorderRight = 1;
            this.gradientGlassPanel1.BorderTop = 1;
            this.gradientGlassPanel1.Controls.Add(this.imgHeader);
            this.gradientGlassPanel1.Controls.Add(this.lblPendingRequests);
            this.gradientGlassPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gradientGlassPanel1.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.gradientGlassPanel1.GlassEffect = false;
            this.gradientGlassPanel1.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gradientGlassPanel1.Location = new System.Drawing.Point(0, 0);
            this.gradientGlassPanel1.Name = "gradientGlassPanel1";
            this.gradientGlassPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.gradientGlassPanel1.Size = new System.Drawing.Size(845, 27);
            this.gradientGlassPanel1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.gradientGlassPanel1.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.gradientGlassPanel1.TabIndex = 76;
            // 
            // lblPendingRequests
            // 
            this.lblPendingRequests.AutoSize = true;
            this.lblPendingRequests.BackColor = System.Drawing.Color.Transparent;
            this.lblPendingRequests.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPendingRequests.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.lblPendingRequests.Location = new System.Drawing.Point(30, 7);
            this.lblPendingRequests.Name = "lblPendingRequests";
            this.lblPendingRequests.Size = new System.Drawing.Size(108, 13);
            this.lblPendingRequests.TabIndex = 0;
            this.lblPendingRequests.Text = "Pending Requests";
            // 
            // itmRequestProperties
            // 
            this.itmRequestProperties.Name = "itmRequestProperties";
            this.itmRequestProperties.Size = new System.Drawing.Size(204, 22);
            this.itmRequestProperties.Text = "View Request Properties";
            this.itmRequestProperties.Click += new System.EventHandler(this.itmRequestProperties_Click);
            // 
            // PendingRequestsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(845, 533);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.gradientGlassPanel1);
            this.Name = "PendingRequestsForm";
            this.Text = "Pending Requests";
            this.Load += new System.EventHandler(this.PendingRequestsForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PendingRequestsForm_FormClosed);
            this.popupViewRequests.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvRequest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingRequestList)).EndInit();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLastRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgHeader)).EndInit();
            this.gradientGlassPanel1.ResumeLayout(false);
            this.gradientGlassPanel1.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion
        private System.Windows.Forms.BindingSource bindingRequestList;
        private System.Windows.Forms.ImageList imgListRequestStatus;
        private System.Windows.Forms.ContextMenuStrip popupViewRequests;
        private System.Windows.Forms.ToolStripMenuItem itmViewXml;
        private ToolStripMenuItem itmViewResults;
        private DataListView lvRequest;
        private OLVColumn colDateCaptured;
        private OLVColumn colRequestKey;
        private OLVColumn colSurname;
        private OLVColumn colName;
        private OLVColumn colIdNumber;
        private OLVColumn colStatus;
        private ToolStripContainer toolStripContainer1;
        private PictureBox imgHeader;
        private Panel panel1;
        private LinkLabel lblRefresh;
        private PictureBox imgLastRefresh;
        private Label lblLastRefresh;
        private GradientGlassPanel gradientGlassPanel1;
        private Label lblPendingRequests;
        private ToolStripMenuItem itmRequestPdfReport;
        private OLVColumn colRemoteGroup;
        private ToolStripMenuItem itmExportToCSVAll;
        private ToolStripMenuItem itmExportToCSVSelected;
        private OLVColumn colBranch;
        private OLVColumn ColAgent;
        private ToolStripMenuItem itmSendAttachment;
        private ToolStripMenuItem itmRequestProperties;
        #endregion
    }
}
