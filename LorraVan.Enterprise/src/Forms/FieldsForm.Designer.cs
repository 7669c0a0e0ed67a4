namespace LorraVan.Enterprise.Forms
{
    partial class FieldsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FieldsForm));
            this.panel2 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tblAttributes = new System.Windows.Forms.TableLayoutPanel();
            this.pnlTypeHeader = new LorraVan.Components.GradientPanel(this.components);
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.panel2.SuspendLayout();
            this.pnlTypeHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button3);
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.btnOK);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 88);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(542, 34);
            this.panel2.TabIndex = 54;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(6, 4);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(90, 23);
            this.button3.TabIndex = 2;
            this.button3.Text = "Indemnity...";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(459, 4);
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
            this.btnOK.Location = new System.Drawing.Point(378, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.White;
            this.imageList1.Images.SetKeyName(0, "Contact1-3.BMP");
            this.imageList1.Images.SetKeyName(1, "Contact2-2.BMP");
            this.imageList1.Images.SetKeyName(2, "CheckTick-3.BMP");
            this.imageList1.Images.SetKeyName(3, "Close1_16pix.BMP");
            this.imageList1.Images.SetKeyName(4, "DatePage_Red_16pix.png");
            // 
            // tblAttributes
            // 
            this.tblAttributes.AutoSize = true;
            this.tblAttributes.ColumnCount = 2;
            this.tblAttributes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tblAttributes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblAttributes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblAttributes.Location = new System.Drawing.Point(0, 26);
            this.tblAttributes.Name = "tblAttributes";
            this.tblAttributes.RowCount = 1;
            this.tblAttributes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tblAttributes.Size = new System.Drawing.Size(542, 62);
            this.tblAttributes.TabIndex = 74;
            // 
            // pnlTypeHeader
            // 
            this.pnlTypeHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(250)))));
            this.pnlTypeHeader.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.pnlTypeHeader.BorderWidth = 1;
            this.pnlTypeHeader.Controls.Add(this.pictureBox4);
            this.pnlTypeHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTypeHeader.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pnlTypeHeader.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.pnlTypeHeader.GradientFillStyle = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlTypeHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlTypeHeader.Name = "pnlTypeHeader";
            this.pnlTypeHeader.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.pnlTypeHeader.PanelText = "Capture the Item fields";
            this.pnlTypeHeader.PanelTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTypeHeader.PanelTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.pnlTypeHeader.PanelTextFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlTypeHeader.Size = new System.Drawing.Size(542, 26);
            this.pnlTypeHeader.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.pnlTypeHeader.TabIndex = 73;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.Image = global::LorraVan.Enterprise.Properties.Resources.fields_16;
            this.pictureBox4.Location = new System.Drawing.Point(521, 5);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(16, 16);
            this.pictureBox4.TabIndex = 1;
            this.pictureBox4.TabStop = false;
            // 
            // FieldsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(250)))));
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(542, 122);
            this.Controls.Add(this.tblAttributes);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnlTypeHeader);
            this.Name = "FieldsForm";
            this.PersistState = false;
            this.Text = "Item Detail";
            this.Load += new System.EventHandler(this.FieldsForm_Load);
            this.panel2.ResumeLayout(false);
            this.pnlTypeHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.ImageList imageList1;
        private LorraVan.Components.GradientPanel pnlTypeHeader;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.TableLayoutPanel tblAttributes;
    }
}
