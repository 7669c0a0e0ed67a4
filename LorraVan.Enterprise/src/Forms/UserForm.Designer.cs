namespace LorraVan.Enterprise.Forms
{
    partial class UserForm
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
            this.pnlClientDetials = new System.Windows.Forms.Panel();
            this.pnlClientHeader = new LorraVan.Components.GradientGlassPanel(this.components);
            this.lblClientDetails = new System.Windows.Forms.Label();
            this.tblClientDetails = new System.Windows.Forms.TableLayoutPanel();
            this.lblActive = new System.Windows.Forms.Label();
            this.lblAdministrator = new System.Windows.Forms.Label();
            this.lblAfisOnlineLogin = new System.Windows.Forms.Label();
            this.lblAfisUserProfile = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblClient = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Active = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblPreviousLogin = new System.Windows.Forms.Label();
            this.lblAfisUserId = new System.Windows.Forms.Label();
            this.lblAgentName = new System.Windows.Forms.Label();
            this.lblClientName = new System.Windows.Forms.Label();
            this.lblAgentEmail = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblCaptureOnly = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblForceGroupUser = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblFingerprintHosting = new System.Windows.Forms.Label();
            this.imgUser = new System.Windows.Forms.PictureBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblRemoteReference = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.pnlClientDetials.SuspendLayout();
            this.pnlClientHeader.SuspendLayout();
            this.tblClientDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgUser)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlClientDetials
            // 
            this.pnlClientDetials.BackColor = System.Drawing.Color.Transparent;
            this.pnlClientDetials.Controls.Add(this.pnlClientHeader);
            this.pnlClientDetials.Controls.Add(this.tblClientDetails);
            this.pnlClientDetials.Controls.Add(this.imgUser);
            this.pnlClientDetials.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlClientDetials.Location = new System.Drawing.Point(0, 0);
            this.pnlClientDetials.Name = "pnlClientDetials";
            this.pnlClientDetials.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.pnlClientDetials.Size = new System.Drawing.Size(463, 432);
            this.pnlClientDetials.TabIndex = 58;
            // 
            // pnlClientHeader
            // 
            this.pnlClientHeader.BorderBottom = 1;
            this.pnlClientHeader.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.pnlClientHeader.BorderLeft = 1;
            this.pnlClientHeader.BorderRight = 1;
            this.pnlClientHeader.BorderTop = 1;
            this.pnlClientHeader.Controls.Add(this.lblClientDetails);
            this.pnlClientHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlClientHeader.EndColor = System.Drawing.Color.FromArgb(175, 210, 255);
            this.pnlClientHeader.GlassEffect = false;
            this.pnlClientHeader.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlClientHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlClientHeader.Name = "pnlClientHeader";
            this.pnlClientHeader.Padding = new System.Windows.Forms.Padding(1);
            this.pnlClientHeader.Size = new System.Drawing.Size(459, 27);
            this.pnlClientHeader.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.pnlClientHeader.StartColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.pnlClientHeader.TabIndex = 79;
            // 
            // lblClientDetails
            // 
            this.lblClientDetails.AutoSize = true;
            this.lblClientDetails.BackColor = System.Drawing.Color.Transparent;
            this.lblClientDetails.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClientDetails.ForeColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.lblClientDetails.Location = new System.Drawing.Point(4, 7);
            this.lblClientDetails.Name = "lblClientDetails";
            this.lblClientDetails.Size = new System.Drawing.Size(95, 13);
            this.lblClientDetails.TabIndex = 0;
            this.lblClientDetails.Text = "User Properties";
            // 
            // tblClientDetails
            // 
            this.tblClientDetails.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tblClientDetails.ColumnCount = 2;
            this.tblClientDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tblClientDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblClientDetails.Controls.Add(this.lblActive, 1, 9);
            this.tblClientDetails.Controls.Add(this.lblAdministrator, 1, 6);
            this.tblClientDetails.Controls.Add(this.lblAfisOnlineLogin, 1, 5);
            this.tblClientDetails.Controls.Add(this.lblAfisUserProfile, 1, 4);
            this.tblClientDetails.Controls.Add(this.lblName, 0, 0);
            this.tblClientDetails.Controls.Add(this.lblClient, 0, 1);
            this.tblClientDetails.Controls.Add(this.lblEmail, 0, 2);
            this.tblClientDetails.Controls.Add(this.label1, 0, 3);
            this.tblClientDetails.Controls.Add(this.label2, 0, 4);
            this.tblClientDetails.Controls.Add(this.label3, 0, 5);
            this.tblClientDetails.Controls.Add(this.label4, 0, 6);
            this.tblClientDetails.Controls.Add(this.Active, 0, 9);
            this.tblClientDetails.Controls.Add(this.label5, 0, 10);
            this.tblClientDetails.Controls.Add(this.lblPreviousLogin, 1, 10);
            this.tblClientDetails.Controls.Add(this.lblAfisUserId, 1, 3);
            this.tblClientDetails.Controls.Add(this.lblAgentName, 1, 0);
            this.tblClientDetails.Controls.Add(this.lblClientName, 1, 1);
            this.tblClientDetails.Controls.Add(this.lblAgentEmail, 1, 2);
            this.tblClientDetails.Controls.Add(this.label7, 0, 7);
            this.tblClientDetails.Controls.Add(this.lblCaptureOnly, 1, 7);
            this.tblClientDetails.Controls.Add(this.label9, 0, 8);
            this.tblClientDetails.Controls.Add(this.lblForceGroupUser, 1, 8);
            this.tblClientDetails.Controls.Add(this.label6, 0, 11);
            this.tblClientDetails.Controls.Add(this.lblFingerprintHosting, 1, 11);
            this.tblClientDetails.Controls.Add(this.lblRemoteReference, 1, 12);
            this.tblClientDetails.Controls.Add(this.label10, 0, 12);
            this.tblClientDetails.Location = new System.Drawing.Point(63, 31);
            this.tblClientDetails.Margin = new System.Windows.Forms.Padding(0);
            this.tblClientDetails.Name = "tblClientDetails";
            this.tblClientDetails.RowCount = 14;
            this.tblClientDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblClientDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblClientDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblClientDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblClientDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblClientDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblClientDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblClientDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblClientDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblClientDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblClientDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblClientDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblClientDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblClientDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblClientDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblClientDetails.Size = new System.Drawing.Size(400, 371);
            this.tblClientDetails.TabIndex = 60;
            // 
            // lblActive
            // 
            this.lblActive.AutoSize = true;
            this.lblActive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblActive.ForeColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.lblActive.Location = new System.Drawing.Point(113, 243);
            this.lblActive.Name = "lblActive";
            this.lblActive.Size = new System.Drawing.Size(284, 27);
            this.lblActive.TabIndex = 15;
            this.lblActive.Text = "lblActive";
            this.lblActive.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAdministrator
            // 
            this.lblAdministrator.AutoSize = true;
            this.lblAdministrator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAdministrator.ForeColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.lblAdministrator.Location = new System.Drawing.Point(113, 162);
            this.lblAdministrator.Name = "lblAdministrator";
            this.lblAdministrator.Size = new System.Drawing.Size(284, 27);
            this.lblAdministrator.TabIndex = 14;
            this.lblAdministrator.Text = "lblAdministrator";
            this.lblAdministrator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAfisOnlineLogin
            // 
            this.lblAfisOnlineLogin.AutoSize = true;
            this.lblAfisOnlineLogin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAfisOnlineLogin.ForeColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.lblAfisOnlineLogin.Location = new System.Drawing.Point(113, 135);
            this.lblAfisOnlineLogin.Name = "lblAfisOnlineLogin";
            this.lblAfisOnlineLogin.Size = new System.Drawing.Size(284, 27);
            this.lblAfisOnlineLogin.TabIndex = 13;
            this.lblAfisOnlineLogin.Text = "lblAfisOnlineLogin";
            this.lblAfisOnlineLogin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAfisUserProfile
            // 
            this.lblAfisUserProfile.AutoSize = true;
            this.lblAfisUserProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAfisUserProfile.ForeColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.lblAfisUserProfile.Location = new System.Drawing.Point(113, 108);
            this.lblAfisUserProfile.Name = "lblAfisUserProfile";
            this.lblAfisUserProfile.Size = new System.Drawing.Size(284, 27);
            this.lblAfisUserProfile.TabIndex = 12;
            this.lblAfisUserProfile.Text = "lblAfisUserProfile";
            this.lblAfisUserProfile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblName.Location = new System.Drawing.Point(3, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(104, 27);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblClient
            // 
            this.lblClient.AutoSize = true;
            this.lblClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblClient.Location = new System.Drawing.Point(3, 27);
            this.lblClient.Name = "lblClient";
            this.lblClient.Size = new System.Drawing.Size(104, 27);
            this.lblClient.TabIndex = 2;
            this.lblClient.Text = "Client";
            this.lblClient.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEmail.Location = new System.Drawing.Point(3, 54);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(104, 27);
            this.lblEmail.TabIndex = 4;
            this.lblEmail.Text = "Email";
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(3, 81);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 27);
            this.label1.TabIndex = 6;
            this.label1.Text = "AFIS UserId";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(3, 108);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 27);
            this.label2.TabIndex = 7;
            this.label2.Text = "AFIS User Profile";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(3, 135);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 27);
            this.label3.TabIndex = 8;
            this.label3.Text = "AFIS  Online Login";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(3, 162);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 27);
            this.label4.TabIndex = 9;
            this.label4.Text = "Administrator";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Active
            // 
            this.Active.AutoSize = true;
            this.Active.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Active.Location = new System.Drawing.Point(3, 243);
            this.Active.Name = "Active";
            this.Active.Size = new System.Drawing.Size(104, 27);
            this.Active.TabIndex = 10;
            this.Active.Text = "Active";
            this.Active.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(3, 270);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 27);
            this.label5.TabIndex = 17;
            this.label5.Text = "Previous Login";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPreviousLogin
            // 
            this.lblPreviousLogin.AutoSize = true;
            this.lblPreviousLogin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPreviousLogin.ForeColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.lblPreviousLogin.Location = new System.Drawing.Point(113, 270);
            this.lblPreviousLogin.Name = "lblPreviousLogin";
            this.lblPreviousLogin.Size = new System.Drawing.Size(284, 27);
            this.lblPreviousLogin.TabIndex = 18;
            this.lblPreviousLogin.Text = "lblPreviousLogin";
            this.lblPreviousLogin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAfisUserId
            // 
            this.lblAfisUserId.AutoSize = true;
            this.lblAfisUserId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAfisUserId.ForeColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.lblAfisUserId.Location = new System.Drawing.Point(113, 81);
            this.lblAfisUserId.Name = "lblAfisUserId";
            this.lblAfisUserId.Size = new System.Drawing.Size(284, 27);
            this.lblAfisUserId.TabIndex = 19;
            this.lblAfisUserId.Text = "lblAfisUserId";
            this.lblAfisUserId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAgentName
            // 
            this.lblAgentName.AutoSize = true;
            this.lblAgentName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAgentName.ForeColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.lblAgentName.Location = new System.Drawing.Point(113, 0);
            this.lblAgentName.Name = "lblAgentName";
            this.lblAgentName.Size = new System.Drawing.Size(284, 27);
            this.lblAgentName.TabIndex = 20;
            this.lblAgentName.Text = "lblAgentName";
            this.lblAgentName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblClientName
            // 
            this.lblClientName.AutoSize = true;
            this.lblClientName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblClientName.ForeColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.lblClientName.Location = new System.Drawing.Point(113, 27);
            this.lblClientName.Name = "lblClientName";
            this.lblClientName.Size = new System.Drawing.Size(284, 27);
            this.lblClientName.TabIndex = 21;
            this.lblClientName.Text = "lblClientName";
            this.lblClientName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAgentEmail
            // 
            this.lblAgentEmail.AutoSize = true;
            this.lblAgentEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAgentEmail.ForeColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.lblAgentEmail.Location = new System.Drawing.Point(113, 54);
            this.lblAgentEmail.Name = "lblAgentEmail";
            this.lblAgentEmail.Size = new System.Drawing.Size(284, 27);
            this.lblAgentEmail.TabIndex = 22;
            this.lblAgentEmail.Text = "lblAgentEmail";
            this.lblAgentEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Location = new System.Drawing.Point(3, 189);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(104, 27);
            this.label7.TabIndex = 23;
            this.label7.Text = "Capture Only";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCaptureOnly
            // 
            this.lblCaptureOnly.AutoSize = true;
            this.lblCaptureOnly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCaptureOnly.ForeColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.lblCaptureOnly.Location = new System.Drawing.Point(113, 189);
            this.lblCaptureOnly.Name = "lblCaptureOnly";
            this.lblCaptureOnly.Size = new System.Drawing.Size(284, 27);
            this.lblCaptureOnly.TabIndex = 24;
            this.lblCaptureOnly.Text = "lblCaptureOnly";
            this.lblCaptureOnly.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Dock = System.Windows.Forms.DockStyle.Right;
            this.label9.Location = new System.Drawing.Point(16, 216);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(91, 27);
            this.label9.TabIndex = 25;
            this.label9.Text = "Force Group User";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblForceGroupUser
            // 
            this.lblForceGroupUser.AutoSize = true;
            this.lblForceGroupUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblForceGroupUser.ForeColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.lblForceGroupUser.Location = new System.Drawing.Point(113, 216);
            this.lblForceGroupUser.Name = "lblForceGroupUser";
            this.lblForceGroupUser.Size = new System.Drawing.Size(284, 27);
            this.lblForceGroupUser.TabIndex = 26;
            this.lblForceGroupUser.Text = "lblForceGroupUser";
            this.lblForceGroupUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Location = new System.Drawing.Point(3, 297);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 27);
            this.label6.TabIndex = 27;
            this.label6.Text = "Fingerprint Hosting";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFingerprintHosting
            // 
            this.lblFingerprintHosting.AutoSize = true;
            this.lblFingerprintHosting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFingerprintHosting.ForeColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.lblFingerprintHosting.Location = new System.Drawing.Point(113, 297);
            this.lblFingerprintHosting.Name = "lblFingerprintHosting";
            this.lblFingerprintHosting.Size = new System.Drawing.Size(284, 27);
            this.lblFingerprintHosting.TabIndex = 28;
            this.lblFingerprintHosting.Text = "lblFingerprintHosting";
            this.lblFingerprintHosting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imgUser
            // 
            this.imgUser.Image = LorraVan.Enterprise.Properties.Resources.person_48;
            this.imgUser.Location = new System.Drawing.Point(9, 31);
            this.imgUser.Name = "imgUser";
            this.imgUser.Size = new System.Drawing.Size(48, 48);
            this.imgUser.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgUser.TabIndex = 59;
            this.imgUser.TabStop = false;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(305, 438);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 59;
            this.btnOk.Text = "&OK";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(384, 438);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 60;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // lblRemoteReference
            // 
            this.lblRemoteReference.AutoSize = true;
            this.lblRemoteReference.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRemoteReference.ForeColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.lblRemoteReference.Location = new System.Drawing.Point(113, 324);
            this.lblRemoteReference.Name = "lblRemoteReference";
            this.lblRemoteReference.Size = new System.Drawing.Size(284, 20);
            this.lblRemoteReference.TabIndex = 29;
            this.lblRemoteReference.Text = "label8";
            this.lblRemoteReference.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Location = new System.Drawing.Point(3, 324);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(104, 20);
            this.label10.TabIndex = 30;
            this.label10.Text = "Remote Reference";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // UserForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(463, 467);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.pnlClientDetials);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1024, 560);
            this.MinimumSize = new System.Drawing.Size(400, 380);
            this.Name = "UserForm";
            this.Text = "User Properties";
            this.Load += new System.EventHandler(this.UserForm_Load);
            this.pnlClientDetials.ResumeLayout(false);
            this.pnlClientDetials.PerformLayout();
            this.pnlClientHeader.ResumeLayout(false);
            this.pnlClientHeader.PerformLayout();
            this.tblClientDetails.ResumeLayout(false);
            this.tblClientDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgUser)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlClientDetials;
        private LorraVan.Components.GradientGlassPanel pnlClientHeader;
        private System.Windows.Forms.Label lblClientDetails;
        private System.Windows.Forms.TableLayoutPanel tblClientDetails;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.PictureBox imgUser;
        private System.Windows.Forms.Label lblClient;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label Active;
        private System.Windows.Forms.Label lblActive;
        private System.Windows.Forms.Label lblAdministrator;
        private System.Windows.Forms.Label lblAfisOnlineLogin;
        private System.Windows.Forms.Label lblAfisUserProfile;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblPreviousLogin;
        private System.Windows.Forms.Label lblAfisUserId;
        private System.Windows.Forms.Label lblAgentName;
        private System.Windows.Forms.Label lblClientName;
        private System.Windows.Forms.Label lblAgentEmail;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblCaptureOnly;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblForceGroupUser;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblFingerprintHosting;
        private System.Windows.Forms.Label lblRemoteReference;
        private System.Windows.Forms.Label label10;
    }
}
