namespace LorraVan.Enterprise.Forms
{
    partial class IndemnityForm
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
            this.edtIndemnityText = new System.Windows.Forms.TextBox();
            this.pnlIndemnityPrompt = new LorraVan.Components.GradientGlassPanel(this.components);
            this.lblIndemnity = new System.Windows.Forms.Label();
            this.chkIndemnity = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlIndemnityPrompt.SuspendLayout();
            this.panel2.SuspendLayout();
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
            this.pnlHeader.Size = new System.Drawing.Size(484, 27);
            this.pnlHeader.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.pnlHeader.StartColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.pnlHeader.TabIndex = 3;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = LorraVan.Enterprise.Properties.Resources.item_16_indem;
            this.pictureBox1.Location = new System.Drawing.Point(463, 5);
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
            this.lblHeader.Size = new System.Drawing.Size(61, 13);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Indemnity";
            // 
            // edtIndemnityText
            // 
            this.edtIndemnityText.BackColor = System.Drawing.SystemColors.Window;
            this.edtIndemnityText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.edtIndemnityText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edtIndemnityText.Location = new System.Drawing.Point(0, 27);
            this.edtIndemnityText.Multiline = true;
            this.edtIndemnityText.Name = "edtIndemnityText";
            this.edtIndemnityText.ReadOnly = true;
            this.edtIndemnityText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtIndemnityText.Size = new System.Drawing.Size(484, 230);
            this.edtIndemnityText.TabIndex = 2;
            this.edtIndemnityText.TabStop = false;
            // 
            // pnlIndemnityPrompt
            // 
            this.pnlIndemnityPrompt.BorderBottom = 0;
            this.pnlIndemnityPrompt.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.pnlIndemnityPrompt.BorderLeft = 0;
            this.pnlIndemnityPrompt.BorderRight = 0;
            this.pnlIndemnityPrompt.BorderTop = 1;
            this.pnlIndemnityPrompt.Controls.Add(this.lblIndemnity);
            this.pnlIndemnityPrompt.Controls.Add(this.chkIndemnity);
            this.pnlIndemnityPrompt.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlIndemnityPrompt.EndColor = System.Drawing.Color.FromArgb(192, 219, 255);
            this.pnlIndemnityPrompt.GlassEffect = false;
            this.pnlIndemnityPrompt.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlIndemnityPrompt.Location = new System.Drawing.Point(0, 257);
            this.pnlIndemnityPrompt.Name = "pnlIndemnityPrompt";
            this.pnlIndemnityPrompt.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.pnlIndemnityPrompt.Size = new System.Drawing.Size(484, 40);
            this.pnlIndemnityPrompt.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.pnlIndemnityPrompt.StartColor = System.Drawing.Color.FromArgb(196, 218, 250);
            this.pnlIndemnityPrompt.TabIndex = 0;
            // 
            // lblIndemnity
            // 
            this.lblIndemnity.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIndemnity.BackColor = System.Drawing.Color.Transparent;
            this.lblIndemnity.Location = new System.Drawing.Point(30, 6);
            this.lblIndemnity.Name = "lblIndemnity";
            this.lblIndemnity.Size = new System.Drawing.Size(448, 30);
            this.lblIndemnity.TabIndex = 1;
            this.lblIndemnity.Text = "Accept";
            this.lblIndemnity.Click += new System.EventHandler(this.lblIndemnity_Click);
            // 
            // chkIndemnity
            // 
            this.chkIndemnity.AutoSize = true;
            this.chkIndemnity.BackColor = System.Drawing.Color.Transparent;
            this.chkIndemnity.Location = new System.Drawing.Point(9, 6);
            this.chkIndemnity.Name = "chkIndemnity";
            this.chkIndemnity.Size = new System.Drawing.Size(15, 14);
            this.chkIndemnity.TabIndex = 0;
            this.chkIndemnity.UseVisualStyleBackColor = false;
            this.chkIndemnity.CheckedChanged += new System.EventHandler(this.chkIndemnity_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.btnOK);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 297);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(484, 36);
            this.panel2.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(403, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(322, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // IndemnityForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(484, 333);
            this.Controls.Add(this.edtIndemnityText);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.pnlIndemnityPrompt);
            this.Controls.Add(this.panel2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IndemnityForm";
            this.PersistState = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Indemnity Prompt";
            this.Load += new System.EventHandler(this.IndemnityForm_Load);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlIndemnityPrompt.ResumeLayout(false);
            this.pnlIndemnityPrompt.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private LorraVan.Components.GradientGlassPanel pnlHeader;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.TextBox edtIndemnityText;
        private LorraVan.Components.GradientGlassPanel pnlIndemnityPrompt;
        private System.Windows.Forms.Label lblIndemnity;
        private System.Windows.Forms.CheckBox chkIndemnity;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
    }
}
