namespace LorraVan.Enterprise.Forms {
	partial class OptionsForm {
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
		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
			pnlOnlineSettings = new System.Windows.Forms.Panel();
			edtWebService = new System.Windows.Forms.TextBox();
			edtWebServicePort = new System.Windows.Forms.TextBox();
			lblWebServicePort = new System.Windows.Forms.Label();
			edtWebServiceSuffix = new System.Windows.Forms.TextBox();
			cboWebService = new System.Windows.Forms.ComboBox();
			lblWebService = new System.Windows.Forms.Label();
			pnlOnlineHeader = new LorraVan.Components.GradientGlassPanel(components);
			imgOnlineSettings = new System.Windows.Forms.PictureBox();
			lblOnlineSettings = new System.Windows.Forms.Label();
			btnOK = new System.Windows.Forms.Button();
			btnCancel = new System.Windows.Forms.Button();
			panel1 = new System.Windows.Forms.Panel();
			edtTestWebService = new System.Windows.Forms.TextBox();
			edtTestWebServicePort = new System.Windows.Forms.TextBox();
			label5 = new System.Windows.Forms.Label();
			edtTestWebServiceSuffix = new System.Windows.Forms.TextBox();
			cboTestWebService = new System.Windows.Forms.ComboBox();
			label6 = new System.Windows.Forms.Label();
			gradientGlassPanel1 = new LorraVan.Components.GradientGlassPanel(components);
			pictureBox2 = new System.Windows.Forms.PictureBox();
			label7 = new System.Windows.Forms.Label();
			panel2 = new System.Windows.Forms.Panel();
			btnViewLogs = new System.Windows.Forms.Button();
			label15 = new System.Windows.Forms.Label();
			edtLogFileExpiryDays = new System.Windows.Forms.NumericUpDown();
			label14 = new System.Windows.Forms.Label();
			label24 = new System.Windows.Forms.Label();
			label23 = new System.Windows.Forms.Label();
			edtBranchLevel = new System.Windows.Forms.NumericUpDown();
			chkContinuesFPCapture = new System.Windows.Forms.CheckBox();
			label22 = new System.Windows.Forms.Label();
			lstKSFFileFormats = new System.Windows.Forms.ComboBox();
			chkAfisOnline = new System.Windows.Forms.CheckBox();
			chkAutomaticSend = new System.Windows.Forms.CheckBox();
			btnClearAutoComplete = new System.Windows.Forms.Button();
			gradientGlassPanel2 = new LorraVan.Components.GradientGlassPanel(components);
			pictureBox3 = new System.Windows.Forms.PictureBox();
			label10 = new System.Windows.Forms.Label();
			chkAutoComplete = new System.Windows.Forms.CheckBox();
			btnClearTempFolders = new System.Windows.Forms.Button();
			panel3 = new System.Windows.Forms.Panel();
			edtProxyPassword = new System.Windows.Forms.TextBox();
			label8 = new System.Windows.Forms.Label();
			edtProxyUsername = new System.Windows.Forms.TextBox();
			label9 = new System.Windows.Forms.Label();
			edtProxyPort = new System.Windows.Forms.TextBox();
			label11 = new System.Windows.Forms.Label();
			edtProxyHost = new System.Windows.Forms.TextBox();
			label12 = new System.Windows.Forms.Label();
			chkProxyAuthentication = new System.Windows.Forms.CheckBox();
			chkChangeProxySettings = new System.Windows.Forms.CheckBox();
			gradientGlassPanel3 = new LorraVan.Components.GradientGlassPanel(components);
			pictureBox4 = new System.Windows.Forms.PictureBox();
			label13 = new System.Windows.Forms.Label();
			btnClearAfisProfile = new System.Windows.Forms.Button();
			pnlOnlineSettings.SuspendLayout();
			pnlOnlineHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(imgOnlineSettings)).BeginInit();
			panel1.SuspendLayout();
			gradientGlassPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(pictureBox2)).BeginInit();
			panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(edtLogFileExpiryDays)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(edtBranchLevel)).BeginInit();
			gradientGlassPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(pictureBox3)).BeginInit();
			panel3.SuspendLayout();
			gradientGlassPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(pictureBox4)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlOnlineSettings
			// 
			pnlOnlineSettings.Controls.Add(edtWebService);
			pnlOnlineSettings.Controls.Add(edtWebServicePort);
			pnlOnlineSettings.Controls.Add(lblWebServicePort);
			pnlOnlineSettings.Controls.Add(edtWebServiceSuffix);
			pnlOnlineSettings.Controls.Add(cboWebService);
			pnlOnlineSettings.Controls.Add(lblWebService);
			pnlOnlineSettings.Controls.Add(pnlOnlineHeader);
			pnlOnlineSettings.Dock = System.Windows.Forms.DockStyle.Top;
			pnlOnlineSettings.Location = new System.Drawing.Point(0, 0);
			pnlOnlineSettings.Name = "pnlOnlineSettings";
			pnlOnlineSettings.Size = new System.Drawing.Size(713, 61);
			pnlOnlineSettings.TabIndex = 0;
			// 
			// edtWebService
			// 
			edtWebService.BackColor = System.Drawing.SystemColors.Window;
			edtWebService.Location = new System.Drawing.Point(198, 33);
			edtWebService.Name = "edtWebService";
			edtWebService.Size = new System.Drawing.Size(140, 20);
			edtWebService.TabIndex = 1;
			// 
			// edtWebServicePort
			// 
			edtWebServicePort.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			edtWebServicePort.BackColor = System.Drawing.SystemColors.Window;
			edtWebServicePort.Location = new System.Drawing.Point(649, 33);
			edtWebServicePort.Name = "edtWebServicePort";
			edtWebServicePort.Size = new System.Drawing.Size(56, 20);
			edtWebServicePort.TabIndex = 3;
			// 
			// lblWebServicePort
			// 
			lblWebServicePort.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			lblWebServicePort.AutoSize = true;
			lblWebServicePort.Location = new System.Drawing.Point(620, 36);
			lblWebServicePort.Name = "lblWebServicePort";
			lblWebServicePort.Size = new System.Drawing.Size(26, 13);
			lblWebServicePort.TabIndex = 80;
			lblWebServicePort.Text = "Port";
			// 
			// edtWebServiceSuffix
			// 
			edtWebServiceSuffix.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			edtWebServiceSuffix.BackColor = System.Drawing.SystemColors.Window;
			edtWebServiceSuffix.Location = new System.Drawing.Point(344, 33);
			edtWebServiceSuffix.Name = "edtWebServiceSuffix";
			edtWebServiceSuffix.Size = new System.Drawing.Size(265, 20);
			edtWebServiceSuffix.TabIndex = 2;
			// 
			// cboWebService
			// 
			cboWebService.BackColor = System.Drawing.SystemColors.Window;
			cboWebService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cboWebService.FormattingEnabled = true;
			cboWebService.Items.AddRange(new object[] {
            "http://",
            "https://"});
			cboWebService.Location = new System.Drawing.Point(130, 33);
			cboWebService.Name = "cboWebService";
			cboWebService.Size = new System.Drawing.Size(62, 21);
			cboWebService.TabIndex = 0;
			// 
			// lblWebService
			// 
			lblWebService.Location = new System.Drawing.Point(18, 36);
			lblWebService.Name = "lblWebService";
			lblWebService.Size = new System.Drawing.Size(106, 17);
			lblWebService.TabIndex = 77;
			lblWebService.Text = "Primary Route";
			lblWebService.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// pnlOnlineHeader
			// 
			pnlOnlineHeader.BorderBottom = 1;
			pnlOnlineHeader.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
			pnlOnlineHeader.BorderLeft = 1;
			pnlOnlineHeader.BorderRight = 1;
			pnlOnlineHeader.BorderTop = 1;
			pnlOnlineHeader.Controls.Add(imgOnlineSettings);
			pnlOnlineHeader.Controls.Add(lblOnlineSettings);
			pnlOnlineHeader.Dock = System.Windows.Forms.DockStyle.Top;
			pnlOnlineHeader.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
			pnlOnlineHeader.GlassEffect = false;
			pnlOnlineHeader.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			pnlOnlineHeader.Location = new System.Drawing.Point(0, 0);
			pnlOnlineHeader.Name = "pnlOnlineHeader";
			pnlOnlineHeader.Padding = new System.Windows.Forms.Padding(1);
			pnlOnlineHeader.Size = new System.Drawing.Size(713, 25);
			pnlOnlineHeader.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
			pnlOnlineHeader.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
			pnlOnlineHeader.TabIndex = 1;
			// 
			// imgOnlineSettings
			// 
			imgOnlineSettings.BackColor = System.Drawing.Color.Transparent;
			imgOnlineSettings.Image = LorraVan.Enterprise.Properties.Resources.Connect_16pix;
			imgOnlineSettings.Location = new System.Drawing.Point(5, 2);
			imgOnlineSettings.Margin = new System.Windows.Forms.Padding(0);
			imgOnlineSettings.Name = "imgOnlineSettings";
			imgOnlineSettings.Size = new System.Drawing.Size(21, 21);
			imgOnlineSettings.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			imgOnlineSettings.TabIndex = 0;
			imgOnlineSettings.TabStop = false;
			// 
			// lblOnlineSettings
			// 
			lblOnlineSettings.AutoSize = true;
			lblOnlineSettings.BackColor = System.Drawing.Color.Transparent;
			lblOnlineSettings.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblOnlineSettings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
			lblOnlineSettings.Location = new System.Drawing.Point(30, 6);
			lblOnlineSettings.Name = "lblOnlineSettings";
			lblOnlineSettings.Size = new System.Drawing.Size(123, 13);
			lblOnlineSettings.TabIndex = 0;
			lblOnlineSettings.Text = "Live Web Address";
			// 
			// btnOK
			// 
			btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			btnOK.Location = new System.Drawing.Point(549, 428);
			btnOK.Name = "btnOK";
			btnOK.Size = new System.Drawing.Size(75, 23);
			btnOK.TabIndex = 2;
			btnOK.Text = "&OK";
			btnOK.UseVisualStyleBackColor = true;
			btnOK.Click += new System.EventHandler(btnOK_Click);
			// 
			// btnCancel
			// 
			btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnCancel.Location = new System.Drawing.Point(630, 428);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new System.Drawing.Size(75, 23);
			btnCancel.TabIndex = 3;
			btnCancel.Text = "&Cancel";
			btnCancel.UseVisualStyleBackColor = true;
			// 
			// panel1
			// 
			panel1.Controls.Add(edtTestWebService);
			panel1.Controls.Add(edtTestWebServicePort);
			panel1.Controls.Add(label5);
			panel1.Controls.Add(edtTestWebServiceSuffix);
			panel1.Controls.Add(cboTestWebService);
			panel1.Controls.Add(label6);
			panel1.Controls.Add(gradientGlassPanel1);
			panel1.Dock = System.Windows.Forms.DockStyle.Top;
			panel1.Location = new System.Drawing.Point(0, 61);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(713, 63);
			panel1.TabIndex = 1;
			// 
			// edtTestWebService
			// 
			edtTestWebService.BackColor = System.Drawing.SystemColors.Window;
			edtTestWebService.Location = new System.Drawing.Point(198, 33);
			edtTestWebService.Name = "edtTestWebService";
			edtTestWebService.Size = new System.Drawing.Size(140, 20);
			edtTestWebService.TabIndex = 1;
			// 
			// edtTestWebServicePort
			// 
			edtTestWebServicePort.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			edtTestWebServicePort.BackColor = System.Drawing.SystemColors.Window;
			edtTestWebServicePort.Location = new System.Drawing.Point(649, 33);
			edtTestWebServicePort.Name = "edtTestWebServicePort";
			edtTestWebServicePort.Size = new System.Drawing.Size(56, 20);
			edtTestWebServicePort.TabIndex = 3;
			// 
			// label5
			// 
			label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			label5.AutoSize = true;
			label5.Location = new System.Drawing.Point(620, 36);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(26, 13);
			label5.TabIndex = 80;
			label5.Text = "Port";
			// 
			// edtTestWebServiceSuffix
			// 
			edtTestWebServiceSuffix.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			edtTestWebServiceSuffix.BackColor = System.Drawing.SystemColors.Window;
			edtTestWebServiceSuffix.Location = new System.Drawing.Point(344, 33);
			edtTestWebServiceSuffix.Name = "edtTestWebServiceSuffix";
			edtTestWebServiceSuffix.Size = new System.Drawing.Size(265, 20);
			edtTestWebServiceSuffix.TabIndex = 2;
			// 
			// cboTestWebService
			// 
			cboTestWebService.BackColor = System.Drawing.SystemColors.Window;
			cboTestWebService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cboTestWebService.FormattingEnabled = true;
			cboTestWebService.Items.AddRange(new object[] {
            "http://",
            "https://"});
			cboTestWebService.Location = new System.Drawing.Point(130, 33);
			cboTestWebService.Name = "cboTestWebService";
			cboTestWebService.Size = new System.Drawing.Size(62, 21);
			cboTestWebService.TabIndex = 0;
			// 
			// label6
			// 
			label6.Location = new System.Drawing.Point(4, 36);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(121, 13);
			label6.TabIndex = 77;
			label6.Text = "Primary Route";
			label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// gradientGlassPanel1
			// 
			gradientGlassPanel1.BorderBottom = 1;
			gradientGlassPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
			gradientGlassPanel1.BorderLeft = 1;
			gradientGlassPanel1.BorderRight = 1;
			gradientGlassPanel1.BorderTop = 1;
			gradientGlassPanel1.Controls.Add(pictureBox2);
			gradientGlassPanel1.Controls.Add(label7);
			gradientGlassPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			gradientGlassPanel1.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
			gradientGlassPanel1.GlassEffect = false;
			gradientGlassPanel1.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			gradientGlassPanel1.Location = new System.Drawing.Point(0, 0);
			gradientGlassPanel1.Name = "gradientGlassPanel1";
			gradientGlassPanel1.Padding = new System.Windows.Forms.Padding(1);
			gradientGlassPanel1.Size = new System.Drawing.Size(713, 26);
			gradientGlassPanel1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
			gradientGlassPanel1.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
			gradientGlassPanel1.TabIndex = 76;
			// 
			// pictureBox2
			// 
			pictureBox2.BackColor = System.Drawing.Color.Transparent;
			pictureBox2.Image = global::LorraVan.Enterprise.Properties.Resources.Connect_16pix;
			pictureBox2.Location = new System.Drawing.Point(5, 2);
			pictureBox2.Margin = new System.Windows.Forms.Padding(0);
			pictureBox2.Name = "pictureBox2";
			pictureBox2.Size = new System.Drawing.Size(21, 21);
			pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			pictureBox2.TabIndex = 0;
			pictureBox2.TabStop = false;
			// 
			// label7
			// 
			label7.AutoSize = true;
			label7.BackColor = System.Drawing.Color.Transparent;
			label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
			label7.Location = new System.Drawing.Point(30, 6);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(124, 13);
			label7.TabIndex = 0;
			label7.Text = "Test Web Address";
			// 
			// panel2
			// 
			panel2.Controls.Add(btnViewLogs);
			panel2.Controls.Add(label15);
			panel2.Controls.Add(edtLogFileExpiryDays);
			panel2.Controls.Add(label14);
			panel2.Controls.Add(label24);
			panel2.Controls.Add(label23);
			panel2.Controls.Add(edtBranchLevel);
			panel2.Controls.Add(chkContinuesFPCapture);
			panel2.Controls.Add(label22);
			panel2.Controls.Add(lstKSFFileFormats);
			panel2.Controls.Add(chkAfisOnline);
			panel2.Controls.Add(chkAutomaticSend);
			panel2.Controls.Add(btnClearAutoComplete);
			panel2.Controls.Add(gradientGlassPanel2);
			panel2.Controls.Add(chkAutoComplete);
			panel2.Dock = System.Windows.Forms.DockStyle.Top;
			panel2.Location = new System.Drawing.Point(0, 234);
			panel2.Name = "panel2";
			panel2.Size = new System.Drawing.Size(713, 179);
			panel2.TabIndex = 3;
			// 
			// btnViewLogs
			// 
			btnViewLogs.Location = new System.Drawing.Point(227, 147);
			btnViewLogs.Name = "btnViewLogs";
			btnViewLogs.Size = new System.Drawing.Size(75, 23);
			btnViewLogs.TabIndex = 112;
			btnViewLogs.Text = "View Logs";
			btnViewLogs.UseVisualStyleBackColor = true;
			btnViewLogs.Click += new System.EventHandler(btnViewLogs_Click);
			// 
			// label15
			// 
			label15.AutoSize = true;
			label15.Location = new System.Drawing.Point(195, 152);
			label15.Name = "label15";
			label15.Size = new System.Drawing.Size(29, 13);
			label15.TabIndex = 111;
			label15.Text = "days";
			// 
			// edtLogFileExpiryDays
			// 
			edtLogFileExpiryDays.BackColor = System.Drawing.SystemColors.Window;
			edtLogFileExpiryDays.Location = new System.Drawing.Point(151, 149);
			edtLogFileExpiryDays.Maximum = new decimal(new int[] {
            28,
            0,
            0,
            0});
			edtLogFileExpiryDays.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			edtLogFileExpiryDays.Name = "edtLogFileExpiryDays";
			edtLogFileExpiryDays.Size = new System.Drawing.Size(43, 20);
			edtLogFileExpiryDays.TabIndex = 110;
			edtLogFileExpiryDays.Value = new decimal(new int[] {
            14,
            0,
            0,
            0});
			// 
			// label14
			// 
			label14.AutoSize = true;
			label14.Location = new System.Drawing.Point(49, 152);
			label14.Name = "label14";
			label14.Size = new System.Drawing.Size(102, 13);
			label14.TabIndex = 109;
			label14.Text = "Log files delete after";
			// 
			// label24
			// 
			label24.AutoSize = true;
			label24.Location = new System.Drawing.Point(432, 36);
			label24.Name = "label24";
			label24.Size = new System.Drawing.Size(179, 13);
			label24.TabIndex = 7;
			label24.Text = "levels in branch dialog (0 = Show all)";
			// 
			// label23
			// 
			label23.Location = new System.Drawing.Point(339, 36);
			label23.Name = "label23";
			label23.Size = new System.Drawing.Size(38, 13);
			label23.TabIndex = 108;
			label23.Text = "Show";
			label23.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// edtBranchLevel
			// 
			edtBranchLevel.BackColor = System.Drawing.SystemColors.Window;
			edtBranchLevel.Location = new System.Drawing.Point(383, 32);
			edtBranchLevel.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
			edtBranchLevel.Name = "edtBranchLevel";
			edtBranchLevel.Size = new System.Drawing.Size(43, 20);
			edtBranchLevel.TabIndex = 107;
			edtBranchLevel.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// chkContinuesFPCapture
			// 
			chkContinuesFPCapture.AutoSize = true;
			chkContinuesFPCapture.Location = new System.Drawing.Point(49, 101);
			chkContinuesFPCapture.Name = "chkContinuesFPCapture";
			chkContinuesFPCapture.Size = new System.Drawing.Size(171, 17);
			chkContinuesFPCapture.TabIndex = 4;
			chkContinuesFPCapture.Text = "Continuous Fingerprint Capture";
			chkContinuesFPCapture.UseVisualStyleBackColor = true;
			// 
			// label22
			// 
			label22.Location = new System.Drawing.Point(48, 126);
			label22.Name = "label22";
			label22.Size = new System.Drawing.Size(110, 17);
			label22.TabIndex = 5;
			label22.Text = "KSF Filename Format";
			label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lstKSFFileFormats
			// 
			lstKSFFileFormats.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			lstKSFFileFormats.FormattingEnabled = true;
			lstKSFFileFormats.Location = new System.Drawing.Point(164, 123);
			lstKSFFileFormats.Name = "lstKSFFileFormats";
			lstKSFFileFormats.Size = new System.Drawing.Size(254, 21);
			lstKSFFileFormats.Sorted = true;
			lstKSFFileFormats.TabIndex = 6;
			// 
			// chkAfisOnline
			// 
			chkAfisOnline.AutoSize = true;
			chkAfisOnline.Location = new System.Drawing.Point(49, 78);
			chkAfisOnline.Name = "chkAfisOnline";
			chkAfisOnline.Size = new System.Drawing.Size(164, 17);
			chkAfisOnline.TabIndex = 3;
			chkAfisOnline.Text = "Perform Online Afis Validation";
			chkAfisOnline.UseVisualStyleBackColor = true;
			// 
			// chkAutomaticSend
			// 
			chkAutomaticSend.AutoSize = true;
			chkAutomaticSend.Location = new System.Drawing.Point(49, 55);
			chkAutomaticSend.Name = "chkAutomaticSend";
			chkAutomaticSend.Size = new System.Drawing.Size(272, 17);
			chkAutomaticSend.TabIndex = 2;
			chkAutomaticSend.Text = "Automatically send Submitted Requests when online";
			chkAutomaticSend.UseVisualStyleBackColor = true;
			// 
			// btnClearAutoComplete
			// 
			btnClearAutoComplete.Location = new System.Drawing.Point(245, 28);
			btnClearAutoComplete.Name = "btnClearAutoComplete";
			btnClearAutoComplete.Size = new System.Drawing.Size(76, 23);
			btnClearAutoComplete.TabIndex = 1;
			btnClearAutoComplete.Text = "Clear history";
			btnClearAutoComplete.UseVisualStyleBackColor = true;
			btnClearAutoComplete.Click += new System.EventHandler(btnClearAutoComplete_Click);
			// 
			// gradientGlassPanel2
			// 
			gradientGlassPanel2.BorderBottom = 1;
			gradientGlassPanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
			gradientGlassPanel2.BorderLeft = 1;
			gradientGlassPanel2.BorderRight = 1;
			gradientGlassPanel2.BorderTop = 1;
			gradientGlassPanel2.Controls.Add(pictureBox3);
			gradientGlassPanel2.Controls.Add(label10);
			gradientGlassPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			gradientGlassPanel2.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
			gradientGlassPanel2.GlassEffect = false;
			gradientGlassPanel2.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			gradientGlassPanel2.Location = new System.Drawing.Point(0, 0);
			gradientGlassPanel2.Name = "gradientGlassPanel2";
			gradientGlassPanel2.Padding = new System.Windows.Forms.Padding(1);
			gradientGlassPanel2.Size = new System.Drawing.Size(713, 26);
			gradientGlassPanel2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
			gradientGlassPanel2.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
			gradientGlassPanel2.TabIndex = 77;
			// 
			// pictureBox3
			// 
			pictureBox3.BackColor = System.Drawing.Color.Transparent;
			pictureBox3.Image = LorraVan.Enterprise.Properties.Resources.fields_16;
			pictureBox3.Location = new System.Drawing.Point(5, 4);
			pictureBox3.Margin = new System.Windows.Forms.Padding(0);
			pictureBox3.Name = "pictureBox3";
			pictureBox3.Size = new System.Drawing.Size(16, 16);
			pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox3.TabIndex = 0;
			pictureBox3.TabStop = false;
			// 
			// label10
			// 
			label10.AutoSize = true;
			label10.BackColor = System.Drawing.Color.Transparent;
			label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
			label10.Location = new System.Drawing.Point(30, 7);
			label10.Name = "label10";
			label10.Size = new System.Drawing.Size(99, 13);
			label10.TabIndex = 0;
			label10.Text = "Editor Options";
			// 
			// chkAutoComplete
			// 
			chkAutoComplete.AutoSize = true;
			chkAutoComplete.Location = new System.Drawing.Point(49, 32);
			chkAutoComplete.Name = "chkAutoComplete";
			chkAutoComplete.Size = new System.Drawing.Size(200, 17);
			chkAutoComplete.TabIndex = 0;
			chkAutoComplete.Text = "Enable auto complete on editor fields";
			chkAutoComplete.UseVisualStyleBackColor = true;
			// 
			// btnClearTempFolders
			// 
			btnClearTempFolders.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			btnClearTempFolders.Location = new System.Drawing.Point(5, 428);
			btnClearTempFolders.Name = "btnClearTempFolders";
			btnClearTempFolders.Size = new System.Drawing.Size(134, 23);
			btnClearTempFolders.TabIndex = 0;
			btnClearTempFolders.Text = "Clear temporary folders";
			btnClearTempFolders.UseVisualStyleBackColor = true;
			btnClearTempFolders.Click += new System.EventHandler(btnClearTempFolders_Click);
			// 
			// panel3
			// 
			panel3.Controls.Add(edtProxyPassword);
			panel3.Controls.Add(label8);
			panel3.Controls.Add(edtProxyUsername);
			panel3.Controls.Add(label9);
			panel3.Controls.Add(edtProxyPort);
			panel3.Controls.Add(label11);
			panel3.Controls.Add(edtProxyHost);
			panel3.Controls.Add(label12);
			panel3.Controls.Add(chkProxyAuthentication);
			panel3.Controls.Add(chkChangeProxySettings);
			panel3.Controls.Add(gradientGlassPanel3);
			panel3.Dock = System.Windows.Forms.DockStyle.Top;
			panel3.Location = new System.Drawing.Point(0, 124);
			panel3.Name = "panel3";
			panel3.Size = new System.Drawing.Size(713, 110);
			panel3.TabIndex = 12;
			// 
			// edtProxyPassword
			// 
			edtProxyPassword.BackColor = System.Drawing.SystemColors.Window;
			edtProxyPassword.Location = new System.Drawing.Point(414, 74);
			edtProxyPassword.Name = "edtProxyPassword";
			edtProxyPassword.PasswordChar = '*';
			edtProxyPassword.Size = new System.Drawing.Size(168, 20);
			edtProxyPassword.TabIndex = 5;
			// 
			// label8
			// 
			label8.Location = new System.Drawing.Point(352, 77);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(56, 17);
			label8.TabIndex = 102;
			label8.Text = "Password";
			label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// edtProxyUsername
			// 
			edtProxyUsername.BackColor = System.Drawing.SystemColors.Window;
			edtProxyUsername.Location = new System.Drawing.Point(414, 51);
			edtProxyUsername.Name = "edtProxyUsername";
			edtProxyUsername.Size = new System.Drawing.Size(168, 20);
			edtProxyUsername.TabIndex = 4;
			// 
			// label9
			// 
			label9.Location = new System.Drawing.Point(352, 54);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(56, 17);
			label9.TabIndex = 100;
			label9.Text = "Username";
			label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// edtProxyPort
			// 
			edtProxyPort.BackColor = System.Drawing.SystemColors.Window;
			edtProxyPort.Location = new System.Drawing.Point(108, 74);
			edtProxyPort.Name = "edtProxyPort";
			edtProxyPort.Size = new System.Drawing.Size(62, 20);
			edtProxyPort.TabIndex = 2;
			// 
			// label11
			// 
			label11.Location = new System.Drawing.Point(51, 77);
			label11.Name = "label11";
			label11.Size = new System.Drawing.Size(56, 17);
			label11.TabIndex = 98;
			label11.Text = "Port";
			label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// edtProxyHost
			// 
			edtProxyHost.BackColor = System.Drawing.SystemColors.Window;
			edtProxyHost.Location = new System.Drawing.Point(108, 51);
			edtProxyHost.Name = "edtProxyHost";
			edtProxyHost.Size = new System.Drawing.Size(168, 20);
			edtProxyHost.TabIndex = 1;
			// 
			// label12
			// 
			label12.Location = new System.Drawing.Point(51, 54);
			label12.Name = "label12";
			label12.Size = new System.Drawing.Size(56, 17);
			label12.TabIndex = 96;
			label12.Text = "Hostname";
			label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// chkProxyAuthentication
			// 
			chkProxyAuthentication.AutoSize = true;
			chkProxyAuthentication.Location = new System.Drawing.Point(355, 32);
			chkProxyAuthentication.Name = "chkProxyAuthentication";
			chkProxyAuthentication.Size = new System.Drawing.Size(186, 17);
			chkProxyAuthentication.TabIndex = 3;
			chkProxyAuthentication.Text = "Proxy user authentication required";
			chkProxyAuthentication.UseVisualStyleBackColor = true;
			chkProxyAuthentication.CheckedChanged += new System.EventHandler(chkProxyAuthentication_CheckedChanged);
			// 
			// chkChangeProxySettings
			// 
			chkChangeProxySettings.AutoSize = true;
			chkChangeProxySettings.Location = new System.Drawing.Point(54, 32);
			chkChangeProxySettings.Name = "chkChangeProxySettings";
			chkChangeProxySettings.Size = new System.Drawing.Size(176, 17);
			chkChangeProxySettings.TabIndex = 0;
			chkChangeProxySettings.Text = "Use a proxy server for your LAN";
			chkChangeProxySettings.UseVisualStyleBackColor = true;
			chkChangeProxySettings.CheckedChanged += new System.EventHandler(chkUseDefaultProxy_CheckedChanged);
			// 
			// gradientGlassPanel3
			// 
			gradientGlassPanel3.BorderBottom = 1;
			gradientGlassPanel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
			gradientGlassPanel3.BorderLeft = 1;
			gradientGlassPanel3.BorderRight = 1;
			gradientGlassPanel3.BorderTop = 1;
			gradientGlassPanel3.Controls.Add(pictureBox4);
			gradientGlassPanel3.Controls.Add(label13);
			gradientGlassPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			gradientGlassPanel3.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
			gradientGlassPanel3.GlassEffect = false;
			gradientGlassPanel3.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			gradientGlassPanel3.Location = new System.Drawing.Point(0, 0);
			gradientGlassPanel3.Name = "gradientGlassPanel3";
			gradientGlassPanel3.Padding = new System.Windows.Forms.Padding(1);
			gradientGlassPanel3.Size = new System.Drawing.Size(713, 26);
			gradientGlassPanel3.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
			gradientGlassPanel3.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
			gradientGlassPanel3.TabIndex = 76;
			// 
			// pictureBox4
			// 
			pictureBox4.BackColor = System.Drawing.Color.Transparent;
			pictureBox4.Image = LorraVan.Enterprise.Properties.Resources.computer_16;
			pictureBox4.Location = new System.Drawing.Point(5, 2);
			pictureBox4.Margin = new System.Windows.Forms.Padding(0);
			pictureBox4.Name = "pictureBox4";
			pictureBox4.Size = new System.Drawing.Size(21, 21);
			pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			pictureBox4.TabIndex = 0;
			pictureBox4.TabStop = false;
			// 
			// label13
			// 
			label13.AutoSize = true;
			label13.BackColor = System.Drawing.Color.Transparent;
			label13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
			label13.Location = new System.Drawing.Point(30, 6);
			label13.Name = "label13";
			label13.Size = new System.Drawing.Size(102, 13);
			label13.TabIndex = 0;
			label13.Text = "Proxy Settings";
			// 
			// btnClearAfisProfile
			// 
			btnClearAfisProfile.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			btnClearAfisProfile.Location = new System.Drawing.Point(145, 428);
			btnClearAfisProfile.Name = "btnClearAfisProfile";
			btnClearAfisProfile.Size = new System.Drawing.Size(104, 23);
			btnClearAfisProfile.TabIndex = 1;
			btnClearAfisProfile.Text = "Clear Afis Token";
			btnClearAfisProfile.UseVisualStyleBackColor = true;
			btnClearAfisProfile.Click += new System.EventHandler(btnClearAfisProfile_Click);
			// 
			// OptionsForm
			// 
			this.AcceptButton = btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.CancelButton = btnCancel;
			this.ClientSize = new System.Drawing.Size(713, 452);
			this.Controls.Add(btnClearAfisProfile);
			this.Controls.Add(btnClearTempFolders);
			this.Controls.Add(panel2);
			this.Controls.Add(panel3);
			this.Controls.Add(btnCancel);
			this.Controls.Add(btnOK);
			this.Controls.Add(panel1);
			this.Controls.Add(pnlOnlineSettings);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(1600, 490);
			this.MinimumSize = new System.Drawing.Size(729, 490);
			this.Name = "OptionsForm";
			this.Text = "Options";
			this.Load += new System.EventHandler(this.OptionsForm_Load);
			pnlOnlineSettings.ResumeLayout(false);
			pnlOnlineSettings.PerformLayout();
			pnlOnlineHeader.ResumeLayout(false);
			pnlOnlineHeader.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(imgOnlineSettings)).EndInit();
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			gradientGlassPanel1.ResumeLayout(false);
			gradientGlassPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(pictureBox2)).EndInit();
			panel2.ResumeLayout(false);
			panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(edtLogFileExpiryDays)).EndInit();
			((System.ComponentModel.ISupportInitialize)(edtBranchLevel)).EndInit();
			gradientGlassPanel2.ResumeLayout(false);
			gradientGlassPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(pictureBox3)).EndInit();
			panel3.ResumeLayout(false);
			panel3.PerformLayout();
			gradientGlassPanel3.ResumeLayout(false);
			gradientGlassPanel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(pictureBox4)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel pnlOnlineSettings;
		private Components.GradientGlassPanel pnlOnlineHeader;
		private System.Windows.Forms.PictureBox imgOnlineSettings;
		private System.Windows.Forms.Label lblOnlineSettings;
		private System.Windows.Forms.Label lblWebService;
		private System.Windows.Forms.ComboBox cboWebService;
		private System.Windows.Forms.TextBox edtWebServiceSuffix;
		private System.Windows.Forms.TextBox edtWebServicePort;
		private System.Windows.Forms.Label lblWebServicePort;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.TextBox edtWebService;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TextBox edtTestWebService;
		private System.Windows.Forms.TextBox edtTestWebServicePort;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox edtTestWebServiceSuffix;
		private System.Windows.Forms.ComboBox cboTestWebService;
		private System.Windows.Forms.Label label6;
		private Components.GradientGlassPanel gradientGlassPanel1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.CheckBox chkAutoComplete;
		private Components.GradientGlassPanel gradientGlassPanel2;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Button btnClearAutoComplete;
		private System.Windows.Forms.CheckBox chkAutomaticSend;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.TextBox edtProxyPassword;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox edtProxyUsername;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox edtProxyPort;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox edtProxyHost;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.CheckBox chkProxyAuthentication;
		private System.Windows.Forms.CheckBox chkChangeProxySettings;
		private Components.GradientGlassPanel gradientGlassPanel3;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.CheckBox chkAfisOnline;
		private System.Windows.Forms.Button btnClearTempFolders;
		private System.Windows.Forms.ComboBox lstKSFFileFormats;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.CheckBox chkContinuesFPCapture;
		private System.Windows.Forms.Button btnClearAfisProfile;
		private System.Windows.Forms.Label label23;
        private System.Windows.Forms.NumericUpDown edtBranchLevel;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.NumericUpDown edtLogFileExpiryDays;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Button btnViewLogs;
	}
}
