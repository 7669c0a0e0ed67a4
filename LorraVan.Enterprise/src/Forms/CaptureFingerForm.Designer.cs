namespace LorraVan.Enterprise.Forms
{
    partial class CaptureFingerForm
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
            this.tblProperties = new System.Windows.Forms.TableLayoutPanel();
            this.pnlImage = new System.Windows.Forms.Panel();
            this.lblNoImage = new System.Windows.Forms.Label();
            this.picFingerPrint = new System.Windows.Forms.PictureBox();
            this.pnlCommand = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFingerPrint)).BeginInit();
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
            this.pnlHeader.Size = new System.Drawing.Size(604, 27);
            this.pnlHeader.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.pnlHeader.StartColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.pnlHeader.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = LorraVan.Enterprise.Properties.Resources.FingerPrint_16pix;
            this.pictureBox1.Location = new System.Drawing.Point(583, 5);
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
            this.lblHeader.Size = new System.Drawing.Size(68, 13);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Fingerprint";
            // 
            // tblProperties
            // 
            this.tblProperties.AutoScroll = true;
            this.tblProperties.BackColor = System.Drawing.SystemColors.Window;
            this.tblProperties.ColumnCount = 2;
            this.tblProperties.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tblProperties.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblProperties.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddRows;
            this.tblProperties.Location = new System.Drawing.Point(0, 27);
            this.tblProperties.Name = "tblProperties";
            this.tblProperties.Padding = new System.Windows.Forms.Padding(4);
            this.tblProperties.RowCount = 0;
            this.tblProperties.Size = new System.Drawing.Size(384, 380);
            this.tblProperties.TabIndex = 1;
            // 
            // pnlImage
            // 
            this.pnlImage.BackColor = System.Drawing.SystemColors.Window;
            this.pnlImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlImage.Controls.Add(this.lblNoImage);
            this.pnlImage.Controls.Add(this.picFingerPrint);
            this.pnlImage.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlImage.Location = new System.Drawing.Point(384, 27);
            this.pnlImage.Name = "pnlImage";
            this.pnlImage.Padding = new System.Windows.Forms.Padding(4);
            this.pnlImage.Size = new System.Drawing.Size(220, 380);
            this.pnlImage.TabIndex = 2;
            // 
            // lblNoImage
            // 
            this.lblNoImage.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNoImage.Location = new System.Drawing.Point(4, 4);
            this.lblNoImage.Name = "lblNoImage";
            this.lblNoImage.Size = new System.Drawing.Size(210, 20);
            this.lblNoImage.TabIndex = 1;
            this.lblNoImage.Text = "No fingerprint image";
            this.lblNoImage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picFingerPrint
            // 
            this.picFingerPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picFingerPrint.Location = new System.Drawing.Point(4, 4);
            this.picFingerPrint.Name = "picFingerPrint";
            this.picFingerPrint.Size = new System.Drawing.Size(210, 370);
            this.picFingerPrint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFingerPrint.TabIndex = 0;
            this.picFingerPrint.TabStop = false;
            // 
            // pnlCommand
            // 
            this.pnlCommand.BackColor = System.Drawing.Color.Transparent;
            this.pnlCommand.Controls.Add(this.btnClose);
            this.pnlCommand.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCommand.Location = new System.Drawing.Point(0, 407);
            this.pnlCommand.Name = "pnlCommand";
            this.pnlCommand.Size = new System.Drawing.Size(604, 34);
            this.pnlCommand.TabIndex = 3;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(523, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // CaptureFingerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.FromArgb(175, 210, 255);
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(604, 441);
            this.Controls.Add(this.tblProperties);
            this.Controls.Add(this.pnlImage);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.pnlCommand);
            this.MinimizeBox = false;
            this.Name = "CaptureFingerForm";
            this.PersistState = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fingerprint Properties";
            this.Load += new System.EventHandler(this.CaptureFingerForm_Load);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlImage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picFingerPrint)).EndInit();
            this.pnlCommand.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private LorraVan.Components.GradientGlassPanel pnlHeader;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.TableLayoutPanel tblProperties;
        private System.Windows.Forms.Panel pnlImage;
        private System.Windows.Forms.Label lblNoImage;
        private System.Windows.Forms.PictureBox picFingerPrint;
        private System.Windows.Forms.Panel pnlCommand;
        private System.Windows.Forms.Button btnClose;
    }
}
