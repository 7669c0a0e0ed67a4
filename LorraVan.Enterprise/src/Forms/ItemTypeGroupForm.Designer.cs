namespace LorraVan.Enterprise.Forms
{
    partial class ItemTypeGroupForm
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
            this.gradientGlassPanel1 = new LorraVan.Components.GradientGlassPanel(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblItemTypeGroupFormHeader = new System.Windows.Forms.Label();
            this.pnlCommand = new System.Windows.Forms.Panel();
            this.btnOk = new System.Windows.Forms.Button();
            this.imgIndicator = new System.Windows.Forms.PictureBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.tblMainLayout = new System.Windows.Forms.TableLayoutPanel();
            this.gradientGlassPanel4 = new LorraVan.Components.GradientGlassPanel(this.components);
            this.lvItemTypes = new LorraVan.Components.ObjectListView();
            this.colCountry = new LorraVan.Components.OLVColumn();
            this.colName = new LorraVan.Components.OLVColumn();
            this.colCode = new LorraVan.Components.OLVColumn();
            this.colMul = new LorraVan.Components.OLVColumn();
            this.gradientGlassPanel2 = new LorraVan.Components.GradientGlassPanel(this.components);
            this.lblItemTypeHeader = new System.Windows.Forms.Label();
            this.pnlItemTypeProxy = new LorraVan.Components.GradientGlassPanel(this.components);
            this.lvItemTypeProxy = new LorraVan.Components.ObjectListView();
            this.colProxyCountry = new LorraVan.Components.OLVColumn();
            this.colProxyName = new LorraVan.Components.OLVColumn();
            this.colProxyCode = new LorraVan.Components.OLVColumn();
            this.pnlItemTypes = new LorraVan.Components.GradientGlassPanel(this.components);
            this.lblItemTypeGroupHeader = new System.Windows.Forms.Label();
            this.btnAddItemType = new System.Windows.Forms.Button();
            this.btnRemoveItemType = new System.Windows.Forms.Button();
            this.pnlTop = new LorraVan.Components.GradientGlassPanel(this.components);
            this.tblTop = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.gradientGlassPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlCommand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgIndicator)).BeginInit();
            this.tblMainLayout.SuspendLayout();
            this.gradientGlassPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvItemTypes)).BeginInit();
            this.gradientGlassPanel2.SuspendLayout();
            this.pnlItemTypeProxy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvItemTypeProxy)).BeginInit();
            this.pnlItemTypes.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.tblTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientGlassPanel1
            // 
            this.gradientGlassPanel1.BorderBottom = 1;
            this.gradientGlassPanel1.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.gradientGlassPanel1.BorderLeft = 1;
            this.gradientGlassPanel1.BorderRight = 1;
            this.gradientGlassPanel1.BorderTop = 1;
            this.gradientGlassPanel1.Controls.Add(this.pictureBox1);
            this.gradientGlassPanel1.Controls.Add(this.lblItemTypeGroupFormHeader);
            this.gradientGlassPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gradientGlassPanel1.EndColor = System.Drawing.Color.FromArgb(175, 210, 255);
            this.gradientGlassPanel1.GlassEffect = false;
            this.gradientGlassPanel1.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gradientGlassPanel1.Location = new System.Drawing.Point(0, 0);
            this.gradientGlassPanel1.Name = "gradientGlassPanel1";
            this.gradientGlassPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.gradientGlassPanel1.Size = new System.Drawing.Size(946, 27);
            this.gradientGlassPanel1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.gradientGlassPanel1.StartColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.gradientGlassPanel1.TabIndex = 81;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = LorraVan.Enterprise.Properties.Resources.itemgroup_16_simple;
            this.pictureBox1.Location = new System.Drawing.Point(924, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // lblItemTypeGroupFormHeader
            // 
            this.lblItemTypeGroupFormHeader.AutoSize = true;
            this.lblItemTypeGroupFormHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblItemTypeGroupFormHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemTypeGroupFormHeader.ForeColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.lblItemTypeGroupFormHeader.Location = new System.Drawing.Point(4, 6);
            this.lblItemTypeGroupFormHeader.Name = "lblItemTypeGroupFormHeader";
            this.lblItemTypeGroupFormHeader.Size = new System.Drawing.Size(103, 13);
            this.lblItemTypeGroupFormHeader.TabIndex = 0;
            this.lblItemTypeGroupFormHeader.Text = "Item Type Group";
            // 
            // pnlCommand
            // 
            this.pnlCommand.Controls.Add(this.btnOk);
            this.pnlCommand.Controls.Add(this.imgIndicator);
            this.pnlCommand.Controls.Add(this.btnClose);
            this.pnlCommand.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCommand.Location = new System.Drawing.Point(0, 612);
            this.pnlCommand.Name = "pnlCommand";
            this.pnlCommand.Size = new System.Drawing.Size(946, 30);
            this.pnlCommand.TabIndex = 80;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOk.Location = new System.Drawing.Point(778, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "&Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // imgIndicator
            // 
            this.imgIndicator.Image = LorraVan.Enterprise.Properties.Resources.indicator;
            this.imgIndicator.Location = new System.Drawing.Point(6, 7);
            this.imgIndicator.Name = "imgIndicator";
            this.imgIndicator.Size = new System.Drawing.Size(16, 16);
            this.imgIndicator.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgIndicator.TabIndex = 1;
            this.imgIndicator.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.Location = new System.Drawing.Point(859, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tblMainLayout
            // 
            this.tblMainLayout.ColumnCount = 3;
            this.tblMainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblMainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tblMainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblMainLayout.Controls.Add(this.gradientGlassPanel4, 0, 0);
            this.tblMainLayout.Controls.Add(this.pnlItemTypeProxy, 2, 0);
            this.tblMainLayout.Controls.Add(this.btnAddItemType, 1, 1);
            this.tblMainLayout.Controls.Add(this.btnRemoveItemType, 1, 2);
            this.tblMainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMainLayout.Location = new System.Drawing.Point(0, 55);
            this.tblMainLayout.Margin = new System.Windows.Forms.Padding(0);
            this.tblMainLayout.Name = "tblMainLayout";
            this.tblMainLayout.RowCount = 4;
            this.tblMainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblMainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblMainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblMainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblMainLayout.Size = new System.Drawing.Size(946, 557);
            this.tblMainLayout.TabIndex = 82;
            // 
            // gradientGlassPanel4
            // 
            this.gradientGlassPanel4.BorderBottom = 1;
            this.gradientGlassPanel4.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.gradientGlassPanel4.BorderLeft = 1;
            this.gradientGlassPanel4.BorderRight = 1;
            this.gradientGlassPanel4.BorderTop = 1;
            this.gradientGlassPanel4.Controls.Add(this.lvItemTypes);
            this.gradientGlassPanel4.Controls.Add(this.gradientGlassPanel2);
            this.gradientGlassPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gradientGlassPanel4.EndColor = System.Drawing.Color.FromArgb(192, 219, 255);
            this.gradientGlassPanel4.GlassEffect = false;
            this.gradientGlassPanel4.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gradientGlassPanel4.Location = new System.Drawing.Point(3, 3);
            this.gradientGlassPanel4.Name = "gradientGlassPanel4";
            this.gradientGlassPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.tblMainLayout.SetRowSpan(this.gradientGlassPanel4, 4);
            this.gradientGlassPanel4.Size = new System.Drawing.Size(442, 551);
            this.gradientGlassPanel4.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.gradientGlassPanel4.StartColor = System.Drawing.Color.FromArgb(173, 209, 255);
            this.gradientGlassPanel4.TabIndex = 79;
            // 
            // lvItemTypes
            // 
            this.lvItemTypes.AllColumns.Add(this.colCountry);
            this.lvItemTypes.AllColumns.Add(this.colName);
            this.lvItemTypes.AllColumns.Add(this.colCode);
            this.lvItemTypes.AllColumns.Add(this.colMul);
            this.lvItemTypes.AlternateRowBackColor = System.Drawing.Color.Empty;
            this.lvItemTypes.AlwaysGroupByColumn = null;
            this.lvItemTypes.AlwaysGroupBySortOrder = System.Windows.Forms.SortOrder.None;
            this.lvItemTypes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvItemTypes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colCountry,
            this.colName,
            this.colMul});
            this.lvItemTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvItemTypes.FullRowSelect = true;
            this.lvItemTypes.HideSelection = false;
            this.lvItemTypes.HighlightBackgroundColor = System.Drawing.Color.Empty;
            this.lvItemTypes.HighlightForegroundColor = System.Drawing.Color.Empty;
            this.lvItemTypes.LastSortColumn = null;
            this.lvItemTypes.LastSortOrder = System.Windows.Forms.SortOrder.None;
            this.lvItemTypes.Location = new System.Drawing.Point(1, 22);
            this.lvItemTypes.MultiSelect = false;
            this.lvItemTypes.Name = "lvItemTypes";
            this.lvItemTypes.SelectColumnsMenuStaysOpen = false;
            this.lvItemTypes.SelectColumnsOnRightClick = false;
            this.lvItemTypes.ShowGroupMenuItem = false;
            this.lvItemTypes.ShowGroups = false;
            this.lvItemTypes.Size = new System.Drawing.Size(440, 528);
            this.lvItemTypes.SortGroupItemsByPrimaryColumn = false;
            this.lvItemTypes.TabIndex = 0;
            this.lvItemTypes.UseCompatibleStateImageBehavior = false;
            this.lvItemTypes.View = System.Windows.Forms.View.Details;
            this.lvItemTypes.SelectedIndexChanged += new System.EventHandler(this.lvItemTypes_SelectedIndexChanged);
            this.lvItemTypes.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvItemTypes_MouseDoubleClick);
            // 
            // colCountry
            // 
            this.colCountry.AspectName = null;
            this.colCountry.ExportColumn = true;
            this.colCountry.ExportPreFix = null;
            this.colCountry.Text = "Country";
            this.colCountry.Width = 120;
            // 
            // colName
            // 
            this.colName.AspectName = "";
            this.colName.ExportColumn = true;
            this.colName.ExportPreFix = null;
            this.colName.Text = "Name";
            this.colName.Width = 241;
            // 
            // colCode
            // 
            this.colCode.AspectName = "";
            this.colCode.DisplayIndex = 2;
            this.colCode.ExportColumn = true;
            this.colCode.ExportPreFix = null;
            this.colCode.IsVisible = false;
            this.colCode.Text = "Code";
            this.colCode.Width = 83;
            // 
            // colMul
            // 
            this.colMul.AspectName = "";
            this.colMul.ExportColumn = true;
            this.colMul.ExportPreFix = null;
            this.colMul.Text = "Multiple";
            // 
            // gradientGlassPanel2
            // 
            this.gradientGlassPanel2.BorderBottom = 0;
            this.gradientGlassPanel2.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.gradientGlassPanel2.BorderLeft = 0;
            this.gradientGlassPanel2.BorderRight = 0;
            this.gradientGlassPanel2.BorderTop = 0;
            this.gradientGlassPanel2.Controls.Add(this.lblItemTypeHeader);
            this.gradientGlassPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.gradientGlassPanel2.EndColor = System.Drawing.Color.FromArgb(175, 210, 255);
            this.gradientGlassPanel2.GlassEffect = false;
            this.gradientGlassPanel2.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gradientGlassPanel2.Location = new System.Drawing.Point(1, 1);
            this.gradientGlassPanel2.Name = "gradientGlassPanel2";
            this.gradientGlassPanel2.Size = new System.Drawing.Size(440, 21);
            this.gradientGlassPanel2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.gradientGlassPanel2.StartColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.gradientGlassPanel2.TabIndex = 77;
            // 
            // lblItemTypeHeader
            // 
            this.lblItemTypeHeader.AutoSize = true;
            this.lblItemTypeHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblItemTypeHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemTypeHeader.ForeColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.lblItemTypeHeader.Location = new System.Drawing.Point(3, 5);
            this.lblItemTypeHeader.Name = "lblItemTypeHeader";
            this.lblItemTypeHeader.Size = new System.Drawing.Size(72, 13);
            this.lblItemTypeHeader.TabIndex = 0;
            this.lblItemTypeHeader.Text = "Item Types";
            // 
            // pnlItemTypeProxy
            // 
            this.pnlItemTypeProxy.BorderBottom = 1;
            this.pnlItemTypeProxy.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.pnlItemTypeProxy.BorderLeft = 1;
            this.pnlItemTypeProxy.BorderRight = 1;
            this.pnlItemTypeProxy.BorderTop = 1;
            this.pnlItemTypeProxy.Controls.Add(this.lvItemTypeProxy);
            this.pnlItemTypeProxy.Controls.Add(this.pnlItemTypes);
            this.pnlItemTypeProxy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItemTypeProxy.EndColor = System.Drawing.Color.FromArgb(192, 219, 255);
            this.pnlItemTypeProxy.GlassEffect = false;
            this.pnlItemTypeProxy.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlItemTypeProxy.Location = new System.Drawing.Point(501, 3);
            this.pnlItemTypeProxy.Name = "pnlItemTypeProxy";
            this.pnlItemTypeProxy.Padding = new System.Windows.Forms.Padding(1);
            this.tblMainLayout.SetRowSpan(this.pnlItemTypeProxy, 4);
            this.pnlItemTypeProxy.Size = new System.Drawing.Size(442, 551);
            this.pnlItemTypeProxy.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.pnlItemTypeProxy.StartColor = System.Drawing.Color.FromArgb(173, 209, 255);
            this.pnlItemTypeProxy.TabIndex = 80;
            // 
            // lvItemTypeProxy
            // 
            this.lvItemTypeProxy.AllColumns.Add(this.colProxyCountry);
            this.lvItemTypeProxy.AllColumns.Add(this.colProxyName);
            this.lvItemTypeProxy.AllColumns.Add(this.colProxyCode);
            this.lvItemTypeProxy.AlternateRowBackColor = System.Drawing.Color.Empty;
            this.lvItemTypeProxy.AlwaysGroupByColumn = null;
            this.lvItemTypeProxy.AlwaysGroupBySortOrder = System.Windows.Forms.SortOrder.None;
            this.lvItemTypeProxy.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvItemTypeProxy.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colProxyCountry,
            this.colProxyName});
            this.lvItemTypeProxy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvItemTypeProxy.FullRowSelect = true;
            this.lvItemTypeProxy.HideSelection = false;
            this.lvItemTypeProxy.HighlightBackgroundColor = System.Drawing.Color.Empty;
            this.lvItemTypeProxy.HighlightForegroundColor = System.Drawing.Color.Empty;
            this.lvItemTypeProxy.LastSortColumn = null;
            this.lvItemTypeProxy.LastSortOrder = System.Windows.Forms.SortOrder.None;
            this.lvItemTypeProxy.Location = new System.Drawing.Point(1, 22);
            this.lvItemTypeProxy.MultiSelect = false;
            this.lvItemTypeProxy.Name = "lvItemTypeProxy";
            this.lvItemTypeProxy.SelectColumnsMenuStaysOpen = false;
            this.lvItemTypeProxy.SelectColumnsOnRightClick = false;
            this.lvItemTypeProxy.ShowGroupMenuItem = false;
            this.lvItemTypeProxy.ShowGroups = false;
            this.lvItemTypeProxy.Size = new System.Drawing.Size(440, 528);
            this.lvItemTypeProxy.TabIndex = 1;
            this.lvItemTypeProxy.UseCompatibleStateImageBehavior = false;
            this.lvItemTypeProxy.View = System.Windows.Forms.View.Details;
            this.lvItemTypeProxy.SelectedIndexChanged += new System.EventHandler(this.lvItemTypeProxy_SelectedIndexChanged);
            this.lvItemTypeProxy.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvItemTypeProxy_MouseDoubleClick);
            // 
            // colProxyCountry
            // 
            this.colProxyCountry.AspectName = null;
            this.colProxyCountry.ExportColumn = true;
            this.colProxyCountry.ExportPreFix = null;
            this.colProxyCountry.Text = "Country";
            this.colProxyCountry.Width = 120;
            // 
            // colProxyName
            // 
            this.colProxyName.AspectName = "Name";
            this.colProxyName.ExportColumn = true;
            this.colProxyName.ExportPreFix = null;
            this.colProxyName.Text = "Name";
            this.colProxyName.Width = 250;
            // 
            // colProxyCode
            // 
            this.colProxyCode.AspectName = "Code";
            this.colProxyCode.DisplayIndex = 2;
            this.colProxyCode.ExportColumn = true;
            this.colProxyCode.ExportPreFix = null;
            this.colProxyCode.IsVisible = false;
            this.colProxyCode.Text = "Code";
            // 
            // pnlItemTypes
            // 
            this.pnlItemTypes.BorderBottom = 0;
            this.pnlItemTypes.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.pnlItemTypes.BorderLeft = 0;
            this.pnlItemTypes.BorderRight = 0;
            this.pnlItemTypes.BorderTop = 0;
            this.pnlItemTypes.Controls.Add(this.lblItemTypeGroupHeader);
            this.pnlItemTypes.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlItemTypes.EndColor = System.Drawing.Color.FromArgb(175, 210, 255);
            this.pnlItemTypes.GlassEffect = false;
            this.pnlItemTypes.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlItemTypes.Location = new System.Drawing.Point(1, 1);
            this.pnlItemTypes.Name = "pnlItemTypes";
            this.pnlItemTypes.Size = new System.Drawing.Size(440, 21);
            this.pnlItemTypes.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.pnlItemTypes.StartColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.pnlItemTypes.TabIndex = 78;
            // 
            // lblItemTypeGroupHeader
            // 
            this.lblItemTypeGroupHeader.AutoSize = true;
            this.lblItemTypeGroupHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblItemTypeGroupHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemTypeGroupHeader.ForeColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.lblItemTypeGroupHeader.Location = new System.Drawing.Point(3, 5);
            this.lblItemTypeGroupHeader.Name = "lblItemTypeGroupHeader";
            this.lblItemTypeGroupHeader.Size = new System.Drawing.Size(124, 13);
            this.lblItemTypeGroupHeader.TabIndex = 0;
            this.lblItemTypeGroupHeader.Text = "Included Item Types";
            // 
            // btnAddItemType
            // 
            this.btnAddItemType.Image = LorraVan.Enterprise.Properties.Resources.moveright_16px;
            this.btnAddItemType.Location = new System.Drawing.Point(451, 254);
            this.btnAddItemType.Name = "btnAddItemType";
            this.btnAddItemType.Size = new System.Drawing.Size(44, 21);
            this.btnAddItemType.TabIndex = 81;
            this.btnAddItemType.UseVisualStyleBackColor = true;
            this.btnAddItemType.Click += new System.EventHandler(this.btnAddItemType_Click);
            // 
            // btnRemoveItemType
            // 
            this.btnRemoveItemType.Image = LorraVan.Enterprise.Properties.Resources.moveleft_16px;
            this.btnRemoveItemType.Location = new System.Drawing.Point(451, 281);
            this.btnRemoveItemType.Name = "btnRemoveItemType";
            this.btnRemoveItemType.Size = new System.Drawing.Size(44, 21);
            this.btnRemoveItemType.TabIndex = 82;
            this.btnRemoveItemType.UseVisualStyleBackColor = true;
            this.btnRemoveItemType.Click += new System.EventHandler(this.btnRemoveItemType_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.BorderBottom = 1;
            this.pnlTop.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.pnlTop.BorderLeft = 1;
            this.pnlTop.BorderRight = 1;
            this.pnlTop.BorderTop = 1;
            this.pnlTop.Controls.Add(this.tblTop);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.EndColor = System.Drawing.Color.FromArgb(196, 218, 250);
            this.pnlTop.GlassEffect = false;
            this.pnlTop.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlTop.Location = new System.Drawing.Point(0, 27);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Padding = new System.Windows.Forms.Padding(1);
            this.pnlTop.Size = new System.Drawing.Size(946, 28);
            this.pnlTop.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.pnlTop.StartColor = System.Drawing.Color.FromArgb(196, 218, 250);
            this.pnlTop.TabIndex = 83;
            // 
            // tblTop
            // 
            this.tblTop.ColumnCount = 2;
            this.tblTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tblTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblTop.Controls.Add(this.label2, 0, 0);
            this.tblTop.Controls.Add(this.txtName, 1, 0);
            this.tblTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblTop.Location = new System.Drawing.Point(1, 1);
            this.tblTop.Name = "tblTop";
            this.tblTop.RowCount = 2;
            this.tblTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblTop.Size = new System.Drawing.Size(944, 26);
            this.tblTop.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(144, 27);
            this.label2.TabIndex = 0;
            this.label2.Text = "Item Type Group Name";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtName
            // 
            this.txtName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtName.Location = new System.Drawing.Point(153, 3);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(788, 20);
            this.txtName.TabIndex = 1;
            // 
            // ItemTypeGroupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(946, 642);
            this.Controls.Add(this.tblMainLayout);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.gradientGlassPanel1);
            this.Controls.Add(this.pnlCommand);
            this.Name = "ItemTypeGroupForm";
            this.Text = "Item Type Group";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ItemTypeGroupForm_FormClosed);
            this.Load += new System.EventHandler(this.ItemTypeGroupForm_Load);
            this.gradientGlassPanel1.ResumeLayout(false);
            this.gradientGlassPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlCommand.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgIndicator)).EndInit();
            this.tblMainLayout.ResumeLayout(false);
            this.gradientGlassPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvItemTypes)).EndInit();
            this.gradientGlassPanel2.ResumeLayout(false);
            this.gradientGlassPanel2.PerformLayout();
            this.pnlItemTypeProxy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvItemTypeProxy)).EndInit();
            this.pnlItemTypes.ResumeLayout(false);
            this.pnlItemTypes.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.tblTop.ResumeLayout(false);
            this.tblTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private LorraVan.Components.GradientGlassPanel gradientGlassPanel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblItemTypeGroupFormHeader;
        private System.Windows.Forms.Panel pnlCommand;
        private System.Windows.Forms.PictureBox imgIndicator;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TableLayoutPanel tblMainLayout;
        private LorraVan.Components.ObjectListView lvItemTypes;
        private LorraVan.Components.ObjectListView lvItemTypeProxy;
        private LorraVan.Components.OLVColumn colCode;
        private LorraVan.Components.OLVColumn colName;
        private LorraVan.Components.OLVColumn colMul;
        private LorraVan.Components.GradientGlassPanel gradientGlassPanel2;
        private System.Windows.Forms.Label lblItemTypeHeader;
        private LorraVan.Components.GradientGlassPanel pnlItemTypes;
        private System.Windows.Forms.Label lblItemTypeGroupHeader;
        private LorraVan.Components.GradientGlassPanel gradientGlassPanel4;
        private LorraVan.Components.GradientGlassPanel pnlItemTypeProxy;
        private System.Windows.Forms.Button btnAddItemType;
        private System.Windows.Forms.Button btnRemoveItemType;
        private LorraVan.Components.GradientGlassPanel pnlTop;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.TableLayoutPanel tblTop;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtName;
        private LorraVan.Components.OLVColumn colProxyName;
        private LorraVan.Components.OLVColumn colProxyCode;
        private LorraVan.Components.OLVColumn colCountry;
        private LorraVan.Components.OLVColumn colProxyCountry;
    }
}
