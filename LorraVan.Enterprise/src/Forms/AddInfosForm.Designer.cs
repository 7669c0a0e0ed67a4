namespace LorraVan.Enterprise.Forms
{
    partial class AddInfosForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.imgHeader = new System.Windows.Forms.PictureBox();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.lvAddInfo = new LorraVan.Components.DataListView();
            this.colIsRequest = new LorraVan.Components.OLVColumn();
            this.colStatus = new LorraVan.Components.OLVColumn();
            this.colDateCaptured = new LorraVan.Components.OLVColumn();
            this.colRequest = new LorraVan.Components.OLVColumn();
            this.colSurname = new LorraVan.Components.OLVColumn();
            this.colName = new LorraVan.Components.OLVColumn();
            this.colIdNumber = new LorraVan.Components.OLVColumn();
            this.colAddInfo = new LorraVan.Components.OLVColumn();
            this.bindingAddInfoList = new System.Windows.Forms.BindingSource(this.components);
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblLastRefreshed = new System.Windows.Forms.Label();
            this.imgLastRefresh = new System.Windows.Forms.PictureBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.lblRefresh = new System.Windows.Forms.LinkLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.popupAddInfo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.itmViewAddInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.itmExportToCSVAll = new System.Windows.Forms.ToolStripMenuItem();
            this.itmExportToCSVSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.gradientGlassPanel1 = new LorraVan.Components.GradientGlassPanel(this.components);
            this.lblPendingRequests = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.imgHeader)).BeginInit();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvAddInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingAddInfoList)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLastRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.popupAddInfo.SuspendLayout();
            this.gradientGlassPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imgHeader
            // 
            this.imgHeader.BackColor = System.Drawing.Color.Transparent;
            this.imgHeader.Image = global::LorraVan.Enterprise.Properties.Resources.addinfo_16;
            this.imgHeader.Location = new System.Drawing.Point(5, 6);
            this.imgHeader.Margin = new System.Windows.Forms.Padding(0);
            this.imgHeader.Name = "imgHeader";
            this.imgHeader.Size = new System.Drawing.Size(16, 16);
            this.imgHeader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgHeader.TabIndex = 0;
            this.imgHeader.TabStop = false;
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.AutoScroll = true;
            this.toolStripContainer1.ContentPanel.Controls.Add(this.lvAddInfo);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.panel1);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(850, 519);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 27);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(850, 544);
            this.toolStripContainer1.TabIndex = 76;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // lvAddInfo
            // 
            this.lvAddInfo.AllColumns.Add(this.colIsRequest);
            this.lvAddInfo.AllColumns.Add(this.colStatus);
            this.lvAddInfo.AllColumns.Add(this.colDateCaptured);
            this.lvAddInfo.AllColumns.Add(this.colRequest);
            this.lvAddInfo.AllColumns.Add(this.colSurname);
            this.lvAddInfo.AllColumns.Add(this.colName);
            this.lvAddInfo.AllColumns.Add(this.colIdNumber);
            this.lvAddInfo.AllColumns.Add(this.colAddInfo);
            this.lvAddInfo.AlternateRowBackColor = System.Drawing.Color.Empty;
            this.lvAddInfo.AlwaysGroupByColumn = null;
            this.lvAddInfo.AlwaysGroupBySortOrder = System.Windows.Forms.SortOrder.None;
            this.lvAddInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colIsRequest,
            this.colStatus,
            this.colDateCaptured,
            this.colRequest,
            this.colSurname,
            this.colName,
            this.colIdNumber,
            this.colAddInfo});
            this.lvAddInfo.DataSource = this.bindingAddInfoList;
            this.lvAddInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvAddInfo.EmptyListMsg = "No additional information requests found.";
            this.lvAddInfo.FullRowSelect = true;
            this.lvAddInfo.HideSelection = false;
            this.lvAddInfo.HighlightBackgroundColor = System.Drawing.Color.Empty;
            this.lvAddInfo.HighlightForegroundColor = System.Drawing.Color.Empty;
            this.lvAddInfo.LastSortColumn = this.colDateCaptured;
            this.lvAddInfo.LastSortOrder = System.Windows.Forms.SortOrder.Descending;
            this.lvAddInfo.Location = new System.Drawing.Point(0, 18);
            this.lvAddInfo.Name = "lvAddInfo";
            this.lvAddInfo.ShowGroups = false;
            this.lvAddInfo.ShowImagesOnSubItems = true;
            this.lvAddInfo.ShowItemCountOnGroups = true;
            this.lvAddInfo.ShowItemToolTips = true;
            this.lvAddInfo.Size = new System.Drawing.Size(850, 501);
            this.lvAddInfo.SmallImageList = this.imageList;
            this.lvAddInfo.Sorting = System.Windows.Forms.SortOrder.Descending;
            this.lvAddInfo.TabIndex = 70;
            this.lvAddInfo.UseCompatibleStateImageBehavior = false;
            this.lvAddInfo.View = System.Windows.Forms.View.Details;
            this.lvAddInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvAddInfo_KeyDown);
            this.lvAddInfo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvAddInfo_MouseDoubleClick);
            this.lvAddInfo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvAddInfo_MouseUp);
            this.lvAddInfo.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.lvAddInfo_DrawItem);
            // 
            // colIsRequest
            // 
            this.colIsRequest.AspectName = "";
            this.colIsRequest.AspectToStringFormat = "";
            this.colIsRequest.ExportColumn = false;
            this.colIsRequest.ExportPreFix = null;
            this.colIsRequest.MaximumWidth = 150;
            this.colIsRequest.MinimumWidth = 25;
            this.colIsRequest.Text = "?";
            this.colIsRequest.Width = 25;
            // 
            // colStatus
            // 
            this.colStatus.AspectName = "";
            this.colStatus.ExportColumn = false;
            this.colStatus.ExportPreFix = null;
            this.colStatus.MaximumWidth = 25;
            this.colStatus.MinimumWidth = 25;
            this.colStatus.Text = "S";
            this.colStatus.Width = 25;
            // 
            // colDateCaptured
            // 
            this.colDateCaptured.AspectName = "DateCaptured";
            this.colDateCaptured.AspectToStringFormat = "{0:yyyy-MM-dd HH:mm:ss}";
            this.colDateCaptured.ExportColumn = true;
            this.colDateCaptured.ExportPreFix = "DTE: ";
            this.colDateCaptured.Text = "Captured";
            this.colDateCaptured.Width = 96;
            // 
            // colRequest
            // 
            this.colRequest.AspectName = "RequestKey";
            this.colRequest.ExportColumn = true;
            this.colRequest.ExportPreFix = null;
            this.colRequest.Text = "Reference";
            this.colRequest.Width = 84;
            // 
            // colSurname
            // 
            this.colSurname.AspectName = "Surname";
            this.colSurname.ExportColumn = true;
            this.colSurname.ExportPreFix = null;
            this.colSurname.Text = "Surname";
            this.colSurname.Width = 108;
            // 
            // colName
            // 
            this.colName.AspectName = "FirstName";
            this.colName.ExportColumn = true;
            this.colName.ExportPreFix = null;
            this.colName.Text = "Name";
            this.colName.Width = 105;
            // 
            // colIdNumber
            // 
            this.colIdNumber.AspectName = "IdNumber";
            this.colIdNumber.ExportColumn = true;
            this.colIdNumber.ExportPreFix = "ID: ";
            this.colIdNumber.Text = "ID";
            this.colIdNumber.Width = 105;
            // 
            // colAddInfo
            // 
            this.colAddInfo.AspectName = "Text";
            this.colAddInfo.ExportColumn = true;
            this.colAddInfo.ExportPreFix = null;
            this.colAddInfo.Text = "Add Info";
            this.colAddInfo.Width = 247;
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lblLastRefreshed);
            this.panel1.Controls.Add(this.imgLastRefresh);
            this.panel1.Controls.Add(this.linkLabel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(850, 18);
            this.panel1.TabIndex = 72;
            // 
            // lblLastRefreshed
            // 
            this.lblLastRefreshed.AutoSize = true;
            this.lblLastRefreshed.Location = new System.Drawing.Point(26, 2);
            this.lblLastRefreshed.Name = "lblLastRefreshed";
            this.lblLastRefreshed.Size = new System.Drawing.Size(35, 13);
            this.lblLastRefreshed.TabIndex = 5;
            this.lblLastRefreshed.Text = "label2";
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
            // linkLabel1
            // 
            this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(789, 3);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(53, 13);
            this.linkLabel1.TabIndex = 1;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Refresh...";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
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
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(7, 1);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(26, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Last Refreshed at ";
            // 
            // popupAddInfo
            // 
            this.popupAddInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itmViewAddInfo,
            this.toolStripSeparator1,
            this.itmExportToCSVAll,
            this.itmExportToCSVSelected});
            this.popupAddInfo.Name = "mnuAddInfo";
            this.popupAddInfo.Size = new System.Drawing.Size(217, 98);
            // 
            // itmViewAddInfo
            // 
            this.itmViewAddInfo.Image = global::LorraVan.Enterprise.Properties.Resources.AddInfo_16pix;
            this.itmViewAddInfo.Name = "itmViewAddInfo";
            this.itmViewAddInfo.Size = new System.Drawing.Size(216, 22);
            this.itmViewAddInfo.Text = "View Additional Information";
            this.itmViewAddInfo.Click += new System.EventHandler(this.itmViewAddInfo_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(213, 6);
            // 
            // itmExportToCSVAll
            // 
            this.itmExportToCSVAll.Name = "itmExportToCSVAll";
            this.itmExportToCSVAll.Size = new System.Drawing.Size(216, 22);
            this.itmExportToCSVAll.Text = "Export to CSV (All)";
            this.itmExportToCSVAll.Click += new System.EventHandler(this.itmExportToCSVAll_Click);
            // 
            // itmExportToCSVSelected
            // 
            this.itmExportToCSVSelected.Name = "itmExportToCSVSelected";
            this.itmExportToCSVSelected.Size = new System.Drawing.Size(216, 22);
            this.itmExportToCSVSelected.Text = "Export to CSV (Selected)";
            this.itmExportToCSVSelected.Click += new System.EventHandler(this.itmExportToCSVSelected_Click);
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
            this.gradientGlassPanel1.Size = new System.Drawing.Size(850, 27);
            this.gradientGlassPanel1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.gradientGlassPanel1.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.gradientGlassPanel1.TabIndex = 78;
            // 
            // lblPendingRequests
            // 
            this.lblPendingRequests.AutoSize = true;
            this.lblPendingRequests.BackColor = System.Drawing.Color.Transparent;
            this.lblPendingRequests.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPendingRequests.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.lblPendingRequests.Location = new System.Drawing.Point(30, 8);
            this.lblPendingRequests.Name = "lblPendingRequests";
            this.lblPendingRequests.Size = new System.Drawing.Size(189, 13);
            this.lblPendingRequests.TabIndex = 0;
            this.lblPendingRequests.Text = "Additional Information Required";
            // 
            // AddInfosForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(850, 571);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.gradientGlassPanel1);
            this.Name = "AddInfosForm";
            this.Load += new System.EventHandler(this.AddInfosForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AddInfosForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.imgHeader)).EndInit();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvAddInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingAddInfoList)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLastRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.popupAddInfo.ResumeLayout(false);
            this.gradientGlassPanel1.ResumeLayout(false);
            this.gradientGlassPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingAddInfoList;
        private System.Windows.Forms.PictureBox imgHeader;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private LorraVan.Components.DataListView lvAddInfo;
        private System.Windows.Forms.ImageList imageList;
        private LorraVan.Components.OLVColumn colDateCaptured;
        private LorraVan.Components.OLVColumn colSurname;
        private LorraVan.Components.OLVColumn colName;
        private LorraVan.Components.OLVColumn colIdNumber;
        private LorraVan.Components.OLVColumn colAddInfo;
        private LorraVan.Components.OLVColumn colRequest;
        private System.Windows.Forms.LinkLabel lblRefresh;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox imgLastRefresh;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label lblLastRefreshed;
        private System.Windows.Forms.ContextMenuStrip popupAddInfo;
        private System.Windows.Forms.ToolStripMenuItem itmViewAddInfo;
        private LorraVan.Components.GradientGlassPanel gradientGlassPanel1;
        private System.Windows.Forms.Label lblPendingRequests;
        private LorraVan.Components.OLVColumn colIsRequest;
        private LorraVan.Components.OLVColumn colStatus;
        private System.Windows.Forms.ToolStripMenuItem itmExportToCSVAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem itmExportToCSVSelected;
    }
}
