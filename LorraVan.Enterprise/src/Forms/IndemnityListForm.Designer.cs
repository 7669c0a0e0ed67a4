namespace LorraVan.Enterprise.Forms
{
    partial class IndemnityListForm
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblIndemnity = new System.Windows.Forms.Label();
            this.chkIndemnity = new System.Windows.Forms.CheckBox();
            this.tblIndemnity = new System.Windows.Forms.TableLayoutPanel();
            this.pnlIndemnityPrompt = new LorraVan.Components.GradientGlassPanel(this.components);
            this.panel2.SuspendLayout();
            this.pnlIndemnityPrompt.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.btnOK);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 384);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(642, 42);
            this.panel2.TabIndex = 74;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(561, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(480, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblIndemnity
            // 
            this.lblIndemnity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIndemnity.BackColor = System.Drawing.Color.Transparent;
            this.lblIndemnity.Location = new System.Drawing.Point(30, 6);
            this.lblIndemnity.Name = "lblIndemnity";
            this.lblIndemnity.Size = new System.Drawing.Size(606, 14);
            this.lblIndemnity.TabIndex = 1;
            this.lblIndemnity.Text = "Accept";
            this.lblIndemnity.Click += new System.EventHandler(this.lblIndemnity_Click);
            // 
            // chkIndemnity
            // 
            this.chkIndemnity.AutoSize = true;
            this.chkIndemnity.Location = new System.Drawing.Point(9, 6);
            this.chkIndemnity.Name = "chkIndemnity";
            this.chkIndemnity.Size = new System.Drawing.Size(15, 14);
            this.chkIndemnity.TabIndex = 0;
            this.chkIndemnity.UseVisualStyleBackColor = true;
            this.chkIndemnity.CheckedChanged += new System.EventHandler(this.chkIndemnity_CheckedChanged);
            // 
            // tblIndemnity
            // 
            this.tblIndemnity.AutoScroll = true;
            this.tblIndemnity.ColumnCount = 2;
            this.tblIndemnity.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tblIndemnity.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblIndemnity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblIndemnity.Location = new System.Drawing.Point(0, 0);
            this.tblIndemnity.Name = "tblIndemnity";
            this.tblIndemnity.RowCount = 1;
            this.tblIndemnity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblIndemnity.Size = new System.Drawing.Size(642, 359);
            this.tblIndemnity.TabIndex = 77;
            this.tblIndemnity.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tblIndemnity_CellPaint);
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
            this.pnlIndemnityPrompt.Location = new System.Drawing.Point(0, 359);
            this.pnlIndemnityPrompt.Name = "pnlIndemnityPrompt";
            this.pnlIndemnityPrompt.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.pnlIndemnityPrompt.Size = new System.Drawing.Size(642, 25);
            this.pnlIndemnityPrompt.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.pnlIndemnityPrompt.StartColor = System.Drawing.Color.FromArgb(196, 218, 250);
            this.pnlIndemnityPrompt.TabIndex = 78;
            // 
            // IndemnityListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(642, 426);
            this.Controls.Add(this.tblIndemnity);
            this.Controls.Add(this.pnlIndemnityPrompt);
            this.Controls.Add(this.panel2);
            this.MaximumSize = new System.Drawing.Size(700, 1000);
            this.Name = "IndemnityListForm";
            this.Text = "Indemnity Prompt";
            this.Load += new System.EventHandler(this.IndemnityListForm_Load);
            this.panel2.ResumeLayout(false);
            this.pnlIndemnityPrompt.ResumeLayout(false);
            this.pnlIndemnityPrompt.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblIndemnity;
        private System.Windows.Forms.CheckBox chkIndemnity;
        private System.Windows.Forms.TableLayoutPanel tblIndemnity;
        private LorraVan.Components.GradientGlassPanel pnlIndemnityPrompt;
    }
}
