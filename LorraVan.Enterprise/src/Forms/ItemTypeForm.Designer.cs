using LorraVan.Components;
namespace LorraVan.Enterprise.Forms
{
    partial class ItemTypeForm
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
            this.ilItemTypes = new System.Windows.Forms.ImageList(this.components);
            this.lvItemTypes = new LorraVan.Components.ObjectListView();
            this.colName = new LorraVan.Components.OLVColumn();
            this.colMultiple = new LorraVan.Components.OLVColumn();
            this.colIndemnity = new LorraVan.Components.OLVColumn();
            this.colBioMetric = new LorraVan.Components.OLVColumn();
            this.colAttributes = new LorraVan.Components.OLVColumn();
            this.colCode = new LorraVan.Components.OLVColumn();
            this.colCountry = new LorraVan.Components.OLVColumn();
            this.colZone = new LorraVan.Components.OLVColumn();
            this.colCategory = new LorraVan.Components.OLVColumn();
            this.pnlCommand = new System.Windows.Forms.Panel();
            this.imgIndicator = new System.Windows.Forms.PictureBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlCountryZone = new System.Windows.Forms.Panel();
            this.lstCountry = new System.Windows.Forms.ComboBox();
            this.lblCountry = new System.Windows.Forms.Label();
            this.lstZone = new System.Windows.Forms.ComboBox();
            this.lblRegion = new System.Windows.Forms.Label();
            this.gradientGlassPanel1 = new GradientGlassPanel(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblItemTypeHeader = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.lvItemTypes)).BeginInit();
            this.pnlCommand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgIndicator)).BeginInit();
            this.panel3.SuspendLayout();
            this.pnlCountryZone.SuspendLayout();
            this.gradientGlassPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // ilItemTypes
            // 
            this.ilItemTypes.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ilItemTypes.ImageSize = new System.Drawing.Size(16, 16);
            this.ilItemTypes.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lvItemTypes
            // 
            this.lvItemTypes.AllColumns.Add(this.colName);
            this.lvItemTypes.AllColumns.Add(this.colMultiple);
            this.lvItemTypes.AllColumns.Add(this.colIndemnity);
            this.lvItemTypes.AllColumns.Add(this.colBioMetric);
            this.lvItemTypes.AllColumns.Add(this.colAttributes);
            this.lvItemTypes.AllColumns.Add(this.colCode);
            this.lvItemTypes.AllColumns.Add(this.colCountry);
            this.lvItemTypes.AllColumns.Add(this.colZone);
            this.lvItemTypes.AllColumns.Add(this.colCategory);
            this.lvItemTypes.AlternateRowBackColor = System.Drawing.Color.Empty;
            this.lvItemTypes.AlwaysGroupByColumn = null;
            this.lvItemTypes.AlwaysGroupBySortOrder = System.Windows.Forms.SortOrder.None;
            this.lvItemTypes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName});
            this.lvItemTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvItemTypes.FullRowSelect = true;
            this.lvItemTypes.HideSelection = false;
            this.lvItemTypes.HighlightBackgroundColor = System.Drawing.Color.Empty;
            this.lvItemTypes.HighlightForegroundColor = System.Drawing.Color.Empty;
            this.lvItemTypes.LastSortColumn = null;
            this.lvItemTypes.LastSortOrder = System.Windows.Forms.SortOrder.Descending;
            this.lvItemTypes.Location = new System.Drawing.Point(0, 80);
            this.lvItemTypes.MultiSelect = false;
            this.lvItemTypes.Name = "lvItemTypes";
            this.lvItemTypes.SelectColumnsMenuStaysOpen = false;
            this.lvItemTypes.SelectColumnsOnRightClick = false;
            this.lvItemTypes.ShowGroupMenuItem = false;
            this.lvItemTypes.ShowItemCountOnGroups = true;
            this.lvItemTypes.Size = new System.Drawing.Size(687, 359);
            this.lvItemTypes.SmallImageList = this.ilItemTypes;
            this.lvItemTypes.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvItemTypes.TabIndex = 71;
            this.lvItemTypes.UseCompatibleStateImageBehavior = false;
            this.lvItemTypes.View = System.Windows.Forms.View.Details;
            this.lvItemTypes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvItemTypes_KeyDown);
            this.lvItemTypes.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvItemTypes_MouseDoubleClick);
            // 
            // colName
            // 
            this.colName.AspectName = "Name";
            this.colName.ExportColumn = true;
            this.colName.ExportPreFix = null;
            this.colName.Text = "Name";
            this.colName.Width = 600;
            // 
            // colMultiple
            // 
            this.colMultiple.AspectName = "AllowMultiple";
            this.colMultiple.DisplayIndex = 1;
            this.colMultiple.ExportColumn = true;
            this.colMultiple.ExportPreFix = null;
            this.colMultiple.IsVisible = false;
            this.colMultiple.Text = "Multiple";
            // 
            // colIndemnity
            // 
            this.colIndemnity.AspectName = "IndemnityType";
            this.colIndemnity.DisplayIndex = 2;
            this.colIndemnity.ExportColumn = true;
            this.colIndemnity.ExportPreFix = null;
            this.colIndemnity.IsVisible = false;
            this.colIndemnity.Text = "Indemnity";
            // 
            // colBioMetric
            // 
            this.colBioMetric.AspectName = "IsBioMetric";
            this.colBioMetric.DisplayIndex = 3;
            this.colBioMetric.ExportColumn = true;
            this.colBioMetric.ExportPreFix = null;
            this.colBioMetric.IsVisible = false;
            this.colBioMetric.Text = "Biometric";
            // 
            // colAttributes
            // 
            this.colAttributes.AspectName = "HasAttributes";
            this.colAttributes.DisplayIndex = 4;
            this.colAttributes.ExportColumn = true;
            this.colAttributes.ExportPreFix = null;
            this.colAttributes.IsVisible = false;
            this.colAttributes.Text = "Attributes";
            // 
            // colCode
            // 
            this.colCode.AspectName = "Code";
            this.colCode.DisplayIndex = 1;
            this.colCode.ExportColumn = true;
            this.colCode.ExportPreFix = null;
            this.colCode.IsVisible = false;
            this.colCode.Text = "Code";
            // 
            // colCountry
            // 
            this.colCountry.AspectName = "CountryName";
            this.colCountry.DisplayIndex = 7;
            this.colCountry.ExportColumn = true;
            this.colCountry.ExportPreFix = null;
            this.colCountry.IsVisible = false;
            this.colCountry.Text = "Country";
            // 
            // colZone
            // 
            this.colZone.AspectName = "ZoneName";
            this.colZone.DisplayIndex = 8;
            this.colZone.ExportColumn = true;
            this.colZone.ExportPreFix = null;
            this.colZone.IsVisible = false;
            this.colZone.Text = "Zone";
            // 
            // colCategory
            // 
            this.colCategory.AspectName = "CategoryName";
            this.colCategory.DisplayIndex = 2;
            this.colCategory.ExportColumn = true;
            this.colCategory.ExportPreFix = null;
            this.colCategory.IsVisible = false;
            this.colCategory.Text = "Category";
            this.colCategory.Width = 332;
            // 
            // pnlCommand
            // 
            this.pnlCommand.Controls.Add(this.imgIndicator);
            this.pnlCommand.Controls.Add(this.btnClose);
            this.pnlCommand.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCommand.Location = new System.Drawing.Point(0, 439);
            this.pnlCommand.Name = "pnlCommand";
            this.pnlCommand.Size = new System.Drawing.Size(687, 30);
            this.pnlCommand.TabIndex = 72;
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
            this.btnClose.Location = new System.Drawing.Point(600, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.lvItemTypes);
            this.panel3.Controls.Add(this.pnlCountryZone);
            this.panel3.Controls.Add(this.gradientGlassPanel1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(687, 439);
            this.panel3.TabIndex = 73;
            // 
            // pnlCountryZone
            // 
            this.pnlCountryZone.Controls.Add(this.lstCountry);
            this.pnlCountryZone.Controls.Add(this.lblCountry);
            this.pnlCountryZone.Controls.Add(this.lstZone);
            this.pnlCountryZone.Controls.Add(this.lblRegion);
            this.pnlCountryZone.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCountryZone.Location = new System.Drawing.Point(0, 27);
            this.pnlCountryZone.Name = "pnlCountryZone";
            this.pnlCountryZone.Size = new System.Drawing.Size(687, 53);
            this.pnlCountryZone.TabIndex = 77;
            // 
            // lstCountry
            // 
            this.lstCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstCountry.FormattingEnabled = true;
            this.lstCountry.Location = new System.Drawing.Point(69, 27);
            this.lstCountry.Name = "lstCountry";
            this.lstCountry.Size = new System.Drawing.Size(197, 21);
            this.lstCountry.Sorted = true;
            this.lstCountry.TabIndex = 3;
            this.lstCountry.SelectedIndexChanged += new System.EventHandler(this.lstCountry_SelectedIndexChanged);
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.Location = new System.Drawing.Point(10, 30);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(43, 13);
            this.lblCountry.TabIndex = 2;
            this.lblCountry.Text = "Country";
            // 
            // lstZone
            // 
            this.lstZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstZone.FormattingEnabled = true;
            this.lstZone.Location = new System.Drawing.Point(69, 3);
            this.lstZone.Name = "lstZone";
            this.lstZone.Size = new System.Drawing.Size(197, 21);
            this.lstZone.Sorted = true;
            this.lstZone.TabIndex = 1;
            this.lstZone.SelectedIndexChanged += new System.EventHandler(this.lstZone_SelectedIndexChanged);
            // 
            // lblRegion
            // 
            this.lblRegion.AutoSize = true;
            this.lblRegion.Location = new System.Drawing.Point(10, 6);
            this.lblRegion.Name = "lblRegion";
            this.lblRegion.Size = new System.Drawing.Size(41, 13);
            this.lblRegion.TabIndex = 0;
            this.lblRegion.Text = "Region";
            // 
            // gradientGlassPanel1
            // 
            this.gradientGlassPanel1.BorderBottom = 1;
            this.gradientGlassPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.gradientGlassPanel1.BorderLeft = 1;
            this.gradientGlassPanel1.BorderRight = 1;
            this.gradientGlassPanel1.BorderTop = 1;
            this.gradientGlassPanel1.Controls.Add(this.pictureBox1);
            this.gradientGlassPanel1.Controls.Add(this.lblItemTypeHeader);
            this.gradientGlassPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gradientGlassPanel1.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.gradientGlassPanel1.GlassEffect = false;
            this.gradientGlassPanel1.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gradientGlassPanel1.Location = new System.Drawing.Point(0, 0);
            this.gradientGlassPanel1.Name = "gradientGlassPanel1";
            this.gradientGlassPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.gradientGlassPanel1.Size = new System.Drawing.Size(687, 27);
            this.gradientGlassPanel1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.gradientGlassPanel1.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.gradientGlassPanel1.TabIndex = 76;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::LorraVan.Enterprise.Properties.Resources.item_16_simple;
            this.pictureBox1.Location = new System.Drawing.Point(665, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // lblItemTypeHeader
            // 
            this.lblItemTypeHeader.AutoSize = true;
            this.lblItemTypeHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblItemTypeHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemTypeHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.lblItemTypeHeader.Location = new System.Drawing.Point(4, 6);
            this.lblItemTypeHeader.Name = "lblItemTypeHeader";
            this.lblItemTypeHeader.Size = new System.Drawing.Size(196, 13);
            this.lblItemTypeHeader.TabIndex = 0;
            this.lblItemTypeHeader.Text = "Select an Item Type from the List";
            // 
            // ItemTypeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(687, 469);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.pnlCommand);
            this.Name = "ItemTypeForm";
            this.Text = "Item Type List";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ItemTypeForm_FormClosed);
            this.Load += new System.EventHandler(this.ItemTypeForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvItemTypes)).EndInit();
            this.pnlCommand.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgIndicator)).EndInit();
            this.panel3.ResumeLayout(false);
            this.pnlCountryZone.ResumeLayout(false);
            this.pnlCountryZone.PerformLayout();
            this.gradientGlassPanel1.ResumeLayout(false);
            this.gradientGlassPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList ilItemTypes;
        private ObjectListView lvItemTypes;
        private OLVColumn colName;
        private OLVColumn colMultiple;
        private OLVColumn colIndemnity;
        private System.Windows.Forms.Panel pnlCommand;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnClose;
        private OLVColumn colCode;
        private System.Windows.Forms.PictureBox pictureBox1;
        private GradientGlassPanel gradientGlassPanel1;
        private System.Windows.Forms.Label lblItemTypeHeader;
        private OLVColumn colBioMetric;
        private OLVColumn colAttributes;
        private System.Windows.Forms.PictureBox imgIndicator;
        private OLVColumn colCountry;
        private OLVColumn colZone;
        private OLVColumn colCategory;
        private System.Windows.Forms.Panel pnlCountryZone;
        private System.Windows.Forms.ComboBox lstCountry;
        private System.Windows.Forms.Label lblCountry;
        private System.Windows.Forms.ComboBox lstZone;
        private System.Windows.Forms.Label lblRegion;
    }
}
