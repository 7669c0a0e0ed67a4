namespace LorraVan.Enterprise.Forms
{
    partial class AgentForm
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
            this.btnClose = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lvAgents = new LorraVan.Components.ObjectListView();
            this.colAgentName = new LorraVan.Components.OLVColumn();
            this.colCanCapture = new LorraVan.Components.OLVColumn();
            this.gradientGlassPanel1 = new LorraVan.Components.GradientGlassPanel(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblAgentHeader = new System.Windows.Forms.Label();
            this.imgIndicator = new System.Windows.Forms.PictureBox();
            this.pnlCommand.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvAgents)).BeginInit();
            this.gradientGlassPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIndicator)).BeginInit();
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
            this.pnlCommand.Controls.Add(this.btnClose);
            this.pnlCommand.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCommand.Location = new System.Drawing.Point(0, 347);
            this.pnlCommand.Name = "pnlCommand";
            this.pnlCommand.Size = new System.Drawing.Size(485, 30);
            this.pnlCommand.TabIndex = 63;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(401, 4);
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
            this.panel3.Size = new System.Drawing.Size(485, 347);
            this.panel3.TabIndex = 64;
            // 
            // lvAgents
            // 
            this.lvAgents.AllColumns.Add(this.colAgentName);
            this.lvAgents.AllColumns.Add(this.colCanCapture);
            this.lvAgents.AlternateRowBackColor = System.Drawing.Color.Empty;
            this.lvAgents.AlwaysGroupByColumn = null;
            this.lvAgents.AlwaysGroupBySortOrder = System.Windows.Forms.SortOrder.None;
            this.lvAgents.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colAgentName,
            this.colCanCapture});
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
            this.lvAgents.ShowImagesOnSubItems = true;
            this.lvAgents.ShowItemCountOnGroups = true;
            this.lvAgents.Size = new System.Drawing.Size(485, 320);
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
            this.colAgentName.Width = 350;
            // 
            // colCanCapture
            // 
            this.colCanCapture.AspectName = "CanCapture";
            this.colCanCapture.Text = "Can Capture";
            this.colCanCapture.Width = 100;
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
            this.gradientGlassPanel1.Size = new System.Drawing.Size(485, 27);
            this.gradientGlassPanel1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.gradientGlassPanel1.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.gradientGlassPanel1.TabIndex = 75;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = LorraVan.Enterprise.Properties.Resources.agent_16_active;
            this.pictureBox1.Location = new System.Drawing.Point(464, 5);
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
            this.lblAgentHeader.Text = "Select the Agent";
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
            // AgentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(485, 377);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.pnlCommand);
            this.Name = "AgentForm";
            this.Text = "Agent List";
            this.Load += new System.EventHandler(this.AgentSelectForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AgentSelectForm_FormClosed);
            this.pnlCommand.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvAgents)).EndInit();
            this.gradientGlassPanel1.ResumeLayout(false);
            this.gradientGlassPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIndicator)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ImageList ilAgents;
        private System.Windows.Forms.Panel pnlCommand;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel panel3;
        private LorraVan.Components.ObjectListView lvAgents;
        private LorraVan.Components.OLVColumn colAgentName;
        private LorraVan.Components.OLVColumn colCanCapture;
        private System.Windows.Forms.PictureBox pictureBox1;
        private LorraVan.Components.GradientGlassPanel gradientGlassPanel1;
        private System.Windows.Forms.Label lblAgentHeader;
        private System.Windows.Forms.PictureBox imgIndicator;
    }
}
