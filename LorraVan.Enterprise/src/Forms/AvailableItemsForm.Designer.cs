namespace LorraVan.Enterprise.Forms
{
	partial class AvailableItemsForm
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
			this.pnlCommand = new System.Windows.Forms.Panel();
			this.btnOK = new System.Windows.Forms.Button();
			this.imgIndicator = new System.Windows.Forms.PictureBox();
			this.btnCancel = new System.Windows.Forms.Button();
			this.pnlItemTypes = new LorraVan.Components.GradientGlassPanel(this.components);
			this.lvItems = new LorraVan.Components.ObjectListView();
			this.colDescription = new LorraVan.Components.OLVColumn();
			this.colIndemnity = new LorraVan.Components.OLVColumn();
			this.colValues = new LorraVan.Components.OLVColumn();
			this.pnlItemTypeHeader = new LorraVan.Components.GradientGlassPanel(this.components);
			this.lblItemType = new System.Windows.Forms.Label();
			this.pnlCommand.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgIndicator)).BeginInit();
			this.pnlItemTypes.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lvItems)).BeginInit();
			this.pnlItemTypeHeader.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlCommand
			// 
			this.pnlCommand.BackColor = System.Drawing.Color.Transparent;
			this.pnlCommand.Controls.Add(this.btnOK);
			this.pnlCommand.Controls.Add(this.imgIndicator);
			this.pnlCommand.Controls.Add(this.btnCancel);
			this.pnlCommand.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlCommand.Location = new System.Drawing.Point(0, 315);
			this.pnlCommand.Name = "pnlCommand";
			this.pnlCommand.Size = new System.Drawing.Size(805, 30);
			this.pnlCommand.TabIndex = 65;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.Location = new System.Drawing.Point(640, 4);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "&OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// imgIndicator
			// 
			this.imgIndicator.Image = global::LorraVan.Enterprise.Properties.Resources.indicator;
			this.imgIndicator.Location = new System.Drawing.Point(7, 6);
			this.imgIndicator.Name = "imgIndicator";
			this.imgIndicator.Size = new System.Drawing.Size(19, 19);
			this.imgIndicator.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.imgIndicator.TabIndex = 1;
			this.imgIndicator.TabStop = false;
			this.imgIndicator.Visible = false;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.Location = new System.Drawing.Point(721, 4);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 0;
			this.btnCancel.Text = "&Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// pnlItemTypes
			// 
			this.pnlItemTypes.BackColor = System.Drawing.Color.Transparent;
			this.pnlItemTypes.BorderBottom = 0;
			this.pnlItemTypes.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
			this.pnlItemTypes.BorderLeft = 0;
			this.pnlItemTypes.BorderRight = 0;
			this.pnlItemTypes.BorderTop = 0;
			this.pnlItemTypes.Controls.Add(this.lvItems);
			this.pnlItemTypes.Controls.Add(this.pnlItemTypeHeader);
			this.pnlItemTypes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlItemTypes.EndColor = System.Drawing.Color.FromArgb(192, 219, 255);
			this.pnlItemTypes.GlassEffect = false;
			this.pnlItemTypes.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.pnlItemTypes.Location = new System.Drawing.Point(0, 0);
			this.pnlItemTypes.Margin = new System.Windows.Forms.Padding(0);
			this.pnlItemTypes.Name = "pnlItemTypes";
			this.pnlItemTypes.Size = new System.Drawing.Size(805, 315);
			this.pnlItemTypes.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
			this.pnlItemTypes.StartColor = System.Drawing.Color.FromArgb(173, 209, 255);
			this.pnlItemTypes.TabIndex = 66;
			// 
			// lvItems
			// 
			this.lvItems.AllColumns.Add(this.colDescription);
			this.lvItems.AllColumns.Add(this.colIndemnity);
			this.lvItems.AllColumns.Add(this.colValues);
			this.lvItems.AlternateRowBackColor = System.Drawing.Color.Empty;
			this.lvItems.AlwaysGroupByColumn = null;
			this.lvItems.AlwaysGroupBySortOrder = System.Windows.Forms.SortOrder.None;
			this.lvItems.BackColor = System.Drawing.SystemColors.Window;
			this.lvItems.CheckBoxes = true;
			this.lvItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDescription,
            this.colIndemnity,
            this.colValues});
			this.lvItems.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvItems.EmptyListMsg = "(No available items)";
			this.lvItems.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lvItems.FullRowSelect = true;
			this.lvItems.HideSelection = false;
			this.lvItems.HighlightBackgroundColor = System.Drawing.Color.Empty;
			this.lvItems.HighlightForegroundColor = System.Drawing.Color.Empty;
			this.lvItems.LastSortColumn = null;
			this.lvItems.LastSortOrder = System.Windows.Forms.SortOrder.Descending;
			this.lvItems.Location = new System.Drawing.Point(0, 27);
			this.lvItems.MultiSelect = false;
			this.lvItems.Name = "lvItems";
			this.lvItems.SelectColumnsMenuStaysOpen = false;
			this.lvItems.SelectColumnsOnRightClick = false;
			this.lvItems.ShowGroupMenuItem = false;
			this.lvItems.ShowGroups = false;
			this.lvItems.ShowImagesOnSubItems = true;
			this.lvItems.ShowItemCountOnGroups = true;
			this.lvItems.Size = new System.Drawing.Size(805, 288);
			this.lvItems.TabIndex = 0;
			this.lvItems.UseCompatibleStateImageBehavior = false;
			this.lvItems.View = System.Windows.Forms.View.Details;
			// 
			// colDescription
			// 
			this.colDescription.AspectName = "ItemTypeName";
			this.colDescription.ExportColumn = true;
			this.colDescription.ExportPreFix = null;
			this.colDescription.Text = "Description";
			this.colDescription.Width = 150;
			// 
			// colIndemnity
			// 
			this.colIndemnity.AspectName = "IndemnityType";
			this.colIndemnity.ExportColumn = true;
			this.colIndemnity.ExportPreFix = null;
			this.colIndemnity.Text = "Indemnity";
			// 
			// colValues
			// 
			this.colValues.AspectName = "ItemText";
			this.colValues.ExportColumn = true;
			this.colValues.ExportPreFix = null;
			this.colValues.Text = "Values";
			this.colValues.Width = 500;
			// 
			// pnlItemTypeHeader
			// 
			this.pnlItemTypeHeader.BorderBottom = 1;
			this.pnlItemTypeHeader.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
			this.pnlItemTypeHeader.BorderLeft = 1;
			this.pnlItemTypeHeader.BorderRight = 1;
			this.pnlItemTypeHeader.BorderTop = 1;
			this.pnlItemTypeHeader.Controls.Add(this.lblItemType);
			this.pnlItemTypeHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlItemTypeHeader.EndColor = System.Drawing.Color.FromArgb(175, 210, 255);
			this.pnlItemTypeHeader.GlassEffect = false;
			this.pnlItemTypeHeader.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.pnlItemTypeHeader.Location = new System.Drawing.Point(0, 0);
			this.pnlItemTypeHeader.Name = "pnlItemTypeHeader";
			this.pnlItemTypeHeader.Padding = new System.Windows.Forms.Padding(1);
			this.pnlItemTypeHeader.Size = new System.Drawing.Size(805, 27);
			this.pnlItemTypeHeader.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
			this.pnlItemTypeHeader.StartColor = System.Drawing.Color.FromArgb(227, 239, 255);
			this.pnlItemTypeHeader.TabIndex = 77;
			// 
			// lblItemType
			// 
			this.lblItemType.AutoSize = true;
			this.lblItemType.BackColor = System.Drawing.Color.Transparent;
			this.lblItemType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblItemType.ForeColor = System.Drawing.Color.FromArgb(59, 97, 156);
			this.lblItemType.Location = new System.Drawing.Point(4, 7);
			this.lblItemType.Name = "lblItemType";
			this.lblItemType.Size = new System.Drawing.Size(127, 13);
			this.lblItemType.TabIndex = 0;
			this.lblItemType.Text = "Available Item Types";
			// 
			// AvailableItemsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(805, 345);
			this.Controls.Add(this.pnlItemTypes);
			this.Controls.Add(this.pnlCommand);
			this.Name = "AvailableItemsForm";
			this.Text = "Item Types";
			this.pnlCommand.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.imgIndicator)).EndInit();
			this.pnlItemTypes.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lvItems)).EndInit();
			this.pnlItemTypeHeader.ResumeLayout(false);
			this.pnlItemTypeHeader.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel pnlCommand;
		private System.Windows.Forms.PictureBox imgIndicator;
		private System.Windows.Forms.Button btnCancel;
		private LorraVan.Components.GradientGlassPanel pnlItemTypes;
		private LorraVan.Components.ObjectListView lvItems;
		private LorraVan.Components.OLVColumn colDescription;
		private LorraVan.Components.OLVColumn colIndemnity;
		private LorraVan.Components.OLVColumn colValues;
		private LorraVan.Components.GradientGlassPanel pnlItemTypeHeader;
		private System.Windows.Forms.Label lblItemType;
		private System.Windows.Forms.Button btnOK;
	}
}
