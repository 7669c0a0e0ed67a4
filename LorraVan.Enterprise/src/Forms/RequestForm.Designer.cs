namespace LorraVan.Enterprise.Forms
{
    public partial class RequestForm : Forms.BaseForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RequestForm));
            this.ssRequest = new System.Windows.Forms.StatusStrip();
            this.lblFingerPrint = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblDocuments = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblRequestSize = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblAvailableItems = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblLogin = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblUserLogon = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslNotLoggedIn = new System.Windows.Forms.ToolStripStatusLabel();
            this.mnuRequest = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItmSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItmSend = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItmViewIndemnity = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItmClose = new System.Windows.Forms.ToolStripMenuItem();
            this.actionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItmAddItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItmEditItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItmDeleteItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mntItmAddAttachment = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItmAddFinger = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItmLogin = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItmAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItmSmartAssist = new System.Windows.Forms.ToolStripMenuItem();
            this.itemVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.tsRequest = new System.Windows.Forms.ToolStrip();
            this.btnSendAndClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.imageListState = new System.Windows.Forms.ImageList(this.components);
            this.pnlRequestInfo = new System.Windows.Forms.Panel();
            this.pnlCandidateHeader = new Components.GradientGlassPanel(this.components);
            this.chkCopyCandidate = new System.Windows.Forms.CheckBox();
            this.lblCandidateDetails = new System.Windows.Forms.Label();
            this.tblAgentDetails = new System.Windows.Forms.TableLayoutPanel();
            this.lblSurname = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblIdNumber = new System.Windows.Forms.Label();
            this.edtSurname = new System.Windows.Forms.TextBox();
            this.edtFirstName = new System.Windows.Forms.TextBox();
            this.edtIdNumber = new System.Windows.Forms.TextBox();
            this.edtReason = new System.Windows.Forms.TextBox();
            this.lblRequestReason = new System.Windows.Forms.Label();
            this.edtOrderNum = new System.Windows.Forms.TextBox();
            this.edtMaiden = new System.Windows.Forms.TextBox();
            this.edtPassport = new System.Windows.Forms.TextBox();
            this.dtpDateOfBirth = new System.Windows.Forms.DateTimePicker();
            this.lblOrderNumber = new System.Windows.Forms.Label();
            this.lblMaidenName = new System.Windows.Forms.Label();
            this.lblPassport = new System.Windows.Forms.Label();
            this.lblDateOfBirth = new System.Windows.Forms.Label();
            this.edtPersonCell = new System.Windows.Forms.TextBox();
            this.lblPersonCell = new System.Windows.Forms.Label();
            this.edtPersonEmail = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.edtKnownAs = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.edtOtherId = new System.Windows.Forms.TextBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.edtAltEmail = new System.Windows.Forms.TextBox();
            this.btnAgent = new System.Windows.Forms.Button();
            this.lblAltEmail = new System.Windows.Forms.Label();
            this.edtBranch = new System.Windows.Forms.TextBox();
            this.btnBranch = new System.Windows.Forms.Button();
            this.edtAgent = new System.Windows.Forms.TextBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.edtNotes = new System.Windows.Forms.TextBox();
            this.popUpMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.itmAddItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itmEditItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itmDeleteItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itmAddItemGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.itmPrerequisites = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.pnlClientDetials = new System.Windows.Forms.Panel();
            this.pnlClientHeader = new Components.GradientGlassPanel(this.components);
            this.ckhCopyClient = new System.Windows.Forms.CheckBox();
            this.lblClientDetails = new System.Windows.Forms.Label();
            this.tblClientDetails = new System.Windows.Forms.TableLayoutPanel();
            this.lblGroup = new System.Windows.Forms.Label();
            this.edtRemoteGroup = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnlItemTypes = new Components.GradientGlassPanel(this.components);
            this.lvItems = new Components.ObjectListView();
            this.colDescription = new Components.OLVColumn();
            this.colIndemnity = new Components.OLVColumn();
            this.colStatus = new Components.OLVColumn();
            this.colValues = new Components.OLVColumn();
            this.pnlItemTypeHeader = new Components.GradientGlassPanel(this.components);
            this.btnAvailableItems = new Components.GradientGlassButton(this.components);
            this.lblItemType = new System.Windows.Forms.Label();
            this.gradientSplitter1 = new Components.GradientSplitter(this.components);
            this.pnlDocuments = new Components.GradientGlassPanel(this.components);
            this.lvDocuments = new Components.AttachmentListViewControl();
            this.pnlAttachmentHeader = new Components.GradientGlassPanel(this.components);
            this.lblAttachments = new System.Windows.Forms.Label();
            this.toolStripContainer = new System.Windows.Forms.ToolStripContainer();
            this.pnlRight = new Components.GradientGlassPanel(this.components);
            this.smartAssist = new Components.SmartAssist(this.components);
            this.pnlSAReference = new Components.GradientPanel(this.components);
            this.txtRequest = new System.Windows.Forms.TextBox();
            this.pnlSmartAssistHeader = new Components.GradientGlassPanel(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.tsItemTypes = new System.Windows.Forms.ToolStrip();
            this.lblItemTypes = new System.Windows.Forms.ToolStripLabel();
            this.btnAddItem = new System.Windows.Forms.ToolStripButton();
            this.btnEditItem = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.tsPrerequisites = new System.Windows.Forms.ToolStrip();
            this.lblPrerequisite = new System.Windows.Forms.ToolStripLabel();
            this.btnToolPrerequisites = new System.Windows.Forms.ToolStripButton();
            this.tsNewAndSave = new System.Windows.Forms.ToolStrip();
            this.btnSaveAndNew = new System.Windows.Forms.ToolStripButton();
            this.tsAttachments = new System.Windows.Forms.ToolStrip();
            this.lblAttachment = new System.Windows.Forms.ToolStripLabel();
            this.btnCaptureFingerPrint = new System.Windows.Forms.ToolStripButton();
            this.btnHostFingerPrint = new System.Windows.Forms.ToolStripButton();
            this.btnDisplayFingerImage = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAttachItem = new System.Windows.Forms.ToolStripButton();
            this.tsItemGroups = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.btnAddItemGroup = new System.Windows.Forms.ToolStripButton();
            this.EntityAutoComplete = new Components.EntityTextEdit(this.components);
            this.ssRequest.SuspendLayout();
            this.mnuRequest.SuspendLayout();
            this.tsRequest.SuspendLayout();
            this.pnlRequestInfo.SuspendLayout();
            this.pnlCandidateHeader.SuspendLayout();
            this.tblAgentDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.popUpMenu.SuspendLayout();
            this.pnlClientDetials.SuspendLayout();
            this.pnlClientHeader.SuspendLayout();
            this.tblClientDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.pnlItemTypes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvItems)).BeginInit();
            this.pnlItemTypeHeader.SuspendLayout();
            this.pnlDocuments.SuspendLayout();
            this.pnlAttachmentHeader.SuspendLayout();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.pnlSAReference.SuspendLayout();
            this.pnlSmartAssistHeader.SuspendLayout();
            this.tsItemTypes.SuspendLayout();
            this.tsPrerequisites.SuspendLayout();
            this.tsNewAndSave.SuspendLayout();
            this.tsAttachments.SuspendLayout();
            this.tsItemGroups.SuspendLayout();
            this.SuspendLayout();
            // 
            // ssRequest
            // 
            this.ssRequest.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblFingerPrint,
            this.lblDocuments,
            this.lblRequestSize,
            this.lblStatus,
            this.lblAvailableItems,
            this.lblLogin,
            this.lblUserLogon,
            this.tslNotLoggedIn});
            this.ssRequest.Location = new System.Drawing.Point(0, 724);
            this.ssRequest.Name = "ssRequest";
            this.ssRequest.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.ssRequest.Size = new System.Drawing.Size(885, 25);
            this.ssRequest.TabIndex = 0;
            this.ssRequest.Text = "statusStrip1";
            // 
            // lblFingerPrint
            // 
            this.lblFingerPrint.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.lblFingerPrint.Image = ((System.Drawing.Image)(resources.GetObject("lblFingerPrint.Image")));
            this.lblFingerPrint.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.lblFingerPrint.Name = "lblFingerPrint";
            this.lblFingerPrint.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblFingerPrint.Size = new System.Drawing.Size(95, 20);
            this.lblFingerPrint.Text = "Fingerprints";
            // 
            // lblDocuments
            // 
            this.lblDocuments.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.lblDocuments.Image = ((System.Drawing.Image)(resources.GetObject("lblDocuments.Image")));
            this.lblDocuments.Name = "lblDocuments";
            this.lblDocuments.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblDocuments.Size = new System.Drawing.Size(93, 20);
            this.lblDocuments.Text = "Documents";
            // 
            // lblRequestSize
            // 
            this.lblRequestSize.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.lblRequestSize.Name = "lblRequestSize";
            this.lblRequestSize.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblRequestSize.Size = new System.Drawing.Size(36, 20);
            this.lblRequestSize.Text = "Size";
            // 
            // lblStatus
            // 
            this.lblStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(584, 20);
            this.lblStatus.Spring = true;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAvailableItems
            // 
            this.lblAvailableItems.Image = ((System.Drawing.Image)(resources.GetObject("lblAvailableItems.Image")));
            this.lblAvailableItems.Name = "lblAvailableItems";
            this.lblAvailableItems.Size = new System.Drawing.Size(158, 20);
            this.lblAvailableItems.Text = "Loading Available Items...";
            this.lblAvailableItems.Visible = false;
            // 
            // lblLogin
            // 
            this.lblLogin.Image = ((System.Drawing.Image)(resources.GetObject("lblLogin.Image")));
            this.lblLogin.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblLogin.Size = new System.Drawing.Size(81, 20);
            this.lblLogin.Text = "Logged In";
            this.lblLogin.Visible = false;
            // 
            // lblUserLogon
            // 
            this.lblUserLogon.Image = ((System.Drawing.Image)(resources.GetObject("lblUserLogon.Image")));
            this.lblUserLogon.Name = "lblUserLogon";
            this.lblUserLogon.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblUserLogon.Size = new System.Drawing.Size(62, 20);
            this.lblUserLogon.Text = "Logon";
            this.lblUserLogon.MouseHover += new System.EventHandler(this.lblUserLogon_MouseHover);
            // 
            // tslNotLoggedIn
            // 
            this.tslNotLoggedIn.Image = ((System.Drawing.Image)(resources.GetObject("tslNotLoggedIn.Image")));
            this.tslNotLoggedIn.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tslNotLoggedIn.Name = "tslNotLoggedIn";
            this.tslNotLoggedIn.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.tslNotLoggedIn.Size = new System.Drawing.Size(104, 20);
            this.tslNotLoggedIn.Text = "Not Logged In";
            this.tslNotLoggedIn.Visible = false;
            // 
            // mnuRequest
            // 
            this.mnuRequest.Dock = System.Windows.Forms.DockStyle.None;
            this.mnuRequest.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.actionsToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.itemVersion});
            this.mnuRequest.Location = new System.Drawing.Point(0, 0);
            this.mnuRequest.Name = "mnuRequest";
            this.mnuRequest.Size = new System.Drawing.Size(885, 24);
            this.mnuRequest.TabIndex = 1;
            this.mnuRequest.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItmSave,
            this.mnuItmSend,
            this.mnuItmViewIndemnity,
            this.toolStripMenuItem1,
            this.mnuItmClose});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // mnuItmSave
            // 
            this.mnuItmSave.Image = ((System.Drawing.Image)(resources.GetObject("mnuItmSave.Image")));
            this.mnuItmSave.Name = "mnuItmSave";
            this.mnuItmSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.mnuItmSave.Size = new System.Drawing.Size(156, 22);
            this.mnuItmSave.Text = "&Save";
            this.mnuItmSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // mnuItmSend
            // 
            this.mnuItmSend.Image = ((System.Drawing.Image)(resources.GetObject("mnuItmSend.Image")));
            this.mnuItmSend.Name = "mnuItmSend";
            this.mnuItmSend.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.mnuItmSend.Size = new System.Drawing.Size(156, 22);
            this.mnuItmSend.Text = "Submi&t";
            this.mnuItmSend.Click += new System.EventHandler(this.btnSendAndClose_Click);
            // 
            // mnuItmViewIndemnity
            // 
            this.mnuItmViewIndemnity.Name = "mnuItmViewIndemnity";
            this.mnuItmViewIndemnity.Size = new System.Drawing.Size(156, 22);
            this.mnuItmViewIndemnity.Text = "View Indemnity";
            this.mnuItmViewIndemnity.Click += new System.EventHandler(this.mnuItmViewIndemnity_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(153, 6);
            // 
            // mnuItmClose
            // 
            this.mnuItmClose.Image = ((System.Drawing.Image)(resources.GetObject("mnuItmClose.Image")));
            this.mnuItmClose.Name = "mnuItmClose";
            this.mnuItmClose.Size = new System.Drawing.Size(156, 22);
            this.mnuItmClose.Text = "&Close";
            this.mnuItmClose.Click += new System.EventHandler(this.mnuItmClose_Click);
            // 
            // actionsToolStripMenuItem
            // 
            this.actionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItmAddItem,
            this.mnuItmEditItem,
            this.mnuItmDeleteItem,
            this.toolStripSeparator3,
            this.mntItmAddAttachment,
            this.mnuItmAddFinger,
            this.toolStripMenuItem2,
            this.mnuItmLogin});
            this.actionsToolStripMenuItem.Name = "actionsToolStripMenuItem";
            this.actionsToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.actionsToolStripMenuItem.Text = "&Actions";
            // 
            // mnuItmAddItem
            // 
            this.mnuItmAddItem.Image = ((System.Drawing.Image)(resources.GetObject("mnuItmAddItem.Image")));
            this.mnuItmAddItem.Name = "mnuItmAddItem";
            this.mnuItmAddItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.mnuItmAddItem.Size = new System.Drawing.Size(197, 22);
            this.mnuItmAddItem.Text = "&Add Item";
            this.mnuItmAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // mnuItmEditItem
            // 
            this.mnuItmEditItem.Image = ((System.Drawing.Image)(resources.GetObject("mnuItmEditItem.Image")));
            this.mnuItmEditItem.Name = "mnuItmEditItem";
            this.mnuItmEditItem.Size = new System.Drawing.Size(197, 22);
            this.mnuItmEditItem.Text = "Edit Item";
            this.mnuItmEditItem.Click += new System.EventHandler(this.btnEditItem_Click);
            // 
            // mnuItmDeleteItem
            // 
            this.mnuItmDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("mnuItmDeleteItem.Image")));
            this.mnuItmDeleteItem.Name = "mnuItmDeleteItem";
            this.mnuItmDeleteItem.Size = new System.Drawing.Size(197, 22);
            this.mnuItmDeleteItem.Text = "Delete Item";
            this.mnuItmDeleteItem.Click += new System.EventHandler(this.btnDeleteItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(194, 6);
            // 
            // mntItmAddAttachment
            // 
            this.mntItmAddAttachment.Image = ((System.Drawing.Image)(resources.GetObject("mntItmAddAttachment.Image")));
            this.mntItmAddAttachment.Name = "mntItmAddAttachment";
            this.mntItmAddAttachment.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.mntItmAddAttachment.Size = new System.Drawing.Size(197, 22);
            this.mntItmAddAttachment.Text = "Add Document";
            this.mntItmAddAttachment.Click += new System.EventHandler(this.btnAttachItem_Click);
            // 
            // mnuItmAddFinger
            // 
            this.mnuItmAddFinger.Image = ((System.Drawing.Image)(resources.GetObject("mnuItmAddFinger.Image")));
            this.mnuItmAddFinger.Name = "mnuItmAddFinger";
            this.mnuItmAddFinger.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.mnuItmAddFinger.Size = new System.Drawing.Size(197, 22);
            this.mnuItmAddFinger.Text = "Add Fingerprint";
            this.mnuItmAddFinger.Click += new System.EventHandler(this.tsbCaptureFingerPrint_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(194, 6);
            // 
            // mnuItmLogin
            // 
            this.mnuItmLogin.Image = ((System.Drawing.Image)(resources.GetObject("mnuItmLogin.Image")));
            this.mnuItmLogin.Name = "mnuItmLogin";
            this.mnuItmLogin.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F6)));
            this.mnuItmLogin.Size = new System.Drawing.Size(197, 22);
            this.mnuItmLogin.Text = "&Login User";
            this.mnuItmLogin.Click += new System.EventHandler(this.loginUserToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItmAbout,
            this.mnuItmSmartAssist});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // mnuItmAbout
            // 
            this.mnuItmAbout.Name = "mnuItmAbout";
            this.mnuItmAbout.Size = new System.Drawing.Size(135, 22);
            this.mnuItmAbout.Text = "About";
            this.mnuItmAbout.Click += new System.EventHandler(this.mnuItmAbout_Click);
            // 
            // mnuItmSmartAssist
            // 
            this.mnuItmSmartAssist.Checked = true;
            this.mnuItmSmartAssist.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuItmSmartAssist.Name = "mnuItmSmartAssist";
            this.mnuItmSmartAssist.Size = new System.Drawing.Size(135, 22);
            this.mnuItmSmartAssist.Text = "SmartAssist";
            this.mnuItmSmartAssist.Click += new System.EventHandler(this.mnuItmSmartAssist_Click);
            // 
            // itemVersion
            // 
            this.itemVersion.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.itemVersion.Name = "itemVersion";
            this.itemVersion.Size = new System.Drawing.Size(78, 20);
            this.itemVersion.Tag = "Version: {0}";
            this.itemVersion.Text = "Version: {0}";
            this.itemVersion.Click += new System.EventHandler(this.itemVersion_Click);
            // 
            // tsRequest
            // 
            this.tsRequest.Dock = System.Windows.Forms.DockStyle.None;
            this.tsRequest.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSendAndClose,
            this.toolStripSeparator1,
            this.btnSave,
            this.toolStripSeparator2,
            this.btnClose});
            this.tsRequest.Location = new System.Drawing.Point(3, 24);
            this.tsRequest.Name = "tsRequest";
            this.tsRequest.Size = new System.Drawing.Size(196, 25);
            this.tsRequest.TabIndex = 2;
            this.tsRequest.Text = "toolStrip1";
            // 
            // btnSendAndClose
            // 
            this.btnSendAndClose.Image = ((System.Drawing.Image)(resources.GetObject("btnSendAndClose.Image")));
            this.btnSendAndClose.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnSendAndClose.Name = "btnSendAndClose";
            this.btnSendAndClose.Size = new System.Drawing.Size(65, 22);
            this.btnSendAndClose.Text = "Submit";
            this.btnSendAndClose.ToolTipText = "Submit the Request to the Outbox and Close";
            this.btnSendAndClose.Click += new System.EventHandler(this.btnSendAndClose_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSave
            // 
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(51, 22);
            this.btnSave.Text = "Save";
            this.btnSave.ToolTipText = "Save a Request";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnClose
            // 
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(56, 22);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.mnuItmClose_Click);
            // 
            // imageListState
            // 
            this.imageListState.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageListState.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListState.TransparentColor = System.Drawing.Color.White;
            // 
            // pnlRequestInfo
            // 
            this.pnlRequestInfo.BackColor = System.Drawing.Color.Transparent;
            this.pnlRequestInfo.Controls.Add(this.pnlCandidateHeader);
            this.pnlRequestInfo.Controls.Add(this.tblAgentDetails);
            this.pnlRequestInfo.Controls.Add(this.pictureBox2);
            this.pnlRequestInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRequestInfo.Location = new System.Drawing.Point(4, 120);
            this.pnlRequestInfo.Name = "pnlRequestInfo";
            this.pnlRequestInfo.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.pnlRequestInfo.Size = new System.Drawing.Size(705, 197);
            this.pnlRequestInfo.TabIndex = 1;
            // 
            // pnlCandidateHeader
            // 
            this.pnlCandidateHeader.BorderBottom = 1;
            this.pnlCandidateHeader.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.pnlCandidateHeader.BorderLeft = 1;
            this.pnlCandidateHeader.BorderRight = 1;
            this.pnlCandidateHeader.BorderTop = 1;
            this.pnlCandidateHeader.Controls.Add(this.chkCopyCandidate);
            this.pnlCandidateHeader.Controls.Add(this.lblCandidateDetails);
            this.pnlCandidateHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCandidateHeader.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pnlCandidateHeader.GlassEffect = false;
            this.pnlCandidateHeader.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlCandidateHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlCandidateHeader.Name = "pnlCandidateHeader";
            this.pnlCandidateHeader.Padding = new System.Windows.Forms.Padding(1);
            this.pnlCandidateHeader.Size = new System.Drawing.Size(701, 27);
            this.pnlCandidateHeader.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.pnlCandidateHeader.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.pnlCandidateHeader.TabIndex = 78;
            // 
            // chkCopyCandidate
            // 
            this.chkCopyCandidate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkCopyCandidate.AutoSize = true;
            this.chkCopyCandidate.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCopyCandidate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCopyCandidate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.chkCopyCandidate.Location = new System.Drawing.Point(532, 6);
            this.chkCopyCandidate.Name = "chkCopyCandidate";
            this.chkCopyCandidate.Size = new System.Drawing.Size(164, 17);
            this.chkCopyCandidate.TabIndex = 2;
            this.chkCopyCandidate.Text = "Remember Candidate Details";
            this.chkCopyCandidate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkCopyCandidate.UseVisualStyleBackColor = true;
            // 
            // lblCandidateDetails
            // 
            this.lblCandidateDetails.AutoSize = true;
            this.lblCandidateDetails.BackColor = System.Drawing.Color.Transparent;
            this.lblCandidateDetails.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCandidateDetails.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.lblCandidateDetails.Location = new System.Drawing.Point(4, 7);
            this.lblCandidateDetails.Name = "lblCandidateDetails";
            this.lblCandidateDetails.Size = new System.Drawing.Size(106, 13);
            this.lblCandidateDetails.TabIndex = 0;
            this.lblCandidateDetails.Text = "Candidate Details";
            // 
            // tblAgentDetails
            // 
            this.tblAgentDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tblAgentDetails.ColumnCount = 4;
            this.tblAgentDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 101F));
            this.tblAgentDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblAgentDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            this.tblAgentDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblAgentDetails.Controls.Add(this.lblSurname, 0, 0);
            this.tblAgentDetails.Controls.Add(this.lblName, 0, 1);
            this.tblAgentDetails.Controls.Add(this.lblIdNumber, 0, 2);
            this.tblAgentDetails.Controls.Add(this.edtSurname, 1, 0);
            this.tblAgentDetails.Controls.Add(this.edtFirstName, 1, 1);
            this.tblAgentDetails.Controls.Add(this.edtIdNumber, 1, 2);
            this.tblAgentDetails.Controls.Add(this.edtReason, 3, 5);
            this.tblAgentDetails.Controls.Add(this.lblRequestReason, 2, 5);
            this.tblAgentDetails.Controls.Add(this.edtOrderNum, 3, 4);
            this.tblAgentDetails.Controls.Add(this.edtMaiden, 3, 3);
            this.tblAgentDetails.Controls.Add(this.edtPassport, 3, 2);
            this.tblAgentDetails.Controls.Add(this.dtpDateOfBirth, 3, 1);
            this.tblAgentDetails.Controls.Add(this.lblOrderNumber, 2, 4);
            this.tblAgentDetails.Controls.Add(this.lblMaidenName, 2, 3);
            this.tblAgentDetails.Controls.Add(this.lblPassport, 2, 2);
            this.tblAgentDetails.Controls.Add(this.lblDateOfBirth, 2, 1);
            this.tblAgentDetails.Controls.Add(this.edtPersonCell, 3, 0);
            this.tblAgentDetails.Controls.Add(this.lblPersonCell, 2, 0);
            this.tblAgentDetails.Controls.Add(this.edtPersonEmail, 1, 5);
            this.tblAgentDetails.Controls.Add(this.label1, 0, 5);
            this.tblAgentDetails.Controls.Add(this.edtKnownAs, 1, 4);
            this.tblAgentDetails.Controls.Add(this.label13, 0, 4);
            this.tblAgentDetails.Controls.Add(this.label3, 0, 3);
            this.tblAgentDetails.Controls.Add(this.edtOtherId, 1, 3);
            this.tblAgentDetails.Location = new System.Drawing.Point(63, 32);
            this.tblAgentDetails.Name = "tblAgentDetails";
            this.tblAgentDetails.RowCount = 7;
            this.tblAgentDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblAgentDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblAgentDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblAgentDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblAgentDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblAgentDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblAgentDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblAgentDetails.Size = new System.Drawing.Size(640, 168);
            this.tblAgentDetails.TabIndex = 64;
            // 
            // lblSurname
            // 
            this.lblSurname.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSurname.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSurname.Location = new System.Drawing.Point(3, 0);
            this.lblSurname.Name = "lblSurname";
            this.lblSurname.Size = new System.Drawing.Size(95, 27);
            this.lblSurname.TabIndex = 43;
            this.lblSurname.Text = "Surname";
            this.lblSurname.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblName
            // 
            this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(3, 27);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(95, 27);
            this.lblName.TabIndex = 47;
            this.lblName.Text = "Full First Names";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblIdNumber
            // 
            this.lblIdNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIdNumber.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIdNumber.Location = new System.Drawing.Point(3, 54);
            this.lblIdNumber.Name = "lblIdNumber";
            this.lblIdNumber.Size = new System.Drawing.Size(95, 27);
            this.lblIdNumber.TabIndex = 51;
            this.lblIdNumber.Text = "SA Id Number";
            this.lblIdNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtSurname
            // 
            this.edtSurname.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.edtSurname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.edtSurname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.edtSurname.BackColor = System.Drawing.SystemColors.Window;
            this.edtSurname.Location = new System.Drawing.Point(104, 3);
            this.edtSurname.MaxLength = 50;
            this.edtSurname.Name = "edtSurname";
            this.edtSurname.Size = new System.Drawing.Size(211, 20);
            this.edtSurname.TabIndex = 0;
            this.edtSurname.TextChanged += new System.EventHandler(this.edit_TextChanged);
            this.edtSurname.Leave += new System.EventHandler(this.edtSurname_Leave);
            // 
            // edtFirstName
            // 
            this.edtFirstName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.edtFirstName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.edtFirstName.BackColor = System.Drawing.SystemColors.Window;
            this.edtFirstName.Location = new System.Drawing.Point(104, 30);
            this.edtFirstName.MaxLength = 244;
            this.edtFirstName.Name = "edtFirstName";
            this.edtFirstName.Size = new System.Drawing.Size(211, 20);
            this.edtFirstName.TabIndex = 1;
            this.edtFirstName.TextChanged += new System.EventHandler(this.edit_TextChanged);
            this.edtFirstName.Leave += new System.EventHandler(this.edtSurname_Leave);
            // 
            // edtIdNumber
            // 
            this.edtIdNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.edtIdNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.edtIdNumber.BackColor = System.Drawing.SystemColors.Window;
            this.edtIdNumber.Location = new System.Drawing.Point(104, 57);
            this.edtIdNumber.MaxLength = 13;
            this.edtIdNumber.Name = "edtIdNumber";
            this.edtIdNumber.Size = new System.Drawing.Size(211, 20);
            this.edtIdNumber.TabIndex = 2;
            this.edtIdNumber.TextChanged += new System.EventHandler(this.edtIdNumber_TextChanged);
            this.edtIdNumber.Leave += new System.EventHandler(this.edtSurname_Leave);
            // 
            // edtReason
            // 
            this.edtReason.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.edtReason.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.edtReason.Location = new System.Drawing.Point(426, 138);
            this.edtReason.MaxLength = 128;
            this.edtReason.Name = "edtReason";
            this.edtReason.Size = new System.Drawing.Size(211, 20);
            this.edtReason.TabIndex = 11;
            this.edtReason.TextChanged += new System.EventHandler(this.edit_TextChanged);
            this.edtReason.Leave += new System.EventHandler(this.edtSurname_Leave);
            // 
            // lblRequestReason
            // 
            this.lblRequestReason.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblRequestReason.Location = new System.Drawing.Point(321, 135);
            this.lblRequestReason.Name = "lblRequestReason";
            this.lblRequestReason.Size = new System.Drawing.Size(95, 27);
            this.lblRequestReason.TabIndex = 63;
            this.lblRequestReason.Text = "Reason";
            this.lblRequestReason.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtOrderNum
            // 
            this.edtOrderNum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.edtOrderNum.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.edtOrderNum.BackColor = System.Drawing.SystemColors.Window;
            this.edtOrderNum.Location = new System.Drawing.Point(426, 111);
            this.edtOrderNum.MaxLength = 50;
            this.edtOrderNum.Name = "edtOrderNum";
            this.edtOrderNum.Size = new System.Drawing.Size(211, 20);
            this.edtOrderNum.TabIndex = 10;
            this.edtOrderNum.TextChanged += new System.EventHandler(this.edit_TextChanged);
            this.edtOrderNum.Leave += new System.EventHandler(this.edtSurname_Leave);
            // 
            // edtMaiden
            // 
            this.edtMaiden.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.edtMaiden.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.edtMaiden.BackColor = System.Drawing.SystemColors.Window;
            this.edtMaiden.Location = new System.Drawing.Point(426, 84);
            this.edtMaiden.MaxLength = 50;
            this.edtMaiden.Name = "edtMaiden";
            this.edtMaiden.Size = new System.Drawing.Size(211, 20);
            this.edtMaiden.TabIndex = 9;
            this.edtMaiden.TextChanged += new System.EventHandler(this.edit_TextChanged);
            // 
            // edtPassport
            // 
            this.edtPassport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.edtPassport.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.edtPassport.BackColor = System.Drawing.SystemColors.Window;
            this.edtPassport.Location = new System.Drawing.Point(426, 57);
            this.edtPassport.MaxLength = 50;
            this.edtPassport.Name = "edtPassport";
            this.edtPassport.Size = new System.Drawing.Size(211, 20);
            this.edtPassport.TabIndex = 8;
            this.edtPassport.TextChanged += new System.EventHandler(this.edtPassport_TextChanged);
            this.edtPassport.Leave += new System.EventHandler(this.edtSurname_Leave);
            // 
            // dtpDateOfBirth
            // 
            this.dtpDateOfBirth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpDateOfBirth.CustomFormat = "yyyy-MM-dd";
            this.dtpDateOfBirth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateOfBirth.Location = new System.Drawing.Point(426, 30);
            this.dtpDateOfBirth.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpDateOfBirth.Name = "dtpDateOfBirth";
            this.dtpDateOfBirth.Size = new System.Drawing.Size(211, 20);
            this.dtpDateOfBirth.TabIndex = 7;
            this.dtpDateOfBirth.ValueChanged += new System.EventHandler(this.dtpDateOfBirth_ValueChanged);
            // 
            // lblOrderNumber
            // 
            this.lblOrderNumber.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrderNumber.Location = new System.Drawing.Point(321, 108);
            this.lblOrderNumber.Name = "lblOrderNumber";
            this.lblOrderNumber.Size = new System.Drawing.Size(95, 27);
            this.lblOrderNumber.TabIndex = 53;
            this.lblOrderNumber.Text = "Order Number";
            this.lblOrderNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMaidenName
            // 
            this.lblMaidenName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaidenName.Location = new System.Drawing.Point(321, 81);
            this.lblMaidenName.Name = "lblMaidenName";
            this.lblMaidenName.Size = new System.Drawing.Size(95, 27);
            this.lblMaidenName.TabIndex = 55;
            this.lblMaidenName.Text = "Maiden Name";
            this.lblMaidenName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPassport
            // 
            this.lblPassport.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassport.Location = new System.Drawing.Point(321, 54);
            this.lblPassport.Name = "lblPassport";
            this.lblPassport.Size = new System.Drawing.Size(95, 27);
            this.lblPassport.TabIndex = 57;
            this.lblPassport.Text = "Passport";
            this.lblPassport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDateOfBirth
            // 
            this.lblDateOfBirth.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateOfBirth.Location = new System.Drawing.Point(321, 27);
            this.lblDateOfBirth.Name = "lblDateOfBirth";
            this.lblDateOfBirth.Size = new System.Drawing.Size(95, 27);
            this.lblDateOfBirth.TabIndex = 52;
            this.lblDateOfBirth.Text = "Date of Birth";
            this.lblDateOfBirth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPersonCell
            // 
            this.edtPersonCell.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.edtPersonCell.Location = new System.Drawing.Point(426, 3);
            this.edtPersonCell.MaxLength = 64;
            this.edtPersonCell.Name = "edtPersonCell";
            this.edtPersonCell.Size = new System.Drawing.Size(211, 20);
            this.edtPersonCell.TabIndex = 6;
            this.edtPersonCell.TextChanged += new System.EventHandler(this.edit_TextChanged);
            this.edtPersonCell.Leave += new System.EventHandler(this.edtSurname_Leave);
            // 
            // lblPersonCell
            // 
            this.lblPersonCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblPersonCell.Location = new System.Drawing.Point(321, 0);
            this.lblPersonCell.Name = "lblPersonCell";
            this.lblPersonCell.Size = new System.Drawing.Size(99, 27);
            this.lblPersonCell.TabIndex = 62;
            this.lblPersonCell.Text = "Contact Number";
            this.lblPersonCell.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPersonEmail
            // 
            this.edtPersonEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.edtPersonEmail.Location = new System.Drawing.Point(104, 138);
            this.edtPersonEmail.MaxLength = 128;
            this.edtPersonEmail.Name = "edtPersonEmail";
            this.edtPersonEmail.Size = new System.Drawing.Size(211, 20);
            this.edtPersonEmail.TabIndex = 5;
            this.edtPersonEmail.TextChanged += new System.EventHandler(this.edit_TextChanged);
            this.edtPersonEmail.Leave += new System.EventHandler(this.edtSurname_Leave);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label1.Location = new System.Drawing.Point(3, 135);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 23);
            this.label1.TabIndex = 61;
            this.label1.Text = "Email";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtKnownAs
            // 
            this.edtKnownAs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.edtKnownAs.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.edtKnownAs.BackColor = System.Drawing.SystemColors.Window;
            this.edtKnownAs.Location = new System.Drawing.Point(104, 111);
            this.edtKnownAs.MaxLength = 50;
            this.edtKnownAs.Name = "edtKnownAs";
            this.edtKnownAs.Size = new System.Drawing.Size(211, 20);
            this.edtKnownAs.TabIndex = 4;
            this.edtKnownAs.TextChanged += new System.EventHandler(this.edit_TextChanged);
            this.edtKnownAs.Leave += new System.EventHandler(this.edtSurname_Leave);
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(3, 108);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(95, 27);
            this.label13.TabIndex = 56;
            this.label13.Text = "Known As";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label3.Location = new System.Drawing.Point(3, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 23);
            this.label3.TabIndex = 64;
            this.label3.Text = "Other Id";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtOtherId
            // 
            this.edtOtherId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.edtOtherId.Location = new System.Drawing.Point(104, 84);
            this.edtOtherId.Name = "edtOtherId";
            this.edtOtherId.Size = new System.Drawing.Size(211, 20);
            this.edtOtherId.TabIndex = 3;
            this.edtOtherId.TextChanged += new System.EventHandler(this.edit_TextChanged);
            this.edtOtherId.Leave += new System.EventHandler(this.edtSurname_Leave);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(9, 32);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(48, 48);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 63;
            this.pictureBox2.TabStop = false;
            // 
            // edtAltEmail
            // 
            this.edtAltEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.edtAltEmail.AutoCompleteCustomSource.AddRange(new string[] {
            "alex",
            "sam"});
            this.edtAltEmail.BackColor = System.Drawing.SystemColors.Window;
            this.edtAltEmail.Location = new System.Drawing.Point(104, 57);
            this.edtAltEmail.MaxLength = 255;
            this.edtAltEmail.Name = "edtAltEmail";
            this.edtAltEmail.Size = new System.Drawing.Size(216, 20);
            this.edtAltEmail.TabIndex = 2;
            this.edtAltEmail.TextChanged += new System.EventHandler(this.edit_TextChanged);
            // 
            // btnAgent
            // 
            this.btnAgent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAgent.Location = new System.Drawing.Point(3, 30);
            this.btnAgent.Name = "btnAgent";
            this.btnAgent.Size = new System.Drawing.Size(95, 21);
            this.btnAgent.TabIndex = 1;
            this.btnAgent.Text = "A&gent...";
            this.btnAgent.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAgent.UseVisualStyleBackColor = true;
            this.btnAgent.Click += new System.EventHandler(this.btnAgent_Click);
            // 
            // lblAltEmail
            // 
            this.lblAltEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAltEmail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAltEmail.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblAltEmail.Location = new System.Drawing.Point(3, 54);
            this.lblAltEmail.Name = "lblAltEmail";
            this.lblAltEmail.Size = new System.Drawing.Size(95, 28);
            this.lblAltEmail.TabIndex = 54;
            this.lblAltEmail.Text = "Alt Email";
            this.lblAltEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtBranch
            // 
            this.edtBranch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.edtBranch.BackColor = System.Drawing.SystemColors.Info;
            this.edtBranch.Location = new System.Drawing.Point(104, 3);
            this.edtBranch.Name = "edtBranch";
            this.edtBranch.ReadOnly = true;
            this.edtBranch.Size = new System.Drawing.Size(216, 20);
            this.edtBranch.TabIndex = 39;
            this.edtBranch.TabStop = false;
            this.edtBranch.TextChanged += new System.EventHandler(this.edit_TextChanged);
            // 
            // btnBranch
            // 
            this.btnBranch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBranch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBranch.Location = new System.Drawing.Point(3, 3);
            this.btnBranch.Name = "btnBranch";
            this.btnBranch.Size = new System.Drawing.Size(95, 21);
            this.btnBranch.TabIndex = 0;
            this.btnBranch.Text = "&Branch...";
            this.btnBranch.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnBranch.UseVisualStyleBackColor = true;
            this.btnBranch.Click += new System.EventHandler(this.btnBranch_Click);
            // 
            // edtAgent
            // 
            this.edtAgent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.edtAgent.BackColor = System.Drawing.SystemColors.Info;
            this.edtAgent.Location = new System.Drawing.Point(104, 30);
            this.edtAgent.Name = "edtAgent";
            this.edtAgent.ReadOnly = true;
            this.edtAgent.Size = new System.Drawing.Size(216, 20);
            this.edtAgent.TabIndex = 35;
            this.edtAgent.TabStop = false;
            this.edtAgent.TextChanged += new System.EventHandler(this.edit_TextChanged);
            // 
            // lblNote
            // 
            this.lblNote.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNote.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblNote.Location = new System.Drawing.Point(326, 27);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(89, 27);
            this.lblNote.TabIndex = 37;
            this.lblNote.Text = "Notes";
            this.lblNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtNotes
            // 
            this.edtNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.edtNotes.BackColor = System.Drawing.SystemColors.Window;
            this.edtNotes.Location = new System.Drawing.Point(421, 30);
            this.edtNotes.MaxLength = 255;
            this.edtNotes.Multiline = true;
            this.edtNotes.Name = "edtNotes";
            this.tblClientDetails.SetRowSpan(this.edtNotes, 2);
            this.edtNotes.Size = new System.Drawing.Size(216, 48);
            this.edtNotes.TabIndex = 4;
            this.edtNotes.TextChanged += new System.EventHandler(this.edit_TextChanged);
            // 
            // popUpMenu
            // 
            this.popUpMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itmAddItem,
            this.itmEditItem,
            this.itmDeleteItem,
            this.itmAddItemGroup,
            this.itmPrerequisites});
            this.popUpMenu.Name = "popUpMenu";
            this.popUpMenu.Size = new System.Drawing.Size(160, 114);
            // 
            // itmAddItem
            // 
            this.itmAddItem.Image = ((System.Drawing.Image)(resources.GetObject("itmAddItem.Image")));
            this.itmAddItem.Name = "itmAddItem";
            this.itmAddItem.Size = new System.Drawing.Size(159, 22);
            this.itmAddItem.Text = "Add Item";
            this.itmAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // itmEditItem
            // 
            this.itmEditItem.Image = ((System.Drawing.Image)(resources.GetObject("itmEditItem.Image")));
            this.itmEditItem.Name = "itmEditItem";
            this.itmEditItem.Size = new System.Drawing.Size(159, 22);
            this.itmEditItem.Text = "Edit Item";
            this.itmEditItem.Click += new System.EventHandler(this.btnEditItem_Click);
            // 
            // itmDeleteItem
            // 
            this.itmDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("itmDeleteItem.Image")));
            this.itmDeleteItem.Name = "itmDeleteItem";
            this.itmDeleteItem.Size = new System.Drawing.Size(159, 22);
            this.itmDeleteItem.Text = "Delete Item";
            this.itmDeleteItem.Click += new System.EventHandler(this.btnDeleteItem_Click);
            // 
            // itmAddItemGroup
            // 
            this.itmAddItemGroup.Image = ((System.Drawing.Image)(resources.GetObject("itmAddItemGroup.Image")));
            this.itmAddItemGroup.Name = "itmAddItemGroup";
            this.itmAddItemGroup.Size = new System.Drawing.Size(159, 22);
            this.itmAddItemGroup.Text = "Add Item Group";
            this.itmAddItemGroup.Click += new System.EventHandler(this.itmAddItemGroup_Click);
            // 
            // itmPrerequisites
            // 
            this.itmPrerequisites.Image = ((System.Drawing.Image)(resources.GetObject("itmPrerequisites.Image")));
            this.itmPrerequisites.Name = "itmPrerequisites";
            this.itmPrerequisites.Size = new System.Drawing.Size(159, 22);
            this.itmPrerequisites.Text = "Prerequisites";
            this.itmPrerequisites.Click += new System.EventHandler(this.itmPrerequisites_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // pnlClientDetials
            // 
            this.pnlClientDetials.BackColor = System.Drawing.Color.Transparent;
            this.pnlClientDetials.Controls.Add(this.pnlClientHeader);
            this.pnlClientDetials.Controls.Add(this.tblClientDetails);
            this.pnlClientDetials.Controls.Add(this.pictureBox1);
            this.pnlClientDetials.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlClientDetials.Location = new System.Drawing.Point(4, 4);
            this.pnlClientDetials.Name = "pnlClientDetials";
            this.pnlClientDetials.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.pnlClientDetials.Size = new System.Drawing.Size(705, 116);
            this.pnlClientDetials.TabIndex = 0;
            // 
            // pnlClientHeader
            // 
            this.pnlClientHeader.BorderBottom = 1;
            this.pnlClientHeader.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.pnlClientHeader.BorderLeft = 1;
            this.pnlClientHeader.BorderRight = 1;
            this.pnlClientHeader.BorderTop = 1;
            this.pnlClientHeader.Controls.Add(this.ckhCopyClient);
            this.pnlClientHeader.Controls.Add(this.lblClientDetails);
            this.pnlClientHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlClientHeader.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pnlClientHeader.GlassEffect = false;
            this.pnlClientHeader.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlClientHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlClientHeader.Name = "pnlClientHeader";
            this.pnlClientHeader.Padding = new System.Windows.Forms.Padding(1);
            this.pnlClientHeader.Size = new System.Drawing.Size(701, 27);
            this.pnlClientHeader.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.pnlClientHeader.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.pnlClientHeader.TabIndex = 79;
            // 
            // ckhCopyClient
            // 
            this.ckhCopyClient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckhCopyClient.AutoSize = true;
            this.ckhCopyClient.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckhCopyClient.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckhCopyClient.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.ckhCopyClient.Location = new System.Drawing.Point(554, 6);
            this.ckhCopyClient.Name = "ckhCopyClient";
            this.ckhCopyClient.Size = new System.Drawing.Size(142, 17);
            this.ckhCopyClient.TabIndex = 1;
            this.ckhCopyClient.Text = "Remember Client Details";
            this.ckhCopyClient.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ckhCopyClient.UseVisualStyleBackColor = true;
            // 
            // lblClientDetails
            // 
            this.lblClientDetails.AutoSize = true;
            this.lblClientDetails.BackColor = System.Drawing.Color.Transparent;
            this.lblClientDetails.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClientDetails.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.lblClientDetails.Location = new System.Drawing.Point(4, 7);
            this.lblClientDetails.Name = "lblClientDetails";
            this.lblClientDetails.Size = new System.Drawing.Size(81, 13);
            this.lblClientDetails.TabIndex = 0;
            this.lblClientDetails.Text = "Client Details";
            // 
            // tblClientDetails
            // 
            this.tblClientDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tblClientDetails.ColumnCount = 4;
            this.tblClientDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 101F));
            this.tblClientDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblClientDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tblClientDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblClientDetails.Controls.Add(this.btnBranch, 0, 0);
            this.tblClientDetails.Controls.Add(this.btnAgent, 0, 1);
            this.tblClientDetails.Controls.Add(this.lblAltEmail, 0, 2);
            this.tblClientDetails.Controls.Add(this.edtAgent, 1, 1);
            this.tblClientDetails.Controls.Add(this.edtBranch, 1, 0);
            this.tblClientDetails.Controls.Add(this.edtNotes, 3, 1);
            this.tblClientDetails.Controls.Add(this.lblNote, 2, 1);
            this.tblClientDetails.Controls.Add(this.lblGroup, 2, 0);
            this.tblClientDetails.Controls.Add(this.edtRemoteGroup, 3, 0);
            this.tblClientDetails.Controls.Add(this.edtAltEmail, 1, 2);
            this.tblClientDetails.Location = new System.Drawing.Point(63, 31);
            this.tblClientDetails.Margin = new System.Windows.Forms.Padding(0);
            this.tblClientDetails.Name = "tblClientDetails";
            this.tblClientDetails.RowCount = 3;
            this.tblClientDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblClientDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblClientDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblClientDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblClientDetails.Size = new System.Drawing.Size(640, 82);
            this.tblClientDetails.TabIndex = 60;
            // 
            // lblGroup
            // 
            this.lblGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroup.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblGroup.Location = new System.Drawing.Point(326, 0);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(89, 27);
            this.lblGroup.TabIndex = 56;
            this.lblGroup.Text = "Group";
            this.lblGroup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtRemoteGroup
            // 
            this.edtRemoteGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.edtRemoteGroup.Location = new System.Drawing.Point(421, 3);
            this.edtRemoteGroup.MaxLength = 50;
            this.edtRemoteGroup.Name = "edtRemoteGroup";
            this.edtRemoteGroup.Size = new System.Drawing.Size(216, 20);
            this.edtRemoteGroup.TabIndex = 3;
            this.edtRemoteGroup.TextChanged += new System.EventHandler(this.edit_TextChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(9, 31);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 59;
            this.pictureBox1.TabStop = false;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.Transparent;
            this.pnlBottom.Controls.Add(this.pnlItemTypes);
            this.pnlBottom.Controls.Add(this.gradientSplitter1);
            this.pnlBottom.Controls.Add(this.pnlDocuments);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBottom.Location = new System.Drawing.Point(4, 317);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.pnlBottom.Size = new System.Drawing.Size(705, 254);
            this.pnlBottom.TabIndex = 62;
            // 
            // pnlItemTypes
            // 
            this.pnlItemTypes.BackColor = System.Drawing.Color.Transparent;
            this.pnlItemTypes.BorderBottom = 0;
            this.pnlItemTypes.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.pnlItemTypes.BorderLeft = 0;
            this.pnlItemTypes.BorderRight = 0;
            this.pnlItemTypes.BorderTop = 0;
            this.pnlItemTypes.Controls.Add(this.lvItems);
            this.pnlItemTypes.Controls.Add(this.pnlItemTypeHeader);
            this.pnlItemTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItemTypes.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pnlItemTypes.GlassEffect = false;
            this.pnlItemTypes.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlItemTypes.Location = new System.Drawing.Point(0, 0);
            this.pnlItemTypes.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItemTypes.Name = "pnlItemTypes";
            this.pnlItemTypes.Size = new System.Drawing.Size(701, 146);
            this.pnlItemTypes.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.pnlItemTypes.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            this.pnlItemTypes.TabIndex = 61;
            // 
            // lvItems
            // 
            this.lvItems.AllColumns.Add(this.colDescription);
            this.lvItems.AllColumns.Add(this.colIndemnity);
            this.lvItems.AllColumns.Add(this.colStatus);
            this.lvItems.AllColumns.Add(this.colValues);
            this.lvItems.AllColumns.Add(this.colDescription);
            this.lvItems.AllColumns.Add(this.colIndemnity);
            this.lvItems.AllColumns.Add(this.colStatus);
            this.lvItems.AllColumns.Add(this.colValues);
            this.lvItems.AllColumns.Add(this.colDescription);
            this.lvItems.AllColumns.Add(this.colIndemnity);
            this.lvItems.AllColumns.Add(this.colStatus);
            this.lvItems.AllColumns.Add(this.colValues);
            this.lvItems.AllColumns.Add(this.colDescription);
            this.lvItems.AllColumns.Add(this.colIndemnity);
            this.lvItems.AllColumns.Add(this.colStatus);
            this.lvItems.AllColumns.Add(this.colValues);
            this.lvItems.AlternateRowBackColor = System.Drawing.Color.Empty;
            this.lvItems.AlwaysGroupByColumn = null;
            this.lvItems.AlwaysGroupBySortOrder = System.Windows.Forms.SortOrder.None;
            this.lvItems.BackColor = System.Drawing.SystemColors.Window;
            this.lvItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDescription,
            this.colIndemnity,
            this.colStatus,
            this.colValues});
            this.lvItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvItems.EmptyListMsg = "(At least one item type must be captured in order to submit a request.)";
            this.lvItems.EmptyListMsgFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvItems.FullRowSelect = true;
            this.lvItems.HideSelection = false;
            this.lvItems.HighlightBackgroundColor = System.Drawing.Color.Empty;
            this.lvItems.HighlightForegroundColor = System.Drawing.Color.Empty;
            this.lvItems.LastSortColumn = null;
            this.lvItems.LastSortOrder = System.Windows.Forms.SortOrder.Descending;
            this.lvItems.Location = new System.Drawing.Point(0, 27);
            this.lvItems.MultiSelect = false;
            this.lvItems.Name = "lvItems";
            this.lvItems.SelectColumnsMenuStaysOpen = false;
            this.lvItems.SelectColumnsOnRightClick = false;
            this.lvItems.ShowGroupMenuItem = false;
            this.lvItems.ShowGroups = false;
            this.lvItems.ShowImagesOnSubItems = true;
            this.lvItems.ShowItemCountOnGroups = true;
            this.lvItems.Size = new System.Drawing.Size(701, 119);
            this.lvItems.SmallImageList = imageListState;
            this.lvItems.TabIndex = 0;
            this.lvItems.UseCompatibleStateImageBehavior = false;
            this.lvItems.View = System.Windows.Forms.View.Details;
            this.lvItems.SelectedIndexChanged += new System.EventHandler(this.lvItems_SelectedIndexChanged);
            this.lvItems.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvItems_KeyDown);
            this.lvItems.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvItems_MouseDoubleClick);
            this.lvItems.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvItems_MouseUp);
            // 
            // colDescription
            // 
            this.colDescription.AspectName = "ItemTypeName";
            this.colDescription.ExportColumn = true;
            this.colDescription.ExportPreFix = null;
            this.colDescription.Text = "Description";
            this.colDescription.Width = 150;
            // 
            // colIndemnity
            // 
            this.colIndemnity.AspectName = "IndemnityType";
            this.colIndemnity.ExportColumn = true;
            this.colIndemnity.ExportPreFix = null;
            this.colIndemnity.Text = "Indemnity";
            // 
            // colStatus
            // 
            this.colStatus.AspectName = "ItemStatus";
            this.colStatus.ExportColumn = true;
            this.colStatus.ExportPreFix = null;
            this.colStatus.Text = "Status";
            this.colStatus.Width = 150;
            // 
            // colValues
            // 
            this.colValues.AspectName = "ItemText";
            this.colValues.ExportColumn = true;
            this.colValues.ExportPreFix = null;
            this.colValues.Text = "Values";
            this.colValues.Width = 500;
            // 
            // pnlItemTypeHeader
            // 
            this.pnlItemTypeHeader.BorderBottom = 1;
            this.pnlItemTypeHeader.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.pnlItemTypeHeader.BorderLeft = 1;
            this.pnlItemTypeHeader.BorderRight = 1;
            this.pnlItemTypeHeader.BorderTop = 1;
            this.pnlItemTypeHeader.Controls.Add(this.btnAvailableItems);
            this.pnlItemTypeHeader.Controls.Add(this.lblItemType);
            this.pnlItemTypeHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlItemTypeHeader.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pnlItemTypeHeader.GlassEffect = false;
            this.pnlItemTypeHeader.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlItemTypeHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlItemTypeHeader.Name = "pnlItemTypeHeader";
            this.pnlItemTypeHeader.Padding = new System.Windows.Forms.Padding(1, 4, 2, 4);
            this.pnlItemTypeHeader.Size = new System.Drawing.Size(701, 27);
            this.pnlItemTypeHeader.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.pnlItemTypeHeader.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.pnlItemTypeHeader.TabIndex = 77;
            // 
            // btnAvailableItems
            // 
            this.btnAvailableItems.BorderBottom = 1;
            this.btnAvailableItems.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(145)))), ((int)(((byte)(205)))));
            this.btnAvailableItems.BorderLeft = 1;
            this.btnAvailableItems.BorderRight = 1;
            this.btnAvailableItems.BorderTop = 1;
            this.btnAvailableItems.ButtonState = Components.ButtonState.Normal;
            this.btnAvailableItems.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAvailableItems.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAvailableItems.DownBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(145)))), ((int)(((byte)(205)))));
            this.btnAvailableItems.DownEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(225)))), ((int)(((byte)(122)))));
            this.btnAvailableItems.DownStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnAvailableItems.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.btnAvailableItems.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAvailableItems.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.btnAvailableItems.GlassEffect = true;
            this.btnAvailableItems.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btnAvailableItems.HoverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(145)))), ((int)(((byte)(205)))));
            this.btnAvailableItems.HoverEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(158)))));
            this.btnAvailableItems.HoverStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.btnAvailableItems.Image = null;
            this.btnAvailableItems.Location = new System.Drawing.Point(601, 4);
            this.btnAvailableItems.Name = "btnAvailableItems";
            this.btnAvailableItems.Padding = new System.Windows.Forms.Padding(1);
            this.btnAvailableItems.Size = new System.Drawing.Size(98, 19);
            this.btnAvailableItems.SmallImage = null;
            this.btnAvailableItems.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.btnAvailableItems.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            this.btnAvailableItems.StickyDown = false;
            this.btnAvailableItems.TabIndex = 1;
            this.btnAvailableItems.Text = "Available Items";
            this.btnAvailableItems.TextAlignment = System.Drawing.StringAlignment.Near;
            this.btnAvailableItems.TextPadding = 8;
            this.btnAvailableItems.Click += new System.EventHandler(this.gradientGlassButton1_Click);
            // 
            // lblItemType
            // 
            this.lblItemType.AutoSize = true;
            this.lblItemType.BackColor = System.Drawing.Color.Transparent;
            this.lblItemType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.lblItemType.Location = new System.Drawing.Point(4, 7);
            this.lblItemType.Name = "lblItemType";
            this.lblItemType.Size = new System.Drawing.Size(72, 13);
            this.lblItemType.TabIndex = 0;
            this.lblItemType.Text = "Item Types";
            // 
            // gradientSplitter1
            // 
            this.gradientSplitter1.BorderBottom = 0;
            this.gradientSplitter1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.gradientSplitter1.BorderLeft = 1;
            this.gradientSplitter1.BorderRight = 1;
            this.gradientSplitter1.BorderTop = 0;
            this.gradientSplitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gradientSplitter1.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(214)))), ((int)(((byte)(255)))));
            this.gradientSplitter1.GlassEffect = false;
            this.gradientSplitter1.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gradientSplitter1.Location = new System.Drawing.Point(0, 146);
            this.gradientSplitter1.Name = "gradientSplitter1";
            this.gradientSplitter1.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.gradientSplitter1.Size = new System.Drawing.Size(701, 8);
            this.gradientSplitter1.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.gradientSplitter1.TabIndex = 65;
            this.gradientSplitter1.TabStop = false;
            // 
            // pnlDocuments
            // 
            this.pnlDocuments.BorderBottom = 1;
            this.pnlDocuments.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.pnlDocuments.BorderLeft = 1;
            this.pnlDocuments.BorderRight = 1;
            this.pnlDocuments.BorderTop = 1;
            this.pnlDocuments.Controls.Add(this.lvDocuments);
            this.pnlDocuments.Controls.Add(this.pnlAttachmentHeader);
            this.pnlDocuments.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDocuments.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pnlDocuments.GlassEffect = true;
            this.pnlDocuments.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlDocuments.Location = new System.Drawing.Point(0, 154);
            this.pnlDocuments.Name = "pnlDocuments";
            this.pnlDocuments.Padding = new System.Windows.Forms.Padding(1);
            this.pnlDocuments.Size = new System.Drawing.Size(701, 100);
            this.pnlDocuments.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.pnlDocuments.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            this.pnlDocuments.TabIndex = 64;
            // 
            // lvDocuments
            // 
            this.lvDocuments.AllowAttachDocument = true;
            this.lvDocuments.AllowFingerPrintCapture = false;
            this.lvDocuments.AllowFingerPrintView = false;
            this.lvDocuments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvDocuments.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lvDocuments.Location = new System.Drawing.Point(1, 28);
            this.lvDocuments.Name = "lvDocuments";
            this.lvDocuments.ReadOnly = false;
            this.lvDocuments.Size = new System.Drawing.Size(699, 71);
            this.lvDocuments.TabIndex = 0;
            this.lvDocuments.BeforeAttachmentAdded += new Components.AttachmentListViewControl.BeforeAddAttachment(this.lvDocuments_BeforeAttachmentAdded);
            this.lvDocuments.AttachmentAdded += new Components.AttachmentListViewControl.AddAttachment(this.lvDocuments_AttachmentAdded);
            this.lvDocuments.AttachmentRemoved += new Components.AttachmentListViewControl.RemoveAttachment(this.lvDocuments_AttachmentRemoved);
            this.lvDocuments.AttachmentOpened += new Components.AttachmentListViewControl.OpenAttachment(this.lvDocuments_AttachmentOpened);
            this.lvDocuments.AttachmentViewed += new Components.AttachmentListViewControl.ViewAttachment(this.lvDocuments_AttachmentViewed);
            // 
            // pnlAttachmentHeader
            // 
            this.pnlAttachmentHeader.BorderBottom = 1;
            this.pnlAttachmentHeader.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.pnlAttachmentHeader.BorderLeft = 0;
            this.pnlAttachmentHeader.BorderRight = 0;
            this.pnlAttachmentHeader.BorderTop = 0;
            this.pnlAttachmentHeader.Controls.Add(this.lblAttachments);
            this.pnlAttachmentHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAttachmentHeader.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pnlAttachmentHeader.GlassEffect = false;
            this.pnlAttachmentHeader.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlAttachmentHeader.Location = new System.Drawing.Point(1, 1);
            this.pnlAttachmentHeader.Name = "pnlAttachmentHeader";
            this.pnlAttachmentHeader.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.pnlAttachmentHeader.Size = new System.Drawing.Size(699, 27);
            this.pnlAttachmentHeader.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.pnlAttachmentHeader.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.pnlAttachmentHeader.TabIndex = 78;
            // 
            // lblAttachments
            // 
            this.lblAttachments.AutoSize = true;
            this.lblAttachments.BackColor = System.Drawing.Color.Transparent;
            this.lblAttachments.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttachments.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.lblAttachments.Location = new System.Drawing.Point(3, 7);
            this.lblAttachments.Name = "lblAttachments";
            this.lblAttachments.Size = new System.Drawing.Size(81, 13);
            this.lblAttachments.TabIndex = 0;
            this.lblAttachments.Text = "Attachments";
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = false;
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.AutoScroll = true;
            this.toolStripContainer.ContentPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.toolStripContainer.ContentPanel.Controls.Add(this.pnlBottom);
            this.toolStripContainer.ContentPanel.Controls.Add(this.pnlRequestInfo);
            this.toolStripContainer.ContentPanel.Controls.Add(this.pnlClientDetials);
            this.toolStripContainer.ContentPanel.Controls.Add(this.pnlRight);
            this.toolStripContainer.ContentPanel.Padding = new System.Windows.Forms.Padding(4);
            this.toolStripContainer.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(885, 575);
            this.toolStripContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer.LeftToolStripPanelVisible = false;
            this.toolStripContainer.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer.Name = "toolStripContainer";
            this.toolStripContainer.Size = new System.Drawing.Size(885, 724);
            this.toolStripContainer.TabIndex = 63;
            this.toolStripContainer.Text = "toolStripContainer1";
            // 
            // toolStripContainer.TopToolStripPanel
            // 
            this.toolStripContainer.TopToolStripPanel.Controls.Add(this.mnuRequest);
            this.toolStripContainer.TopToolStripPanel.Controls.Add(this.tsRequest);
            this.toolStripContainer.TopToolStripPanel.Controls.Add(this.tsItemTypes);
            this.toolStripContainer.TopToolStripPanel.Controls.Add(this.tsPrerequisites);
            this.toolStripContainer.TopToolStripPanel.Controls.Add(this.tsNewAndSave);
            this.toolStripContainer.TopToolStripPanel.Controls.Add(this.tsAttachments);
            this.toolStripContainer.TopToolStripPanel.Controls.Add(this.tsItemGroups);
            // 
            // pnlRight
            // 
            this.pnlRight.BorderBottom = 1;
            this.pnlRight.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.pnlRight.BorderLeft = 1;
            this.pnlRight.BorderRight = 1;
            this.pnlRight.BorderTop = 1;
            this.pnlRight.Controls.Add(this.smartAssist);
            this.pnlRight.Controls.Add(this.pnlSAReference);
            this.pnlRight.Controls.Add(this.pnlSmartAssistHeader);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pnlRight.GlassEffect = false;
            this.pnlRight.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlRight.Location = new System.Drawing.Point(709, 4);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Padding = new System.Windows.Forms.Padding(1);
            this.pnlRight.Size = new System.Drawing.Size(172, 567);
            this.pnlRight.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.pnlRight.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pnlRight.TabIndex = 66;
            // 
            // smartAssist
            // 
            this.smartAssist.BorderBottom = 0;
            this.smartAssist.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.smartAssist.BorderLeft = 0;
            this.smartAssist.BorderRight = 0;
            this.smartAssist.BorderTop = 0;
            this.smartAssist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.smartAssist.EndColor = System.Drawing.Color.White;
            this.smartAssist.FooterColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.smartAssist.FooterFont = new System.Drawing.Font("Tahoma", 8F);
            this.smartAssist.FooterPadding = new System.Windows.Forms.Padding(4, 2, 4, 4);
            this.smartAssist.FooterText = "";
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
            this.smartAssist.ItemImageAlign = Components.AssistImageAlign.Left;
            this.smartAssist.ItemImagePadding = new System.Windows.Forms.Padding(4, 1, 4, 4);
            this.smartAssist.ItemImageSize = new System.Drawing.Size(16, 16);
            this.smartAssist.ItemInfoImage = ((System.Drawing.Image)(resources.GetObject("smartAssist.ItemInfoImage")));
            this.smartAssist.ItemOKImage = ((System.Drawing.Image)(resources.GetObject("smartAssist.ItemOKImage")));
            this.smartAssist.ItemPadding = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.smartAssist.ItemWarningImage = ((System.Drawing.Image)(resources.GetObject("smartAssist.ItemWarningImage")));
            this.smartAssist.Location = new System.Drawing.Point(1, 56);
            this.smartAssist.Name = "smartAssist";
            this.smartAssist.Size = new System.Drawing.Size(170, 510);
            this.smartAssist.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.smartAssist.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.smartAssist.TabIndex = 79;
            // 
            // pnlSAReference
            // 
            this.pnlSAReference.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pnlSAReference.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.pnlSAReference.BorderWidth = 0;
            this.pnlSAReference.Controls.Add(this.txtRequest);
            this.pnlSAReference.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSAReference.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pnlSAReference.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlSAReference.GradientFillStyle = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.pnlSAReference.Location = new System.Drawing.Point(1, 27);
            this.pnlSAReference.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.pnlSAReference.Name = "pnlSAReference";
            this.pnlSAReference.Padding = new System.Windows.Forms.Padding(4, 7, 4, 4);
            this.pnlSAReference.PanelText = "";
            this.pnlSAReference.PanelTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlSAReference.PanelTextColor = System.Drawing.SystemColors.WindowText;
            this.pnlSAReference.PanelTextFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlSAReference.Size = new System.Drawing.Size(170, 29);
            this.pnlSAReference.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pnlSAReference.TabIndex = 70;
            // 
            // txtRequest
            // 
            this.txtRequest.BackColor = System.Drawing.SystemColors.Info;
            this.txtRequest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRequest.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRequest.Location = new System.Drawing.Point(4, 7);
            this.txtRequest.Name = "txtRequest";
            this.txtRequest.ReadOnly = true;
            this.txtRequest.Size = new System.Drawing.Size(162, 20);
            this.txtRequest.TabIndex = 1;
            this.txtRequest.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pnlSmartAssistHeader
            // 
            this.pnlSmartAssistHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(173)))), ((int)(((byte)(228)))));
            this.pnlSmartAssistHeader.BorderBottom = 1;
            this.pnlSmartAssistHeader.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.pnlSmartAssistHeader.BorderLeft = 0;
            this.pnlSmartAssistHeader.BorderRight = 0;
            this.pnlSmartAssistHeader.BorderTop = 0;
            this.pnlSmartAssistHeader.Controls.Add(this.label2);
            this.pnlSmartAssistHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSmartAssistHeader.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pnlSmartAssistHeader.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.pnlSmartAssistHeader.GlassEffect = false;
            this.pnlSmartAssistHeader.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlSmartAssistHeader.Location = new System.Drawing.Point(1, 1);
            this.pnlSmartAssistHeader.Name = "pnlSmartAssistHeader";
            this.pnlSmartAssistHeader.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.pnlSmartAssistHeader.Size = new System.Drawing.Size(170, 26);
            this.pnlSmartAssistHeader.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.pnlSmartAssistHeader.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.pnlSmartAssistHeader.TabIndex = 59;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.label2.Location = new System.Drawing.Point(6, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "SmartAssist";
            // 
            // tsItemTypes
            // 
            this.tsItemTypes.Dock = System.Windows.Forms.DockStyle.None;
            this.tsItemTypes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblItemTypes,
            this.btnAddItem,
            this.btnEditItem,
            this.btnDeleteItem});
            this.tsItemTypes.Location = new System.Drawing.Point(3, 49);
            this.tsItemTypes.Name = "tsItemTypes";
            this.tsItemTypes.Size = new System.Drawing.Size(146, 25);
            this.tsItemTypes.TabIndex = 3;
            // 
            // lblItemTypes
            // 
            this.lblItemTypes.Name = "lblItemTypes";
            this.lblItemTypes.Size = new System.Drawing.Size(65, 22);
            this.lblItemTypes.Text = "Item Types";
            // 
            // btnAddItem
            // 
            this.btnAddItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddItem.Image = ((System.Drawing.Image)(resources.GetObject("btnAddItem.Image")));
            this.btnAddItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.Size = new System.Drawing.Size(23, 22);
            this.btnAddItem.Text = "Add Item";
            this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnEditItem
            // 
            this.btnEditItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEditItem.Image = ((System.Drawing.Image)(resources.GetObject("btnEditItem.Image")));
            this.btnEditItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditItem.Name = "btnEditItem";
            this.btnEditItem.Size = new System.Drawing.Size(23, 22);
            this.btnEditItem.Text = "Edit Item";
            this.btnEditItem.Click += new System.EventHandler(this.btnEditItem_Click);
            // 
            // btnDeleteItem
            // 
            this.btnDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteItem.Image")));
            this.btnDeleteItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteItem.Name = "btnDeleteItem";
            this.btnDeleteItem.Size = new System.Drawing.Size(23, 22);
            this.btnDeleteItem.Text = "Delete Item";
            this.btnDeleteItem.Click += new System.EventHandler(this.btnDeleteItem_Click);
            // 
            // tsPrerequisites
            // 
            this.tsPrerequisites.Dock = System.Windows.Forms.DockStyle.None;
            this.tsPrerequisites.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblPrerequisite,
            this.btnToolPrerequisites});
            this.tsPrerequisites.Location = new System.Drawing.Point(3, 74);
            this.tsPrerequisites.Name = "tsPrerequisites";
            this.tsPrerequisites.Size = new System.Drawing.Size(109, 25);
            this.tsPrerequisites.TabIndex = 7;
            // 
            // lblPrerequisite
            // 
            this.lblPrerequisite.Name = "lblPrerequisite";
            this.lblPrerequisite.Size = new System.Drawing.Size(74, 22);
            this.lblPrerequisite.Text = "Prerequisites";
            // 
            // btnToolPrerequisites
            // 
            this.btnToolPrerequisites.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnToolPrerequisites.Image = ((System.Drawing.Image)(resources.GetObject("btnToolPrerequisites.Image")));
            this.btnToolPrerequisites.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnToolPrerequisites.Name = "btnToolPrerequisites";
            this.btnToolPrerequisites.Size = new System.Drawing.Size(23, 22);
            this.btnToolPrerequisites.Text = "View Prerequisites";
            this.btnToolPrerequisites.Click += new System.EventHandler(this.btnToolPrerequisite_Click);
            // 
            // tsNewAndSave
            // 
            this.tsNewAndSave.Dock = System.Windows.Forms.DockStyle.None;
            this.tsNewAndSave.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSaveAndNew});
            this.tsNewAndSave.Location = new System.Drawing.Point(112, 74);
            this.tsNewAndSave.Name = "tsNewAndSave";
            this.tsNewAndSave.Size = new System.Drawing.Size(115, 25);
            this.tsNewAndSave.TabIndex = 5;
            // 
            // btnSaveAndNew
            // 
            this.btnSaveAndNew.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveAndNew.Image")));
            this.btnSaveAndNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveAndNew.Name = "btnSaveAndNew";
            this.btnSaveAndNew.Size = new System.Drawing.Size(103, 22);
            this.btnSaveAndNew.Text = "Save And New";
            this.btnSaveAndNew.Click += new System.EventHandler(this.btnSaveAndNew_ButtonClick);
            // 
            // tsAttachments
            // 
            this.tsAttachments.Dock = System.Windows.Forms.DockStyle.None;
            this.tsAttachments.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblAttachment,
            this.btnCaptureFingerPrint,
            this.btnHostFingerPrint,
            this.btnDisplayFingerImage,
            this.toolStripSeparator4,
            this.btnAttachItem});
            this.tsAttachments.Location = new System.Drawing.Point(3, 99);
            this.tsAttachments.Name = "tsAttachments";
            this.tsAttachments.Size = new System.Drawing.Size(185, 25);
            this.tsAttachments.TabIndex = 4;
            // 
            // lblAttachment
            // 
            this.lblAttachment.Name = "lblAttachment";
            this.lblAttachment.Size = new System.Drawing.Size(75, 22);
            this.lblAttachment.Text = "Attachments";
            // 
            // btnCaptureFingerPrint
            // 
            this.btnCaptureFingerPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCaptureFingerPrint.Enabled = false;
            this.btnCaptureFingerPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnCaptureFingerPrint.Image")));
            this.btnCaptureFingerPrint.ImageTransparentColor = System.Drawing.Color.White;
            this.btnCaptureFingerPrint.Name = "btnCaptureFingerPrint";
            this.btnCaptureFingerPrint.Size = new System.Drawing.Size(23, 22);
            this.btnCaptureFingerPrint.Text = "Attach Fingerprint";
            this.btnCaptureFingerPrint.ToolTipText = "Capture a New Fingerprint";
            this.btnCaptureFingerPrint.Click += new System.EventHandler(this.tsbCaptureFingerPrint_Click);
            // 
            // btnHostFingerPrint
            // 
            this.btnHostFingerPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnHostFingerPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnHostFingerPrint.Image")));
            this.btnHostFingerPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnHostFingerPrint.Name = "btnHostFingerPrint";
            this.btnHostFingerPrint.Size = new System.Drawing.Size(23, 22);
            this.btnHostFingerPrint.Text = "Search for hosted Fingers";
            this.btnHostFingerPrint.Click += new System.EventHandler(this.btnHostFingerPrint_Click);
            // 
            // btnDisplayFingerImage
            // 
            this.btnDisplayFingerImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDisplayFingerImage.Image = ((System.Drawing.Image)(resources.GetObject("btnDisplayFingerImage.Image")));
            this.btnDisplayFingerImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDisplayFingerImage.Name = "btnDisplayFingerImage";
            this.btnDisplayFingerImage.Size = new System.Drawing.Size(23, 22);
            this.btnDisplayFingerImage.Text = "View Fingerprint Image";
            this.btnDisplayFingerImage.Click += new System.EventHandler(this.btnDisplayFingerImage_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAttachItem
            // 
            this.btnAttachItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAttachItem.Image = ((System.Drawing.Image)(resources.GetObject("btnAttachItem.Image")));
            this.btnAttachItem.ImageTransparentColor = System.Drawing.Color.White;
            this.btnAttachItem.Name = "btnAttachItem";
            this.btnAttachItem.Size = new System.Drawing.Size(23, 22);
            this.btnAttachItem.Text = "Attach Document";
            this.btnAttachItem.ToolTipText = "Attach a Document to Request";
            this.btnAttachItem.Click += new System.EventHandler(this.btnAttachItem_Click);
            // 
            // tsItemGroups
            // 
            this.tsItemGroups.Dock = System.Windows.Forms.DockStyle.None;
            this.tsItemGroups.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.btnAddItemGroup});
            this.tsItemGroups.Location = new System.Drawing.Point(43, 124);
            this.tsItemGroups.Name = "tsItemGroups";
            this.tsItemGroups.Size = new System.Drawing.Size(107, 25);
            this.tsItemGroups.TabIndex = 6;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(72, 22);
            this.toolStripLabel1.Text = "Item Groups";
            // 
            // btnAddItemGroup
            // 
            this.btnAddItemGroup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddItemGroup.Image = ((System.Drawing.Image)(resources.GetObject("btnAddItemGroup.Image")));
            this.btnAddItemGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddItemGroup.Name = "btnAddItemGroup";
            this.btnAddItemGroup.Size = new System.Drawing.Size(23, 22);
            this.btnAddItemGroup.Text = "toolStripButton1";
            this.btnAddItemGroup.ToolTipText = "Select Item Type groups";
            this.btnAddItemGroup.Click += new System.EventHandler(this.btnAddItemGroup_Click);
            // 
            // EntityAutoComplete
            // 
            this.EntityAutoComplete.ContainerControl = this;
            this.EntityAutoComplete.EditControl = this.edtAltEmail;
            this.EntityAutoComplete.UpdateAutoCompleteList = false;
            // 
            // RequestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(885, 749);
            this.Controls.Add(this.toolStripContainer);
            this.Controls.Add(this.ssRequest);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mnuRequest;
            this.Name = "RequestForm";
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "New Request";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RequestForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RequestForm_FormClosed);
            this.Load += new System.EventHandler(this.RequestForm_Load);
            this.ssRequest.ResumeLayout(false);
            this.ssRequest.PerformLayout();
            this.mnuRequest.ResumeLayout(false);
            this.mnuRequest.PerformLayout();
            this.tsRequest.ResumeLayout(false);
            this.tsRequest.PerformLayout();
            this.pnlRequestInfo.ResumeLayout(false);
            this.pnlRequestInfo.PerformLayout();
            this.pnlCandidateHeader.ResumeLayout(false);
            this.pnlCandidateHeader.PerformLayout();
            this.tblAgentDetails.ResumeLayout(false);
            this.tblAgentDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.popUpMenu.ResumeLayout(false);
            this.pnlClientDetials.ResumeLayout(false);
            this.pnlClientDetials.PerformLayout();
            this.pnlClientHeader.ResumeLayout(false);
            this.pnlClientHeader.PerformLayout();
            this.tblClientDetails.ResumeLayout(false);
            this.tblClientDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlItemTypes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvItems)).EndInit();
            this.pnlItemTypeHeader.ResumeLayout(false);
            this.pnlItemTypeHeader.PerformLayout();
            this.pnlDocuments.ResumeLayout(false);
            this.pnlAttachmentHeader.ResumeLayout(false);
            this.pnlAttachmentHeader.PerformLayout();
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer.TopToolStripPanel.PerformLayout();
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.pnlRight.ResumeLayout(false);
            this.pnlSAReference.ResumeLayout(false);
            this.pnlSAReference.PerformLayout();
            this.pnlSmartAssistHeader.ResumeLayout(false);
            this.pnlSmartAssistHeader.PerformLayout();
            this.tsItemTypes.ResumeLayout(false);
            this.tsItemTypes.PerformLayout();
            this.tsPrerequisites.ResumeLayout(false);
            this.tsPrerequisites.PerformLayout();
            this.tsNewAndSave.ResumeLayout(false);
            this.tsNewAndSave.PerformLayout();
            this.tsAttachments.ResumeLayout(false);
            this.tsAttachments.PerformLayout();
            this.tsItemGroups.ResumeLayout(false);
            this.tsItemGroups.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
