namespace LorraVan.Enterprise.Forms
{
	partial class BrowserForm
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
			this.components = new System.ComponentModel.Container();
			this.webBrowser = new System.Windows.Forms.WebBrowser();
			this.lnkRequestService = new System.Windows.Forms.LinkLabel();
			this.lnkLorraVan = new System.Windows.Forms.LinkLabel();
			this.gradientGlassPanel1 = new LorraVan.Components.GradientGlassPanel(this.components);
			this.lnkWhatsNew = new System.Windows.Forms.LinkLabel();
			this.label1 = new System.Windows.Forms.Label();
			this.lnkForward = new System.Windows.Forms.LinkLabel();
			this.lnkBack = new System.Windows.Forms.LinkLabel();
			this.lnkHome = new System.Windows.Forms.LinkLabel();
			this.imgHeader = new System.Windows.Forms.PictureBox();
			this.gradientGlassPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgHeader)).BeginInit();
			this.SuspendLayout();
			// 
			// webBrowser
			// 
			this.webBrowser.AllowWebBrowserDrop = false;
			this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webBrowser.IsWebBrowserContextMenuEnabled = false;
			this.webBrowser.Location = new System.Drawing.Point(0, 26);
			this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowser.Name = "webBrowser";
			this.webBrowser.Size = new System.Drawing.Size(837, 448);
			this.webBrowser.TabIndex = 0;
			this.webBrowser.Url = new System.Uri(global::LorraVan.Enterprise.Properties.Resources.String, System.UriKind.Relative);
			this.webBrowser.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.webBrowser_Navigated);
			// 
			// lnkRequestService
			// 
			this.lnkRequestService.ActiveLinkColor = System.Drawing.Color.FromArgb(32, 77, 137);
			this.lnkRequestService.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.lnkRequestService.AutoSize = true;
			this.lnkRequestService.BackColor = System.Drawing.Color.Transparent;
			this.lnkRequestService.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lnkRequestService.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnkRequestService.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lnkRequestService.LinkColor = System.Drawing.Color.FromArgb(32, 77, 137);
			this.lnkRequestService.Location = new System.Drawing.Point(700, 7);
			this.lnkRequestService.Name = "lnkRequestService";
			this.lnkRequestService.Size = new System.Drawing.Size(85, 13);
			this.lnkRequestService.TabIndex = 1;
			this.lnkRequestService.TabStop = true;
			this.lnkRequestService.Text = "Request Service";
			this.lnkRequestService.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnkRequestService.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRequestService_LinkClicked);
			// 
			// lnkLorraVan
			// 
			this.lnkLorraVan.ActiveLinkColor = System.Drawing.Color.FromArgb(32, 77, 137);
			this.lnkLorraVan.BackColor = System.Drawing.Color.Transparent;
			this.lnkLorraVan.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
			this.lnkLorraVan.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnkLorraVan.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lnkLorraVan.LinkColor = System.Drawing.Color.FromArgb(32, 77, 137);
			this.lnkLorraVan.Location = new System.Drawing.Point(24, 5);
			this.lnkLorraVan.Name = "lnkLorraVan";
			this.lnkLorraVan.Size = new System.Drawing.Size(98, 16);
			this.lnkLorraVan.TabIndex = 0;
			this.lnkLorraVan.TabStop = true;
			this.lnkLorraVan.Text = "LorraVan";
			this.lnkLorraVan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnkLorraVan.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLorraVan_LinkClicked);
			// 
			// gradientGlassPanel1
			// 
			this.gradientGlassPanel1.BorderBottom = 1;
			this.gradientGlassPanel1.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
			this.gradientGlassPanel1.BorderLeft = 1;
			this.gradientGlassPanel1.BorderRight = 1;
			this.gradientGlassPanel1.BorderTop = 1;
			this.gradientGlassPanel1.Controls.Add(this.lnkWhatsNew);
			this.gradientGlassPanel1.Controls.Add(this.label1);
			this.gradientGlassPanel1.Controls.Add(this.lnkForward);
			this.gradientGlassPanel1.Controls.Add(this.lnkBack);
			this.gradientGlassPanel1.Controls.Add(this.lnkHome);
			this.gradientGlassPanel1.Controls.Add(this.imgHeader);
			this.gradientGlassPanel1.Controls.Add(this.lnkLorraVan);
			this.gradientGlassPanel1.Controls.Add(this.lnkRequestService);
			this.gradientGlassPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.gradientGlassPanel1.EndColor = System.Drawing.Color.FromArgb(175, 210, 255);
			this.gradientGlassPanel1.GlassEffect = false;
			this.gradientGlassPanel1.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gradientGlassPanel1.Location = new System.Drawing.Point(0, 0);
			this.gradientGlassPanel1.Name = "gradientGlassPanel1";
			this.gradientGlassPanel1.Padding = new System.Windows.Forms.Padding(1);
			this.gradientGlassPanel1.Size = new System.Drawing.Size(837, 26);
			this.gradientGlassPanel1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
			this.gradientGlassPanel1.StartColor = System.Drawing.Color.FromArgb(227, 239, 255);
			this.gradientGlassPanel1.TabIndex = 75;
			// 
			// lnkWhatsNew
			// 
			this.lnkWhatsNew.ActiveLinkColor = System.Drawing.Color.FromArgb(32, 77, 137);
			this.lnkWhatsNew.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.lnkWhatsNew.AutoSize = true;
			this.lnkWhatsNew.BackColor = System.Drawing.Color.Transparent;
			this.lnkWhatsNew.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lnkWhatsNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnkWhatsNew.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lnkWhatsNew.LinkColor = System.Drawing.Color.FromArgb(32, 77, 137);
			this.lnkWhatsNew.Location = new System.Drawing.Point(628, 7);
			this.lnkWhatsNew.Name = "lnkWhatsNew";
			this.lnkWhatsNew.Size = new System.Drawing.Size(64, 13);
			this.lnkWhatsNew.TabIndex = 8;
			this.lnkWhatsNew.TabStop = true;
			this.lnkWhatsNew.Text = "What's New";
			this.lnkWhatsNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnkWhatsNew.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWhatsNew_LinkClicked);
			// 
			// label1
			// 
			this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(615, 4);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(11, 16);
			this.label1.TabIndex = 7;
			this.label1.Text = "|";
			// 
			// lnkForward
			// 
			this.lnkForward.ActiveLinkColor = System.Drawing.Color.FromArgb(32, 77, 137);
			this.lnkForward.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.lnkForward.AutoSize = true;
			this.lnkForward.BackColor = System.Drawing.Color.Transparent;
			this.lnkForward.Image = global::LorraVan.Enterprise.Properties.Resources.browser_16_right;
			this.lnkForward.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnkForward.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lnkForward.LinkColor = System.Drawing.Color.FromArgb(32, 77, 137);
			this.lnkForward.Location = new System.Drawing.Point(592, 7);
			this.lnkForward.Name = "lnkForward";
			this.lnkForward.Size = new System.Drawing.Size(19, 13);
			this.lnkForward.TabIndex = 6;
			this.lnkForward.TabStop = true;
			this.lnkForward.Tag = "      Forward";
			this.lnkForward.Text = "    ";
			this.lnkForward.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkForward_LinkClicked);
			// 
			// lnkBack
			// 
			this.lnkBack.ActiveLinkColor = System.Drawing.Color.FromArgb(32, 77, 137);
			this.lnkBack.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.lnkBack.AutoSize = true;
			this.lnkBack.BackColor = System.Drawing.Color.Transparent;
			this.lnkBack.Image = global::LorraVan.Enterprise.Properties.Resources.browser_16_left;
			this.lnkBack.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnkBack.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lnkBack.LinkColor = System.Drawing.Color.FromArgb(32, 77, 137);
			this.lnkBack.Location = new System.Drawing.Point(565, 7);
			this.lnkBack.Name = "lnkBack";
			this.lnkBack.Size = new System.Drawing.Size(22, 13);
			this.lnkBack.TabIndex = 5;
			this.lnkBack.TabStop = true;
			this.lnkBack.Tag = "       Back";
			this.lnkBack.Text = "     ";
			this.lnkBack.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkBack_LinkClicked);
			// 
			// lnkHome
			// 
			this.lnkHome.ActiveLinkColor = System.Drawing.Color.FromArgb(32, 77, 137);
			this.lnkHome.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.lnkHome.AutoSize = true;
			this.lnkHome.BackColor = System.Drawing.Color.Transparent;
			this.lnkHome.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lnkHome.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnkHome.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lnkHome.LinkColor = System.Drawing.Color.FromArgb(32, 77, 137);
			this.lnkHome.Location = new System.Drawing.Point(791, 7);
			this.lnkHome.Name = "lnkHome";
			this.lnkHome.Size = new System.Drawing.Size(34, 13);
			this.lnkHome.TabIndex = 4;
			this.lnkHome.TabStop = true;
			this.lnkHome.Text = "Home";
			this.lnkHome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnkHome.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkHome_LinkClicked);
			// 
			// imgHeader
			// 
			this.imgHeader.BackColor = System.Drawing.Color.Transparent;
			this.imgHeader.Image = global::LorraVan.Enterprise.Properties.Resources.url_16;
			this.imgHeader.Location = new System.Drawing.Point(5, 5);
			this.imgHeader.Margin = new System.Windows.Forms.Padding(0);
			this.imgHeader.Name = "imgHeader";
			this.imgHeader.Size = new System.Drawing.Size(16, 16);
			this.imgHeader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.imgHeader.TabIndex = 3;
			this.imgHeader.TabStop = false;
			// 
			// BrowserForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(837, 474);
			this.Controls.Add(this.webBrowser);
			this.Controls.Add(this.gradientGlassPanel1);
			this.Name = "BrowserForm";
			this.ShowInTaskbar = true;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BrowserForm_FormClosed);
			this.Load += new System.EventHandler(this.BrowserForm_Load);
			this.gradientGlassPanel1.ResumeLayout(false);
			this.gradientGlassPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgHeader)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.WebBrowser webBrowser;
		private System.Windows.Forms.LinkLabel lnkLorraVan;
		private System.Windows.Forms.LinkLabel lnkRequestService;
		private LorraVan.Components.GradientGlassPanel gradientGlassPanel1;
		private System.Windows.Forms.PictureBox imgHeader;
		private System.Windows.Forms.LinkLabel lnkHome;
		private System.Windows.Forms.LinkLabel lnkBack;
		private System.Windows.Forms.LinkLabel lnkForward;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.LinkLabel lnkWhatsNew;
	}
}
