namespace LorraVan.Enterprise.Forms
{
    partial class ReportForm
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

        private void InitializeComponent()
        {
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuItmFile = new System.Windows.Forms.ToolStripMenuItem();
            this.previewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItmFilePrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItmFileExit = new System.Windows.Forms.ToolStripMenuItem();
            this.itemVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.mnuItmPrintPreview = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.ssMain = new System.Windows.Forms.StatusStrip();
            this.lblRequesting = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.mnuMain.SuspendLayout();
            this.tsMain.SuspendLayout();
            this.ssMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser.Location = new System.Drawing.Point(5, 5);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(769, 565);
            this.webBrowser.TabIndex = 1;
            this.webBrowser.Url = new System.Uri(Properties.Resources.String, System.UriKind.Relative);
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.ContentPanel.AutoScroll = true;
            this.toolStripContainer1.ContentPanel.Controls.Add(this.webBrowser);
            this.toolStripContainer1.ContentPanel.Padding = new System.Windows.Forms.Padding(5);
            this.toolStripContainer1.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(779, 575);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(779, 624);
            this.toolStripContainer1.TabIndex = 2;
            this.toolStripContainer1.Text = "toolStripContainer1";
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.mnuMain);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.tsMain);
            // 
            // mnuMain
            // 
            this.mnuMain.Dock = System.Windows.Forms.DockStyle.None;
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItmFile,
            this.itemVersion});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(779, 24);
            this.mnuMain.TabIndex = 0;
            this.mnuMain.Text = "menuStrip1";
            // 
            // mnuItmFile
            // 
            this.mnuItmFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.previewToolStripMenuItem,
            this.mnuItmFilePrint,
            this.toolStripMenuItem1,
            this.mnuItmFileExit});
            this.mnuItmFile.Name = "mnuItmFile";
            this.mnuItmFile.Size = new System.Drawing.Size(35, 20);
            this.mnuItmFile.Text = "&File";
            // 
            // previewToolStripMenuItem
            // 
            this.previewToolStripMenuItem.Image = Properties.Resources.Preview_16pix;
            this.previewToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.previewToolStripMenuItem.Name = "previewToolStripMenuItem";
            this.previewToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V;
            this.previewToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.previewToolStripMenuItem.Text = "Pre&view...";
            this.previewToolStripMenuItem.Click += new System.EventHandler(this.previewToolStripMenuItem_Click);
            // 
            // mnuItmFilePrint
            // 
            this.mnuItmFilePrint.Image = Properties.Resources.Print_16pix;
            this.mnuItmFilePrint.Name = "mnuItmFilePrint";
            this.mnuItmFilePrint.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P;
            this.mnuItmFilePrint.Size = new System.Drawing.Size(173, 22);
            this.mnuItmFilePrint.Text = "&Print...";
            this.mnuItmFilePrint.Click += new System.EventHandler(this.mnuItmFilePrint_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(170, 6);
            // 
            // mnuItmFileExit
            // 
            this.mnuItmFileExit.Image = Properties.Resources.close_16;
            this.mnuItmFileExit.Name = "mnuItmFileExit";
            this.mnuItmFileExit.Size = new System.Drawing.Size(173, 22);
            this.mnuItmFileExit.Text = "Close";
            this.mnuItmFileExit.Click += new System.EventHandler(this.mnuItmFileExit_Click);
            // 
            // itemVersion
            // 
            this.itemVersion.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.itemVersion.Name = "itemVersion";
            this.itemVersion.Size = new System.Drawing.Size(77, 20);
            this.itemVersion.Tag = "Version: {0}";
            this.itemVersion.Text = "Version: {0}";
            this.itemVersion.Click += new System.EventHandler(this.itemVersion_Click);
            // 
            // tsMain
            // 
            this.tsMain.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint,
            this.mnuItmPrintPreview,
            this.toolStripSeparator1,
            this.btnClose});
            this.tsMain.Location = new System.Drawing.Point(3, 24);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(209, 25);
            this.tsMain.TabIndex = 1;
            // 
            // btnPrint
            // 
            this.btnPrint.Image = Properties.Resources.Print_16pix;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(61, 22);
            this.btnPrint.Text = "Print...";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // mnuItmPrintPreview
            // 
            this.mnuItmPrintPreview.Image = Properties.Resources.Preview_16pix;
            this.mnuItmPrintPreview.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mnuItmPrintPreview.Name = "mnuItmPrintPreview";
            this.mnuItmPrintPreview.Size = new System.Drawing.Size(77, 22);
            this.mnuItmPrintPreview.Text = "Preview...";
            this.mnuItmPrintPreview.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnClose
            // 
            this.btnClose.Image = Properties.Resources.close_16;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(53, 22);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ssMain
            // 
            this.ssMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblRequesting});
            this.ssMain.Location = new System.Drawing.Point(0, 624);
            this.ssMain.Name = "ssMain";
            this.ssMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.ssMain.Size = new System.Drawing.Size(779, 22);
            this.ssMain.TabIndex = 3;
            this.ssMain.Text = "statusStrip1";
            // 
            // lblRequesting
            // 
            this.lblRequesting.Image = Properties.Resources.indicator;
            this.lblRequesting.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.lblRequesting.Name = "lblRequesting";
            this.lblRequesting.RightToLeftAutoMirrorImage = true;
            this.lblRequesting.Size = new System.Drawing.Size(209, 17);
            this.lblRequesting.Text = "Getting information from Records Service ...";
            // 
            // ReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(779, 646);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.ssMain);
            this.MainMenuStrip = this.mnuMain;
            this.Name = "ReportForm";
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Report Viewer";
            this.Load += new System.EventHandler(this.ReportForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReportForm_FormClosed);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.ssMain.ResumeLayout(false);
            this.ssMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.WebBrowser webBrowser;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuItmFile;
        private System.Windows.Forms.ToolStripMenuItem mnuItmFilePrint;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnuItmFileExit;
        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.StatusStrip ssMain;
        private System.Windows.Forms.ToolStripStatusLabel lblRequesting;
        private System.Windows.Forms.ToolStripButton mnuItmPrintPreview;
        private System.Windows.Forms.ToolStripMenuItem previewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem itemVersion;
    }
}
