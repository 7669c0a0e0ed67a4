namespace LorraVan.Enterprise.Forms
{
    partial class FindRequestForm
    {
        private System.Windows.Forms.TextBox edtName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox edtSurname;
        private System.Windows.Forms.TextBox edtIdNumber;
        private System.Windows.Forms.Label lblSurname;
        private System.Windows.Forms.Label lblIdNumber;
        private System.Windows.Forms.ComboBox cbRequestStatus;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.BindingSource bindingRequestList;
        private System.Windows.Forms.NumericUpDown udTopCount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox cbIncludeDates;
        private System.Windows.Forms.ImageList imgListRequestStatus;
        private System.Windows.Forms.ContextMenuStrip popupViewRequests;
        private System.Windows.Forms.ToolStripMenuItem itmViewXml;
        private System.Windows.Forms.ToolStripMenuItem itmViewResults;
        private System.Windows.Forms.ToolStripMenuItem itmRequestReport;
        private System.Windows.Forms.TextBox edtRequestKey;
        private System.Windows.Forms.Label lblRequest;
        private LorraVan.Components.DataListView lvRequest;
        private LorraVan.Components.OLVColumn colDateCaptured;
        private LorraVan.Components.OLVColumn colRequestKey;
        private LorraVan.Components.OLVColumn colSurname;
        private LorraVan.Components.OLVColumn colFirstName;
        private LorraVan.Components.OLVColumn colIdNumber;
        private LorraVan.Components.OLVColumn colStatus;
        private LorraVan.Components.GradientGlassPanel pnlHeading;
        private System.Windows.Forms.PictureBox imgHeader;
        private System.Windows.Forms.Label lblRequests;
        private LorraVan.Components.GradientGlassPanel pnlSearch;
        private LorraVan.Components.OLVColumn colRemoteGroup;
        private System.Windows.Forms.ToolStripMenuItem itmExportToCSVAll;
        private System.Windows.Forms.ToolStripMenuItem itmExportToCSVSelected;
        private LorraVan.Components.OLVColumn colBranch;
        private LorraVan.Components.OLVColumn colAgent;
        private System.Windows.Forms.ToolStripMenuItem itmSendAttachment;
        private System.Windows.Forms.ToolStripMenuItem itmRequestProperties;
        private System.Windows.Forms.ToolStripMenuItem itmReCheckRequest;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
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
            this.pnlSearch = new LorraVan.Components.GradientGlassPanel(this.components);
            this.edtRequestKey = new System.Windows.Forms.TextBox();
            this.lblRequest = new System.Windows.Forms.Label();
            this.cbIncludeDates = new System.Windows.Forms.CheckBox();
            this.udTopCount = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.cbRequestStatus = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.edtName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.edtSurname = new System.Windows.Forms.TextBox();
            this.edtIdNumber = new System.Windows.Forms.TextBox();
            this.lblSurname = new System.Windows.Forms.Label();
            this.lblIdNumber = new System.Windows.Forms.Label();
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
            this.colFirstName = new LorraVan.Components.OLVColumn();
            this.colIdNumber = new LorraVan.Components.OLVColumn();
            this.colBranch = new LorraVan.Components.OLVColumn();
            this.colAgent = new LorraVan.Components.OLVColumn();
            this.colStatus = new LorraVan.Components.OLVColumn();
            this.bindingRequestList = new System.Windows.Forms.BindingSource(this.components);
            this.pnlHeading = new LorraVan.Components.GradientGlassPanel(this.components);
            this.imgHeader = new System.Windows.Forms.PictureBox();
            this.lblRequests = new System.Windows.Forms.Label();
            this.itmReCheckRequest = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udTopCount)).BeginInit();
            this.popupViewRequests.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingRequestList)).BeginInit();
            this.pnlHeading.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgHeader)).BeginInit();
            this.SuspendLayout();
            // 
            // imgListRequestStatus
            // 
            this.imgListRequestStatus.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imgListRequestStatus.ImageSize = new System.Drawing.Size(16, 16);
            this.imgListRequestStatus.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pnlSearch
            // 
            this.pnlSearch.BackColor = System.Drawing.Color.White;
            this.pnlSearch.BorderBottom = 0;
            this.pnlSearch.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.pnlSearch.BorderLeft = 1;
            this.pnlSearch.BorderRight = 1;
            this.pnlSearch.BorderTop = 0;
            this.pnlSearch.Controls.Add(this.edtRequestKey);
            this.pnlSearch.Controls.Add(this.lblRequest);
            this.pnlSearch.Controls.Add(this.cbIncludeDates);
            this.pnlSearch.Controls.Add(this.udTopCount);
            this.pnlSearch.Controls.Add(this.label5);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.Controls.Add(this.cbRequestStatus);
            this.pnlSearch.Controls.Add(this.label4);
            this.pnlSearch.Controls.Add(this.dtpEndDate);
            this.pnlSearch.Controls.Add(this.label3);
            this.pnlSearch.Controls.Add(this.dtpStartDate);
            this.pnlSearch.Controls.Add(this.label1);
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
            this.pnlSearch.Size = new System.Drawing.Size(812, 145);
            this.pnlSearch.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.pnlSearch.StartColor = System.Drawing.Color.White;
            this.pnlSearch.TabIndex = 68;
            // 
            // edtRequestKey
            // 
            this.edtRequestKey.Location = new System.Drawing.Point(71, 16);
            this.edtRequestKey.Name = "edtRequestKey";
            this.edtRequestKey.Size = new System.Drawing.Size(169, 20);
            this.edtRequestKey.TabIndex = 0;
            this.edtRequestKey.TextChanged += new System.EventHandler(this.edtRequestKey_TextChanged);
            // 
            // lblRequest
            // 
            this.lblRequest.AutoSize = true;
            this.lblRequest.Location = new System.Drawing.Point(8, 20);
            this.lblRequest.Name = "lblRequest";
            this.lblRequest.Size = new System.Drawing.Size(57, 13);
            this.lblRequest.TabIndex = 16;
            this.lblRequest.Text = "Reference";
            // 
            // cbIncludeDates
            // 
            this.cbIncludeDates.AutoSize = true;
            this.cbIncludeDates.Location = new System.Drawing.Point(269, 20);
            this.cbIncludeDates.Name = "cbIncludeDates";
            this.cbIncludeDates.Size = new System.Drawing.Size(15, 14);
            this.cbIncludeDates.TabIndex = 4;
            this.cbIncludeDates.UseVisualStyleBackColor = true;
            this.cbIncludeDates.CheckedChanged += new System.EventHandler(this.cbIncludeDates_CheckedChanged);
            // 
            // udTopCount
            // 
            this.udTopCount.BackColor = System.Drawing.SystemColors.Window;
            this.udTopCount.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.udTopCount.Location = new System.Drawing.Point(416, 92);
            this.udTopCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udTopCount.Name = "udTopCount";
            this.udTopCount.Size = new System.Drawing.Size(61, 20);
            this.udTopCount.TabIndex = 8;
            this.udTopCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udTopCount.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(308, 94);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(102, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "Row Count (1 - 100)";
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::LorraVan.Enterprise.Properties.Resources.Preview_16pix;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.Location = new System.Drawing.Point(71, 116);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(77, 23);
            this.btnSearch.TabIndex = 9;
            this.btnSearch.Text = "Find";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cbRequestStatus
            // 
            this.cbRequestStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRequestStatus.FormattingEnabled = true;
            this.cbRequestStatus.Location = new System.Drawing.Point(416, 65);
            this.cbRequestStatus.Name = "cbRequestStatus";
            this.cbRequestStatus.Size = new System.Drawing.Size(199, 21);
            this.cbRequestStatus.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(330, 68);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Request Status";
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.CustomFormat = "yyyy-MM-dd";
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndDate.Location = new System.Drawing.Point(416, 40);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(199, 20);
            this.dtpEndDate.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(385, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(25, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "and";
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.CustomFormat = "yyyy-MM-dd";
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartDate.Location = new System.Drawing.Point(416, 15);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(199, 20);
            this.dtpStartDate.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(290, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Date Captured between";
            // 
            // edtName
            // 
            this.edtName.Location = new System.Drawing.Point(71, 92);
            this.edtName.Name = "edtName";
            this.edtName.Size = new System.Drawing.Size(169, 20);
            this.edtName.TabIndex = 3;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(30, 94);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(35, 13);
            this.lblName.TabIndex = 4;
            this.lblName.Text = "Name";
            // 
            // edtSurname
            // 
            this.edtSurname.Location = new System.Drawing.Point(71, 66);
            this.edtSurname.Name = "edtSurname";
            this.edtSurname.Size = new System.Drawing.Size(169, 20);
            this.edtSurname.TabIndex = 2;
            // 
            // edtIdNumber
            // 
            this.edtIdNumber.Location = new System.Drawing.Point(71, 41);
            this.edtIdNumber.Name = "edtIdNumber";
            this.edtIdNumber.Size = new System.Drawing.Size(169, 20);
            this.edtIdNumber.TabIndex = 1;
            // 
            // lblSurname
            // 
            this.lblSurname.AutoSize = true;
            this.lblSurname.Location = new System.Drawing.Point(16, 68);
            this.lblSurname.Name = "lblSurname";
            this.lblSurname.Size = new System.Drawing.Size(49, 13);
            this.lblSurname.TabIndex = 1;
            this.lblSurname.Text = "Surname";
            // 
            // lblIdNumber
            // 
            this.lblIdNumber.AutoSize = true;
            this.lblIdNumber.Location = new System.Drawing.Point(7, 45);
            this.lblIdNumber.Name = "lblIdNumber";
            this.lblIdNumber.Size = new System.Drawing.Size(58, 13);
            this.lblIdNumber.TabIndex = 0;
            this.lblIdNumber.Text = "ID Number";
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
            this.itmRequestReport.Image = global::LorraVan.Enterprise.Properties.Resources.Report_16pix;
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
            this.itmExportToCSVAll.Click += new System.EventHandler(this.itmExportToCSVAll_Click);
            // 
            // itmExportToCSVSelected
            // 
            this.itmExportToCSVSelected.Name = "itmExportToCSVSelected";
            this.itmExportToCSVSelected.Size = new System.Drawing.Size(218, 22);
            this.itmExportToCSVSelected.Text = "Export to CSV (Selected)";
            this.itmExportToCSVSelected.Click += new System.EventHandler(this.itmExportToCSVSelected_Click);
            // 
            // lvRequest
            // 
            this.lvRequest.AllColumns.Add(this.colDateCaptured);
            this.lvRequest.AllColumns.Add(this.colRemoteGroup);
            this.lvRequest.AllColumns.Add(this.colRequestKey);
            this.lvRequest.AllColumns.Add(this.colSurname);
            this.lvRequest.AllColumns.Add(this.colFirstName);
            this.lvRequest.AllColumns.Add(this.colIdNumber);
            this.lvRequest.AllColumns.Add(this.colBranch);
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
            this.colFirstName,
            this.colIdNumber,
            this.colBranch,
            this.colAgent,
            this.colStatus});
            this.lvRequest.DataSource = this.bindingRequestList;
            this.lvRequest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvRequest.EmptyListMsg = "Enter your search criteria.";
            this.lvRequest.FullRowSelect = true;
            this.lvRequest.HideSelection = false;
            this.lvRequest.HighlightBackgroundColor = System.Drawing.Color.Empty;
            this.lvRequest.HighlightForegroundColor = System.Drawing.Color.Empty;
            this.lvRequest.LastSortColumn = this.colDateCaptured;
            this.lvRequest.LastSortOrder = System.Windows.Forms.SortOrder.Descending;
            this.lvRequest.Location = new System.Drawing.Point(0, 172);
            this.lvRequest.Name = "lvRequest";
            this.lvRequest.ShowGroups = false;
            this.lvRequest.ShowImagesOnSubItems = true;
            this.lvRequest.ShowItemCountOnGroups = true;
            this.lvRequest.Size = new System.Drawing.Size(812, 401);
            this.lvRequest.SmallImageList = this.imgListRequestStatus;
            this.lvRequest.Sorting = System.Windows.Forms.SortOrder.Descending;
            this.lvRequest.TabIndex = 10;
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
            this.bindingRequestList.DataSource = typeof(LorraVan.SDLib.ReportRequestList);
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
            this.pnlHeading.Size = new System.Drawing.Size(812, 27);
            this.pnlHeading.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.pnlHeading.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.pnlHeading.TabIndex = 80;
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
            this.lblRequests.Size = new System.Drawing.Size(121, 13);
            this.lblRequests.TabIndex = 0;
            this.lblRequests.Text = "Search for Requests";
            // 
            // itmReCheckRequest
            // 
            this.itmReCheckRequest.Name = "itmReCheckRequest";
            this.itmReCheckRequest.Size = new System.Drawing.Size(218, 22);
            this.itmReCheckRequest.Text = "Re-Check this Request now";
            this.itmReCheckRequest.Click += new System.EventHandler(this.itmReCheckReques_Click);
            // 
            // FindRequestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(812, 573);
            this.Controls.Add(this.lvRequest);
            this.Controls.Add(this.pnlSearch);
            this.Controls.Add(this.pnlHeading);
            this.MinimumSize = new System.Drawing.Size(750, 560);
            this.Name = "FindRequestForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FindRequestForm_FormClosed);
            this.Load += new System.EventHandler(this.FindRequestForm_Load);
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udTopCount)).EndInit();
            this.popupViewRequests.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvRequest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingRequestList)).EndInit();
            this.pnlHeading.ResumeLayout(false);
            this.pnlHeading.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgHeader)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
