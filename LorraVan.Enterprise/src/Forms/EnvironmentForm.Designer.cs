namespace LorraVan.Enterprise.Forms
{
	partial class EnvironmentForm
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
			System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "Copyright",
            global::LorraVan.Enterprise.Properties.Resources.String}, -1);
			this.pnlDetails = new System.Windows.Forms.Panel();
			this.lvStrings = new System.Windows.Forms.ListView();
			this.colString = new System.Windows.Forms.ColumnHeader();
			this.colValue = new System.Windows.Forms.ColumnHeader();
			this.pnlHeading = new LorraVan.Components.GradientPanel(this.components);
			this.pnlActions = new System.Windows.Forms.Panel();
			this.btnOk = new System.Windows.Forms.Button();
			this.pnlDetails.SuspendLayout();
			this.pnlActions.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlDetails
			// 
			this.pnlDetails.Controls.Add(this.lvStrings);
			this.pnlDetails.Controls.Add(this.pnlHeading);
			this.pnlDetails.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlDetails.Location = new System.Drawing.Point(0, 0);
			this.pnlDetails.Name = "pnlDetails";
			this.pnlDetails.Size = new System.Drawing.Size(415, 312);
			this.pnlDetails.TabIndex = 63;
			// 
			// lvStrings
			// 
			this.lvStrings.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lvStrings.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colString,
            this.colValue});
			this.lvStrings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvStrings.FullRowSelect = true;
			this.lvStrings.HideSelection = false;
			this.lvStrings.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1});
			this.lvStrings.Location = new System.Drawing.Point(0, 20);
			this.lvStrings.Name = "lvStrings";
			this.lvStrings.Size = new System.Drawing.Size(415, 292);
			this.lvStrings.TabIndex = 3;
			this.lvStrings.UseCompatibleStateImageBehavior = false;
			this.lvStrings.View = System.Windows.Forms.View.Details;
			// 
			// colString
			// 
			this.colString.Text = "Item";
			this.colString.Width = 120;
			// 
			// colValue
			// 
			this.colValue.Text = "Value";
			this.colValue.Width = 255;
			// 
			// pnlHeading
			// 
			this.pnlHeading.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
			this.pnlHeading.BorderWidth = 0;
			this.pnlHeading.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlHeading.EndColor = System.Drawing.Color.FromArgb(175, 210, 255);
			this.pnlHeading.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pnlHeading.ForeColor = System.Drawing.Color.FromArgb(59, 97, 156);
			this.pnlHeading.GradientFillStyle = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.pnlHeading.Location = new System.Drawing.Point(0, 0);
			this.pnlHeading.Name = "pnlHeading";
			this.pnlHeading.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.pnlHeading.PanelText = "Version";
			this.pnlHeading.PanelTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.pnlHeading.PanelTextColor = System.Drawing.Color.FromArgb(59, 97, 156);
			this.pnlHeading.PanelTextFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pnlHeading.Size = new System.Drawing.Size(415, 20);
			this.pnlHeading.StartColor = System.Drawing.Color.FromArgb(227, 239, 255);
			this.pnlHeading.TabIndex = 79;
			this.pnlHeading.Tag = "{0}";
			// 
			// pnlActions
			// 
			this.pnlActions.Controls.Add(this.btnOk);
			this.pnlActions.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlActions.Location = new System.Drawing.Point(0, 312);
			this.pnlActions.Name = "pnlActions";
			this.pnlActions.Size = new System.Drawing.Size(415, 38);
			this.pnlActions.TabIndex = 65;
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(328, 6);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 63;
			this.btnOk.Text = "&OK";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// EnvironmentForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(415, 350);
			this.Controls.Add(this.pnlDetails);
			this.Controls.Add(this.pnlActions);
			this.Name = "EnvironmentForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Environment Settings";
			this.Load += new System.EventHandler(this.EnvironmentForm_Load);
			this.pnlDetails.ResumeLayout(false);
			this.pnlActions.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel pnlDetails;
		private System.Windows.Forms.ListView lvStrings;
		private System.Windows.Forms.ColumnHeader colString;
		private System.Windows.Forms.ColumnHeader colValue;
		private LorraVan.Components.GradientPanel pnlHeading;
		private System.Windows.Forms.Panel pnlActions;
		private System.Windows.Forms.Button btnOk;
	}
}
