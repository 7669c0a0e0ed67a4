namespace LorraVan.Enterprise.Forms
{
    partial class SelectFingersForm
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
            this.bindingHostFingerList = new System.Windows.Forms.BindingSource(this.components);
            this.pnlHeading = new LorraVan.Components.GradientGlassPanel(this.components);
            this.imgHeader = new System.Windows.Forms.PictureBox();
            this.lblCaption = new System.Windows.Forms.Label();
            this.pnlCommand = new System.Windows.Forms.Panel();
            this.imgIndicator = new System.Windows.Forms.PictureBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.popupViewFingers = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.itmViewStaticInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.lvFingers = new LorraVan.Components.DataListView();
            this.colDateCreated = new LorraVan.Components.OLVColumn();
            this.colFirstName = new LorraVan.Components.OLVColumn();
            this.colSurname = new LorraVan.Components.OLVColumn();
            this.colIdNumber = new LorraVan.Components.OLVColumn();
            this.colAgent = new LorraVan.Components.OLVColumn();
            this.colHostClientName = new LorraVan.Components.OLVColumn();
            this.imgListFPCommunity = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingHostFingerList)).BeginInit();
            this.pnlHeading.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgHeader)).BeginInit();
            this.pnlCommand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgIndicator)).BeginInit();
            this.popupViewFingers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvFingers)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingHostFingerList
            // 
            this.bindingHostFingerList.DataSource = typeof(LorraVan.SDLib.FingerPrintHost);
            // 
            // pnlHeading
            // 
            this.pnlHeading.BorderBottom = 1;
            this.pnlHeading.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.pnlHeading.BorderLeft = 1;
            this.pnlHeading.BorderRight = 1;
            this.pnlHeading.BorderTop = 1;
            this.pnlHeading.Controls.Add(this.imgHeader);
            this.pnlHeading.Controls.Add(this.lblCaption);
            this.pnlHeading.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeading.EndColor = System.Drawing.Color.FromArgb(175, 210, 255);
            this.pnlHeading.GlassEffect = false;
            this.pnlHeading.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlHeading.Location = new System.Drawing.Point(0, 0);
            this.pnlHeading.Name = "pnlHeading";
            this.pnlHeading.Padding = new System.Windows.Forms.Padding(1);
            this.pnlHeading.Size = new System.Drawing.Size(508, 27);
            this.pnlHeading.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.pnlHeading.StartColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.pnlHeading.TabIndex = 85;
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
            // lblCaption
            // 
            this.lblCaption.AutoSize = true;
            this.lblCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption.ForeColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.lblCaption.Location = new System.Drawing.Point(30, 8);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(166, 13);
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Tag = "Fingerprints for ID {0}";
            this.lblCaption.Text = "Fingerprints for person : {0}";
            // 
            // pnlCommand
            // 
            this.pnlCommand.Controls.Add(this.imgIndicator);
            this.pnlCommand.Controls.Add(this.btnClose);
            this.pnlCommand.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCommand.Location = new System.Drawing.Point(0, 518);
            this.pnlCommand.Name = "pnlCommand";
            this.pnlCommand.Size = new System.Drawing.Size(508, 30);
            this.pnlCommand.TabIndex = 86;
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
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(421, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // popupViewFingers
            // 
            this.popupViewFingers.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itmViewStaticInfo});
            this.popupViewFingers.Name = "popupViewRequests";
            this.popupViewFingers.Size = new System.Drawing.Size(188, 26);
            // 
            // itmViewStaticInfo
            // 
            this.itmViewStaticInfo.Name = "itmViewStaticInfo";
            this.itmViewStaticInfo.Size = new System.Drawing.Size(187, 22);
            this.itmViewStaticInfo.Text = "View Fingerprint Data";
            this.itmViewStaticInfo.Click += new System.EventHandler(this.itmViewStaticInfo_Click);
            // 
            // lvFingers
            // 
            this.lvFingers.AllColumns.Add(this.colDateCreated);
            this.lvFingers.AllColumns.Add(this.colFirstName);
            this.lvFingers.AllColumns.Add(this.colSurname);
            this.lvFingers.AllColumns.Add(this.colIdNumber);
            this.lvFingers.AllColumns.Add(this.colAgent);
            this.lvFingers.AllColumns.Add(this.colHostClientName);
            this.lvFingers.AlternateRowBackColor = System.Drawing.Color.Empty;
            this.lvFingers.AlwaysGroupByColumn = null;
            this.lvFingers.AlwaysGroupBySortOrder = System.Windows.Forms.SortOrder.None;
            this.lvFingers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDateCreated,
            this.colFirstName,
            this.colSurname,
            this.colIdNumber,
            this.colAgent,
            this.colHostClientName});
            this.lvFingers.DataSource = this.bindingHostFingerList;
            this.lvFingers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvFingers.EmptyListMsg = "Enter your search criteria.";
            this.lvFingers.FullRowSelect = true;
            this.lvFingers.HideSelection = false;
            this.lvFingers.HighlightBackgroundColor = System.Drawing.Color.Empty;
            this.lvFingers.HighlightForegroundColor = System.Drawing.Color.Empty;
            this.lvFingers.LastSortColumn = this.colSurname;
            this.lvFingers.LastSortOrder = System.Windows.Forms.SortOrder.Descending;
            this.lvFingers.Location = new System.Drawing.Point(0, 27);
            this.lvFingers.Name = "lvFingers";
            this.lvFingers.ShowGroups = false;
            this.lvFingers.ShowImagesOnSubItems = true;
            this.lvFingers.ShowItemCountOnGroups = true;
            this.lvFingers.Size = new System.Drawing.Size(508, 491);
            this.lvFingers.SmallImageList = this.imgListFPCommunity;
            this.lvFingers.Sorting = System.Windows.Forms.SortOrder.Descending;
            this.lvFingers.TabIndex = 87;
            this.lvFingers.UseCompatibleStateImageBehavior = false;
            this.lvFingers.View = System.Windows.Forms.View.Details;
            this.lvFingers.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvFingers_MouseDoubleClick);
            this.lvFingers.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvFingers_MouseUp);
            // 
            // colDateCreated
            // 
            this.colDateCreated.AspectName = "FingerPrintHostCreateDate";
            this.colDateCreated.AspectToStringFormat = "{0:yyyy-MM-dd HH:mm:ss}";
            this.colDateCreated.ExportColumn = true;
            this.colDateCreated.ExportPreFix = null;
            this.colDateCreated.Text = "Captured";
            this.colDateCreated.Width = 137;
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
            // imgListFPCommunity
            // 
            this.imgListFPCommunity.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imgListFPCommunity.ImageSize = new System.Drawing.Size(16, 16);
            this.imgListFPCommunity.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // SelectFingersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(508, 548);
            this.Controls.Add(this.lvFingers);
            this.Controls.Add(this.pnlCommand);
            this.Controls.Add(this.pnlHeading);
            this.Name = "SelectFingersForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select hosted Fingerprint to use.";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SelectFingersForm_FormClosed);
            this.Load += new System.EventHandler(this.SelectFingersForm_Load);
            this.Shown += new System.EventHandler(this.SelectFingersForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingHostFingerList)).EndInit();
            this.pnlHeading.ResumeLayout(false);
            this.pnlHeading.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgHeader)).EndInit();
            this.pnlCommand.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgIndicator)).EndInit();
            this.popupViewFingers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvFingers)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingHostFingerList;
        private LorraVan.Components.GradientGlassPanel pnlHeading;
        private System.Windows.Forms.PictureBox imgHeader;
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.Panel pnlCommand;
        private System.Windows.Forms.PictureBox imgIndicator;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ContextMenuStrip popupViewFingers;
        private System.Windows.Forms.ToolStripMenuItem itmViewStaticInfo;
        private LorraVan.Components.DataListView lvFingers;
        private LorraVan.Components.OLVColumn colDateCreated;
        private LorraVan.Components.OLVColumn colFirstName;
        private LorraVan.Components.OLVColumn colSurname;
        private LorraVan.Components.OLVColumn colIdNumber;
        private LorraVan.Components.OLVColumn colAgent;
        private LorraVan.Components.OLVColumn colHostClientName;
        private System.Windows.Forms.ImageList imgListFPCommunity;
    }
}
