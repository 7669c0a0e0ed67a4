namespace LorraVan.Enterprise.Forms
{
    partial class AboutForm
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
            this.imgAbout = new System.Windows.Forms.PictureBox();
            this.pnlHeader = new LorraVan.Components.GradientGlassPanel(this.components);
            this.lblProduct = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.imgAbout)).BeginInit();
            this.pnlHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // imgAbout
            // 
            this.imgAbout.Dock = System.Windows.Forms.DockStyle.Left;
            this.imgAbout.Image = global::LorraVan.Enterprise.Properties.Resources.lorravan_about;
            this.imgAbout.Location = new System.Drawing.Point(0, 0);
            this.imgAbout.Name = "imgAbout";
            this.imgAbout.Size = new System.Drawing.Size(150, 300);
            this.imgAbout.TabIndex = 0;
            this.imgAbout.TabStop = false;
            // 
            // pnlHeader
            // 
            this.pnlHeader.BorderBottom = 1;
            this.pnlHeader.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.pnlHeader.BorderLeft = 1;
            this.pnlHeader.BorderRight = 1;
            this.pnlHeader.BorderTop = 1;
            this.pnlHeader.Controls.Add(this.lblProduct);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.EndColor = System.Drawing.Color.FromArgb(175, 210, 255);
            this.pnlHeader.GlassEffect = false;
            this.pnlHeader.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlHeader.Location = new System.Drawing.Point(150, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Padding = new System.Windows.Forms.Padding(1);
            this.pnlHeader.Size = new System.Drawing.Size(270, 27);
            this.pnlHeader.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.pnlHeader.StartColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.pnlHeader.TabIndex = 79;
            // 
            // lblProduct
            // 
            this.lblProduct.AutoSize = true;
            this.lblProduct.BackColor = System.Drawing.Color.Transparent;
            this.lblProduct.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProduct.ForeColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.lblProduct.Location = new System.Drawing.Point(4, 7);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(120, 13);
            this.lblProduct.TabIndex = 0;
            this.lblProduct.Text = "LorraVan Enterprise";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(162, 40);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(60, 13);
            this.lblVersion.TabIndex = 1;
            this.lblVersion.Text = "Version {0}";
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(162, 66);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(246, 80);
            this.lblDescription.TabIndex = 2;
            this.lblDescription.Text = "Capture verification requests, keep them in local folders and submit them to LORRANIA, online or offline.";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(333, 265);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "&OK";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // AboutForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(420, 300);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.imgAbout);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.PersistState = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About LorraVan";
            ((System.ComponentModel.ISupportInitialize)(this.imgAbout)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox imgAbout;
        private LorraVan.Components.GradientGlassPanel pnlHeader;
        private System.Windows.Forms.Label lblProduct;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Button btnOk;
    }
}
