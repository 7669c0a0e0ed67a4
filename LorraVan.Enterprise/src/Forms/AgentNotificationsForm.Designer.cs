namespace LorraVan.Enterprise.Forms
{
    partial class AgentNotificationsForm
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
            this.ilNotifications = new System.Windows.Forms.ImageList(this.components);
            this.gradientGlassPanel1 = new LorraVan.Components.GradientGlassPanel(this.components);
            this.imgIndicator = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblHeader = new System.Windows.Forms.Label();
            this.lvNotifications = new LorraVan.Components.ObjectListView();
            this.colSubject = new LorraVan.Components.OLVColumn();
            this.colSender = new LorraVan.Components.OLVColumn();
            this.colDate = new LorraVan.Components.OLVColumn();
            this.colStatus = new LorraVan.Components.OLVColumn();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.edtMessage = new System.Windows.Forms.TextBox();
            this.gradientGlassPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgIndicator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // ilNotifications
            // 
            this.ilNotifications.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ilNotifications.ImageSize = new System.Drawing.Size(16, 16);
            this.ilNotifications.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // gradientGlassPanel1
            // 
            this.gradientGlassPanel1.BorderBottom = 1;
            this.gradientGlassPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.gradientGlassPanel1.BorderLeft = 1;
            this.gradientGlassPanel1.BorderRight = 1;
            this.gradientGlassPanel1.BorderTop = 1;
            this.gradientGlassPanel1.Controls.Add(this.imgIndicator);
            this.gradientGlassPanel1.Controls.Add(this.pictureBox1);
            this.gradientGlassPanel1.Controls.Add(this.lblHeader);
            this.gradientGlassPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gradientGlassPanel1.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.gradientGlassPanel1.GlassEffect = false;
            this.gradientGlassPanel1.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gradientGlassPanel1.Location = new System.Drawing.Point(0, 0);
            this.gradientGlassPanel1.Name = "gradientGlassPanel1";
            this.gradientGlassPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.gradientGlassPanel1.Size = new System.Drawing.Size(584, 27);
            this.gradientGlassPanel1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.gradientGlassPanel1.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.gradientGlassPanel1.TabIndex = 0;
            // 
            // imgIndicator
            // 
            this.imgIndicator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgIndicator.BackColor = System.Drawing.Color.Transparent;
            this.imgIndicator.Image = LorraVan.Enterprise.Properties.Resources.indicator;
            this.imgIndicator.Location = new System.Drawing.Point(540, 5);
            this.imgIndicator.Name = "imgIndicator";
            this.imgIndicator.Size = new System.Drawing.Size(16, 16);
            this.imgIndicator.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgIndicator.TabIndex = 2;
            this.imgIndicator.TabStop = false;
            this.imgIndicator.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = LorraVan.Enterprise.Properties.Resources.Notifications_16pix;
            this.pictureBox1.Location = new System.Drawing.Point(563, 5);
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
            this.lblHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.lblHeader.Location = new System.Drawing.Point(4, 6);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(78, 13);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Notifications";
            // 
            // lvNotifications
            // 
            this.lvNotifications.AllColumns.Add(this.colSubject);
            this.lvNotifications.AllColumns.Add(this.colSender);
            this.lvNotifications.AllColumns.Add(this.colDate);
            this.lvNotifications.AllColumns.Add(this.colStatus);
            this.lvNotifications.AlternateRowBackColor = System.Drawing.Color.Empty;
            this.lvNotifications.AlwaysGroupByColumn = null;
            this.lvNotifications.AlwaysGroupBySortOrder = System.Windows.Forms.SortOrder.None;
            this.lvNotifications.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colSubject,
            this.colSender,
            this.colDate,
            this.colStatus});
            this.lvNotifications.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvNotifications.EmptyListMsg = "No notifications found";
            this.lvNotifications.FullRowSelect = true;
            this.lvNotifications.HideSelection = false;
            this.lvNotifications.HighlightBackgroundColor = System.Drawing.Color.Empty;
            this.lvNotifications.HighlightForegroundColor = System.Drawing.Color.Empty;
            this.lvNotifications.LastSortColumn = null;
            this.lvNotifications.LastSortOrder = System.Windows.Forms.SortOrder.None;
            this.lvNotifications.Location = new System.Drawing.Point(0, 27);
            this.lvNotifications.MultiSelect = false;
            this.lvNotifications.Name = "lvNotifications";
            this.lvNotifications.SelectColumnsOnRightClick = false;
            this.lvNotifications.ShowGroupMenuItem = false;
            this.lvNotifications.ShowGroups = false;
            this.lvNotifications.ShowItemCountOnGroups = false;
            this.lvNotifications.Size = new System.Drawing.Size(584, 243);
            this.lvNotifications.SmallImageList = this.ilNotifications;
            this.lvNotifications.TabIndex = 1;
            this.lvNotifications.UseCompatibleStateImageBehavior = false;
            this.lvNotifications.View = System.Windows.Forms.View.Details;
            this.lvNotifications.SelectedIndexChanged += new System.EventHandler(this.lvNotifications_SelectedIndexChanged);
            // 
            // colSubject
            // 
            this.colSubject.AspectName = "Subject";
            this.colSubject.FillsFreeSpace = true;
            this.colSubject.Text = "Subject";
            this.colSubject.Width = 260;
            // 
            // colSender
            // 
            this.colSender.AspectName = "Sender";
            this.colSender.Text = "From";
            this.colSender.Width = 120;
            // 
            // colDate
            // 
            this.colDate.AspectName = "Date";
            this.colDate.AspectToStringFormat = "{0:yyyy-MM-dd HH:mm}";
            this.colDate.Text = "Date";
            this.colDate.Width = 110;
            // 
            // colStatus
            // 
            this.colStatus.AspectName = "Status";
            this.colStatus.Text = "Status";
            this.colStatus.Width = 70;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 270);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(584, 3);
            this.splitter1.TabIndex = 2;
            this.splitter1.TabStop = false;
            // 
            // edtMessage
            // 
            this.edtMessage.BackColor = System.Drawing.SystemColors.Window;
            this.edtMessage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.edtMessage.Location = new System.Drawing.Point(0, 273);
            this.edtMessage.Multiline = true;
            this.edtMessage.Name = "edtMessage";
            this.edtMessage.ReadOnly = true;
            this.edtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtMessage.Size = new System.Drawing.Size(584, 120);
            this.edtMessage.TabIndex = 3;
            // 
            // AgentNotificationsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(584, 393);
            this.Controls.Add(this.lvNotifications);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.edtMessage);
            this.Controls.Add(this.gradientGlassPanel1);
            this.Name = "AgentNotificationsForm";
            this.PersistState = false;
            this.Text = "Notifications";
            this.Load += new System.EventHandler(this.AgentNotificationsForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AgentNotificationsForm_FormClosed);
            this.gradientGlassPanel1.ResumeLayout(false);
            this.gradientGlassPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgIndicator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ImageList ilNotifications;
        private LorraVan.Components.GradientGlassPanel gradientGlassPanel1;
        private System.Windows.Forms.PictureBox imgIndicator;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblHeader;
        private LorraVan.Components.ObjectListView lvNotifications;
        private LorraVan.Components.OLVColumn colSubject;
        private LorraVan.Components.OLVColumn colSender;
        private LorraVan.Components.OLVColumn colDate;
        private LorraVan.Components.OLVColumn colStatus;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.TextBox edtMessage;
    }
}
