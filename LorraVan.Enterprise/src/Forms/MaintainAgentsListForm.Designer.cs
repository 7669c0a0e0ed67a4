namespace LorraVan.Enterprise.Forms
{
    partial class MaintainAgentsListForm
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
            this.ilAgents = new System.Windows.Forms.ImageList(this.components);
            this.pnlCommand = new System.Windows.Forms.Panel();
            this.imgIndicator = new System.Windows.Forms.PictureBox();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lvAgents = new LorraVan.Components.ObjectListView();
            this.colAgentName = new LorraVan.Components.OLVColumn();
            this.colActive = new LorraVan.Components.OLVColumn();
            this.colAdministrator = new LorraVan.Components.OLVColumn();
            this.colMobileNumber = new LorraVan.Components.OLVColumn();
            this.colCanSMS = new LorraVan.Components.OLVColumn();
            this.gradientGlassPanel1 = new LorraVan.Components.GradientGlassPanel(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblAgentHeader = new System.Windows.Forms.Label();
            this.pnlCommand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgIndicator)).BeginInit();
            this.panel3.SuspendLayout();
            this.gradientGlassPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // ilAgents
            // 
            this.ilAgents.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ilAgents.ImageSize = new System.Drawing.Size(16, 16);
            this.ilAgents.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pnlCommand
            // 
            this.pnlCommand.BackColor = System.Drawing.Color.Transparent;
            this.pnlCommand.Controls.Add(this.imgIndicator);
            this.pnlCommand.Controls.Add(this.btnEdit);
            this.pnlCommand.Controls.Add(this.btnClose);
            this.pnlCommand.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCommand.Location = new System.Drawing.Point(0, 347);
            this.pnlCommand.Name = "pnlCommand";
            this.pnlCommand.Size = new System.Drawing.Size(585, 30);
            this.pnlCommand.TabIndex = 63;
            // 
            // imgIndicator
            // 
            this.imgIndicator.Image = LorraVan.Enterprise.Properties.Resources.indicator;
            this.imgIndicator.Location = new System.Drawing.Point(7, 6);
            this.imgIndicator.Name = "imgIndicator";
            this.imgIndicator.Size = new System.Drawing.Size(19, 18);
            this.imgIndicator.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgIndicator.TabIndex = 2;
            this.imgIndicator.TabStop = false;
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Location = new System.Drawing.Point(420, 4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 0;
            this.btnEdit.Text = "&Edit...";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(501, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lvAgents);
            this.panel3.Controls.Add(this.gradientGlassPanel1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(585, 347);
            this.panel3.TabIndex = 64;
            // 
            // lvAgents
            // 
            this.lvAgents.AllColumns.Add(this.colAgentName);
            this.lvAgents.AllColumns.Add(this.colActive);
            this.lvAgents.AllColumns.Add(this.colAdministrator);
            this.lvAgents.AllColumns.Add(this.colMobileNumber);
            this.lvAgents.AllColumns.Add(this.colCanSMS);
            this.lvAgents.AlternateRowBackColor = System.Drawing.Color.Empty;
            this.lvAgents.AlwaysGroupByColumn = null;
            this.lvAgents.AlwaysGroupBySortOrder = System.Windows.Forms.SortOrder.None;
            this.lvAgents.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colAgentName,
            this.colActive,
            this.colAdministrator,
            this.colMobileNumber,
            this.colCanSMS});
            this.lvAgents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvAgents.FullRowSelect = true;
            this.lvAgents.HideSelection = false;
            this.lvAgents.HighlightBackgroundColor = System.Drawing.Color.Empty;
            this.lvAgents.HighlightForegroundColor = System.Drawing.Color.Empty;
            this.lvAgents.LastSortColumn = null;
            this.lvAgents.LastSortOrder = System.Windows.Forms.SortOrder.None;
            this.lvAgents.Location = new System.Drawing.Point(0, 27);
            this.lvAgents.MultiSelect = false;
            this.lvAgents.Name = "lvAgents";
            this.lvAgents.SelectColumnsOnRightClick = false;
            this.lvAgents.ShowGroupMenuItem = false;
            this.lvAgents.ShowGroups = false;
            this.lvAgents.ShowItemCountOnGroups = true;
            this.lvAgents.Size = new System.Drawing.Size(585, 320);
            this.lvAgents.SmallImageList = this.ilAgents;
            this.lvAgents.TabIndex = 72;
            this.lvAgents.UseCompatibleStateImageBehavior = false;
            this.lvAgents.View = System.Windows.Forms.View.Details;
            this.lvAgents.DoubleClick += new System.EventHandler(this.lvAgents_DoubleClick);
            this.lvAgents.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvAgents_KeyDown);
            // 
            // colAgentName
            // 
            this.colAgentName.AspectName = "Name";
            this.colAgentName.FillsFreeSpace = true;
            this.colAgentName.Text = "Agent";
            this.colAgentName.Width = 230;
            // 
            // colActive
            // 
            this.colActive.AspectName = "IsActive";
            this.colActive.Text = "Active";
            this.colActive.Width = 60;
            // 
            // colAdministrator
            // 
            this.colAdministrator.AspectName = "IsAdministrator";
            this.colAdministrator.Text = "Administrator";
            this.colAdministrator.Width = 85;
            // 
            // colMobileNumber
            // 
            this.colMobileNumber.AspectName = "MobileNumber";
            this.colMobileNumber.Text = "Mobile Number";
            this.colMobileNumber.Width = 110;
            // 
            // colCanSMS
            // 
            this.colCanSMS.AspectName = "CanSMS";
            this.colCanSMS.Text = "SMS";
            this.colCanSMS.Width = 50;
            // 
            // gradientGlassPanel1
            // 
            this.gradientGlassPanel1.BorderBottom = 1;
            this.gradientGlassPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.gradientGlassPanel1.BorderLeft = 1;
            this.gradientGlassPanel1.BorderRight = 1;
            this.gradientGlassPanel1.BorderTop = 1;
            this.gradientGlassPanel1.Controls.Add(this.pictureBox1);
            this.gradientGlassPanel1.Controls.Add(this.lblAgentHeader);
            this.gradientGlassPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gradientGlassPanel1.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.gradientGlassPanel1.GlassEffect = false;
            this.gradientGlassPanel1.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gradientGlassPanel1.Location = new System.Drawing.Point(0, 0);
            this.gradientGlassPanel1.Name = "gradientGlassPanel1";
            this.gradientGlassPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.gradientGlassPanel1.Size = new System.Drawing.Size(585, 27);
            this.gradientGlassPanel1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.gradientGlassPanel1.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.gradientGlassPanel1.TabIndex = 75;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = LorraVan.Enterprise.Properties.Resources.agent_16_active_admin;
            this.pictureBox1.Location = new System.Drawing.Point(564, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // lblAgentHeader
            // 
            this.lblAgentHeader.AutoSize = true;
            this.lblAgentHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblAgentHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAgentHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.lblAgentHeader.Location = new System.Drawing.Point(4, 6);
            this.lblAgentHeader.Name = "lblAgentHeader";
            this.lblAgentHeader.Size = new System.Drawing.Size(101, 13);
            this.lblAgentHeader.TabIndex = 0;
            this.lblAgentHeader.Text = "Maintain Agents";
            // 
            // MaintainAgentsListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(585, 377);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.pnlCommand);
            this.Name = "MaintainAgentsListForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Maintain Agents";
            this.Load += new System.EventHandler(this.MaintainAgentsListForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MaintainAgentsListForm_FormClosed);
            this.pnlCommand.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgIndicator)).EndInit();
            this.panel3.ResumeLayout(false);
            this.gradientGlassPanel1.ResumeLayout(false);
            this.gradientGlassPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ImageList ilAgents;
        private System.Windows.Forms.Panel pnlCommand;
        private System.Windows.Forms.PictureBox imgIndicator;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel panel3;
        private LorraVan.Components.ObjectListView lvAgents;
        private LorraVan.Components.OLVColumn colAgentName;
        private LorraVan.Components.OLVColumn colActive;
        private LorraVan.Components.OLVColumn colAdministrator;
        private LorraVan.Components.OLVColumn colMobileNumber;
        private LorraVan.Components.OLVColumn colCanSMS;
        private LorraVan.Components.GradientGlassPanel gradientGlassPanel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblAgentHeader;
    }
}
