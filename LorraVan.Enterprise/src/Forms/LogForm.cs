/*
 * Shows log text in a read-only, scrollable box that the caller fills through PopulateLogs. Copy
 * puts that text on the clipboard, and Ok closes the form with DialogResult.OK, which the designer
 * assigns to the button.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace LorraVan.Enterprise.Forms
{
	/// <summary>
	/// Summary description for LogForm.
	/// </summary>
	public class LogForm : BaseForm
	{
		private System.Windows.Forms.Panel pnlFooter;
		private System.Windows.Forms.Button btnCopy;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.TextBox edtLogs;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public LogForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public void PopulateLogs(String logs)
		{
			// Replaces any text shown before rather than appending to it.
			edtLogs.Text = logs;
		}

		private void btnCopy_Click(object sender, System.EventArgs e)
		{
			// Clipboard.SetText throws on null or empty text, so an empty log copies nothing.
			if (String.IsNullOrEmpty(edtLogs.Text))
			{
				return;
			}
			Clipboard.SetText(edtLogs.Text, TextDataFormat.Text);
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.pnlFooter = new System.Windows.Forms.Panel();
            this.btnCopy = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.edtLogs = new System.Windows.Forms.TextBox();
            this.pnlFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFooter
            // 
            this.pnlFooter.Controls.Add(this.btnCopy);
            this.pnlFooter.Controls.Add(this.btnOk);
            this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFooter.Location = new System.Drawing.Point(0, 285);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new System.Drawing.Size(384, 31);
            this.pnlFooter.TabIndex = 0;
            // 
            // btnCopy
            // 
            this.btnCopy.Location = new System.Drawing.Point(3, 4);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(75, 23);
            this.btnCopy.TabIndex = 1;
            this.btnCopy.Text = "Copy";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(306, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // edtLogs
            // 
            this.edtLogs.BackColor = System.Drawing.SystemColors.Window;
            this.edtLogs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edtLogs.Location = new System.Drawing.Point(0, 0);
            this.edtLogs.Multiline = true;
            this.edtLogs.Name = "edtLogs";
            this.edtLogs.ReadOnly = true;
            this.edtLogs.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.edtLogs.Size = new System.Drawing.Size(384, 285);
            this.edtLogs.TabIndex = 1;
            // 
            // LogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
            this.ClientSize = new System.Drawing.Size(384, 316);
            this.Controls.Add(this.edtLogs);
            this.Controls.Add(this.pnlFooter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "LogForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Log Details";
            this.pnlFooter.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
