namespace LorraVan.Enterprise.Forms
{
    partial class SetOrderNumberForm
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
            this.pnlHeader = new LorraVan.Components.GradientGlassPanel(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblHeader = new System.Windows.Forms.Label();
            this.lvRequests = new LorraVan.Components.ObjectListView();
            this.colName = new LorraVan.Components.OLVColumn();
            this.colIdentifier = new LorraVan.Components.OLVColumn();
            this.colOrderNumber = new LorraVan.Components.OLVColumn();
            this.pnlOrderNumber = new System.Windows.Forms.Panel();
            this.lblOrderNumber = new System.Windows.Forms.Label();
            this.edtOrderNumber = new System.Windows.Forms.TextBox();
            this.pnlCommand = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlOrderNumber.SuspendLayout();
            this.pnlCommand.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.BorderBottom = 1;
            this.pnlHeader.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.pnlHeader.BorderLeft = 0;
            this.pnlHeader.BorderRight = 0;
            this.pnlHeader.BorderTop = 0;
            this.pnlHeader.Controls.Add(this.pictureBox1);
            this.pnlHeader.Controls.Add(this.lblHeader);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.EndColor = System.Drawing.Color.FromArgb(175, 210, 255);
            this.pnlHeader.GlassEffect = false;
            this.pnlHeader.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Padding = new System.Windows.Forms.Padding(1);
            this.pnlHeader.Size = new System.Drawing.Size(454, 27);
            this.pnlHeader.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.pnlHeader.StartColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.pnlHeader.TabIndex = 3;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = LorraVan.Enterprise.Properties.Resources.EditBlue_16pix;
            this.pictureBox1.Location = new System.Drawing.Point(433, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.lblHeader.Location = new System.Drawing.Point(4, 6);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(112, 13);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Set Order Numbers";
            // 
            // lvRequests
            // 
            this.lvRequests.AllColumns.Add(this.colName);
            this.lvRequests.AllColumns.Add(this.colIdentifier);
            this.lvRequests.AllColumns.Add(this.colOrderNumber);
            this.lvRequests.AlternateRowBackColor = System.Drawing.Color.Empty;
            this.lvRequests.AlwaysGroupByColumn = null;
            this.lvRequests.AlwaysGroupBySortOrder = System.Windows.Forms.SortOrder.None;
            this.lvRequests.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colIdentifier,
            this.colOrderNumber});
            this.lvRequests.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvRequests.FullRowSelect = true;
            this.lvRequests.HideSelection = false;
            this.lvRequests.HighlightBackgroundColor = System.Drawing.Color.Empty;
            this.lvRequests.HighlightForegroundColor = System.Drawing.Color.Empty;
            this.lvRequests.LastSortColumn = null;
            this.lvRequests.LastSortOrder = System.Windows.Forms.SortOrder.None;
            this.lvRequests.Location = new System.Drawing.Point(0, 27);
            this.lvRequests.Name = "lvRequests";
            this.lvRequests.SelectColumnsOnRightClick = false;
            this.lvRequests.ShowGroupMenuItem = false;
            this.lvRequests.ShowGroups = false;
            this.lvRequests.ShowItemCountOnGroups = false;
            this.lvRequests.Size = new System.Drawing.Size(454, 180);
            this.lvRequests.TabIndex = 2;
            this.lvRequests.TabStop = false;
            this.lvRequests.UseCompatibleStateImageBehavior = false;
            this.lvRequests.View = System.Windows.Forms.View.Details;
            // 
            // colName
            // 
            this.colName.AspectName = "DisplayName";
            this.colName.FillsFreeSpace = true;
            this.colName.Text = "Name";
            this.colName.Width = 200;
            // 
            // colIdentifier
            // 
            this.colIdentifier.AspectName = "DisplayIdentifier";
            this.colIdentifier.Text = "Identifier";
            this.colIdentifier.Width = 130;
            // 
            // colOrderNumber
            // 
            this.colOrderNumber.AspectName = "OrderNumber";
            this.colOrderNumber.Text = "Order";
            this.colOrderNumber.Width = 100;
            // 
            // pnlOrderNumber
            // 
            this.pnlOrderNumber.BackColor = System.Drawing.Color.Transparent;
            this.pnlOrderNumber.Controls.Add(this.lblOrderNumber);
            this.pnlOrderNumber.Controls.Add(this.edtOrderNumber);
            this.pnlOrderNumber.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlOrderNumber.Location = new System.Drawing.Point(0, 207);
            this.pnlOrderNumber.Name = "pnlOrderNumber";
            this.pnlOrderNumber.Size = new System.Drawing.Size(454, 34);
            this.pnlOrderNumber.TabIndex = 0;
            // 
            // lblOrderNumber
            // 
            this.lblOrderNumber.AutoSize = true;
            this.lblOrderNumber.Location = new System.Drawing.Point(6, 11);
            this.lblOrderNumber.Name = "lblOrderNumber";
            this.lblOrderNumber.Size = new System.Drawing.Size(73, 13);
            this.lblOrderNumber.TabIndex = 0;
            this.lblOrderNumber.Text = "Order Number";
            // 
            // edtOrderNumber
            // 
            this.edtOrderNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtOrderNumber.Location = new System.Drawing.Point(100, 8);
            this.edtOrderNumber.MaxLength = 50;
            this.edtOrderNumber.Name = "edtOrderNumber";
            this.edtOrderNumber.Size = new System.Drawing.Size(348, 20);
            this.edtOrderNumber.TabIndex = 1;
            // 
            // pnlCommand
            // 
            this.pnlCommand.BackColor = System.Drawing.Color.Transparent;
            this.pnlCommand.Controls.Add(this.btnOK);
            this.pnlCommand.Controls.Add(this.btnCancel);
            this.pnlCommand.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCommand.Location = new System.Drawing.Point(0, 241);
            this.pnlCommand.Name = "pnlCommand";
            this.pnlCommand.Size = new System.Drawing.Size(454, 36);
            this.pnlCommand.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(292, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(373, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // SetOrderNumberForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.FromArgb(175, 210, 255);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(454, 277);
            this.Controls.Add(this.lvRequests);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.pnlOrderNumber);
            this.Controls.Add(this.pnlCommand);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetOrderNumberForm";
            this.PersistState = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set Order Numbers";
            this.Load += new System.EventHandler(this.SetOrderNumberForm_Load);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlOrderNumber.ResumeLayout(false);
            this.pnlOrderNumber.PerformLayout();
            this.pnlCommand.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private LorraVan.Components.GradientGlassPanel pnlHeader;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblHeader;
        private LorraVan.Components.ObjectListView lvRequests;
        private LorraVan.Components.OLVColumn colName;
        private LorraVan.Components.OLVColumn colIdentifier;
        private LorraVan.Components.OLVColumn colOrderNumber;
        private System.Windows.Forms.Panel pnlOrderNumber;
        private System.Windows.Forms.Label lblOrderNumber;
        private System.Windows.Forms.TextBox edtOrderNumber;
        private System.Windows.Forms.Panel pnlCommand;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
