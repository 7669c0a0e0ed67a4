namespace LorraVan.Enterprise.Forms
{
    partial class IntegratedFindForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imgListRequestStatus = new System.Windows.Forms.ImageList(this.components);
            this.colIdNumber = new LorraVan.Components.OLVColumn();
            this.colFirstName = new LorraVan.Components.OLVColumn();
            this.colSurname = new LorraVan.Components.OLVColumn();
            this.bindingRequestList = new System.Windows.Forms.BindingSource(this.components);
            this.pnlHeading = new LorraVan.Components.GradientGlassPanel(this.components);
            this.imgHeader = new System.Windows.Forms.PictureBox();
            this.lblRequests = new System.Windows.Forms.Label();
            this.colRequestKey = new LorraVan.Components.OLVColumn();
            this.colRemoteGroup = new LorraVan.Components.OLVColumn();
            this.popupViewRequests = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.itmNewRequest = new System.Windows.Forms.ToolStripMenuItem();
            this.itmAddToOfflineCache = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.itmExportToCSVAll = new System.Windows.Forms.ToolStripMenuItem();
            this.itmExportToCSVSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.lvRequest = new LorraVan.Components.DataListView();
            this.colDateOfBirth = new LorraVan.Components.OLVColumn();
            this.colKnownAs = new LorraVan.Components.OLVColumn();
            this.colPassport = new LorraVan.Components.OLVColumn();
            this.colCanCapture = new LorraVan.Components.OLVColumn();
            this.colNote = new LorraVan.Components.OLVColumn();
            this.lblIdNumber = new System.Windows.Forms.Label();
            this.lblSurname = new System.Windows.Forms.Label();
            this.edtIdNumber = new System.Windows.Forms.TextBox();
            this.edtSurname = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.edtName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.udTopCount = new System.Windows.Forms.NumericUpDown();
            this.cbIncludeDates = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.edtPassport = new System.Windows.Forms.TextBox();
            this.pnlSearch = new LorraVan.Components.GradientGlassPanel(this.components);
            this.edtReference = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bindingRequestList)).BeginInit();
            this.pnlHeading.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgHeader)).BeginInit();
            this.popupViewRequests.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTopCount)).BeginInit();
            this.pnlSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // imgListRequestStatus
            // 
            this.imgListRequestStatus.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imgListRequestStatus.ImageSize = new System.Drawing.Size(16, 16);
            this.imgListRequestStatus.TransparentColor = System.Drawing.Color.Transparent;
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
            // bindingRequestList
            // 
            this.bindingRequestList.DataSource = typeof(LorraVan.SDLib.ReportRequestList);
            // 
            // pnlHeading
            // 
            this.pnlHeading.BorderBottom = 1;
            this.pnlHeading.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.pnlHeading.BorderLeft = 1;
            this.pnlHeading.BorderRight = 1;
            this.pnlHeading.BorderTop = 1;
            this.pnlHeading.Controls.Add(this.imgHeader);
            this.pnlHeading.Controls.Add(this.lblRequests);
            this.pnlHeading.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeading.EndColor = System.Drawing.Color.FromArgb(175, 210, 255);
            this.pnlHeading.GlassEffect = false;
            this.pnlHeading.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlHeading.Location = new System.Drawing.Point(0, 0);
            this.pnlHeading.Name = "pnlHeading";
            this.pnlHeading.Padding = new System.Windows.Forms.Padding(1);
            this.pnlHeading.Size = new System.Drawing.Size(884, 27);
            this.pnlHeading.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.pnlHeading.StartColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.pnlHeading.TabIndex = 83;
            // 
            // imgHeader
            // 
            this.imgHeader.BackColor = System.Drawing.Color.Transparent;
            this.imgHeader.Image = LorraVan.Enterprise.Properties.Resources.customsearch_requests_16;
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
            this.lblRequests.ForeColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.lblRequests.Location = new System.Drawing.Point(30, 8);
            this.lblRequests.Name = "lblRequests";
            this.lblRequests.Size = new System.Drawing.Size(125, 13);
            this.lblRequests.TabIndex = 0;
            this.lblRequests.Text = "Search for Candidate";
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
            // popupViewRequests
            // 
            this.popupViewRequests.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itmNewRequest,
            this.itmAddToOfflineCache,
            this.toolStripSeparator1,
            this.itmExportToCSVAll,
            this.itmExportToCSVSelected});
            this.popupViewRequests.Name = "popupViewRequests";
            this.popupViewRequests.Size = new System.Drawing.Size(223, 120);
            this.popupViewRequests.Text = "`";
            // 
            // itmNewRequest
            // 
            this.itmNewRequest.Image = LorraVan.Enterprise.Properties.Resources.viewxml_16;
            this.itmNewRequest.Name = "itmNewRequest";
            this.itmNewRequest.Size = new System.Drawing.Size(222, 22);
            this.itmNewRequest.Text = "New Request for this Person";
            this.itmNewRequest.Click += new System.EventHandler(this.itmNewRequest_Click);
            // 
            // itmAddToOfflineCache
            // 
            this.itmAddToOfflineCache.Name = "itmAddToOfflineCache";
            this.itmAddToOfflineCache.Size = new System.Drawing.Size(222, 22);
            this.itmAddToOfflineCache.Text = "Add to Offline cache";
            this.itmAddToOfflineCache.Click += new System.EventHandler(this.itmAddToOfflineCache_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(219, 6);
            // 
            // itmExportToCSVAll
            // 
            this.itmExportToCSVAll.Name = "itmExportToCSVAll";
            this.itmExportToCSVAll.Size = new System.Drawing.Size(222, 22);
            this.itmExportToCSVAll.Text = "Export to CSV (All)";
            this.itmExportToCSVAll.Click += new System.EventHandler(this.itmExportToCSVAll_Click);
            // 
            // itmExportToCSVSelected
            // 
            this.itmExportToCSVSelected.Name = "itmExportToCSVSelected";
            this.itmExportToCSVSelected.Size = new System.Drawing.Size(222, 22);
            this.itmExportToCSVSelected.Text = "Export to CSV (Selected)";
            this.itmExportToCSVSelected.Click += new System.EventHandler(this.itmExportToCSVSelected_Click);
            // 
            // lvRequest
            // 
            this.lvRequest.AllColumns.Add(this.colSurname);
            this.lvRequest.AllColumns.Add(this.colFirstName);
            this.lvRequest.AllColumns.Add(this.colIdNumber);
            this.lvRequest.AllColumns.Add(this.colDateOfBirth);
            this.lvRequest.AllColumns.Add(this.colKnownAs);
            this.lvRequest.AllColumns.Add(this.colPassport);
            this.lvRequest.AllColumns.Add(this.colRequestKey);
            this.lvRequest.AllColumns.Add(this.colRemoteGroup);
            this.lvRequest.AllColumns.Add(this.colCanCapture);
            this.lvRequest.AllColumns.Add(this.colNote);
            this.lvRequest.AlternateRowBackColor = System.Drawing.Color.Empty;
            this.lvRequest.AlwaysGroupByColumn = null;
            this.lvRequest.AlwaysGroupBySortOrder = System.Windows.Forms.SortOrder.None;
            this.lvRequest.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colSurname,
            this.colFirstName,
            this.colIdNumber,
            this.colDateOfBirth,
            this.colKnownAs,
            this.colPassport,
            this.colRequestKey,
            this.colRemoteGroup,
            this.colCanCapture,
            this.colNote});
            this.lvRequest.DataSource = this.bindingRequestList;
            this.lvRequest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvRequest.EmptyListMsg = "Enter your search criteria.";
            this.lvRequest.FullRowSelect = true;
            this.lvRequest.HideSelection = false;
            this.lvRequest.HighlightBackgroundColor = System.Drawing.Color.Empty;
            this.lvRequest.HighlightForegroundColor = System.Drawing.Color.Empty;
            this.lvRequest.LastSortColumn = this.colSurname;
            this.lvRequest.LastSortOrder = System.Windows.Forms.SortOrder.Descending;
            this.lvRequest.Location = new System.Drawing.Point(0, 114);
            this.lvRequest.Name = "lvRequest";
            this.lvRequest.OwnerDraw = true;
            this.lvRequest.ShowGroups = false;
            this.lvRequest.ShowImagesOnSubItems = true;
            this.lvRequest.ShowItemCountOnGroups = true;
            this.lvRequest.Size = new System.Drawing.Size(884, 447);
            this.lvRequest.SmallImageList = this.imgListRequestStatus;
            this.lvRequest.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvRequest.TabIndex = 81;
            this.lvRequest.UseCompatibleStateImageBehavior = false;
            this.lvRequest.View = System.Windows.Forms.View.Details;
            this.lvRequest.DoubleClick += new System.EventHandler(this.lvRequest_DoubleClick);
            this.lvRequest.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvRequest_MouseUp);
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
            // colCanCapture
            // 
            this.colCanCapture.AspectName = "CanSelect";
            this.colCanCapture.ExportColumn = true;
            this.colCanCapture.ExportPreFix = null;
            this.colCanCapture.GroupWithItemCountFormat = "{0} ({1}Items)";
            this.colCanCapture.GroupWithItemCountSingularFormat = "{0} ({1}Item)";
            this.colCanCapture.Text = "Can Select";
            this.colCanCapture.Width = 80;
            // 
            // colNote
            // 
            this.colNote.AspectName = "Note";
            this.colNote.ExportColumn = true;
            this.colNote.ExportPreFix = null;
            this.colNote.Text = "Note";
            this.colNote.Width = 250;
            // 
            // lblIdNumber
            // 
            this.lblIdNumber.AutoSize = true;
            this.lblIdNumber.Location = new System.Drawing.Point(7, 10);
            this.lblIdNumber.Name = "lblIdNumber";
            this.lblIdNumber.Size = new System.Drawing.Size(58, 13);
            this.lblIdNumber.TabIndex = 0;
            this.lblIdNumber.Text = "ID Number";
            // 
            // lblSurname
            // 
            this.lblSurname.AutoSize = true;
            this.lblSurname.Location = new System.Drawing.Point(16, 34);
            this.lblSurname.Name = "lblSurname";
            this.lblSurname.Size = new System.Drawing.Size(49, 13);
            this.lblSurname.TabIndex = 1;
            this.lblSurname.Text = "Surname";
            // 
            // edtIdNumber
            // 
            this.edtIdNumber.Location = new System.Drawing.Point(71, 6);
            this.edtIdNumber.Name = "edtIdNumber";
            this.edtIdNumber.Size = new System.Drawing.Size(136, 20);
            this.edtIdNumber.TabIndex = 1;
            // 
            // edtSurname
            // 
            this.edtSurname.Location = new System.Drawing.Point(71, 31);
            this.edtSurname.Name = "edtSurname";
            this.edtSurname.Size = new System.Drawing.Size(136, 20);
            this.edtSurname.TabIndex = 2;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(8, 59);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(57, 13);
            this.lblName.TabIndex = 4;
            this.lblName.Text = "First Name";
            // 
            // edtName
            // 
            this.edtName.Location = new System.Drawing.Point(71, 57);
            this.edtName.Name = "edtName";
            this.edtName.Size = new System.Drawing.Size(136, 20);
            this.edtName.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(255, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Date of birth";
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.CustomFormat = "yyyy-MM-dd";
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartDate.Location = new System.Drawing.Point(326, 5);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(136, 20);
            this.dtpStartDate.TabIndex = 5;
            // 
            // btnSearch
            // 
            this.btnSearch.Image = LorraVan.Enterprise.Properties.Resources.Preview_16pix;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.Location = new System.Drawing.Point(504, 58);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 9;
            this.btnSearch.Text = "Find";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(501, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "Rows (1 - 100)";
            // 
            // udTopCount
            // 
            this.udTopCount.BackColor = System.Drawing.SystemColors.Window;
            this.udTopCount.Location = new System.Drawing.Point(583, 37);
            this.udTopCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udTopCount.Name = "udTopCount";
            this.udTopCount.Size = new System.Drawing.Size(48, 20);
            this.udTopCount.TabIndex = 8;
            this.udTopCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udTopCount.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // cbIncludeDates
            // 
            this.cbIncludeDates.AutoSize = true;
            this.cbIncludeDates.Location = new System.Drawing.Point(239, 8);
            this.cbIncludeDates.Name = "cbIncludeDates";
            this.cbIncludeDates.Size = new System.Drawing.Size(15, 14);
            this.cbIncludeDates.TabIndex = 4;
            this.cbIncludeDates.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(272, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "Passport";
            // 
            // edtPassport
            // 
            this.edtPassport.Location = new System.Drawing.Point(326, 31);
            this.edtPassport.Name = "edtPassport";
            this.edtPassport.Size = new System.Drawing.Size(136, 20);
            this.edtPassport.TabIndex = 17;
            // 
            // pnlSearch
            // 
            this.pnlSearch.BackColor = System.Drawing.Color.White;
            this.pnlSearch.BorderBottom = 0;
            this.pnlSearch.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.pnlSearch.BorderLeft = 1;
            this.pnlSearch.BorderRight = 1;
            this.pnlSearch.BorderTop = 0;
            this.pnlSearch.Controls.Add(this.edtReference);
            this.pnlSearch.Controls.Add(this.label3);
            this.pnlSearch.Controls.Add(this.edtPassport);
            this.pnlSearch.Controls.Add(this.label2);
            this.pnlSearch.Controls.Add(this.cbIncludeDates);
            this.pnlSearch.Controls.Add(this.udTopCount);
            this.pnlSearch.Controls.Add(this.label5);
            this.pnlSearch.Controls.Add(this.btnSearch);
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
            this.pnlSearch.Size = new System.Drawing.Size(884, 87);
            this.pnlSearch.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.pnlSearch.StartColor = System.Drawing.Color.White;
            this.pnlSearch.TabIndex = 82;
            // 
            // edtReference
            // 
            this.edtReference.Location = new System.Drawing.Point(326, 57);
            this.edtReference.Name = "edtReference";
            this.edtReference.Size = new System.Drawing.Size(136, 20);
            this.edtReference.TabIndex = 19;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(263, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "Reference";
            // 
            // IntegratedFindForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.lvRequest);
            this.Controls.Add(this.pnlSearch);
            this.Controls.Add(this.pnlHeading);
            this.Name = "IntegratedFindForm";
            this.Load += new System.EventHandler(this.IntegratedFindForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingRequestList)).EndInit();
            this.pnlHeading.ResumeLayout(false);
            this.pnlHeading.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgHeader)).EndInit();
            this.popupViewRequests.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvRequest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTopCount)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ImageList imgListRequestStatus;
        private LorraVan.Components.OLVColumn colIdNumber;
        private LorraVan.Components.OLVColumn colFirstName;
        private LorraVan.Components.OLVColumn colSurname;
        private System.Windows.Forms.BindingSource bindingRequestList;
        private LorraVan.Components.GradientGlassPanel pnlHeading;
        private System.Windows.Forms.PictureBox imgHeader;
        private System.Windows.Forms.Label lblRequests;
        private LorraVan.Components.OLVColumn colRequestKey;
        private LorraVan.Components.OLVColumn colRemoteGroup;
        private System.Windows.Forms.ContextMenuStrip popupViewRequests;
        private System.Windows.Forms.ToolStripMenuItem itmNewRequest;
        private System.Windows.Forms.ToolStripMenuItem itmExportToCSVAll;
        private System.Windows.Forms.ToolStripMenuItem itmExportToCSVSelected;
        private LorraVan.Components.DataListView lvRequest;
        private System.Windows.Forms.Label lblIdNumber;
        private System.Windows.Forms.Label lblSurname;
        private System.Windows.Forms.TextBox edtIdNumber;
        private System.Windows.Forms.TextBox edtSurname;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox edtName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown udTopCount;
        private System.Windows.Forms.CheckBox cbIncludeDates;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox edtPassport;
        private LorraVan.Components.GradientGlassPanel pnlSearch;
        private LorraVan.Components.OLVColumn colDateOfBirth;
        private LorraVan.Components.OLVColumn colKnownAs;
        private LorraVan.Components.OLVColumn colPassport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem itmAddToOfflineCache;
        private LorraVan.Components.OLVColumn colCanCapture;
        private LorraVan.Components.OLVColumn colNote;
        private System.Windows.Forms.TextBox edtReference;
        private System.Windows.Forms.Label label3;
    }
}
