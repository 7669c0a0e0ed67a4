namespace LorraVan.Enterprise.Forms
{
    partial class FolderAttachmentForm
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
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.lvRequest = new LorraVan.Components.ObjectListView();
            this.colStatus = new LorraVan.Components.OLVColumn();
            this.colRequest = new LorraVan.Components.OLVColumn();
            this.colSurname = new LorraVan.Components.OLVColumn();
            this.colName = new LorraVan.Components.OLVColumn();
            this.colIdNumber = new LorraVan.Components.OLVColumn();
            this.colDateCaptured = new LorraVan.Components.OLVColumn();
            this.colFileSize = new LorraVan.Components.OLVColumn();
            this.gradientGlassPanel1 = new LorraVan.Components.GradientGlassPanel(this.components);
            this.imgHeader = new System.Windows.Forms.PictureBox();
            this.lblLocation = new System.Windows.Forms.Label();
            this.popupFolderOptions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.itmChangeAttachment = new System.Windows.Forms.ToolStripMenuItem();
            this.itmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.itmSendSelectedAttachments = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.itmExportToCsvAll = new System.Windows.Forms.ToolStripMenuItem();
            this.itmExportToCSVSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvRequest)).BeginInit();
            this.gradientGlassPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgHeader)).BeginInit();
            this.popupFolderOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.ContentPanel.AutoScroll = true;
            this.toolStripContainer1.ContentPanel.Controls.Add(this.lvRequest);
            this.toolStripContainer1.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(1037, 527);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 26);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(1037, 552);
            this.toolStripContainer1.TabIndex = 76;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // lvRequest
            // 
            this.lvRequest.AllColumns.Add(this.colStatus);
            this.lvRequest.AllColumns.Add(this.colRequest);
            this.lvRequest.AllColumns.Add(this.colSurname);
            this.lvRequest.AllColumns.Add(this.colName);
            this.lvRequest.AllColumns.Add(this.colIdNumber);
            this.lvRequest.AllColumns.Add(this.colDateCaptured);
            this.lvRequest.AllColumns.Add(this.colFileSize);
            this.lvRequest.AllowDrop = true;
            this.lvRequest.AlternateRowBackColor = System.Drawing.Color.Empty;
            this.lvRequest.AlwaysGroupByColumn = null;
            this.lvRequest.AlwaysGroupBySortOrder = System.Windows.Forms.SortOrder.None;
            this.lvRequest.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colStatus,
            this.colRequest,
            this.colSurname,
            this.colName,
            this.colIdNumber,
            this.colDateCaptured,
            this.colFileSize});
            this.lvRequest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvRequest.FullRowSelect = true;
            this.lvRequest.HideSelection = false;
            this.lvRequest.HighlightBackgroundColor = System.Drawing.Color.Empty;
            this.lvRequest.HighlightForegroundColor = System.Drawing.Color.Empty;
            this.lvRequest.LastSortColumn = null;
            this.lvRequest.LastSortOrder = System.Windows.Forms.SortOrder.None;
            this.lvRequest.Location = new System.Drawing.Point(0, 0);
            this.lvRequest.Name = "lvRequest";
            this.lvRequest.OwnerDraw = true;
            this.lvRequest.ShowGroups = false;
            this.lvRequest.ShowImagesOnSubItems = true;
            this.lvRequest.ShowItemCountOnGroups = true;
            this.lvRequest.ShowItemToolTips = true;
            this.lvRequest.Size = new System.Drawing.Size(1037, 527);
            this.lvRequest.TabIndex = 71;
            this.lvRequest.UseCompatibleStateImageBehavior = false;
            this.lvRequest.View = System.Windows.Forms.View.Details;
            this.lvRequest.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvRequest_MouseDown);
            this.lvRequest.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lvRequest_MouseMove);
            this.lvRequest.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvRequest_MouseDoubleClick);
            this.lvRequest.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvRequest_MouseUp);
            this.lvRequest.ItemMouseHover += new System.Windows.Forms.ListViewItemMouseHoverEventHandler(this.lvRequest_ItemMouseHover);
            // 
            // colStatus
            // 
            this.colStatus.AspectName = null;
            this.colStatus.ExportColumn = true;
            this.colStatus.ExportPreFix = null;
            this.colStatus.Text = "S";
            this.colStatus.Width = 25;
            // 
            // colRequest
            // 
            this.colRequest.AspectName = "RequestKey";
            this.colRequest.ExportColumn = true;
            this.colRequest.ExportPreFix = null;
            this.colRequest.GroupWithItemCountFormat = "{0} ({1} Documents)";
            this.colRequest.GroupWithItemCountSingularFormat = "{0} ({1} Document)";
            this.colRequest.Text = "Request";
            this.colRequest.Width = 111;
            // 
            // colSurname
            // 
            this.colSurname.AspectName = "Surname";
            this.colSurname.ExportColumn = true;
            this.colSurname.ExportPreFix = null;
            this.colSurname.GroupWithItemCountFormat = "{0} ({1} Documents)";
            this.colSurname.GroupWithItemCountSingularFormat = "{0} ({1} Document)";
            this.colSurname.Text = "Surname";
            this.colSurname.UseInitialLetterForGroup = true;
            this.colSurname.Width = 200;
            // 
            // colName
            // 
            this.colName.AspectName = "FirstNames";
            this.colName.ExportColumn = true;
            this.colName.ExportPreFix = null;
            this.colName.GroupWithItemCountFormat = "{0} ({1} Documents)";
            this.colName.GroupWithItemCountSingularFormat = "{0} ({1} Document)";
            this.colName.Text = "Name";
            this.colName.UseInitialLetterForGroup = true;
            this.colName.Width = 120;
            // 
            // colIdNumber
            // 
            this.colIdNumber.AspectName = "IdNumber";
            this.colIdNumber.ExportColumn = true;
            this.colIdNumber.ExportPreFix = null;
            this.colIdNumber.GroupWithItemCountFormat = "{0} ({1} Documents)";
            this.colIdNumber.GroupWithItemCountSingularFormat = "{0} ({1} Document)";
            this.colIdNumber.Text = "ID";
            this.colIdNumber.Width = 150;
            // 
            // colDateCaptured
            // 
            this.colDateCaptured.AspectName = "RemoteCaptureDate";
            this.colDateCaptured.AspectToStringFormat = "{0:yyyy-MM-dd HH:mm:ss}";
            this.colDateCaptured.ExportColumn = true;
            this.colDateCaptured.ExportPreFix = "DTE: ";
            this.colDateCaptured.GroupWithItemCountFormat = "{0} ({1} Documents)";
            this.colDateCaptured.GroupWithItemCountSingularFormat = "{0} ({1} Document)";
            this.colDateCaptured.IsTileViewColumn = true;
            this.colDateCaptured.Text = "Date Captured";
            this.colDateCaptured.Width = 100;
            // 
            // colFileSize
            // 
            this.colFileSize.AspectName = "FileSize";
            this.colFileSize.ExportColumn = true;
            this.colFileSize.ExportPreFix = null;
            this.colFileSize.GroupWithItemCountFormat = "{0} ({1} Documents)";
            this.colFileSize.GroupWithItemCountSingularFormat = "{0} ({1} Document)";
            this.colFileSize.Text = "Size";
            // 
            // gradientGlassPanel1
            // 
            this.gradientGlassPanel1.BorderBottom = 0;
            this.gradientGlassPanel1.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.gradientGlassPanel1.BorderLeft = 1;
            this.gradientGlassPanel1.BorderRight = 1;
            this.gradientGlassPanel1.BorderTop = 1;
            this.gradientGlassPanel1.Controls.Add(this.imgHeader);
            this.gradientGlassPanel1.Controls.Add(this.lblLocation);
            this.gradientGlassPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gradientGlassPanel1.EndColor = System.Drawing.Color.FromArgb(175, 210, 255);
            this.gradientGlassPanel1.GlassEffect = false;
            this.gradientGlassPanel1.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gradientGlassPanel1.Location = new System.Drawing.Point(0, 0);
            this.gradientGlassPanel1.Name = "gradientGlassPanel1";
            this.gradientGlassPanel1.Padding = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.gradientGlassPanel1.Size = new System.Drawing.Size(1037, 26);
            this.gradientGlassPanel1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.gradientGlassPanel1.StartColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.gradientGlassPanel1.TabIndex = 75;
            // 
            // imgHeader
            // 
            this.imgHeader.BackColor = System.Drawing.Color.Transparent;
            this.imgHeader.Image = global::LorraVan.Enterprise.Properties.Resources.attach_16_file;
            this.imgHeader.Location = new System.Drawing.Point(5, 6);
            this.imgHeader.Margin = new System.Windows.Forms.Padding(0);
            this.imgHeader.Name = "imgHeader";
            this.imgHeader.Size = new System.Drawing.Size(16, 16);
            this.imgHeader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgHeader.TabIndex = 0;
            this.imgHeader.TabStop = false;
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.BackColor = System.Drawing.Color.Transparent;
            this.lblLocation.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblLocation.ForeColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.lblLocation.Location = new System.Drawing.Point(30, 8);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(111, 13);
            this.lblLocation.TabIndex = 0;
            this.lblLocation.Text = "My Attachments";
            // 
            // popupFolderOptions
            // 
            this.popupFolderOptions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itmChangeAttachment,
            this.itmDelete,
            this.toolStripSeparator2,
            this.itmSendSelectedAttachments,
            this.toolStripSeparator1,
            this.itmExportToCsvAll,
            this.itmExportToCSVSelected});
            this.popupFolderOptions.Name = "popupFolderOptions";
            this.popupFolderOptions.Size = new System.Drawing.Size(218, 126);
            // 
            // itmChangeAttachment
            // 
            this.itmChangeAttachment.Image = global::LorraVan.Enterprise.Properties.Resources.attach_16_file;
            this.itmChangeAttachment.Name = "itmChangeAttachment";
            this.itmChangeAttachment.Size = new System.Drawing.Size(217, 22);
            this.itmChangeAttachment.Text = "Change Attachment";
            this.itmChangeAttachment.Click += new System.EventHandler(this.itmChangeAttachment_Click);
            // 
            // itmDelete
            // 
            this.itmDelete.Image = global::LorraVan.Enterprise.Properties.Resources.action_16_delete_perm;
            this.itmDelete.Name = "itmDelete";
            this.itmDelete.Size = new System.Drawing.Size(217, 22);
            this.itmDelete.Text = "Delete";
            this.itmDelete.Click += new System.EventHandler(this.itmDelete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(214, 6);
            // 
            // itmSendSelectedAttachments
            // 
            this.itmSendSelectedAttachments.Image = global::LorraVan.Enterprise.Properties.Resources.request_16_submit;
            this.itmSendSelectedAttachments.Name = "itmSendSelectedAttachments";
            this.itmSendSelectedAttachments.Size = new System.Drawing.Size(217, 22);
            this.itmSendSelectedAttachments.Text = "Send Selected Attachments";
            this.itmSendSelectedAttachments.Click += new System.EventHandler(this.itmSendSelectedAttachments_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(214, 6);
            // 
            // itmExportToCsvAll
            // 
            this.itmExportToCsvAll.Name = "itmExportToCsvAll";
            this.itmExportToCsvAll.Size = new System.Drawing.Size(217, 22);
            this.itmExportToCsvAll.Text = "Export to CSV (All)";
            this.itmExportToCsvAll.Click += new System.EventHandler(this.itmExportToCsvAll_Click);
            // 
            // itmExportToCSVSelected
            // 
            this.itmExportToCSVSelected.Name = "itmExportToCSVSelected";
            this.itmExportToCSVSelected.Size = new System.Drawing.Size(217, 22);
            this.itmExportToCSVSelected.Text = "Export to CSV (Selected)";
            this.itmExportToCSVSelected.Click += new System.EventHandler(this.itmExportToCSVSelected_Click);
            // 
            // FolderAttachmentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1037, 578);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.gradientGlassPanel1);
            this.Name = "FolderAttachmentForm";
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvRequest)).EndInit();
            this.gradientGlassPanel1.ResumeLayout(false);
            this.gradientGlassPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgHeader)).EndInit();
            this.popupFolderOptions.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private LorraVan.Components.GradientGlassPanel gradientGlassPanel1;
        private System.Windows.Forms.PictureBox imgHeader;
        private System.Windows.Forms.Label lblLocation;
        private LorraVan.Components.ObjectListView lvRequest;
        private LorraVan.Components.OLVColumn colSurname;
        private LorraVan.Components.OLVColumn colName;
        private LorraVan.Components.OLVColumn colIdNumber;
        private LorraVan.Components.OLVColumn colDateCaptured;
        private LorraVan.Components.OLVColumn colFileSize;
        private LorraVan.Components.OLVColumn colStatus;
        private System.Windows.Forms.ContextMenuStrip popupFolderOptions;
        private System.Windows.Forms.ToolStripMenuItem itmExportToCsvAll;
        private System.Windows.Forms.ToolStripMenuItem itmExportToCSVSelected;
        private LorraVan.Components.OLVColumn colRequest;
        private System.Windows.Forms.ToolStripMenuItem itmDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem itmSendSelectedAttachments;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem itmChangeAttachment;
    }
}
