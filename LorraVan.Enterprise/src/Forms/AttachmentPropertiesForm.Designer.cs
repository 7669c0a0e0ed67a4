namespace LorraVan.Enterprise.Forms
{
  partial class AttachmentPropertiesForm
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

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AttachmentPropertiesForm));
      this.pnlCandidate = new System.Windows.Forms.Panel();
      this.tblPerson = new System.Windows.Forms.TableLayoutPanel();
      this.lblSurname = new System.Windows.Forms.Label();
      this.lblRequestKey = new System.Windows.Forms.Label();
      this.lblName = new System.Windows.Forms.Label();
      this.lblIdNumber = new System.Windows.Forms.Label();
      this.txtSurname = new System.Windows.Forms.TextBox();
      this.txtName = new System.Windows.Forms.TextBox();
      this.txtIdNumber = new System.Windows.Forms.TextBox();
      this.txtRequest = new System.Windows.Forms.TextBox();
      this.pictureBox2 = new System.Windows.Forms.PictureBox();
      this.pnlCandidateHeader = new LorraVan.Components.GradientGlassPanel(this.components);
      this.label8 = new System.Windows.Forms.Label();
      this.pnlDocumentsContainer = new LorraVan.Components.GradientGlassPanel(this.components);
      this.pnlDocumentList = new LorraVan.Components.GradientGlassPanel(this.components);
      this.lvDocuments = new LorraVan.Components.AttachmentListViewControl();
      this.pnlAttachments = new LorraVan.Components.GradientGlassPanel(this.components);
      this.lblAttachments = new System.Windows.Forms.Label();
      this.ssRequest = new System.Windows.Forms.StatusStrip();
      this.lblDocuments = new System.Windows.Forms.ToolStripStatusLabel();
      this.lblAddInfoSize = new System.Windows.Forms.ToolStripStatusLabel();
      this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
      this.lblUserLogon = new System.Windows.Forms.ToolStripStatusLabel();
      this.lblLogin = new System.Windows.Forms.ToolStripStatusLabel();
      this.lblNotLoggedIn = new System.Windows.Forms.ToolStripStatusLabel();
      this.tsFile = new System.Windows.Forms.ToolStrip();
      this.btnSend = new System.Windows.Forms.ToolStripButton();
      this.btnSave = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.btnClose = new System.Windows.Forms.ToolStripButton();
      this.pnlRight = new LorraVan.Components.GradientGlassPanel(this.components);
      this.smartAssist = new LorraVan.Components.SmartAssist(this.components);
      this.pnlSmartAssistHeader = new LorraVan.Components.GradientGlassPanel(this.components);
      this.label4 = new System.Windows.Forms.Label();
      this.pnlCandidate.SuspendLayout();
      this.tblPerson.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
      this.pnlCandidateHeader.SuspendLayout();
      this.pnlDocumentsContainer.SuspendLayout();
      this.pnlDocumentList.SuspendLayout();
      this.pnlAttachments.SuspendLayout();
      this.ssRequest.SuspendLayout();
      this.tsFile.SuspendLayout();
      this.pnlRight.SuspendLayout();
      this.pnlSmartAssistHeader.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlCandidate
      // 
      this.pnlCandidate.BackColor = System.Drawing.Color.Transparent;
      this.pnlCandidate.Controls.Add(this.tblPerson);
      this.pnlCandidate.Controls.Add(this.pictureBox2);
      this.pnlCandidate.Controls.Add(this.pnlCandidateHeader);
      this.pnlCandidate.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlCandidate.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.pnlCandidate.Location = new System.Drawing.Point(0, 25);
      this.pnlCandidate.Name = "pnlCandidate";
      this.pnlCandidate.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.pnlCandidate.Size = new System.Drawing.Size(567, 141);
      this.pnlCandidate.TabIndex = 86;
      // 
      // tblPerson
      // 
      this.tblPerson.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.tblPerson.ColumnCount = 2;
      this.tblPerson.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
      this.tblPerson.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tblPerson.Controls.Add(this.lblSurname, 0, 0);
      this.tblPerson.Controls.Add(this.lblRequestKey, 0, 3);
      this.tblPerson.Controls.Add(this.lblName, 0, 1);
      this.tblPerson.Controls.Add(this.lblIdNumber, 0, 2);
      this.tblPerson.Controls.Add(this.txtSurname, 1, 0);
      this.tblPerson.Controls.Add(this.txtName, 1, 1);
      this.tblPerson.Controls.Add(this.txtIdNumber, 1, 2);
      this.tblPerson.Controls.Add(this.txtRequest, 1, 3);
      this.tblPerson.Location = new System.Drawing.Point(57, 32);
      this.tblPerson.Name = "tblPerson";
      this.tblPerson.RowCount = 4;
      this.tblPerson.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
      this.tblPerson.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
      this.tblPerson.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
      this.tblPerson.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
      this.tblPerson.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tblPerson.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tblPerson.Size = new System.Drawing.Size(507, 107);
      this.tblPerson.TabIndex = 78;
      // 
      // lblSurname
      // 
      this.lblSurname.AutoSize = true;
      this.lblSurname.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblSurname.Location = new System.Drawing.Point(3, 0);
      this.lblSurname.Name = "lblSurname";
      this.lblSurname.Size = new System.Drawing.Size(89, 27);
      this.lblSurname.TabIndex = 2;
      this.lblSurname.Text = "Surname";
      this.lblSurname.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblRequestKey
      // 
      this.lblRequestKey.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.lblRequestKey.AutoSize = true;
      this.lblRequestKey.Location = new System.Drawing.Point(3, 81);
      this.lblRequestKey.Name = "lblRequestKey";
      this.lblRequestKey.Size = new System.Drawing.Size(89, 27);
      this.lblRequestKey.TabIndex = 1;
      this.lblRequestKey.Text = "Reference";
      this.lblRequestKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblName
      // 
      this.lblName.AutoSize = true;
      this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblName.Location = new System.Drawing.Point(3, 27);
      this.lblName.Name = "lblName";
      this.lblName.Size = new System.Drawing.Size(89, 27);
      this.lblName.TabIndex = 3;
      this.lblName.Text = "Name";
      this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblIdNumber
      // 
      this.lblIdNumber.AutoSize = true;
      this.lblIdNumber.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblIdNumber.Location = new System.Drawing.Point(3, 54);
      this.lblIdNumber.Name = "lblIdNumber";
      this.lblIdNumber.Size = new System.Drawing.Size(89, 27);
      this.lblIdNumber.TabIndex = 4;
      this.lblIdNumber.Text = "ID Number";
      this.lblIdNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtSurname
      // 
      this.txtSurname.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.txtSurname.BackColor = System.Drawing.SystemColors.Info;
      this.txtSurname.Location = new System.Drawing.Point(98, 3);
      this.txtSurname.Name = "txtSurname";
      this.txtSurname.ReadOnly = true;
      this.txtSurname.Size = new System.Drawing.Size(406, 21);
      this.txtSurname.TabIndex = 0;
      // 
      // txtName
      // 
      this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.txtName.BackColor = System.Drawing.SystemColors.Info;
      this.txtName.Location = new System.Drawing.Point(98, 30);
      this.txtName.Name = "txtName";
      this.txtName.ReadOnly = true;
      this.txtName.Size = new System.Drawing.Size(406, 21);
      this.txtName.TabIndex = 1;
      // 
      // txtIdNumber
      // 
      this.txtIdNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.txtIdNumber.BackColor = System.Drawing.SystemColors.Info;
      this.txtIdNumber.Location = new System.Drawing.Point(98, 57);
      this.txtIdNumber.Name = "txtIdNumber";
      this.txtIdNumber.ReadOnly = true;
      this.txtIdNumber.Size = new System.Drawing.Size(406, 21);
      this.txtIdNumber.TabIndex = 2;
      // 
      // txtRequest
      // 
      this.txtRequest.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.txtRequest.BackColor = System.Drawing.SystemColors.Info;
      this.txtRequest.Location = new System.Drawing.Point(98, 84);
      this.txtRequest.Name = "txtRequest";
      this.txtRequest.ReadOnly = true;
      this.txtRequest.Size = new System.Drawing.Size(406, 21);
      this.txtRequest.TabIndex = 1;
      // 
      // pictureBox2
      // 
      this.pictureBox2.Image = LorraVan.Enterprise.Properties.Resources.person_48;
      this.pictureBox2.Location = new System.Drawing.Point(5, 32);
      this.pictureBox2.Name = "pictureBox2";
      this.pictureBox2.Size = new System.Drawing.Size(48, 48);
      this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.pictureBox2.TabIndex = 77;
      this.pictureBox2.TabStop = false;
      // 
      // pnlCandidateHeader
      // 
      this.pnlCandidateHeader.BorderBottom = 1;
      this.pnlCandidateHeader.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
      this.pnlCandidateHeader.BorderLeft = 1;
      this.pnlCandidateHeader.BorderRight = 0;
      this.pnlCandidateHeader.BorderTop = 1;
      this.pnlCandidateHeader.Controls.Add(this.label8);
      this.pnlCandidateHeader.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlCandidateHeader.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
      this.pnlCandidateHeader.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.pnlCandidateHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
      this.pnlCandidateHeader.GlassEffect = true;
      this.pnlCandidateHeader.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.pnlCandidateHeader.Location = new System.Drawing.Point(0, 3);
      this.pnlCandidateHeader.Name = "pnlCandidateHeader";
      this.pnlCandidateHeader.Padding = new System.Windows.Forms.Padding(1, 1, 0, 1);
      this.pnlCandidateHeader.Size = new System.Drawing.Size(567, 27);
      this.pnlCandidateHeader.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
      this.pnlCandidateHeader.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
      this.pnlCandidateHeader.TabIndex = 76;
      this.pnlCandidateHeader.Tag = "{0}";
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.BackColor = System.Drawing.Color.Transparent;
      this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
      this.label8.Location = new System.Drawing.Point(4, 8);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(64, 13);
      this.label8.TabIndex = 2;
      this.label8.Text = "Candidate";
      // 
      // pnlDocumentsContainer
      // 
      this.pnlDocumentsContainer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
      this.pnlDocumentsContainer.BorderBottom = 0;
      this.pnlDocumentsContainer.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
      this.pnlDocumentsContainer.BorderLeft = 0;
      this.pnlDocumentsContainer.BorderRight = 0;
      this.pnlDocumentsContainer.BorderTop = 0;
      this.pnlDocumentsContainer.Controls.Add(this.pnlDocumentList);
      this.pnlDocumentsContainer.Controls.Add(this.pnlAttachments);
      this.pnlDocumentsContainer.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlDocumentsContainer.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
      this.pnlDocumentsContainer.GlassEffect = true;
      this.pnlDocumentsContainer.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.pnlDocumentsContainer.Location = new System.Drawing.Point(0, 166);
      this.pnlDocumentsContainer.Name = "pnlDocumentsContainer";
      this.pnlDocumentsContainer.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      this.pnlDocumentsContainer.Size = new System.Drawing.Size(567, 151);
      this.pnlDocumentsContainer.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
      this.pnlDocumentsContainer.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
      this.pnlDocumentsContainer.TabIndex = 84;
      // 
      // pnlDocumentList
      // 
      this.pnlDocumentList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
      this.pnlDocumentList.BorderBottom = 1;
      this.pnlDocumentList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
      this.pnlDocumentList.BorderLeft = 1;
      this.pnlDocumentList.BorderRight = 0;
      this.pnlDocumentList.BorderTop = 0;
      this.pnlDocumentList.Controls.Add(this.lvDocuments);
      this.pnlDocumentList.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlDocumentList.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
      this.pnlDocumentList.GlassEffect = true;
      this.pnlDocumentList.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.pnlDocumentList.Location = new System.Drawing.Point(0, 21);
      this.pnlDocumentList.Name = "pnlDocumentList";
      this.pnlDocumentList.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
      this.pnlDocumentList.Size = new System.Drawing.Size(567, 127);
      this.pnlDocumentList.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
      this.pnlDocumentList.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
      this.pnlDocumentList.TabIndex = 85;
      // 
      // lvDocuments
      // 
      this.lvDocuments.AllowAttachDocument = true;
      this.lvDocuments.AllowFingerPrintCapture = false;
      this.lvDocuments.AllowFingerPrintView = false;
      this.lvDocuments.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lvDocuments.ForeColor = System.Drawing.SystemColors.WindowText;
      this.lvDocuments.Location = new System.Drawing.Point(1, 0);
      this.lvDocuments.Name = "lvDocuments";
      this.lvDocuments.ReadOnly = false;
      this.lvDocuments.Size = new System.Drawing.Size(566, 126);
      this.lvDocuments.TabIndex = 80;
      this.lvDocuments.BeforeAttachmentAdded += new LorraVan.Components.AttachmentListViewControl.BeforeAddAttachment(this.lvDocuments_BeforeAttachmentAdded);
      this.lvDocuments.AttachmentAdded += new LorraVan.Components.AttachmentListViewControl.AddAttachment(this.attachmentListViewControl1_AttachmentAdded);
      this.lvDocuments.AttachmentRemoved += new LorraVan.Components.AttachmentListViewControl.RemoveAttachment(this.attachmentListViewControl1_AttachmentRemoved);
      this.lvDocuments.AttachmentOpened += new LorraVan.Components.AttachmentListViewControl.OpenAttachment(this.attachmentListViewControl1_AttachmentOpened);
      // 
      // pnlAttachments
      // 
      this.pnlAttachments.BorderBottom = 1;
      this.pnlAttachments.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
      this.pnlAttachments.BorderLeft = 1;
      this.pnlAttachments.BorderRight = 0;
      this.pnlAttachments.BorderTop = 1;
      this.pnlAttachments.Controls.Add(this.lblAttachments);
      this.pnlAttachments.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlAttachments.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
      this.pnlAttachments.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.pnlAttachments.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
      this.pnlAttachments.GlassEffect = true;
      this.pnlAttachments.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.pnlAttachments.Location = new System.Drawing.Point(0, 0);
      this.pnlAttachments.Name = "pnlAttachments";
      this.pnlAttachments.Padding = new System.Windows.Forms.Padding(1, 1, 0, 1);
      this.pnlAttachments.Size = new System.Drawing.Size(567, 21);
      this.pnlAttachments.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
      this.pnlAttachments.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
      this.pnlAttachments.TabIndex = 79;
      this.pnlAttachments.Tag = "{0}";
      // 
      // lblAttachments
      // 
      this.lblAttachments.AutoSize = true;
      this.lblAttachments.BackColor = System.Drawing.Color.Transparent;
      this.lblAttachments.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblAttachments.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
      this.lblAttachments.Location = new System.Drawing.Point(9, 6);
      this.lblAttachments.Name = "lblAttachments";
      this.lblAttachments.Size = new System.Drawing.Size(81, 13);
      this.lblAttachments.TabIndex = 1;
      this.lblAttachments.Text = "Attachments";
      // 
      // ssRequest
      // 
      this.ssRequest.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblDocuments,
            this.lblAddInfoSize,
            this.lblStatus,
            this.lblUserLogon,
            this.lblLogin,
            this.lblNotLoggedIn});
      this.ssRequest.Location = new System.Drawing.Point(0, 317);
      this.ssRequest.Name = "ssRequest";
      this.ssRequest.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
      this.ssRequest.Size = new System.Drawing.Size(698, 25);
      this.ssRequest.TabIndex = 86;
      this.ssRequest.Text = "statusStrip1";
      // 
      // lblDocuments
      // 
      this.lblDocuments.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
      this.lblDocuments.Image = LorraVan.Enterprise.Properties.Resources.attach_16_file;
      this.lblDocuments.Name = "lblDocuments";
      this.lblDocuments.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
      this.lblDocuments.Size = new System.Drawing.Size(93, 20);
      this.lblDocuments.Text = "Documents";
      // 
      // lblAddInfoSize
      // 
      this.lblAddInfoSize.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
      this.lblAddInfoSize.Name = "lblAddInfoSize";
      this.lblAddInfoSize.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
      this.lblAddInfoSize.Size = new System.Drawing.Size(36, 20);
      this.lblAddInfoSize.Text = "Size";
      // 
      // lblStatus
      // 
      this.lblStatus.Name = "lblStatus";
      this.lblStatus.Size = new System.Drawing.Size(492, 20);
      this.lblStatus.Spring = true;
      this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblUserLogon
      // 
      this.lblUserLogon.Image = LorraVan.Enterprise.Properties.Resources.agent_16_inactive;
      this.lblUserLogon.Name = "lblUserLogon";
      this.lblUserLogon.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
      this.lblUserLogon.Size = new System.Drawing.Size(62, 20);
      this.lblUserLogon.Text = "Logon";
      // 
      // lblLogin
      // 
      this.lblLogin.Image = LorraVan.Enterprise.Properties.Resources.PadlockEnabled_16pix;
      this.lblLogin.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.lblLogin.Name = "lblLogin";
      this.lblLogin.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
      this.lblLogin.Size = new System.Drawing.Size(81, 20);
      this.lblLogin.Text = "Logged In";
      this.lblLogin.Visible = false;
      // 
      // lblNotLoggedIn
      // 
      this.lblNotLoggedIn.Image = LorraVan.Enterprise.Properties.Resources.PadlockDisabled_16pix;
      this.lblNotLoggedIn.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.lblNotLoggedIn.Name = "lblNotLoggedIn";
      this.lblNotLoggedIn.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
      this.lblNotLoggedIn.Size = new System.Drawing.Size(104, 20);
      this.lblNotLoggedIn.Text = "Not Logged In";
      this.lblNotLoggedIn.Visible = false;
      // 
      // tsFile
      // 
      this.tsFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSend,
            this.btnSave,
            this.toolStripSeparator1,
            this.btnClose});
      this.tsFile.Location = new System.Drawing.Point(0, 0);
      this.tsFile.Name = "tsFile";
      this.tsFile.Size = new System.Drawing.Size(698, 25);
      this.tsFile.TabIndex = 87;
      // 
      // btnSend
      // 
      this.btnSend.Image = LorraVan.Enterprise.Properties.Resources.request_16_submit;
      this.btnSend.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnSend.Name = "btnSend";
      this.btnSend.Size = new System.Drawing.Size(53, 22);
      this.btnSend.Text = "Send";
      this.btnSend.Click += new System.EventHandler(this.btnSubmit_Click);
      // 
      // btnSave
      // 
      this.btnSave.Image = LorraVan.Enterprise.Properties.Resources.save_16;
      this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(51, 22);
      this.btnSave.Text = "Save";
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
      // 
      // btnClose
      // 
      this.btnClose.Image = LorraVan.Enterprise.Properties.Resources.close_16;
      this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new System.Drawing.Size(56, 22);
      this.btnClose.Text = "Close";
      this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
      // 
      // pnlRight
      // 
      this.pnlRight.BorderBottom = 0;
      this.pnlRight.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
      this.pnlRight.BorderLeft = 0;
      this.pnlRight.BorderRight = 0;
      this.pnlRight.BorderTop = 0;
      this.pnlRight.Controls.Add(this.smartAssist);
      this.pnlRight.Controls.Add(this.pnlSmartAssistHeader);
      this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.pnlRight.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
      this.pnlRight.GlassEffect = false;
      this.pnlRight.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.pnlRight.Location = new System.Drawing.Point(567, 25);
      this.pnlRight.Name = "pnlRight";
      this.pnlRight.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.pnlRight.Size = new System.Drawing.Size(131, 292);
      this.pnlRight.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
      this.pnlRight.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
      this.pnlRight.TabIndex = 88;
      // 
      // smartAssist
      // 
      this.smartAssist.BorderBottom = 1;
      this.smartAssist.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
      this.smartAssist.BorderLeft = 1;
      this.smartAssist.BorderRight = 1;
      this.smartAssist.BorderTop = 1;
      this.smartAssist.Dock = System.Windows.Forms.DockStyle.Fill;
      this.smartAssist.EndColor = System.Drawing.Color.White;
      this.smartAssist.FooterColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
      this.smartAssist.FooterFont = new System.Drawing.Font("Tahoma", 8F);
      this.smartAssist.FooterPadding = new System.Windows.Forms.Padding(4, 2, 4, 4);
      this.smartAssist.FooterText = LorraVan.Enterprise.Properties.Resources.String;
      this.smartAssist.GlassEffect = false;
      this.smartAssist.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.smartAssist.HeaderImage = null;
      this.smartAssist.HeaderImageBottomPadding = 4;
      this.smartAssist.HeaderImageFail = ((System.Drawing.Image)(resources.GetObject("smartAssist.HeaderImageFail")));
      this.smartAssist.HeaderImageOk = ((System.Drawing.Image)(resources.GetObject("smartAssist.HeaderImageOk")));
      this.smartAssist.HeaderImageSize = new System.Drawing.Size(48, 48);
      this.smartAssist.HeaderImageTopPadding = 6;
      this.smartAssist.HeaderImageWarning = ((System.Drawing.Image)(resources.GetObject("smartAssist.HeaderImageWarning")));
      this.smartAssist.HeaderLabelBottomPadding = 6;
      this.smartAssist.HeaderLabelColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
      this.smartAssist.HeaderLabelFailText = "Incomplete";
      this.smartAssist.HeaderLabelFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
      this.smartAssist.HeaderLabelOkText = "Ready";
      this.smartAssist.HeaderLabelTopPadding = 0;
      this.smartAssist.HeaderLabelWarningText = "Some warnings exist";
      this.smartAssist.HeaderText = null;
      this.smartAssist.ItemColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
      this.smartAssist.ItemFailImage = ((System.Drawing.Image)(resources.GetObject("smartAssist.ItemFailImage")));
      this.smartAssist.ItemFont = new System.Drawing.Font("Tahoma", 8F);
      this.smartAssist.ItemImageAlign = LorraVan.Components.AssistImageAlign.Left;
      this.smartAssist.ItemImagePadding = new System.Windows.Forms.Padding(4, 1, 4, 4);
      this.smartAssist.ItemImageSize = new System.Drawing.Size(16, 16);
      this.smartAssist.ItemInfoImage = ((System.Drawing.Image)(resources.GetObject("smartAssist.ItemInfoImage")));
      this.smartAssist.ItemOKImage = ((System.Drawing.Image)(resources.GetObject("smartAssist.ItemOKImage")));
      this.smartAssist.ItemPadding = new System.Windows.Forms.Padding(8, 4, 8, 4);
      this.smartAssist.ItemWarningImage = ((System.Drawing.Image)(resources.GetObject("smartAssist.ItemWarningImage")));
      this.smartAssist.Location = new System.Drawing.Point(0, 29);
      this.smartAssist.Name = "smartAssist";
      this.smartAssist.Padding = new System.Windows.Forms.Padding(1);
      this.smartAssist.Size = new System.Drawing.Size(131, 260);
      this.smartAssist.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
      this.smartAssist.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
      this.smartAssist.TabIndex = 79;
      // 
      // pnlSmartAssistHeader
      // 
      this.pnlSmartAssistHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(173)))), ((int)(((byte)(228)))));
      this.pnlSmartAssistHeader.BorderBottom = 0;
      this.pnlSmartAssistHeader.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
      this.pnlSmartAssistHeader.BorderLeft = 1;
      this.pnlSmartAssistHeader.BorderRight = 1;
      this.pnlSmartAssistHeader.BorderTop = 1;
      this.pnlSmartAssistHeader.Controls.Add(this.label4);
      this.pnlSmartAssistHeader.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlSmartAssistHeader.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
      this.pnlSmartAssistHeader.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
      this.pnlSmartAssistHeader.GlassEffect = false;
      this.pnlSmartAssistHeader.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.pnlSmartAssistHeader.Location = new System.Drawing.Point(0, 3);
      this.pnlSmartAssistHeader.Name = "pnlSmartAssistHeader";
      this.pnlSmartAssistHeader.Padding = new System.Windows.Forms.Padding(1, 1, 1, 0);
      this.pnlSmartAssistHeader.Size = new System.Drawing.Size(131, 26);
      this.pnlSmartAssistHeader.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
      this.pnlSmartAssistHeader.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
      this.pnlSmartAssistHeader.TabIndex = 59;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.BackColor = System.Drawing.Color.Transparent;
      this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
      this.label4.Location = new System.Drawing.Point(7, 8);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(76, 13);
      this.label4.TabIndex = 1;
      this.label4.Text = "SmartAssist";
      // 
      // AttachmentPropertiesForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.ClientSize = new System.Drawing.Size(698, 342);
      this.Controls.Add(this.pnlDocumentsContainer);
      this.Controls.Add(this.pnlCandidate);
      this.Controls.Add(this.pnlRight);
      this.Controls.Add(this.tsFile);
      this.Controls.Add(this.ssRequest);
      this.Name = "AttachmentPropertiesForm";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AttachmentPropertiesForm_FormClosing);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AttachmentPropertiesForm_FormClosed);
      this.Load += new System.EventHandler(this.AttachmentPropertiesForm_Load);
      this.pnlCandidate.ResumeLayout(false);
      this.pnlCandidate.PerformLayout();
      this.tblPerson.ResumeLayout(false);
      this.tblPerson.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
      this.pnlCandidateHeader.ResumeLayout(false);
      this.pnlCandidateHeader.PerformLayout();
      this.pnlDocumentsContainer.ResumeLayout(false);
      this.pnlDocumentList.ResumeLayout(false);
      this.pnlAttachments.ResumeLayout(false);
      this.pnlAttachments.PerformLayout();
      this.ssRequest.ResumeLayout(false);
      this.ssRequest.PerformLayout();
      this.tsFile.ResumeLayout(false);
      this.tsFile.PerformLayout();
      this.pnlRight.ResumeLayout(false);
      this.pnlSmartAssistHeader.ResumeLayout(false);
      this.pnlSmartAssistHeader.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Panel pnlCandidate;
    private System.Windows.Forms.TableLayoutPanel tblPerson;
    private System.Windows.Forms.Label lblSurname;
    private System.Windows.Forms.Label lblRequestKey;
    private System.Windows.Forms.Label lblName;
    private System.Windows.Forms.Label lblIdNumber;
    private System.Windows.Forms.TextBox txtRequest;
    private System.Windows.Forms.TextBox txtSurname;
    private System.Windows.Forms.TextBox txtName;
    private System.Windows.Forms.TextBox txtIdNumber;
    private System.Windows.Forms.PictureBox pictureBox2;
    private LorraVan.Components.GradientGlassPanel pnlCandidateHeader;
    private System.Windows.Forms.Label label8;
    private LorraVan.Components.AttachmentListViewControl lvDocuments;
    private LorraVan.Components.GradientGlassPanel pnlAttachments;
    private System.Windows.Forms.Label lblAttachments;
    private LorraVan.Components.GradientGlassPanel pnlDocumentsContainer;
    private System.Windows.Forms.StatusStrip ssRequest;
    private System.Windows.Forms.ToolStripStatusLabel lblDocuments;
    private System.Windows.Forms.ToolStripStatusLabel lblAddInfoSize;
    private System.Windows.Forms.ToolStripStatusLabel lblStatus;
    private System.Windows.Forms.ToolStripStatusLabel lblUserLogon;
    private System.Windows.Forms.ToolStripStatusLabel lblLogin;
    private System.Windows.Forms.ToolStripStatusLabel lblNotLoggedIn;
    private System.Windows.Forms.ToolStrip tsFile;
    private System.Windows.Forms.ToolStripButton btnSend;
    private System.Windows.Forms.ToolStripButton btnSave;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripButton btnClose;
    private LorraVan.Components.GradientGlassPanel pnlRight;
    private LorraVan.Components.SmartAssist smartAssist;
    private LorraVan.Components.GradientGlassPanel pnlSmartAssistHeader;
    private System.Windows.Forms.Label label4;
    private LorraVan.Components.GradientGlassPanel pnlDocumentList;
  }
}
