namespace LorraVan.Enterprise.Forms
{
    partial class MainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.mnusMain = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItmNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItmNewRequest = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItmNewLocation = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItmNewFingerPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItmImportAfisUserProfile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItmOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItmExit = new System.Windows.Forms.ToolStripMenuItem();
            this.connectionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItmLogin = new System.Windows.Forms.ToolStripMenuItem();
            this.itmChangePassword = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItmGoOnline = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItmSynchronize = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItmDownLoadAfisToken = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItmSendAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItmSubmitSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItmViewBranchList = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItmViewAgentList = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItmViewItemTypeList = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuitmItemTypeGroups = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuitmAgentDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuitmMaintainAgents = new System.Windows.Forms.ToolStripMenuItem();
            this.itmResetPassword = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuitmUserDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuitmEnvProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItmAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItmUpdates = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAfisUpdates = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTestLogon = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewPluginLog = new System.Windows.Forms.ToolStripMenuItem();
            this.itmSendSupportEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.itemVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuiFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuiFileExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsFile = new System.Windows.Forms.ToolStrip();
            this.popupMain = new System.Windows.Forms.ContextMenuStrip();
            this.itmNewRequest = new System.Windows.Forms.ToolStripMenuItem();
            this.itmNewFingerprint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.itmLogin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.itmNewFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRenameFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.itmDeleteFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.itmRefreshFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.itmRepair = new System.Windows.Forms.ToolStripMenuItem();
            this.itmConfigureSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.itmConfigurePlugin = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewRequest = new System.Windows.Forms.ToolStripButton();
            this.btnCaptureFingerprint = new System.Windows.Forms.ToolStripButton();
            this.ssMain = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblSystemNotice = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblSpacer = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblSending = new System.Windows.Forms.ToolStripStatusLabel();
            this.pbTransmitFiles = new System.Windows.Forms.ToolStripProgressBar();
            this.lblUserLogon = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblLogin = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblLogOut = new System.Windows.Forms.ToolStripStatusLabel();
            this.imlLocations = new System.Windows.Forms.ImageList();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.pnlParent = new System.Windows.Forms.Panel();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.pnlLocations = new System.Windows.Forms.Panel();
            this.pnlLocationTreeView = new LorraVan.Components.GradientGlassPanel();
            this.tvLocations = new System.Windows.Forms.TreeView();
            this.gradientGlassPanel1 = new LorraVan.Components.GradientGlassPanel();
            this.lblLocation = new System.Windows.Forms.Label();
            this.btnContainerLocations = new LorraVan.Components.GradientGlassButtonContainer();
            this.pnlDropZone = new LorraVan.Components.GradientGlassPanel();
            this.lblDropZone = new System.Windows.Forms.Label();
            this.tsConnections = new System.Windows.Forms.ToolStrip();
            this.btnLogin = new System.Windows.Forms.ToolStripButton();
            this.btnGoOnline = new System.Windows.Forms.ToolStripButton();
            this.btnSubmitSelected = new System.Windows.Forms.ToolStripButton();
            this.btnSendAll = new System.Windows.Forms.ToolStripButton();
            this.btnSynchronize = new System.Windows.Forms.ToolStripButton();
            this.tsTools = new System.Windows.Forms.ToolStrip();
            this.btnViewBranches = new System.Windows.Forms.ToolStripButton();
            this.btnViewAgents = new System.Windows.Forms.ToolStripButton();
            this.btnViewItemTypes = new System.Windows.Forms.ToolStripButton();
            this.btnMaintainItemTypeGroups = new System.Windows.Forms.ToolStripButton();
            this.popupLocation = new System.Windows.Forms.ContextMenuStrip();
            this.newLocationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItmChangeLocation = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteLocationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tmrNotice = new System.Windows.Forms.Timer();
            this.mnusMain.SuspendLayout();
            this.tsFile.SuspendLayout();
            this.popupMain.SuspendLayout();
            this.ssMain.SuspendLayout();
            this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.pnlLocations.SuspendLayout();
            this.pnlLocationTreeView.SuspendLayout();
            this.gradientGlassPanel1.SuspendLayout();
            this.pnlDropZone.SuspendLayout();
            this.tsConnections.SuspendLayout();
            this.tsTools.SuspendLayout();
            this.popupLocation.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnusMain
            // 
            this.mnusMain.Dock = System.Windows.Forms.DockStyle.None;
            this.mnusMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.connectionsToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.itemVersion});
            this.mnusMain.Location = new System.Drawing.Point(0, 0);
            this.mnusMain.Name = "mnusMain";
            this.mnusMain.Size = new System.Drawing.Size(1002, 24);
            this.mnusMain.TabIndex = 0;
            this.mnusMain.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItmNew,
            this.mnuItmImportAfisUserProfile,
            this.toolStripMenuItem2,
            this.mnuItmOptions,
            this.toolStripMenuItem1,
            this.mnuItmExit});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // mnuItmNew
            // 
            this.mnuItmNew.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItmNewRequest,
            this.mnuItmNewLocation,
            this.mnuItmNewFingerPrint});
            this.mnuItmNew.Image = global::LorraVan.Enterprise.Properties.Resources.AddFile_16pix;
            this.mnuItmNew.Name = "mnuItmNew";
            this.mnuItmNew.Size = new System.Drawing.Size(169, 22);
            this.mnuItmNew.Text = "Ne&w";
            // 
            // mnuItmNewRequest
            // 
            this.mnuItmNewRequest.Image = global::LorraVan.Enterprise.Properties.Resources.request_16_new;
            this.mnuItmNewRequest.Name = "mnuItmNewRequest";
            this.mnuItmNewRequest.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.mnuItmNewRequest.Size = new System.Drawing.Size(186, 22);
            this.mnuItmNewRequest.Text = "New &Request";
            this.mnuItmNewRequest.Click += new System.EventHandler(this.btnNewRequest_Click);
            // 
            // mnuItmNewLocation
            // 
            this.mnuItmNewLocation.Image = ((System.Drawing.Image)(resources.GetObject("mnuItmNewLocation.Image")));
            this.mnuItmNewLocation.Name = "mnuItmNewLocation";
            this.mnuItmNewLocation.Size = new System.Drawing.Size(186, 22);
            this.mnuItmNewLocation.Text = "&Location";
            this.mnuItmNewLocation.Click += new System.EventHandler(this.mnuItmNewLocation_Click);
            // 
            // mnuItmNewFingerPrint
            // 
            this.mnuItmNewFingerPrint.Image = global::LorraVan.Enterprise.Properties.Resources.attach_16_finger;
            this.mnuItmNewFingerPrint.Name = "mnuItmNewFingerPrint";
            this.mnuItmNewFingerPrint.Size = new System.Drawing.Size(186, 22);
            this.mnuItmNewFingerPrint.Text = "New Finger&print";
            this.mnuItmNewFingerPrint.Click += new System.EventHandler(this.itmFingerPrint_Click);
            // 
            // mnuItmImportAfisUserProfile
            // 
            this.mnuItmImportAfisUserProfile.Name = "mnuItmImportAfisUserProfile";
            this.mnuItmImportAfisUserProfile.Size = new System.Drawing.Size(169, 22);
            this.mnuItmImportAfisUserProfile.Text = "Import Afis Token";
            this.mnuItmImportAfisUserProfile.Click += new System.EventHandler(this.mnuItmImportAfisUserProfile_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(166, 6);
            // 
            // mnuItmOptions
            // 
            this.mnuItmOptions.Name = "mnuItmOptions";
            this.mnuItmOptions.Size = new System.Drawing.Size(169, 22);
            this.mnuItmOptions.Text = "Options..";
            this.mnuItmOptions.Click += new System.EventHandler(this.mnuItmOptions_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(166, 6);
            // 
            // mnuItmExit
            // 
            this.mnuItmExit.Image = ((System.Drawing.Image)(resources.GetObject("mnuItmExit.Image")));
            this.mnuItmExit.Name = "mnuItmExit";
            this.mnuItmExit.Size = new System.Drawing.Size(169, 22);
            this.mnuItmExit.Text = "E&xit";
            this.mnuItmExit.Click += new System.EventHandler(this.mnuItmExit_Click);
            // 
            // connectionsToolStripMenuItem
            // 
            this.connectionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItmLogin,
            this.itmChangePassword,
            this.toolStripSeparator2,
            this.mnuItmGoOnline,
            this.mnuItmSynchronize,
            this.mnuItmDownLoadAfisToken,
            this.toolStripMenuItem3,
            this.mnuItmSendAll,
            this.mnuItmSubmitSelected});
            this.connectionsToolStripMenuItem.Name = "connectionsToolStripMenuItem";
            this.connectionsToolStripMenuItem.Size = new System.Drawing.Size(86, 20);
            this.connectionsToolStripMenuItem.Text = "Connections";
            // 
            // mnuItmLogin
            // 
            this.mnuItmLogin.Image = ((System.Drawing.Image)(resources.GetObject("mnuItmLogin.Image")));
            this.mnuItmLogin.Name = "mnuItmLogin";
            this.mnuItmLogin.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuItmLogin.Size = new System.Drawing.Size(187, 22);
            this.mnuItmLogin.Text = "&Login User";
            this.mnuItmLogin.Click += new System.EventHandler(this.mnuItmLogin_Click);
            // 
            // itmChangePassword
            // 
            this.itmChangePassword.Name = "itmChangePassword";
            this.itmChangePassword.Size = new System.Drawing.Size(187, 22);
            this.itmChangePassword.Text = "Change Password";
            this.itmChangePassword.Click += new System.EventHandler(this.itmChangePassword_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(184, 6);
            // 
            // mnuItmGoOnline
            // 
            this.mnuItmGoOnline.Image = global::LorraVan.Enterprise.Properties.Resources.Updates_pix16;
            this.mnuItmGoOnline.Name = "mnuItmGoOnline";
            this.mnuItmGoOnline.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.mnuItmGoOnline.Size = new System.Drawing.Size(187, 22);
            this.mnuItmGoOnline.Text = "Go Online";
            this.mnuItmGoOnline.Visible = false;
            this.mnuItmGoOnline.Click += new System.EventHandler(this.btnGoOnline_Click);
            // 
            // mnuItmSynchronize
            // 
            this.mnuItmSynchronize.Image = global::LorraVan.Enterprise.Properties.Resources.sync_16;
            this.mnuItmSynchronize.Name = "mnuItmSynchronize";
            this.mnuItmSynchronize.Size = new System.Drawing.Size(187, 22);
            this.mnuItmSynchronize.Text = "Synchronize";
            this.mnuItmSynchronize.Click += new System.EventHandler(this.mnuToolsSynchronize_Click);
            // 
            // mnuItmDownLoadAfisToken
            // 
            this.mnuItmDownLoadAfisToken.Name = "mnuItmDownLoadAfisToken";
            this.mnuItmDownLoadAfisToken.Size = new System.Drawing.Size(187, 22);
            this.mnuItmDownLoadAfisToken.Text = "Download Afis Token";
            this.mnuItmDownLoadAfisToken.Visible = false;
            this.mnuItmDownLoadAfisToken.Click += new System.EventHandler(this.mnuItmDownLoadAfisToken_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(184, 6);
            // 
            // mnuItmSendAll
            // 
            this.mnuItmSendAll.Image = global::LorraVan.Enterprise.Properties.Resources.request_16_submit;
            this.mnuItmSendAll.Name = "mnuItmSendAll";
            this.mnuItmSendAll.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.mnuItmSendAll.Size = new System.Drawing.Size(187, 22);
            this.mnuItmSendAll.Text = "Send All";
            this.mnuItmSendAll.Click += new System.EventHandler(this.btnSendAll_Click);
            // 
            // mnuItmSubmitSelected
            // 
            this.mnuItmSubmitSelected.Image = ((System.Drawing.Image)(resources.GetObject("mnuItmSubmitSelected.Image")));
            this.mnuItmSubmitSelected.Name = "mnuItmSubmitSelected";
            this.mnuItmSubmitSelected.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.mnuItmSubmitSelected.Size = new System.Drawing.Size(187, 22);
            this.mnuItmSubmitSelected.Text = "Submit Selected";
            this.mnuItmSubmitSelected.Click += new System.EventHandler(this.btnSubmitSelected_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItmViewBranchList,
            this.mnuItmViewAgentList,
            this.mnuItmViewItemTypeList,
            this.mnuitmItemTypeGroups,
            this.mnuitmAgentDetails,
            this.mnuitmMaintainAgents,
            this.itmResetPassword,
            this.toolStripMenuItem4,
            this.mnuitmUserDetail,
            this.mnuitmEnvProperties});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.toolsToolStripMenuItem.Text = "&View";
            // 
            // mnuItmViewBranchList
            // 
            this.mnuItmViewBranchList.Image = global::LorraVan.Enterprise.Properties.Resources.client_16_active;
            this.mnuItmViewBranchList.Name = "mnuItmViewBranchList";
            this.mnuItmViewBranchList.Size = new System.Drawing.Size(198, 22);
            this.mnuItmViewBranchList.Text = "&Branch List";
            this.mnuItmViewBranchList.Click += new System.EventHandler(this.mnuItmViewBranchList_Click);
            // 
            // mnuItmViewAgentList
            // 
            this.mnuItmViewAgentList.Image = global::LorraVan.Enterprise.Properties.Resources.agent_16_active;
            this.mnuItmViewAgentList.Name = "mnuItmViewAgentList";
            this.mnuItmViewAgentList.Size = new System.Drawing.Size(198, 22);
            this.mnuItmViewAgentList.Text = "&Agent List";
            this.mnuItmViewAgentList.Click += new System.EventHandler(this.mnuItmAgentList_Click);
            // 
            // mnuItmViewItemTypeList
            // 
            this.mnuItmViewItemTypeList.Image = global::LorraVan.Enterprise.Properties.Resources.item_16_simple;
            this.mnuItmViewItemTypeList.Name = "mnuItmViewItemTypeList";
            this.mnuItmViewItemTypeList.Size = new System.Drawing.Size(198, 22);
            this.mnuItmViewItemTypeList.Text = "&Item Type List";
            this.mnuItmViewItemTypeList.Click += new System.EventHandler(this.mnuItmItemTypeList_Click);
            // 
            // mnuitmItemTypeGroups
            // 
            this.mnuitmItemTypeGroups.Image = ((System.Drawing.Image)(resources.GetObject("mnuitmItemTypeGroups.Image")));
            this.mnuitmItemTypeGroups.Name = "mnuitmItemTypeGroups";
            this.mnuitmItemTypeGroups.Size = new System.Drawing.Size(198, 22);
            this.mnuitmItemTypeGroups.Text = "Item Type Groups";
            this.mnuitmItemTypeGroups.Click += new System.EventHandler(this.mnuitmItemTypeGroups_Click);
            // 
            // mnuitmAgentDetails
            // 
            this.mnuitmAgentDetails.Name = "mnuitmAgentDetails";
            this.mnuitmAgentDetails.Size = new System.Drawing.Size(198, 22);
            this.mnuitmAgentDetails.Text = "Agent Details";
            this.mnuitmAgentDetails.Click += new System.EventHandler(this.mnuitmAgentDetails_Click);
            // 
            // mnuitmMaintainAgents
            // 
            this.mnuitmMaintainAgents.Name = "mnuitmMaintainAgents";
            this.mnuitmMaintainAgents.Size = new System.Drawing.Size(198, 22);
            this.mnuitmMaintainAgents.Text = "Maintain Agents";
            this.mnuitmMaintainAgents.Click += new System.EventHandler(this.itmMaintainAgents_Click);
            // 
            // itmResetPassword
            // 
            this.itmResetPassword.Name = "itmResetPassword";
            this.itmResetPassword.Size = new System.Drawing.Size(198, 22);
            this.itmResetPassword.Text = "Reset Agent Password";
            this.itmResetPassword.Click += new System.EventHandler(this.itmResetPassword_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(195, 6);
            // 
            // mnuitmUserDetail
            // 
            this.mnuitmUserDetail.Enabled = false;
            this.mnuitmUserDetail.Name = "mnuitmUserDetail";
            this.mnuitmUserDetail.Size = new System.Drawing.Size(198, 22);
            this.mnuitmUserDetail.Text = "&User Properties";
            this.mnuitmUserDetail.Click += new System.EventHandler(this.mnuitmUserDetail_Click);
            // 
            // mnuitmEnvProperties
            // 
            this.mnuitmEnvProperties.Enabled = false;
            this.mnuitmEnvProperties.Name = "mnuitmEnvProperties";
            this.mnuitmEnvProperties.Size = new System.Drawing.Size(198, 22);
            this.mnuitmEnvProperties.Text = "Environment Properties";
            this.mnuitmEnvProperties.Click += new System.EventHandler(this.mnuitmEnvProperties_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItmAbout,
            this.mnuItmUpdates,
            this.mnuAfisUpdates,
            this.toolStripMenuItem5,
            this.mnuTestLogon,
            this.mnuViewPluginLog,
            this.itmSendSupportEmail});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // mnuItmAbout
            // 
            this.mnuItmAbout.Name = "mnuItmAbout";
            this.mnuItmAbout.Size = new System.Drawing.Size(194, 22);
            this.mnuItmAbout.Text = "&About....";
            this.mnuItmAbout.Click += new System.EventHandler(this.mnuItmAbout_Click);
            // 
            // mnuItmUpdates
            // 
            this.mnuItmUpdates.Image = global::LorraVan.Enterprise.Properties.Resources.Connect_16pix;
            this.mnuItmUpdates.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mnuItmUpdates.Name = "mnuItmUpdates";
            this.mnuItmUpdates.Size = new System.Drawing.Size(194, 22);
            this.mnuItmUpdates.Text = "Check for Updates";
            this.mnuItmUpdates.Click += new System.EventHandler(this.mnuItmUpdates_Click);
            // 
            // mnuAfisUpdates
            // 
            this.mnuAfisUpdates.Image = global::LorraVan.Enterprise.Properties.Resources.Connect_16pix;
            this.mnuAfisUpdates.Name = "mnuAfisUpdates";
            this.mnuAfisUpdates.Size = new System.Drawing.Size(194, 22);
            this.mnuAfisUpdates.Text = "Check for Afis Updates";
            this.mnuAfisUpdates.Visible = false;
            this.mnuAfisUpdates.Click += new System.EventHandler(this.mnuAfisUpdates_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(191, 6);
            // 
            // mnuTestLogon
            // 
            this.mnuTestLogon.Name = "mnuTestLogon";
            this.mnuTestLogon.Size = new System.Drawing.Size(194, 22);
            this.mnuTestLogon.Text = "Login User (Test)";
            this.mnuTestLogon.Click += new System.EventHandler(this.mnuTestLogon_Click);
            // 
            // mnuViewPluginLog
            // 
            this.mnuViewPluginLog.Name = "mnuViewPluginLog";
            this.mnuViewPluginLog.Size = new System.Drawing.Size(194, 22);
            this.mnuViewPluginLog.Text = "View Plugin Log";
            this.mnuViewPluginLog.Click += new System.EventHandler(this.mnuViewPluginLog_Click);
            // 
            // itmSendSupportEmail
            // 
            this.itmSendSupportEmail.Enabled = false;
            this.itmSendSupportEmail.Image = global::LorraVan.Enterprise.Properties.Resources.Email_16pix;
            this.itmSendSupportEmail.Name = "itmSendSupportEmail";
            this.itmSendSupportEmail.Size = new System.Drawing.Size(194, 22);
            this.itmSendSupportEmail.Text = "Send Support Email";
            this.itmSendSupportEmail.Click += new System.EventHandler(this.itmSendSupportEmail_Click);
            // 
            // itemVersion
            // 
            this.itemVersion.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.itemVersion.Name = "itemVersion";
            this.itemVersion.ShowShortcutKeys = false;
            this.itemVersion.Size = new System.Drawing.Size(78, 20);
            this.itemVersion.Tag = "Version: {0}";
            this.itemVersion.Text = "Version: {0}";
            this.itemVersion.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.itemVersion.Click += new System.EventHandler(this.itemVersion_Click);
            // 
            // mnuiFile
            // 
            this.mnuiFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuiFileExit});
            this.mnuiFile.Name = "mnuiFile";
            this.mnuiFile.Size = new System.Drawing.Size(35, 20);
            this.mnuiFile.Text = "&File";
            // 
            // mnuiFileExit
            // 
            this.mnuiFileExit.Name = "mnuiFileExit";
            this.mnuiFileExit.Size = new System.Drawing.Size(92, 22);
            this.mnuiFileExit.Text = "E&xit";
            // 
            // tsFile
            // 
            this.tsFile.ContextMenuStrip = this.popupMain;
            this.tsFile.Dock = System.Windows.Forms.DockStyle.None;
            this.tsFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewRequest,
            this.btnCaptureFingerprint});
            this.tsFile.Location = new System.Drawing.Point(3, 24);
            this.tsFile.Name = "tsFile";
            this.tsFile.Size = new System.Drawing.Size(220, 25);
            this.tsFile.TabIndex = 1;
            // 
            // popupMain
            // 
            this.popupMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itmNewRequest,
            this.itmNewFingerprint,
            this.toolStripSeparator5,
            this.itmLogin,
            this.toolStripSeparator1,
            this.itmNewFolder,
            this.mniRenameFolder,
            this.itmDeleteFolder,
            this.itmRefreshFolder,
            this.itmRepair,
            this.itmConfigureSeparator,
            this.itmConfigurePlugin});
            this.popupMain.Name = "popupMain";
            this.popupMain.Size = new System.Drawing.Size(160, 220);
            // 
            // itmNewRequest
            // 
            this.itmNewRequest.Image = global::LorraVan.Enterprise.Properties.Resources.request_16_new;
            this.itmNewRequest.Name = "itmNewRequest";
            this.itmNewRequest.Size = new System.Drawing.Size(159, 22);
            this.itmNewRequest.Text = "New Request";
            this.itmNewRequest.Click += new System.EventHandler(this.itmNewRequest_Click);
            // 
            // itmNewFingerprint
            // 
            this.itmNewFingerprint.Name = "itmNewFingerprint";
            this.itmNewFingerprint.Size = new System.Drawing.Size(159, 22);
            this.itmNewFingerprint.Text = "New Fingerprint";
            this.itmNewFingerprint.Click += new System.EventHandler(this.itmNewFingerprint_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(156, 6);
            // 
            // itmLogin
            // 
            this.itmLogin.Image = ((System.Drawing.Image)(resources.GetObject("itmLogin.Image")));
            this.itmLogin.Name = "itmLogin";
            this.itmLogin.Size = new System.Drawing.Size(159, 22);
            this.itmLogin.Text = "Login User";
            this.itmLogin.Click += new System.EventHandler(this.mnuItmLogin_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(156, 6);
            // 
            // itmNewFolder
            // 
            this.itmNewFolder.Name = "itmNewFolder";
            this.itmNewFolder.Size = new System.Drawing.Size(159, 22);
            this.itmNewFolder.Text = "New Folder";
            this.itmNewFolder.Click += new System.EventHandler(this.itmNewFolder_Click);
            // 
            // mniRenameFolder
            // 
            this.mniRenameFolder.Name = "mniRenameFolder";
            this.mniRenameFolder.Size = new System.Drawing.Size(159, 22);
            this.mniRenameFolder.Text = "Rename Folder";
            this.mniRenameFolder.Click += new System.EventHandler(this.mniRenameFolder_Click);
            // 
            // itmDeleteFolder
            // 
            this.itmDeleteFolder.Name = "itmDeleteFolder";
            this.itmDeleteFolder.Size = new System.Drawing.Size(159, 22);
            this.itmDeleteFolder.Text = "Delete Folder";
            this.itmDeleteFolder.Click += new System.EventHandler(this.itmDeleteFolder_Click);
            // 
            // itmRefreshFolder
            // 
            this.itmRefreshFolder.Name = "itmRefreshFolder";
            this.itmRefreshFolder.Size = new System.Drawing.Size(159, 22);
            this.itmRefreshFolder.Text = "Refresh Folder";
            this.itmRefreshFolder.Click += new System.EventHandler(this.itmRefreshFolder_Click);
            // 
            // itmRepair
            // 
            this.itmRepair.Name = "itmRepair";
            this.itmRepair.Size = new System.Drawing.Size(159, 22);
            this.itmRepair.Text = "Repair Folder";
            this.itmRepair.Click += new System.EventHandler(this.itmRepair_Click);
            // 
            // itmConfigureSeparator
            // 
            this.itmConfigureSeparator.Name = "itmConfigureSeparator";
            this.itmConfigureSeparator.Size = new System.Drawing.Size(156, 6);
            this.itmConfigureSeparator.Visible = false;
            // 
            // itmConfigurePlugin
            // 
            this.itmConfigurePlugin.Name = "itmConfigurePlugin";
            this.itmConfigurePlugin.Size = new System.Drawing.Size(159, 22);
            this.itmConfigurePlugin.Text = "Configure...";
            this.itmConfigurePlugin.Visible = false;
            this.itmConfigurePlugin.Click += new System.EventHandler(this.itmConfigurePlugin_Click);
            // 
            // btnNewRequest
            // 
            this.btnNewRequest.Image = global::LorraVan.Enterprise.Properties.Resources.request_16_new;
            this.btnNewRequest.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewRequest.Name = "btnNewRequest";
            this.btnNewRequest.Size = new System.Drawing.Size(96, 22);
            this.btnNewRequest.Text = "New Request";
            this.btnNewRequest.Click += new System.EventHandler(this.btnNewRequest_Click);
            // 
            // btnCaptureFingerprint
            // 
            this.btnCaptureFingerprint.Image = ((System.Drawing.Image)(resources.GetObject("btnCaptureFingerprint.Image")));
            this.btnCaptureFingerprint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCaptureFingerprint.Name = "btnCaptureFingerprint";
            this.btnCaptureFingerprint.Size = new System.Drawing.Size(112, 22);
            this.btnCaptureFingerprint.Text = "New Fingerprint";
            this.btnCaptureFingerprint.Click += new System.EventHandler(this.btnCaptureFingerprint_Click);
            // 
            // ssMain
            // 
            this.ssMain.Dock = System.Windows.Forms.DockStyle.None;
            this.ssMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus,
            this.lblSystemNotice,
            this.lblSpacer,
            this.lblSending,
            this.pbTransmitFiles,
            this.lblUserLogon,
            this.lblLogin,
            this.lblLogOut});
            this.ssMain.Location = new System.Drawing.Point(0, 0);
            this.ssMain.Name = "ssMain";
            this.ssMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.ssMain.Size = new System.Drawing.Size(1002, 22);
            this.ssMain.TabIndex = 2;
            this.ssMain.Text = "statusStrip1";
            // 
            // lblStatus
            // 
            this.lblStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStatus.MergeAction = System.Windows.Forms.MergeAction.Replace;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(70, 17);
            this.lblStatus.Text = "Status Label";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStatus.MouseHover += new System.EventHandler(this.lblStatus_MouseHover);
            // 
            // lblSystemNotice
            // 
            this.lblSystemNotice.ForeColor = System.Drawing.Color.Red;
            this.lblSystemNotice.Image = global::LorraVan.Enterprise.Properties.Resources.SystemNotification_16pix;
            this.lblSystemNotice.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSystemNotice.Name = "lblSystemNotice";
            this.lblSystemNotice.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblSystemNotice.Size = new System.Drawing.Size(223, 17);
            this.lblSystemNotice.Text = "You have new notification messages.";
            this.lblSystemNotice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSystemNotice.Visible = false;
            this.lblSystemNotice.DoubleClick += new System.EventHandler(this.lblSystemNotice_DoubleClick);
            // 
            // lblSpacer
            // 
            this.lblSpacer.Name = "lblSpacer";
            this.lblSpacer.Size = new System.Drawing.Size(732, 17);
            this.lblSpacer.Spring = true;
            // 
            // lblSending
            // 
            this.lblSending.Image = global::LorraVan.Enterprise.Properties.Resources.sending_requests_16pix;
            this.lblSending.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.lblSending.Margin = new System.Windows.Forms.Padding(5, 3, 0, 2);
            this.lblSending.Name = "lblSending";
            this.lblSending.Size = new System.Drawing.Size(161, 17);
            this.lblSending.Text = "Sending Request to Weltadex...";
            this.lblSending.Visible = false;
            this.lblSending.MouseHover += new System.EventHandler(this.lblSending_MouseHover);
            // 
            // pbTransmitFiles
            // 
            this.pbTransmitFiles.Name = "pbTransmitFiles";
            this.pbTransmitFiles.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.pbTransmitFiles.Size = new System.Drawing.Size(105, 16);
            this.pbTransmitFiles.Visible = false;
            // 
            // lblUserLogon
            // 
            this.lblUserLogon.Image = global::LorraVan.Enterprise.Properties.Resources.agent_16_active;
            this.lblUserLogon.ImageTransparentColor = System.Drawing.Color.White;
            this.lblUserLogon.Name = "lblUserLogon";
            this.lblUserLogon.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblUserLogon.Size = new System.Drawing.Size(81, 17);
            this.lblUserLogon.Text = "Username";
            this.lblUserLogon.MouseHover += new System.EventHandler(this.lblUserLogon_MouseHover);
            // 
            // lblLogin
            // 
            this.lblLogin.BorderStyle = System.Windows.Forms.Border3DStyle.Raised;
            this.lblLogin.Image = ((System.Drawing.Image)(resources.GetObject("lblLogin.Image")));
            this.lblLogin.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblLogin.Size = new System.Drawing.Size(81, 17);
            this.lblLogin.Text = "Logged In";
            this.lblLogin.Visible = false;
            // 
            // lblLogOut
            // 
            this.lblLogOut.DoubleClickEnabled = true;
            this.lblLogOut.Image = ((System.Drawing.Image)(resources.GetObject("lblLogOut.Image")));
            this.lblLogOut.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.lblLogOut.Name = "lblLogOut";
            this.lblLogOut.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblLogOut.Size = new System.Drawing.Size(104, 17);
            this.lblLogOut.Text = "Not Logged In";
            // 
            // imlLocations
            // 
            this.imlLocations.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imlLocations.ImageSize = new System.Drawing.Size(16, 16);
            this.imlLocations.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(250)))));
            this.splitter1.Location = new System.Drawing.Point(204, 4);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(4, 484);
            this.splitter1.TabIndex = 15;
            this.splitter1.TabStop = false;
            // 
            // pnlParent
            // 
            this.pnlParent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pnlParent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlParent.Location = new System.Drawing.Point(208, 4);
            this.pnlParent.Name = "pnlParent";
            this.pnlParent.Size = new System.Drawing.Size(790, 484);
            this.pnlParent.TabIndex = 17;
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.BottomToolStripPanel
            // 
            this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.ssMain);
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.AutoScroll = true;
            this.toolStripContainer1.ContentPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.toolStripContainer1.ContentPanel.Controls.Add(this.pnlParent);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.splitter1);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.pnlLocations);
            this.toolStripContainer1.ContentPanel.Padding = new System.Windows.Forms.Padding(4);
            this.toolStripContainer1.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(1002, 492);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(1002, 613);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.mnusMain);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.tsFile);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.tsConnections);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.tsTools);
            // 
            // pnlLocations
            // 
            this.pnlLocations.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pnlLocations.Controls.Add(this.pnlLocationTreeView);
            this.pnlLocations.Controls.Add(this.btnContainerLocations);
            this.pnlLocations.Controls.Add(this.pnlDropZone);
            this.pnlLocations.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLocations.Location = new System.Drawing.Point(4, 4);
            this.pnlLocations.Name = "pnlLocations";
            this.pnlLocations.Size = new System.Drawing.Size(200, 484);
            this.pnlLocations.TabIndex = 18;
            // 
            // pnlLocationTreeView
            // 
            this.pnlLocationTreeView.BorderBottom = 0;
            this.pnlLocationTreeView.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.pnlLocationTreeView.BorderLeft = 1;
            this.pnlLocationTreeView.BorderRight = 1;
            this.pnlLocationTreeView.BorderTop = 0;
            this.pnlLocationTreeView.Controls.Add(this.tvLocations);
            this.pnlLocationTreeView.Controls.Add(this.gradientGlassPanel1);
            this.pnlLocationTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLocationTreeView.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(217)))), ((int)(((byte)(250)))));
            this.pnlLocationTreeView.GlassEffect = false;
            this.pnlLocationTreeView.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlLocationTreeView.Location = new System.Drawing.Point(0, 0);
            this.pnlLocationTreeView.Name = "pnlLocationTreeView";
            this.pnlLocationTreeView.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.pnlLocationTreeView.Size = new System.Drawing.Size(200, 415);
            this.pnlLocationTreeView.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.pnlLocationTreeView.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(217)))), ((int)(((byte)(250)))));
            this.pnlLocationTreeView.TabIndex = 4;
            // 
            // tvLocations
            // 
            this.tvLocations.AllowDrop = true;
            this.tvLocations.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvLocations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvLocations.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvLocations.HideSelection = false;
            this.tvLocations.ImageIndex = 0;
            this.tvLocations.ImageList = this.imlLocations;
            this.tvLocations.LabelEdit = true;
            this.tvLocations.Location = new System.Drawing.Point(1, 26);
            this.tvLocations.Name = "tvLocations";
            this.tvLocations.SelectedImageIndex = 0;
            this.tvLocations.Size = new System.Drawing.Size(198, 389);
            this.tvLocations.TabIndex = 1;
            this.tvLocations.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tvLocations_BeforeLabelEdit);
            this.tvLocations.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tvLocations_AfterLabelEdit);
            this.tvLocations.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvLocations_AfterSelect);
            this.tvLocations.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvLocations_DragDrop);
            this.tvLocations.DragEnter += new System.Windows.Forms.DragEventHandler(this.tvLocations_DragEnter);
            this.tvLocations.DragOver += new System.Windows.Forms.DragEventHandler(this.tvLocations_DragOver);
            this.tvLocations.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvLocations_KeyDown);
            this.tvLocations.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvLocations_MouseDown);
            this.tvLocations.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tvLocations_MouseUp);
            // 
            // gradientGlassPanel1
            // 
            this.gradientGlassPanel1.BorderBottom = 1;
            this.gradientGlassPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.gradientGlassPanel1.BorderLeft = 0;
            this.gradientGlassPanel1.BorderRight = 0;
            this.gradientGlassPanel1.BorderTop = 1;
            this.gradientGlassPanel1.Controls.Add(this.lblLocation);
            this.gradientGlassPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gradientGlassPanel1.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.gradientGlassPanel1.GlassEffect = false;
            this.gradientGlassPanel1.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gradientGlassPanel1.Location = new System.Drawing.Point(1, 0);
            this.gradientGlassPanel1.Name = "gradientGlassPanel1";
            this.gradientGlassPanel1.Padding = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.gradientGlassPanel1.Size = new System.Drawing.Size(198, 26);
            this.gradientGlassPanel1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.gradientGlassPanel1.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.gradientGlassPanel1.TabIndex = 2;
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.BackColor = System.Drawing.Color.Transparent;
            this.lblLocation.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.lblLocation.Location = new System.Drawing.Point(5, 6);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(88, 13);
            this.lblLocation.TabIndex = 0;
            this.lblLocation.Text = "My Requests";
            // 
            // btnContainerLocations
            // 
            this.btnContainerLocations.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.btnContainerLocations.BorderBottom = 0;
            this.btnContainerLocations.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.btnContainerLocations.BorderLeft = 0;
            this.btnContainerLocations.BorderRight = 0;
            this.btnContainerLocations.BorderTop = 0;
            this.btnContainerLocations.ButtonGap = 1;
            this.btnContainerLocations.ButtonHeight = 31;
            this.btnContainerLocations.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnContainerLocations.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.btnContainerLocations.GlassEffect = true;
            this.btnContainerLocations.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btnContainerLocations.Location = new System.Drawing.Point(0, 415);
            this.btnContainerLocations.Name = "btnContainerLocations";
            this.btnContainerLocations.Size = new System.Drawing.Size(200, 39);
            this.btnContainerLocations.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.btnContainerLocations.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.btnContainerLocations.TabIndex = 3;
            this.btnContainerLocations.VisibleButtonCount = 0;
            this.btnContainerLocations.ButtonItemSelected += new LorraVan.Components.GradientGlassButtonContainer.ButtonItemSelect(this.btnContainerLocations_ButtonItemSelected);
            this.btnContainerLocations.ButtonItemRightClicked += new LorraVan.Components.GradientGlassButtonContainer.ButtonItemRightClick(this.btnContainerLocations_ButtonItemRightClicked);
            // 
            // pnlDropZone
            // 
            this.pnlDropZone.AllowDrop = true;
            this.pnlDropZone.BorderBottom = 1;
            this.pnlDropZone.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.pnlDropZone.BorderLeft = 1;
            this.pnlDropZone.BorderRight = 1;
            this.pnlDropZone.BorderTop = 0;
            this.pnlDropZone.Controls.Add(this.lblDropZone);
            this.pnlDropZone.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDropZone.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pnlDropZone.GlassEffect = false;
            this.pnlDropZone.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlDropZone.Location = new System.Drawing.Point(0, 454);
            this.pnlDropZone.Name = "pnlDropZone";
            this.pnlDropZone.Padding = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.pnlDropZone.Size = new System.Drawing.Size(200, 30);
            this.pnlDropZone.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.pnlDropZone.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pnlDropZone.TabIndex = 5;
            this.pnlDropZone.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnlDropZone_DragDrop);
            this.pnlDropZone.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnlDropZone_DragEnter);
            this.pnlDropZone.DragOver += new System.Windows.Forms.DragEventHandler(this.pnlDropZone_DragOver);
            // 
            // lblDropZone
            // 
            this.lblDropZone.AutoSize = true;
            this.lblDropZone.BackColor = System.Drawing.Color.Transparent;
            this.lblDropZone.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDropZone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.lblDropZone.Location = new System.Drawing.Point(42, 7);
            this.lblDropZone.Name = "lblDropZone";
            this.lblDropZone.Size = new System.Drawing.Size(116, 13);
            this.lblDropZone.TabIndex = 1;
            this.lblDropZone.Text = "Drop files here...";
            // 
            // tsConnections
            // 
            this.tsConnections.Dock = System.Windows.Forms.DockStyle.None;
            this.tsConnections.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnLogin,
            this.btnGoOnline,
            this.btnSubmitSelected,
            this.btnSendAll,
            this.btnSynchronize});
            this.tsConnections.Location = new System.Drawing.Point(3, 49);
            this.tsConnections.Name = "tsConnections";
            this.tsConnections.Size = new System.Drawing.Size(368, 25);
            this.tsConnections.TabIndex = 2;
            // 
            // btnLogin
            // 
            this.btnLogin.Image = ((System.Drawing.Image)(resources.GetObject("btnLogin.Image")));
            this.btnLogin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(83, 22);
            this.btnLogin.Text = "Login User";
            this.btnLogin.Click += new System.EventHandler(this.mnuItmLogin_Click);
            // 
            // btnGoOnline
            // 
            this.btnGoOnline.Image = global::LorraVan.Enterprise.Properties.Resources.Updates_pix16;
            this.btnGoOnline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGoOnline.Name = "btnGoOnline";
            this.btnGoOnline.Size = new System.Drawing.Size(80, 22);
            this.btnGoOnline.Text = "Go Online";
            this.btnGoOnline.Visible = false;
            this.btnGoOnline.Click += new System.EventHandler(this.btnGoOnline_Click);
            // 
            // btnSubmitSelected
            // 
            this.btnSubmitSelected.Image = ((System.Drawing.Image)(resources.GetObject("btnSubmitSelected.Image")));
            this.btnSubmitSelected.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnSubmitSelected.Name = "btnSubmitSelected";
            this.btnSubmitSelected.Size = new System.Drawing.Size(112, 22);
            this.btnSubmitSelected.Text = "Submit Selected";
            this.btnSubmitSelected.Click += new System.EventHandler(this.btnSubmitSelected_Click);
            // 
            // btnSendAll
            // 
            this.btnSendAll.Image = global::LorraVan.Enterprise.Properties.Resources.request_16_submit;
            this.btnSendAll.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnSendAll.Name = "btnSendAll";
            this.btnSendAll.Size = new System.Drawing.Size(70, 22);
            this.btnSendAll.Text = "Send All";
            this.btnSendAll.Click += new System.EventHandler(this.btnSendAll_Click);
            // 
            // btnSynchronize
            // 
            this.btnSynchronize.Image = global::LorraVan.Enterprise.Properties.Resources.sync_16;
            this.btnSynchronize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSynchronize.Name = "btnSynchronize";
            this.btnSynchronize.Size = new System.Drawing.Size(91, 22);
            this.btnSynchronize.Text = "Synchronize";
            this.btnSynchronize.Click += new System.EventHandler(this.mnuToolsSynchronize_Click);
            // 
            // tsTools
            // 
            this.tsTools.Dock = System.Windows.Forms.DockStyle.None;
            this.tsTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnViewBranches,
            this.btnViewAgents,
            this.btnViewItemTypes,
            this.btnMaintainItemTypeGroups});
            this.tsTools.Location = new System.Drawing.Point(3, 74);
            this.tsTools.Name = "tsTools";
            this.tsTools.Size = new System.Drawing.Size(357, 25);
            this.tsTools.TabIndex = 3;
            // 
            // btnViewBranches
            // 
            this.btnViewBranches.Image = global::LorraVan.Enterprise.Properties.Resources.client_16_active;
            this.btnViewBranches.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnViewBranches.Name = "btnViewBranches";
            this.btnViewBranches.Size = new System.Drawing.Size(75, 22);
            this.btnViewBranches.Text = "Branches";
            this.btnViewBranches.ToolTipText = "View available Branches";
            this.btnViewBranches.Click += new System.EventHandler(this.mnuItmViewBranchList_Click);
            // 
            // btnViewAgents
            // 
            this.btnViewAgents.Image = global::LorraVan.Enterprise.Properties.Resources.agent_16_active;
            this.btnViewAgents.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnViewAgents.Name = "btnViewAgents";
            this.btnViewAgents.Size = new System.Drawing.Size(64, 22);
            this.btnViewAgents.Text = "Agents";
            this.btnViewAgents.ToolTipText = "View available Agents";
            this.btnViewAgents.Click += new System.EventHandler(this.mnuItmAgentList_Click);
            // 
            // btnViewItemTypes
            // 
            this.btnViewItemTypes.Image = global::LorraVan.Enterprise.Properties.Resources.item_16_simple;
            this.btnViewItemTypes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnViewItemTypes.Name = "btnViewItemTypes";
            this.btnViewItemTypes.Size = new System.Drawing.Size(85, 22);
            this.btnViewItemTypes.Text = "Item Types";
            this.btnViewItemTypes.ToolTipText = "View available Item Types";
            this.btnViewItemTypes.Click += new System.EventHandler(this.mnuItmItemTypeList_Click);
            // 
            // btnMaintainItemTypeGroups
            // 
            this.btnMaintainItemTypeGroups.Image = ((System.Drawing.Image)(resources.GetObject("btnMaintainItemTypeGroups.Image")));
            this.btnMaintainItemTypeGroups.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMaintainItemTypeGroups.Name = "btnMaintainItemTypeGroups";
            this.btnMaintainItemTypeGroups.Size = new System.Drawing.Size(121, 22);
            this.btnMaintainItemTypeGroups.Text = "Item Type Groups";
            this.btnMaintainItemTypeGroups.Click += new System.EventHandler(this.btnMaintainItemTypeGroups_Click);
            // 
            // popupLocation
            // 
            this.popupLocation.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newLocationToolStripMenuItem,
            this.mnuItmChangeLocation,
            this.deleteLocationToolStripMenuItem});
            this.popupLocation.Name = "popupLocation";
            this.popupLocation.Size = new System.Drawing.Size(165, 70);
            // 
            // newLocationToolStripMenuItem
            // 
            this.newLocationToolStripMenuItem.Name = "newLocationToolStripMenuItem";
            this.newLocationToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.newLocationToolStripMenuItem.Text = "&New Location";
            this.newLocationToolStripMenuItem.Click += new System.EventHandler(this.newLocationToolStripMenuItem_Click);
            // 
            // mnuItmChangeLocation
            // 
            this.mnuItmChangeLocation.Name = "mnuItmChangeLocation";
            this.mnuItmChangeLocation.Size = new System.Drawing.Size(164, 22);
            this.mnuItmChangeLocation.Text = "Change Location";
            this.mnuItmChangeLocation.Click += new System.EventHandler(this.mnuItmChangeLocation_Click);
            // 
            // deleteLocationToolStripMenuItem
            // 
            this.deleteLocationToolStripMenuItem.Name = "deleteLocationToolStripMenuItem";
            this.deleteLocationToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.deleteLocationToolStripMenuItem.Text = "&Delete Location";
            this.deleteLocationToolStripMenuItem.Click += new System.EventHandler(this.deleteLocationToolStripMenuItem_Click);
            // 
            // tmrNotice
            // 
            this.tmrNotice.Interval = 1000;
            this.tmrNotice.Tick += new System.EventHandler(this.tmrNotice_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1002, 613);
            this.Controls.Add(this.toolStripContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mnusMain;
            this.Name = "MainForm";
            this.ShowInTaskbar = true;
            this.Text = "Weltadex - LorraVan Organizer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.mnusMain.ResumeLayout(false);
            this.mnusMain.PerformLayout();
            this.tsFile.ResumeLayout(false);
            this.tsFile.PerformLayout();
            this.popupMain.ResumeLayout(false);
            this.ssMain.ResumeLayout(false);
            this.ssMain.PerformLayout();
            this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.pnlLocations.ResumeLayout(false);
            this.pnlLocationTreeView.ResumeLayout(false);
            this.gradientGlassPanel1.ResumeLayout(false);
            this.gradientGlassPanel1.PerformLayout();
            this.pnlDropZone.ResumeLayout(false);
            this.pnlDropZone.PerformLayout();
            this.tsConnections.ResumeLayout(false);
            this.tsConnections.PerformLayout();
            this.tsTools.ResumeLayout(false);
            this.tsTools.PerformLayout();
            this.popupLocation.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MenuStrip mnusMain;
        private System.Windows.Forms.ToolStripMenuItem mnuiFile;
        private System.Windows.Forms.ToolStripMenuItem mnuiFileExit;
        private System.Windows.Forms.ToolStrip tsFile;
        private System.Windows.Forms.StatusStrip ssMain;
        private System.Windows.Forms.ImageList imlLocations;
        private System.Windows.Forms.TreeView tvLocations;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
        private System.Windows.Forms.ToolStripStatusLabel lblLogin;
        private System.Windows.Forms.ToolStripStatusLabel lblLogOut;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuItmAbout;
        private System.Windows.Forms.ToolStripMenuItem mnuItmUpdates;
        private System.Windows.Forms.ToolStripMenuItem mnuItmNew;
        private System.Windows.Forms.ToolStripMenuItem mnuItmNewRequest;
        private System.Windows.Forms.ToolStripMenuItem mnuItmExit;
        private System.Windows.Forms.ToolStripStatusLabel lblSending;
        private System.Windows.Forms.Panel pnlParent;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ToolStripButton btnNewRequest;
        private System.Windows.Forms.ToolStripProgressBar pbTransmitFiles;
        private System.Windows.Forms.ToolStripStatusLabel lblUserLogon;
        private System.Windows.Forms.ToolStripMenuItem connectionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuItmLogin;
        private System.Windows.Forms.ToolStripMenuItem mnuItmSynchronize;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuItmViewBranchList;
        private System.Windows.Forms.ToolStripMenuItem mnuItmViewAgentList;
        private System.Windows.Forms.ToolStripMenuItem mnuItmViewItemTypeList;
        private System.Windows.Forms.ToolStrip tsConnections;
        private System.Windows.Forms.ToolStripButton btnLogin;
        private System.Windows.Forms.ToolStripButton btnSendAll;
        private System.Windows.Forms.ToolStrip tsTools;
        private System.Windows.Forms.ToolStripButton btnSynchronize;
        private System.Windows.Forms.ToolStripButton btnViewBranches;
        private System.Windows.Forms.ToolStripButton btnViewAgents;
        private System.Windows.Forms.ToolStripButton btnViewItemTypes;
        private System.Windows.Forms.ToolStripMenuItem mnuItmSendAll;
        private System.Windows.Forms.ToolStripMenuItem mnuItmNewLocation;
        private LorraVan.Components.GradientGlassButtonContainer btnContainerLocations;
        private System.Windows.Forms.Panel pnlLocations;
        private LorraVan.Components.GradientGlassPanel pnlLocationTreeView;
        private LorraVan.Components.GradientGlassPanel gradientGlassPanel1;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.ToolStripMenuItem mnuItmGoOnline;
        private System.Windows.Forms.ToolStripButton btnGoOnline;
        private System.Windows.Forms.ContextMenuStrip popupLocation;
        private System.Windows.Forms.ToolStripMenuItem mnuItmChangeLocation;
        private System.Windows.Forms.ToolStripMenuItem itmChangePassword;
        private System.Windows.Forms.ToolStripMenuItem mnuItmOptions;
        private System.Windows.Forms.ToolStripMenuItem newLocationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteLocationToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem mnuitmUserDetail;
        private System.Windows.Forms.ToolStripButton btnSubmitSelected;
        private System.Windows.Forms.ToolStripMenuItem mnuItmSubmitSelected;
        private System.Windows.Forms.ToolStripMenuItem mnuAfisUpdates;
        private System.Windows.Forms.ToolStripMenuItem mnuItmNewFingerPrint;
        private System.Windows.Forms.ToolStripMenuItem itemVersion;
        private System.Windows.Forms.ToolStripButton btnCaptureFingerprint;
        private System.Windows.Forms.ToolStripButton btnMaintainItemTypeGroups;
        private System.Windows.Forms.ToolStripMenuItem mnuitmItemTypeGroups;
        private System.Windows.Forms.ToolStripMenuItem mnuItmImportAfisUserProfile;
        private LorraVan.Components.GradientGlassPanel pnlDropZone;
        private System.Windows.Forms.Label lblDropZone;
        private System.Windows.Forms.ToolStripMenuItem mnuTestLogon;
        private System.Windows.Forms.ToolStripMenuItem mnuItmDownLoadAfisToken;
        private System.Windows.Forms.ToolStripMenuItem mnuitmEnvProperties;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem mnuViewPluginLog;
        private System.Windows.Forms.ContextMenuStrip popupMain;
        private System.Windows.Forms.ToolStripMenuItem itmNewRequest;
        private System.Windows.Forms.ToolStripMenuItem itmNewFingerprint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem itmLogin;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem itmNewFolder;
        private System.Windows.Forms.ToolStripMenuItem mniRenameFolder;
        private System.Windows.Forms.ToolStripMenuItem itmDeleteFolder;
        private System.Windows.Forms.ToolStripMenuItem itmRefreshFolder;
        private System.Windows.Forms.ToolStripMenuItem itmRepair;
        private System.Windows.Forms.ToolStripSeparator itmConfigureSeparator;
        private System.Windows.Forms.ToolStripMenuItem itmConfigurePlugin;
        private System.Windows.Forms.ToolStripMenuItem mnuitmMaintainAgents;
        private System.Windows.Forms.ToolStripMenuItem itmResetPassword;
        private System.Windows.Forms.ToolStripMenuItem mnuitmAgentDetails;
        private System.Windows.Forms.ToolStripStatusLabel lblSystemNotice;
        private System.Windows.Forms.Timer tmrNotice;
        private System.Windows.Forms.ToolStripStatusLabel lblSpacer;
        private System.Windows.Forms.ToolStripMenuItem itmSendSupportEmail;
    }
}
