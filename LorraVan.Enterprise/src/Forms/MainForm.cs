/*
 * Runs the main window: it builds the left navigation tree, keeps menus, tool buttons and status
 * labels in step with login and online state, and passes selections, drops and menu commands to
 * the Controller.Instance and SdLib.Instance singletons. MainForm_Load subscribes to those
 * singletons' events, and MainForm_FormClosed unsubscribes them. MainForm_Shown builds the tree
 * through LoadLocations, then selects the home node. The tree has a home branch of server views,
 * the current location's folder tree, plugin nodes and an offline-persons node. Folder nodes are
 * linked both ways: node.Tag holds the Folder and Folder.DataTag holds the node. Handlers raised
 * off the UI thread re-enter themselves through Invoke.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.IO;
using LorraVan.SDLib;
using LorraVan.Components;
using LorraVan.Enterprise.Support;
using LorraVan.Integration;
using System.Text;

namespace LorraVan.Enterprise.Forms
{
    public partial class MainForm : LorraVan.Enterprise.Forms.BaseForm 
    {
        /// <summary>
        /// Has the same signature as UpdateCountForFolder. The request and folder-load handlers can
        /// therefore hand that method to Invoke, with the Folder as the only element of the
        /// argument array.
        /// </summary>
        private delegate void UpdateFolderCountDelegate(Folder aFolder);

        #region Constants
        /// <summary>
        /// These are positions in imlLocations. TreeNode.ImageIndex is positional, so each value
        /// must equal the order in which the constructor adds the images. Inserting or removing an
        /// Add shifts every constant after it.
        /// </summary>
        private const int ImageSmartOnline = 0;
        private const int ImagePendingRequest = 1;
        private const int ImageRequestCapturedToday = 2;
        /// <summary>
        /// Uses the same index 2 as ImageRequestCapturedToday. The today and yesterday nodes
        /// therefore show the same captured-requests image, and the constructor adds no separate
        /// image for yesterday.
        /// </summary>
        private const int ImageRequestCapturedYesterday = 2;
        private const int ImageFindRequest = 3;
        private const int ImageAddInfo = 4;
        private const int ImageLocation = 5;
        private const int ImageFolderDraft = 6;
        private const int ImageFolderOutbox = 7;
        private const int ImageFolderSent = 8;
        private const int ImageFolderDeleted = 9;
        private const int ImageFolderUser = 10;
        private const int ImageFingerPrints = 11;
        private const int ImagePluginNode = 12;
        private const int ImageUserLevelOne = 13;
        private const int ImageAttachment = 14;
        private const int ImageHostFingerprint = 15;
        private const int ImageOfflinePersons = 16;
        private const int ImageNotification = 17;

        #endregion
        
        #region Private Members
        /// <summary>
        /// These two shared fonts style the notifications node. The bold one is used while unread
        /// notifications exist, and the regular one once none remain.
        /// </summary>
        private System.Drawing.Font _nodeBoldFont = new Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
        private System.Drawing.Font _nodeNormalFont = new Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular);
        /// <summary>
        /// The root "home" node, whose Tag is "Online". ReloadLoadWeltadexOnline creates it on its
        /// first call and reuses it afterwards. tvLocations_AfterSelect and tvLocations_MouseDown
        /// look for that tag.
        /// </summary>
        private System.Windows.Forms.TreeNode _onlineNode = null;
        /// <summary>
        /// The root node of the current location. Its Tag holds the Location object, and
        /// LoadFolderLocations clears and rebuilds its children on every call.
        /// </summary>
        private System.Windows.Forms.TreeNode _locationNode = null;
        /// <summary>
        /// The cached children of the home node. Each stays null until ReloadLoadWeltadexOnline
        /// first builds it. The async Started and Completed handlers rewrite their Text with
        /// "Loading..." or a result count.
        /// </summary>
        private System.Windows.Forms.TreeNode _pendingNode = null;
        private System.Windows.Forms.TreeNode _todayNode = null;
        private System.Windows.Forms.TreeNode _fingerHostNode = null;
        private System.Windows.Forms.TreeNode _yesterdayNode = null;
        private System.Windows.Forms.TreeNode _addinfoNode = null;
        private System.Windows.Forms.TreeNode _notificationNode = null;
        private System.Windows.Forms.TreeNode _findNode = null;
        /// <summary>
        /// Set by AddFolderNode to the last node whose folder Type is Fingerprint.
        /// pnlDropZone_DragDrop imports dropped .ksf files into the Folder held in its Tag.
        /// </summary>
        private System.Windows.Forms.TreeNode _fingerPrintsNode = null;
        private System.Windows.Forms.TreeNode _attachmentNode = null;
        /// <summary>
        /// A top-level node that exists only while logged in with a plugin present. LoggedOut
        /// removes it and sets it back to null, so ReloadOfflinePersons builds a new one on the
        /// next login.
        /// </summary>
        private System.Windows.Forms.TreeNode _offlinePersonsNode = null;
        /// <summary>
        /// Counts how many notification results have been processed since login. The
        /// unread-notifications prompt appears only while this is 0. LoggedOut resets it, so each
        /// login can prompt once.
        /// </summary>
        private int _notificationVisitCount = 0;
        /// <summary>
        /// Set to true in Instance_SendStarted and to false in Instance_SendCompleted.
        /// MainForm_FormClosing reads it to warn before closing during a send.
        /// </summary>
        private bool _sendingInprogress = false; 
        /// <summary>
        /// The location whose button was last right-clicked. The change and delete items of
        /// popupLocation act on this location, not on the current one.
        /// </summary>
        private Location _location = null;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="T:MainForm"/> class.
        /// </summary>
        public MainForm()
        {
            // Must run first, because it creates imlLocations, the tool strips and the container
            // panels used by the lines below.
            InitializeComponent();
            // The order of these Adds fixes each image's index: home 0, pending 1, captured 2,
            // search 3, add-info 4, location 5, draft 6, outbox 7, sent 8, deleted 9, folder 10,
            // fingerprint 11, plugin 12, level-one 13, attachment 14, hosted 15, offline persons
            // 16, notifications 17. The Image* constants match this order.
            imlLocations.Images.Add(Properties.Resources.lorravan_home_16);
            imlLocations.Images.Add(Properties.Resources.pending_Requests_16);
            imlLocations.Images.Add(Properties.Resources.captured_requests_16);
            imlLocations.Images.Add(Properties.Resources.customsearch_requests_16);
            imlLocations.Images.Add(Properties.Resources.addinfo_16);
            imlLocations.Images.Add(Properties.Resources.location_16);
            imlLocations.Images.Add(Properties.Resources.folder_draft_16);
            imlLocations.Images.Add(Properties.Resources.folder_outbox_16);
            imlLocations.Images.Add(Properties.Resources.folder_sent_16);
            imlLocations.Images.Add(Properties.Resources.folder_deleted_16);
            imlLocations.Images.Add(Properties.Resources.folder_16pix);
            imlLocations.Images.Add(Properties.Resources.fingerfolder_16pix);
            imlLocations.Images.Add(Properties.Resources.plugin_16pix);
            imlLocations.Images.Add(Properties.Resources.folder_user_level1_16);
            imlLocations.Images.Add(Properties.Resources.attach_16_file);
            imlLocations.Images.Add(Properties.Resources.HostedFingerPrint_16pix);
            imlLocations.Images.Add(Properties.Resources.offlinepersonfolder_16pix);
            imlLocations.Images.Add(Properties.Resources.Notifications_16pix);
            // Layout is suspended so the three tool strips can be placed on one row, at y = 24, in
            // a single pass. Each strip starts 3 pixels in, plus the widths of the strips before
            // it. With the designer widths of 220 and 368, tsConnections lands at x = 223 and
            // tsTools at x = 591.
            toolStripContainer1.TopToolStripPanel.SuspendLayout();
            tsFile.Location = new Point(3, 24);
            tsConnections.Location = new Point(tsFile.Width + 3, 24);
            tsTools.Location = new Point(tsFile.Width + tsConnections.Width + 3, 24);
            toolStripContainer1.TopToolStripPanel.ResumeLayout();
        }

        #region Private Members
        /// <summary>
        /// Builds the "LorraVan Home" branch, or brings an existing one up to date. Nodes are
        /// created once and then reused, so calling this on every login, logout, connect and
        /// disconnect only re-adds missing children and restyles them. It never creates duplicates.
        /// </summary>
        private void ReloadLoadWeltadexOnline()
        {
            // The home node is created only once. Later calls only rename it and rebuild its
            // children.
            if (_onlineNode == null)
            {
                // LorraVan Home
                _onlineNode = new TreeNode();
                _onlineNode.Tag = "Online";
                tvLocations.Nodes.Add(_onlineNode);
            }

            // The node text and the window title both show one of three states: online and logged
            // in, online but not logged in, or offline. tvLocations_AfterSelect later replaces the
            // title whenever a selectable node is chosen.
            if (Controller.Instance.IsOnline)
            {
                if (Controller.Instance.IsLoggedIn)
                {
                    _onlineNode.Text = "LorraVan Home (Online)";
                    this.Text = _onlineNode.Text;
                }
                else
                {
                    _onlineNode.Text = "LorraVan Home (Not Logged In)";
                    this.Text = _onlineNode.Text;
                }
            }
            else
            {
                _onlineNode.Text = "LorraVan Home (Offline)";
                this.Text = _onlineNode.Text;
            }

            // Decides whether each child node is drawn in WindowText or GrayText.
            // tvLocations_AfterSelect does nothing for a gray node, so gray acts as "disabled".
            bool isOnlineLoggedIn = Controller.Instance.IsOnline && Controller.Instance.IsLoggedIn;
            // Children are shown when offline, or when the online user may search and is not
            // capture-only. For example, online with AllowOnlineSearch true but CaptureOnly true
            // gives false, so every child is cleared and only Notifications is re-added below.
            // CurrentUser is read only when online, because of short-circuit evaluation.
            if (!Controller.Instance.IsOnline || ((SdLib.Instance.CurrentUser.AllowOnlineSearch) && (!SdLib.Instance.CurrentUser.CaptureOnly)))
            {
                // Each cached child follows the same three cases. If it was never built, it is
                // created and added. If an earlier Nodes.Clear detached it, it is re-added.
                // Otherwise it is left in place, so no duplicate appears.
                if (_pendingNode == null)
                {
                    // Pending Requests
                    _pendingNode = new TreeNode();
                    _onlineNode.Nodes.Add(_pendingNode);
                }
                else if (!_onlineNode.Nodes.Contains(_pendingNode))
                {
                    _onlineNode.Nodes.Add(_pendingNode);
                }

                // These tag strings are the keys that tvLocations_AfterSelect matches on. Renaming
                // one also requires changing the comparison there. The Text set here replaces any
                // count written by a completed handler, until the next fetch finishes.
                _pendingNode.Tag = "OnlinePending";
                _pendingNode.Text = "Pending Requests";
                _pendingNode.ImageIndex = ImagePendingRequest;
                _pendingNode.SelectedImageIndex = ImagePendingRequest;
                if (isOnlineLoggedIn)
                {
                    _pendingNode.ForeColor = SystemColors.WindowText;

                }
                else
                    _pendingNode.ForeColor = SystemColors.GrayText;

                // The same create, re-attach or keep pattern applies to the "Captured Today" node.
                if (_todayNode == null)
                {
                    _todayNode = new TreeNode();
                    _onlineNode.Nodes.Add(_todayNode);
                }
                else if (!_onlineNode.Nodes.Contains(_todayNode))
                {
                    _onlineNode.Nodes.Add(_todayNode);
                }

                _todayNode.Tag = "OnlineToday";
                _todayNode.Text = "Captured Today";
                _todayNode.ImageIndex = ImageRequestCapturedToday;
                _todayNode.SelectedImageIndex = ImageRequestCapturedToday;
                if (isOnlineLoggedIn)
                {
                    _todayNode.ForeColor = SystemColors.WindowText;

                }
                else
                    _todayNode.ForeColor = SystemColors.GrayText;

                // The same pattern applies to the "Captured Yesterday" node. Its image index is
                // the same as the today node's.
                if (_yesterdayNode == null)
                {
                    _yesterdayNode = new TreeNode();
                    _onlineNode.Nodes.Add(_yesterdayNode);
                }
                else if (!_onlineNode.Nodes.Contains(_yesterdayNode))
                {
                    _onlineNode.Nodes.Add(_yesterdayNode);
                }

                _yesterdayNode.Text = "Captured Yesterday";
                _yesterdayNode.Tag = "OnlineYesterday";
                _yesterdayNode.ImageIndex = ImageRequestCapturedYesterday;
                _yesterdayNode.SelectedImageIndex = ImageRequestCapturedYesterday;
                if (isOnlineLoggedIn)
                {
                    _yesterdayNode.ForeColor = SystemColors.WindowText;

                }
                else
                    _yesterdayNode.ForeColor = SystemColors.GrayText;

                // The same pattern applies to the custom search node, whose tag routes to
                // ViewFindRequests.
                if (_findNode == null)
                {
                    _findNode = new TreeNode();
                    _onlineNode.Nodes.Add(_findNode);
                }
                else if (!_onlineNode.Nodes.Contains(_findNode))
                {
                    _onlineNode.Nodes.Add(_findNode);
                }

                _findNode.Tag = "OnlineSearch";
                _findNode.Text = "Custom Search";
                _findNode.ImageIndex = ImageFindRequest;
                _findNode.SelectedImageIndex = ImageFindRequest;
                if (isOnlineLoggedIn)
                    _findNode.ForeColor = SystemColors.WindowText;
                else
                    _findNode.ForeColor = SystemColors.GrayText;

                // The same pattern applies to the add-info node. Instance_GetAddInfosStarted and
                // Instance_GetAddInfosCompleted update its text later.
                if (_addinfoNode == null)
                {
                    // Ad Info Reqired
                    _addinfoNode = new TreeNode();
                    _onlineNode.Nodes.Add(_addinfoNode);
                }
                else if (!_onlineNode.Nodes.Contains(_addinfoNode))
                {
                    _onlineNode.Nodes.Add(_addinfoNode);
                }

                _addinfoNode.Tag = "OnlineAddInfo";
                _addinfoNode.Text = "AddInfo Required";
                _addinfoNode.ImageIndex = ImageAddInfo;
                _addinfoNode.SelectedImageIndex = ImageAddInfo;
                if (isOnlineLoggedIn)
                {
                    _addinfoNode.ForeColor = SystemColors.WindowText;
                }
                else
                    _addinfoNode.ForeColor = SystemColors.GrayText;

                // The same pattern applies to the hosted fingerprints node.
                if (_fingerHostNode == null)
                {
                    _fingerHostNode = new TreeNode();
                    _onlineNode.Nodes.Add(_fingerHostNode);
                }
                else if (!_onlineNode.Nodes.Contains(_fingerHostNode))
                {
                    _onlineNode.Nodes.Add(_fingerHostNode);
                }

                _fingerHostNode.Tag = "OnlineFPHost";
                _fingerHostNode.Text = "Hosted Fingerprints";
                _fingerHostNode.ImageIndex = ImageHostFingerprint;
                _fingerHostNode.SelectedImageIndex = ImageHostFingerprint;
                // Unlike its siblings, this node also needs the user's AllowFingerPrintHosting
                // flag to be selectable. Being online and logged in is not enough.
                if (isOnlineLoggedIn && SdLib.Instance.CurrentUser.AllowFingerPrintHosting)
                {
                    _fingerHostNode.ForeColor = SystemColors.WindowText;
                }
                else
                    _fingerHostNode.ForeColor = SystemColors.GrayText;
            }
            else
                _onlineNode.Nodes.Clear();

            // Notifications is attached whatever the search permission. In the last case it is
            // removed and added again, which moves it to the end. That keeps it below any child
            // re-attached above during this call.
            if (_notificationNode == null)
            {
                _notificationNode = new TreeNode();
                _onlineNode.Nodes.Add(_notificationNode);
            }
            else if (!_onlineNode.Nodes.Contains(_notificationNode))
            {
                _onlineNode.Nodes.Add(_notificationNode);
            }
            else
            {
                _onlineNode.Nodes.Remove(_notificationNode);
                _onlineNode.Nodes.Add(_notificationNode);
            }

            _notificationNode.Tag = "OnlineNotification";
            // A new regular font is assigned on every reload. This drops the bold that an earlier
            // unread count set, until the next notifications result restyles the node.
            _notificationNode.NodeFont = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular);
            _notificationNode.Text = "Notifications";
            _notificationNode.ImageIndex = ImageNotification;
            _notificationNode.SelectedImageIndex = ImageNotification;
            if (isOnlineLoggedIn)
            {
                _notificationNode.ForeColor = SystemColors.WindowText;
            }
            else
                _notificationNode.ForeColor = SystemColors.GrayText;


            // Expands the whole home branch, including any newly re-attached children.
            _onlineNode.ExpandAll();

            // Assigning SelectedNode to the node that is already selected raises no AfterSelect.
            // So when home is selected, its page is redrawn in pnlParent explicitly, to reflect
            // the new login or online state.
            if (tvLocations.SelectedNode == _onlineNode)
            {
                Controller.Instance.ViewLorraVan(pnlParent);
            }

        }

        /// <summary>
        /// Recomputes enablement from the current login and online state and the user's rights. It
        /// is called on load, login, logout, connect, disconnect, and after the options dialog
        /// closes.
        /// </summary>
        private void RefreshOnlineButtons()
        {
            bool isOnlineLoggedIn = Controller.Instance.IsOnline && Controller.Instance.IsLoggedIn;
            mnuItmSynchronize.Enabled = isOnlineLoggedIn;
            btnSynchronize.Enabled = isOnlineLoggedIn;
            // Maintaining agents needs online, logged in and the MaintainAgents right. Reset
            // password copies the result, so the two items are always enabled together.
            mnuitmMaintainAgents.Enabled = isOnlineLoggedIn && SdLib.Instance.CurrentUser.CanDo(AgentAccess.MaintainAgents);
            itmResetPassword.Enabled = mnuitmMaintainAgents.Enabled;
            mnuitmAgentDetails.Enabled = isOnlineLoggedIn;
            // The Send All menu item needs only online and logged in. The Send All button also
            // requires the Submit right, so the two can disagree.
            mnuItmSendAll.Enabled = isOnlineLoggedIn;
            btnSendAll.Enabled = isOnlineLoggedIn && SdLib.Instance.CurrentUser.CanDo(AgentAccess.Submit);

            // Enable. Requests can be saved on the local machine.
            btnNewRequest.Enabled = Controller.Instance.IsLoggedIn;
            // The new-request and fingerprint entries need only a login, not a connection.
            // LoggedIn then narrows the fingerprint items by the ComposeFingerprints right.
            mnuItmNewRequest.Enabled = Controller.Instance.IsLoggedIn;
            itmNewRequest.Enabled = Controller.Instance.IsLoggedIn;
            mnuItmNewFingerPrint.Enabled = Controller.Instance.IsLoggedIn;
            btnCaptureFingerprint.Enabled = Controller.Instance.IsLoggedIn;
            itmNewFingerprint.Enabled = Controller.Instance.IsLoggedIn;
            mnuItmImportAfisUserProfile.Enabled = Controller.Instance.IsLoggedIn;
            mnuItmUpdates.Visible = Controller.Instance.IsLoggedIn;

            // Let's still allow offline item-type viewing.
            mnuItmViewItemTypeList.Enabled = Controller.Instance.IsLoggedIn;
            btnViewItemTypes.Enabled = Controller.Instance.IsLoggedIn;

            // The first else belongs to the TestEnvironment check, and the second to the online
            // check. Online and logged in gives "(Online Test)" or "(Online)". Every other state
            // gives "(Offline)", though LoggedOut hides this label anyway.
            if (Controller.Instance.IsOnline && Controller.Instance.IsLoggedIn)
                if (Controller.Instance.TestEnvironment)
                    lblLogin.Text = "Logged In (Online Test)";
                else
                    lblLogin.Text = "Logged In (Online)";
            else
                lblLogin.Text = "Logged In (Offline)";

            // Going online is offered only to a logged-in user who is currently offline.
            btnGoOnline.Enabled = (Controller.Instance.IsLoggedIn && !Controller.Instance.IsOnline);
            mnuItmGoOnline.Enabled = (Controller.Instance.IsLoggedIn && !Controller.Instance.IsOnline);

            itmChangePassword.Enabled = SdLib.Instance.CanChangePassword();
            // Depends on what the controller's current view has selected. tvLocations_AfterSelect
            // refreshes it again after each tree selection.
            btnSubmitSelected.Enabled = Controller.Instance.CanSubmitSelectedRequests();
            mnuItmSubmitSelected.Enabled = btnSubmitSelected.Enabled;
        }

        /// <summary>
        /// The button carries its Location as Data. btnContainerLocations_ButtonItemSelected and
        /// ButtonItemRightClicked read it back from there.
        /// </summary>
        private void AddLocationButton(Location aLocation)
        {
            // ** Vertical Buttons **
            ButtonItem item = new ButtonItem(aLocation.Name, Properties.Resources.folder_24pix, Properties.Resources.folder_16pix, aLocation);
            btnContainerLocations.AddButton(item);
        }

        /// <summary>
        /// Adds one button per location in list order. If several locations are marked Default, the
        /// last one wins. If none is, no button is selected, and the tree keeps whatever
        /// LoadFolderLocations built.
        /// </summary>
        private void LoadLocationToolStrip()
        {
            Location defaultLocation = null;
            foreach (Location loc in Controller.Instance.LocationList)
            {
                AddLocationButton(loc);
                if (loc.Default)
                    defaultLocation = loc;
            }

             // Select the default location
            if (defaultLocation != null)
                {
                    // Location names act as button keys, here and in RemoveButton and
                    // ChangeButtonText.
                    btnContainerLocations.SelectButton(defaultLocation.Name);
                    // SelectLocation makes the default the current location and rebuilds its
                    // folder tree. It then selects the first folder, which opens that folder's
                    // view.
                    SelectLocation(defaultLocation);
                }

            // Fixed at 200 pixels after loading. AddLocation and the delete handler set it to 500
            // instead.
            btnContainerLocations.Height = 200;
        }

        /// <summary>
        /// Rebuilds the location branch from SdLib.Instance.CurrentLocation, which must be set
        /// before this is called. The root node is reused, and its Tag is pointed at the new
        /// location so AfterSelect sees a Location.
        /// </summary>
        private void LoadFolderLocations()
        {
            Location location = SdLib.Instance.CurrentLocation;
            if (_locationNode == null)
            {
                _locationNode = new TreeNode();
                tvLocations.Nodes.Add(_locationNode);
            }

            _locationNode.Tag = location;
            _locationNode.Text = location.Name;
            _locationNode.ImageIndex = ImageLocation;
            _locationNode.SelectedImageIndex = ImageLocation;
            // The children are cleared before LoadFolders runs. Without this, each rebuild would
            // append a second copy of the folder tree.
            _locationNode.Nodes.Clear();
            LoadFolders(location.RootFolder, _locationNode);
            // Only the default location opens expanded. Other locations show a collapsed root.
            if (location.Default)
            {
                _locationNode.Expand();
            }
        }

        /// <summary>
        /// Rewrites a folder node's label as "Name  (count)", with two spaces before the bracket,
        /// or as the bare name when the count is 0. For example, a folder "Drafts" holding 3
        /// requests shows "Drafts  (3)". A null folder returns at once. A folder whose DataTag
        /// holds no TreeNode is counted, but nothing is shown.
        /// </summary>
        private void UpdateCountForFolder(Folder aFolder)
        {
            if (aFolder == null)
                return;

            int count = 0;
            // Fingerprint folders count fingerprint requests. Every other base type uses the plain
            // request count.
            if (aFolder.BaseType == FolderType.Fingerprint)
                count = SdLib.Instance.GetFingerRequestCount(aFolder);
            else
                count = SdLib.Instance.GetRequestCount(aFolder);

            // BeginUpdate suppresses repainting while the label changes. The finally block always
            // reaches the matching EndUpdate.
            tvLocations.BeginUpdate();
            try
            {
                if (aFolder.DataTag != null && aFolder.DataTag is TreeNode)
                {
                    if (count > 0)
                        (aFolder.DataTag as TreeNode).Text = string.Format("{0}  ({1})", aFolder.Name, count);
                    else
                        (aFolder.DataTag as TreeNode).Text = aFolder.Name;
                }
            }
            finally
            {
                tvLocations.EndUpdate();
            }
        }

        private void UpdateAllFolers()
        {
        }

        /// <summary>
        /// Walks only the direct children of aFolder. Passing true to AddFolderNode recurses, so
        /// the whole subtree gets nodes.
        /// </summary>
        private void LoadFolders(Folder aFolder, TreeNode aNode)
        {
            foreach (Folder folder in aFolder.Folders)
            {
                AddFolderNode(folder, aNode, true);
            }
        }

        /// <summary>
        /// Creates one folder node and links it both ways. Tag points to the folder and DataTag
        /// points back to the node, and the folder event handlers use that back link to find the
        /// node. A null aNode attaches the node to the location root.
        /// </summary>
        private void AddFolderNode(Folder aFolder, TreeNode aNode, bool LoadSubFolders)
        {
            TreeNode node = new TreeNode();
            node.Tag = aFolder;
            aFolder.DataTag = node;
            // The first label uses GetRequestCount with the same "Name  (count)" format as
            // UpdateCountForFolder.
            int count = SdLib.Instance.GetRequestCount(aFolder);
            if (count > 0)
                node.Text = string.Format("{0}  ({1})", aFolder.Name, count);
            else
                node.Text = aFolder.Name;

            // The node is attached before the switch below. This matters because node.Level only
            // reflects the parent once the node is in the tree.
            if (aNode == null)
                _locationNode.Nodes.Add(node);
            else
                aNode.Nodes.Add(node);

            // The image is chosen by Type, not BaseType. The Fingerprint and Attachment cases also
            // remember the node in a field. With several such folders, the last one added wins.
            switch (aFolder.Type)
            {
                case FolderType.Deleted:
                    node.ImageIndex = ImageFolderDeleted;
                    break;
                case FolderType.Draft:
                    node.ImageIndex = ImageFolderDraft;
                    break;
                case FolderType.Outbox:
                    node.ImageIndex = ImageFolderOutbox;
                    break;
                case FolderType.Sent:
                    node.ImageIndex = ImageFolderSent;
                    break;
                case FolderType.Fingerprint:
                    node.ImageIndex = ImageFingerPrints;
                    _fingerPrintsNode = node;
                    break;
                case FolderType.Attachment:
                    node.ImageIndex = ImageAttachment;
                    _attachmentNode = node;
                    break;
                default:
                    // A default-type folder directly under the location root has Level 1, because
                    // the root is at Level 0. It gets the level-one image, and deeper folders get
                    // the plain folder image.
                    if (node.Level == 1)
                        node.ImageIndex = ImageUserLevelOne;
                    else
                        node.ImageIndex = ImageFolderUser;
                        
                    
                    break;
            }

            // The selected image is kept the same as the normal image, so the icon does not change
            // when the node is selected.
            node.SelectedImageIndex = node.ImageIndex;
            // Recursive loads pass true. Instance_FolderAdded passes false, because a newly
            // created folder has no subfolders to load.
            if (LoadSubFolders)
                LoadFolders(aFolder, node);
        }

        /// <summary>
        /// Builds the whole tree in order under one BeginUpdate: the home branch, then the current
        /// location's folders, then the location buttons. Selecting the default button calls
        /// SelectLocation, which rebuilds the folders again and selects the first one.
        /// </summary>
        private void LoadLocations() 
        {
            tvLocations.BeginUpdate();
            try
            {
                ReloadLoadWeltadexOnline();
                LoadFolderLocations();
                LoadLocationToolStrip();
            }
            finally
            {
                tvLocations.EndUpdate();
            }
        }

        /// <summary>
        /// Makes sure each plugin returned by the controller has a top-level node. It creates
        /// missing nodes and recolors existing ones by login state, but never removes a node.
        /// </summary>
        public void ReloadPlugins()
        {
            List<ILorravanIntegration> plugins = Controller.Instance.GetPlugins();
            foreach (ILorravanIntegration plugin in plugins)
            {
                TreeNode node = null;
                // Only top-level nodes are searched, and plugins are matched by Caption. Two
                // plugins with the same caption would therefore share one node.
                foreach (TreeNode pluginNode in tvLocations.Nodes)
                {
                    if (pluginNode.Tag != null)
                    {
                        // Closest we are going to get to the plugin
                        if (pluginNode.Tag is PluginData)
                        {
                            if ( (pluginNode.Tag as PluginData).Plugin.Caption == plugin.Caption )
                            {
                                node = pluginNode;
                                break;   
                            }
                        }
                    }    
                }

                if ( node == null )
                {
                    // The PluginData tag makes AfterSelect route to DisplayPlugin. It also makes
                    // the Configure popup item visible.
                    node = new TreeNode(plugin.Caption);
                    PluginData data = new PluginData();
                    data.Plugin = plugin;
                    node.Tag = data;
                    node.ImageIndex = ImagePluginNode;
                    node.SelectedImageIndex = ImagePluginNode;
                    tvLocations.Nodes.Add(node);
                }

                if (Controller.Instance.IsLoggedIn)
                    node.ForeColor = SystemColors.WindowText;
                else
                    node.ForeColor = SystemColors.GrayText;
            }
        }

        /// <summary>
        /// Adds the offline-persons node once, and only if the controller reports a plugin.
        /// LoggedOut removes the node and clears the field, so the next login adds it again.
        /// </summary>
        public void ReloadOfflinePersons()
        {

            if (!Controller.Instance.HasPlugin())
                return;

            if (_offlinePersonsNode != null)
                return;

            if (_offlinePersonsNode == null)
            {
                _offlinePersonsNode = new TreeNode();
                tvLocations.Nodes.Add(_offlinePersonsNode);
            }

            // The tag "OfflinePersons" is matched in tvLocations_AfterSelect to open
            // ViewOfflinePersons. The node is always drawn in WindowText.
            _offlinePersonsNode.Tag = "OfflinePersons";
            _offlinePersonsNode.Text = "Offline Persons";
            _offlinePersonsNode.ImageIndex = ImageOfflinePersons;
            _offlinePersonsNode.SelectedImageIndex = ImageOfflinePersons;
            _offlinePersonsNode.ForeColor = SystemColors.WindowText;

        }

        /// <summary>
        /// Re-opens the view of the selected folder node in pnlParent. This overload shows a form,
        /// while RefreshFolder(Folder) asks SdLib to refresh the data. It does nothing when no node
        /// is selected or the selected node is not a folder.
        /// </summary>
        public void RefreshFolder(bool Reparent)
        {
            TreeNode node = tvLocations.SelectedNode;
            if (node == null)
                return;

            if (node.Tag is Folder)
            {
                Folder folder = node.Tag as Folder;
                // The view is chosen by BaseType: the fingerprint form, the attachment form, or
                // the request form for every other type.
                if (folder.BaseType == FolderType.Fingerprint)
                    Controller.Instance.ViewFingerprintFolderForm(node.Tag as Folder, pnlParent);
                else if (folder.BaseType == FolderType.Attachment)
                    Controller.Instance.ViewAttachmentFolderForm(node.Tag as Folder, pnlParent);
                else
                    Controller.Instance.ViewRequestFolderForm(node.Tag as Folder, pnlParent);
            }
        }

        /// <summary>
        /// Unsubscribes the singleton events when the form closes. Events keep a subscriber
        /// reachable from the publisher, so this prevents calls into a disposed form. A newly built
        /// delegate removes an equal one, because delegate equality compares the target and the
        /// method.
        /// </summary>
        private void UnhookEvents()
        {
            Controller.Instance.LoggedIn-= new Controller.ControlNotifyDelegate(this.LoggedIn);
            Controller.Instance.LoggedOut-= new Controller.ControlNotifyDelegate(this.LoggedOut);
            Controller.Instance.SoftwareUpdateError -= new Controller.ControlNotifyDelegate(this.Instance_SoftwareUpdateError);
            Controller.Instance.Connected-= new Controller.ControlNotifyDelegate(this.Instance_Connected);
            Controller.Instance.Disconnected-= new Controller.ControlNotifyDelegate(this.Instance_Disconnected);
            Controller.Instance.FindRequestsAsyncStarted-= new Controller.FindRequestsAsyncStartedDelegate(this.Instance_FindRequestsAsyncStarted);
            Controller.Instance.FindRequestsAsyncCompleted-= new Controller.FindRequestsAsyncCompletedDelegate(this.Instance_FindRequestsAsyncCompleted);
            Controller.Instance.GetPendingRequestsAsyncCompleted-= new Controller.GetPendingRequestsCompletedDelegate(this.Instance_GetPendingRequestsAsyncCompleted);
            Controller.Instance.GetRequestCapturedTodayAsyncCompleted-= new Controller.GetRequestCapturedTodayAsyncCompletedDelegate(this.Instance_GetRequestCapturedTodayAsyncCompleted);
            Controller.Instance.GetRequestCapturedYesterdayAsyncCompleted-= new Controller.GetRequestCapturedYesterdayAsyncCompletedDelegate(this.Instance_GetRequestCapturedYesterdayAsyncCompleted);
            Controller.Instance.FileTransmitProgressChanged-= new Controller.FileTransmitDelegate(Instance_FileTransmitProgressChanged);
			Controller.Instance.GetAddInfosStarted-= new Controller.GetAddInfosStartedDelegate(this.Instance_GetAddInfosStarted);
			Controller.Instance.GetAddInfosCompleted-= new Controller.GetAddInfosCompletedDelegate(this.Instance_GetAddInfosCompleted);
            SdLib.Instance.GetNotificationsAsyncCompleted -= new SdLib.GetNotificationsAsyncCompletedDelegate(this.Instance_GetNotificationsAsyncCompleted);
            Controller.Instance.GetNotificationsStarted-= new Controller.GetNotificationsStartedDelegate(this.Instance_GetNotificationsStarted);
            Controller.Instance.FingerprintAdded-= new Controller.FingerprintModifiedDelegate(this.Instance_FingerprintAdded);
            Controller.Instance.FingerprintChanged-= new Controller.FingerprintModifiedDelegate(this.Instance_FingerprintChanged);
            Controller.Instance.FingerprintDeleted-= new Controller.FingerprintModifiedDelegate(this.Instance_FingerprintDeleted);
            Controller.Instance.RequestAdded-= new Controller.RequestModifiedDelegate(this.Instance_RequestAdded);
            Controller.Instance.RequestChanged-= new Controller.RequestModifiedDelegate(this.Instance_RequestChanged);
            Controller.Instance.RequestDeleted-= new Controller.RequestModifiedDelegate(this.Instance_RequestDeleted);
            Controller.Instance.FolderLoadCompleted-= new Controller.FolderLoadCompleteDelegate(this.Instance_FolderLoadCompleted);
            SdLib.Instance.SendStarted-= new SendStartDelegate(this.Instance_SendStarted);
            SdLib.Instance.SendProgress-= new SendProgressDelegate(this.Instance_SendProgress);
            SdLib.Instance.SendCompleted-= new SendCompleteDelegate(this.Instance_SendCompleted);
            SdLib.Instance.PutNotificationCompleted-= new SdLib.PutNotificationCompleteDelegate(this.Instance_PutNotificationCompleted);
            Controller.Instance.SynchronizeStarted-= new Controller.SynchronizeDelegate(this.Instance_SynchronizeStarted);
            Controller.Instance.SynchronizeCompleted-= new Controller.SynchronizeDelegate(this.Instance_SynchronizeCompleted);
            Controller.Instance.GoOnlineCompleted-= new Controller.ControlNotifyDelegate(this.Instance_GoOnlineCompleted);
            Controller.Instance.FolderAdded-= new Controller.FolderModifiedDelegate(this.Instance_FolderAdded);
            Controller.Instance.FolderDeleted-= new Controller.FolderModifiedDelegate(this.Instance_FolderDeleted);
            Controller.Instance.FolderRenamed -= new Controller.FolderModifiedDelegate(this.Instance_FolderRenamed);

        }

        /// <summary>
        /// Called once, from MainForm_Load. A second call would add every handler again, and each
        /// event would then run twice.
        /// </summary>
        private void HookEvents()
        {
            Controller.Instance.LoggedIn += new Controller.ControlNotifyDelegate(this.LoggedIn);
            Controller.Instance.LoggedOut += new Controller.ControlNotifyDelegate(this.LoggedOut);
            Controller.Instance.SoftwareUpdateError += new Controller.ControlNotifyDelegate(this.Instance_SoftwareUpdateError);
            Controller.Instance.Connected += new Controller.ControlNotifyDelegate(this.Instance_Connected);
            Controller.Instance.Disconnected += new Controller.ControlNotifyDelegate(this.Instance_Disconnected);
            Controller.Instance.FindRequestsAsyncStarted += new Controller.FindRequestsAsyncStartedDelegate(this.Instance_FindRequestsAsyncStarted);
            Controller.Instance.FindRequestsAsyncCompleted += new Controller.FindRequestsAsyncCompletedDelegate(this.Instance_FindRequestsAsyncCompleted);
            Controller.Instance.GetPendingRequestsAsyncStarted += new Controller.GetPendingRequestsStartedDelegate(this.Instance_GetPendingRequestsAsyncStarted);
            Controller.Instance.GetPendingRequestsAsyncCompleted += new Controller.GetPendingRequestsCompletedDelegate(this.Instance_GetPendingRequestsAsyncCompleted);
            Controller.Instance.GetRequestCapturedTodayAsyncStarted += new Controller.GetRequestCapturedTodayAsyncStartedDelegate(this.Instance_GetRequestCapturedTodayAsyncStarted);
            Controller.Instance.GetRequestCapturedTodayAsyncCompleted += new Controller.GetRequestCapturedTodayAsyncCompletedDelegate(this.Instance_GetRequestCapturedTodayAsyncCompleted);
            Controller.Instance.GetRequestCapturedYesterdayAsyncStarted += new Controller.GetRequestCapturedYesterdayAsyncStartedDelegate(this.Instance_GetRequestCapturedYesterdayAsyncStarted);
            Controller.Instance.GetRequestCapturedYesterdayAsyncCompleted += new Controller.GetRequestCapturedYesterdayAsyncCompletedDelegate(this.Instance_GetRequestCapturedYesterdayAsyncCompleted);
            Controller.Instance.FindHostedFingersAsyncCompleted += new Controller.FindHostedFingersAsyncCompletedDelegate(Instance_FindHostedFingersAsyncCompleted);

            Controller.Instance.FileTransmitProgressChanged += new Controller.FileTransmitDelegate(Instance_FileTransmitProgressChanged);
			Controller.Instance.GetAddInfosStarted += new Controller.GetAddInfosStartedDelegate(this.Instance_GetAddInfosStarted);
			Controller.Instance.GetAddInfosCompleted += new Controller.GetAddInfosCompletedDelegate(this.Instance_GetAddInfosCompleted);
            SdLib.Instance.GetNotificationsAsyncCompleted += new SdLib.GetNotificationsAsyncCompletedDelegate(this.Instance_GetNotificationsAsyncCompleted);
            Controller.Instance.GetNotificationsStarted += new Controller.GetNotificationsStartedDelegate(this.Instance_GetNotificationsStarted);
            Controller.Instance.FingerprintAdded += new Controller.FingerprintModifiedDelegate(this.Instance_FingerprintAdded);
            Controller.Instance.FingerprintChanged += new Controller.FingerprintModifiedDelegate(this.Instance_FingerprintChanged);
            Controller.Instance.FingerprintDeleted += new Controller.FingerprintModifiedDelegate(this.Instance_FingerprintDeleted);
            Controller.Instance.RequestAdded += new Controller.RequestModifiedDelegate(this.Instance_RequestAdded);
            Controller.Instance.RequestChanged += new Controller.RequestModifiedDelegate(this.Instance_RequestChanged);
            Controller.Instance.RequestDeleted += new Controller.RequestModifiedDelegate(this.Instance_RequestDeleted);
            Controller.Instance.FolderAdded += new Controller.FolderModifiedDelegate(this.Instance_FolderAdded);
            Controller.Instance.FolderDeleted += new Controller.FolderModifiedDelegate(this.Instance_FolderDeleted);
            Controller.Instance.FolderRenamed += new Controller.FolderModifiedDelegate(this.Instance_FolderRenamed);
            Controller.Instance.FolderLoadCompleted += new Controller.FolderLoadCompleteDelegate(Instance_FolderLoadCompleted);
            SdLib.Instance.PutNotificationCompleted += new SdLib.PutNotificationCompleteDelegate(this.Instance_PutNotificationCompleted);
            SdLib.Instance.SendStarted += new SendStartDelegate(Instance_SendStarted);
            SdLib.Instance.SendProgress += new SendProgressDelegate(Instance_SendProgress);
            SdLib.Instance.SendCompleted += new SendCompleteDelegate(Instance_SendCompleted);

            Controller.Instance.SynchronizeStarted += new Controller.SynchronizeDelegate(this.Instance_SynchronizeStarted);
            Controller.Instance.SynchronizeCompleted += new Controller.SynchronizeDelegate(this.Instance_SynchronizeCompleted);
            Controller.Instance.GoOnlineCompleted += new Controller.ControlNotifyDelegate(this.Instance_GoOnlineCompleted);
        }

        /// <summary>
        /// Updates the notifications node when the fetch finishes. The text shows the total count,
        /// and the style shows whether unread items exist. For example, 5 results with 2 unread
        /// gives "Notifications (5)" in bold red. With 0 results the text becomes plain and the
        /// existing font and color are kept.
        /// </summary>
        private void Instance_GetNotificationsAsyncCompleted(SdLib.GetNotificationsAsyncEventArgs e)
        {
            if (_notificationNode != null)
            {
                int count = 0;
                count = SdLib.Instance.GetNotReadCount();
                if (e.Result.Count > 0)
                {
                    if (count > 0)
                    {
                        _notificationNode.NodeFont = _nodeBoldFont;
                        _notificationNode.ForeColor = Color.Red;
                    }
                    else
                    {
                        _notificationNode.NodeFont = _nodeNormalFont;
                        _notificationNode.ForeColor = Color.Black;
                    }
                    _notificationNode.Text = string.Format("Notifications ({0})", e.Result.Count);
                }
                else
                    _notificationNode.Text = "Notifications";

                // The status bar is written only while the notifications node is selected, so the
                // bar is not overwritten for another view.
                if (tvLocations.SelectedNode == _notificationNode)
                    lblStatus.Text = string.Format("Notifications Found : {0}  ", e.Result.Count);

                // The prompt can appear only for the first result after login. The counter is
                // incremented whether or not unread items exist and whatever the answer, so later
                // refreshes never ask again.
                if (_notificationVisitCount == 0)
                {
                    if (SdLib.Instance.GetNotReadCount() > 0)
                    {
                        // The blinking notice starts before the modal question. It keeps blinking
                        // until ViewNotifications or LoggedOut stops the timer.
                        tmrNotice.Start();

                        if (MessageBox.Show(this, "There are unread notifications. Would you like to view them now?", "LorraVan",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Selecting the node raises AfterSelect, which calls ViewNotifications
                            // when the node is selectable. That stops the blinking and opens the
                            // list.
                            tvLocations.SelectedNode = _notificationNode;
                            tvLocations.Select();
                        }
                    }

                    _notificationVisitCount++;
                }
            }
        }

        /// <summary>
        /// Runs after a notification's status is changed on the server. It restyles the node from
        /// the fresh unread count but leaves the text and total count alone.
        /// </summary>
        private void Instance_PutNotificationCompleted(SdLib.SetNotificationStatusEventArgs e)
        {
            int count = 0;
            count = SdLib.Instance.GetNotReadCount();
            if (count > 0)
            {
                _notificationNode.NodeFont = _nodeBoldFont;
                _notificationNode.ForeColor = Color.Red;
            }
            else
            {
                _notificationNode.NodeFont = _nodeNormalFont;
                _notificationNode.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Shows a loading placeholder in the regular font. The completed handler replaces the text
        /// with the count.
        /// </summary>
        private void Instance_GetNotificationsStarted(SdLib.GetNotificationsAsyncEventArgs e)
        {
            if (_notificationNode != null)
            {
                _notificationNode.NodeFont = new Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular); ;
                _notificationNode.Text = "Notifications (Loading...)";
            }
        }

        /// <summary>
        /// When the search fails, the node keeps its earlier text. Otherwise the count is always
        /// shown, even "(0)".
        /// </summary>
        void Instance_FindHostedFingersAsyncCompleted(GetFingerprintHostAsyncEventArgs e)
        {
            if (e.Error != null)
                return;

            if (tvLocations.SelectedNode == _fingerHostNode)
                lblStatus.Text = string.Format("Fingers Found : {0}  ", e.Result.Count);

            _fingerHostNode.Text = string.Format("Hosted Fingerprints :  ({0})  ", e.Result.Count);
        }

        /// <summary>
        /// Invoke runs the same method on the UI thread and blocks the caller until it finishes.
        /// The folder must already have a node in DataTag, which means it was loaded through
        /// AddFolderNode.
        /// </summary>
        private void Instance_FingerprintDeleted(Controller.FingerprintModifiedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker mi = new MethodInvoker(delegate() { Instance_FingerprintDeleted(e); });
                this.Invoke(mi);
            }
            else
            {
                (e.Folder.DataTag as TreeNode).Text = e.Folder.Name;
                // Rewrites the label with the folder's current count.
                UpdateCountForFolder(e.Folder);
            }
        }

        /// <summary>
        /// Same marshalling and relabelling as the deleted case, for a changed fingerprint.
        /// </summary>
        private void Instance_FingerprintChanged(Controller.FingerprintModifiedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker mi = new MethodInvoker(delegate() { Instance_FingerprintChanged(e); });
                this.Invoke(mi);
            }
            else
            {
                (e.Folder.DataTag as TreeNode).Text = e.Folder.Name;
                UpdateCountForFolder(e.Folder);
            }
        }

        /// <summary>
        /// Same marshalling and relabelling as the deleted case, for an added fingerprint.
        /// </summary>
        private void Instance_FingerprintAdded(Controller.FingerprintModifiedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker mi = new MethodInvoker(delegate() { Instance_FingerprintAdded(e); });
                this.Invoke(mi);
            }
            else
            {
                (e.Folder.DataTag as TreeNode).Text = e.Folder.Name;
                UpdateCountForFolder(e.Folder);
            }
        }

        /// <summary>
        /// After a rename, the node shows the folder's new name, followed by its count when
        /// non-zero.
        /// </summary>
        private void Instance_FolderRenamed(Controller.FolderModifiedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker mi = new MethodInvoker(delegate() { Instance_FolderRenamed(e); });
                this.Invoke(mi);
            }
            else
            {
                (e.Folder.DataTag as TreeNode).Text = e.Folder.Name;
                UpdateCountForFolder(e.Folder);
            }
        }

        /// <summary>
        /// Removes the deleted folder's node and clears both links. Neither the detached node nor
        /// the folder object keeps referring to the other.
        /// </summary>
        private void Instance_FolderDeleted(Controller.FolderModifiedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker mi = new MethodInvoker(delegate() { Instance_FolderDeleted(e); });
                this.Invoke(mi);
            }
            else
            {
                (e.Folder.DataTag as TreeNode).Remove();
                (e.Folder.DataTag as TreeNode).Tag = null;
                e.Folder.DataTag = null;
            }
        }

        /// <summary>
        /// Finds the parent's node through ParentFolder.DataTag. If that is not a TreeNode,
        /// AddFolderNode attaches the new node under the location root instead.
        /// </summary>
        private void Instance_FolderAdded(Controller.FolderModifiedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker mi = new MethodInvoker(delegate() { Instance_FolderAdded(e); });
                this.Invoke(mi);
            }
            else
            {
                AddFolderNode(e.Folder, e.Folder.ParentFolder.DataTag as TreeNode, false);
                tvLocations.Refresh();
            }
        }

        /// <summary>
        /// On failure, the error icon and message are shown and the exception is stored in
        /// lblStatus.Tag. lblStatus_MouseHover shows that exception's message as a tooltip. On
        /// success the tag is cleared, so hovering shows nothing.
        /// </summary>
        private void Instance_GoOnlineCompleted(Controller.ControllerNotifyEventArgs e)
        {
            if (e.Error != null)
            {
                lblStatus.Image = Properties.Resources.error_16;
                lblStatus.Text = string.Format("{0}  ", e.Error.Message);
                lblStatus.Tag = e.Error;
            }
            else
            {
                lblStatus.Tag = null;
                lblStatus.Image = null;
                lblStatus.Text = "Connected  ";
            }

        }

        /// <summary>
        /// Clears any stored error, so hovering over the status label shows no stale tooltip.
        /// </summary>
        private void Instance_SynchronizeCompleted(Controller.ControllerNotifyEventArgs e)
        {
            lblStatus.Tag = null;
            lblStatus.Image = null;
            lblStatus.Text = "Synchronize Completed  ";
        }

        /// <summary>
        /// Invalidate asks the label to repaint, so the new text shows while the synchronization
        /// continues.
        /// </summary>
        private void Instance_SynchronizeStarted(Controller.ControllerNotifyEventArgs e)
        {
            lblStatus.Tag = null;
            lblStatus.Image = null;
            lblStatus.Text = "Synchronizing...  ";
            lblStatus.Invalidate();
        }

        /// <summary>
        /// Shows file-transfer progress in bytes. Maximum is set before Value, because a
        /// ProgressBar rejects a Value above its Maximum. For example, 1,000,000 total and 250,000
        /// sent fills a quarter. Convert.ToInt32 throws OverflowException for byte counts above
        /// int.MaxValue.
        /// </summary>
        private void Instance_FileTransmitProgressChanged(Controller.FileTransmitEventArgs e)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker mi = new MethodInvoker(delegate() { Instance_FileTransmitProgressChanged(e); });
                this.Invoke(mi);
            }
            else
            {
                pbTransmitFiles.Visible = true;
                pbTransmitFiles.Minimum = 0;
                pbTransmitFiles.Maximum = Convert.ToInt32(e.TotalBytes);
                pbTransmitFiles.Value = Convert.ToInt32(e.TotalBytesSent);
                pbTransmitFiles.Invalidate();
            }
        }

        /// <summary>
        /// Clears the in-progress flag first, so closing the form no longer triggers the send
        /// warning.
        /// </summary>
        private void Instance_SendCompleted(SendCompleteEventArgs e)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker mi = new MethodInvoker(delegate() { Instance_SendCompleted(e); });
                this.Invoke(mi);
            }
            else
            {
                _sendingInprogress = false;
                // On error the label stays visible with an error icon, and the exception is kept
                // in Tag for lblSending_MouseHover. On success the label and progress bar are both
                // hidden.
                if (e.Error != null)
                {
                    pbTransmitFiles.Visible = false;
                    lblSending.Visible = true;
                    lblSending.Text = "Error Sending files. ";
                    lblSending.Image = Properties.Resources.error_16;
                    lblSending.Tag = e.Error;
                }
                else
                {
                    lblSending.Visible = false;
                    pbTransmitFiles.Visible = false;
                    lblSending.Tag = null;
                }

                // Re-opens the selected folder's view, so moved or sent requests show their new
                // state.
                RefreshFolder(false);
            }
        }

        /// <summary>
        /// Switches from the byte progress bar to a per-file message. For example, the third of 7
        /// files reads "Sending file 3 of 7 ...".
        /// </summary>
        private void Instance_SendProgress(SendProgressEventArgs e)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker mi = new MethodInvoker(delegate() { Instance_SendProgress(e); });
                this.Invoke(mi);
            }
            else
            {
                pbTransmitFiles.Visible = false;
                lblSending.Image = null;
                lblSending.Visible = true;
                lblSending.Text = string.Format("Sending file {0} of {1} ... ", e.CurrentFile, e.NumberOfFiles);
                lblSending.Image = null;
                lblSending.Invalidate();
            }
        }

        /// <summary>
        /// Marks a send as running and clears any earlier error from the label.
        /// Application.DoEvents processes pending messages so the label paints at once.
        /// </summary>
        private void Instance_SendStarted(SendStartEventArgs e)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker mi = new MethodInvoker(delegate() { Instance_SendStarted(e); });
                this.Invoke(mi);
            }
            else
            {
                lblSending.Visible = true;
                lblSending.Tag = null;
                lblSending.Text = "Sending files ...";
                _sendingInprogress = true;
                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// Marshals through the UpdateFolderCountDelegate instance. The object array supplies
        /// e.Folder as the single parameter.
        /// </summary>
        private void Instance_RequestDeleted(Controller.RequestModifiedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                // Use the delegate because this is the fastes method to do wht we need to do?
                UpdateFolderCountDelegate dlg = new UpdateFolderCountDelegate(UpdateCountForFolder);
                this.Invoke(dlg, new object[] { e.Folder });
            }
            else
                UpdateCountForFolder(e.Folder);
        }

        /// <summary>
        /// Same count refresh as a deleted request, for a changed request.
        /// </summary>
        private void Instance_RequestChanged(Controller.RequestModifiedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                // Use the delegate because this is the fastes method to do wht we need to do?
                UpdateFolderCountDelegate dlg = new UpdateFolderCountDelegate(UpdateCountForFolder);
                this.Invoke(dlg, new object[] { e.Folder });
            }
            else
                UpdateCountForFolder(e.Folder);
        }

        /// <summary>
        /// Same count refresh as a deleted request, for an added request.
        /// </summary>
        private void Instance_RequestAdded(Controller.RequestModifiedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                // Use the delegate because this is the fastes method to do wht we need to do?
                UpdateFolderCountDelegate dlg = new UpdateFolderCountDelegate(UpdateCountForFolder);
                this.Invoke(dlg, new object[] { e.Folder });
            }
            else
                UpdateCountForFolder(e.Folder);
        }

        /// <summary>
        /// Refreshes the label of a folder once the controller finishes loading it.
        /// </summary>
        private void Instance_FolderLoadCompleted(Controller.FolderLoadCompleteEventArgs e)
        {
            if (this.InvokeRequired)
            {
                // Use the delegate because this is the fastes method to do wht we need to do?
                UpdateFolderCountDelegate dlg = new UpdateFolderCountDelegate(UpdateCountForFolder);
                this.Invoke(dlg, new object[] { e.Folder });
            }
            else
                UpdateCountForFolder(e.Folder);
        }


        /// <summary>
        /// Answering Yes to the warning keeps the application running, because it cancels the
        /// close. Answering No continues to the controller check.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ( _sendingInprogress )
            {
                if (MessageBox.Show("You have requests in your outbox that are currently being sent.  It is recommended that you allow LorraVan to finish sending these requests before closing.\r\n\nContinue sending requests and do not close LorraVan?", "Confirm", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }
            }

            // The controller can still refuse the close. Controller.Close runs only when closing
            // goes ahead.
            e.Cancel = !Controller.Instance.CanClose();
            if (!e.Cancel)
                Controller.Instance.Close();
        }

        /// <summary>
        /// Routes a selection to its view. A node drawn in GrayText is ignored, because the first
        /// branch is empty. The home node's color is never set, so it always passes. For example,
        /// logged out, selecting "Pending Requests" does nothing.
        /// </summary>
        private void tvLocations_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if ( e.Node == null )
                return;

            if (e.Node.ForeColor == SystemColors.GrayText)
            {

            }
            else
            {
                // The title becomes "<node text> - LorraVan Enterprise". Nodes with a count
                // therefore show it in the title as well.
                this.Text = string.Format("{0} - {1}", e.Node.Text, "LorraVan Enterprise");
                // The status text is cleared only for these tags. Count-bearing nodes keep their
                // old text until their completed handler writes a new count.
                if (e.Node.Tag == null)
                    lblStatus.Text = string.Empty;
                else if (Convert.ToString(e.Node.Tag) == "Online")
                    lblStatus.Text = string.Empty;
                else if (e.Node.Tag is Location)
                    lblStatus.Text = string.Empty;
                else if (Convert.ToString(e.Node.Tag) == "OnlineSearch")
                    lblStatus.Text = string.Empty;
                else if (e.Node.Tag is Folder)
                    lblStatus.Text = string.Empty;

                // String tags are matched first, through Convert.ToString. Location, PluginData
                // and Folder tags fall through to the type checks at the end.
                if (Convert.ToString(e.Node.Tag) == "OnlinePending")
                    Controller.Instance.ViewPendingRequests(pnlParent);
                else if (Convert.ToString(e.Node.Tag) == "OnlineToday")
                    Controller.Instance.ViewRequestsCapturedToday(pnlParent);
                else if (Convert.ToString(e.Node.Tag) == "OnlineYesterday")
                    Controller.Instance.ViewRequestsCapturedYesterday(pnlParent);
                else if (Convert.ToString(e.Node.Tag) == "OnlineSearch")
                    Controller.Instance.ViewFindRequests(pnlParent);
                else if (Convert.ToString(e.Node.Tag) == "OnlineAddInfo")
                    Controller.Instance.ViewAddInfos(pnlParent);
                else if (Convert.ToString(e.Node.Tag) == "OnlineNotification")
                {
                    ViewNotifications();
                }
                else if (Convert.ToString(e.Node.Tag) == "Online")
                    Controller.Instance.ViewLorraVan(pnlParent);
                else if (Convert.ToString(e.Node.Tag) == "OnlineFPHost")
                    Controller.Instance.ViewFindFingers(pnlParent);
                else if (Convert.ToString(e.Node.Tag) == "OfflinePersons")
                {
                    Controller.Instance.ViewOfflinePersons(pnlParent);
                }
                else if (e.Node.Tag is PluginData)
                    DisplayPlugin(e.Node);
                else if (e.Node.Tag is Folder)
                    RefreshFolder(true);

                // The selection changed, so submit-selected is re-evaluated against the new view.
                btnSubmitSelected.Enabled = Controller.Instance.CanSubmitSelectedRequests();
                mnuItmSubmitSelected.Enabled = btnSubmitSelected.Enabled;

                // The Configure item and its separator in popupMain appear only for plugin nodes.
                itmConfigureSeparator.Visible = ((!(e.Node.Tag is Folder)) && (e.Node.Tag is PluginData));
                itmConfigurePlugin.Visible = ((!(e.Node.Tag is Folder)) && (e.Node.Tag is PluginData));
            }
        }

        /// <summary>
        /// Stops the blinking notice and hides it before opening the notification list.
        /// </summary>
        private void ViewNotifications()
        {
            tmrNotice.Stop();
            lblSystemNotice.Visible = false;
            Controller.Instance.ViewNotifications(pnlParent);
        }

        /// <summary>
        /// Passes the node's PluginData to the controller, which shows the plugin's view in
        /// pnlParent.
        /// </summary>
        private void DisplayPlugin(TreeNode aNode)
        {
            Controller.Instance.ViewPlugin(pnlParent, aNode.Tag as PluginData);
        }

        /// <summary>
        /// DoEvents lets the form paint before the tree is built. Selecting home afterwards raises
        /// AfterSelect, which opens the home page.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.DoEvents();
            LoadLocations();
            if (_onlineNode != null)
            {
                // Show the home page
                tvLocations.SelectedNode = _onlineNode;
            }
        }

        /// <summary>
        /// The DesignMode guard keeps the designer from subscribing to the singletons. Events are
        /// hooked before any state is read.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
                return;

            HookEvents();
            // Initial enablement of the branch, agent and item-type-group entries from the login
            // state at load time. LoggedIn and LoggedOut switch them later.
            btnViewBranches.Enabled = Controller.Instance.IsLoggedIn;
            mnuItmViewBranchList.Enabled = Controller.Instance.IsLoggedIn;
            btnViewAgents.Enabled = Controller.Instance.IsLoggedIn;
            btnMaintainItemTypeGroups.Enabled = Controller.Instance.IsLoggedIn;
            mnuitmItemTypeGroups.Enabled = btnMaintainItemTypeGroups.Enabled;
            mnuItmViewAgentList.Enabled = Controller.Instance.IsLoggedIn;
            mnuitmMaintainAgents.Enabled = false;
            itmResetPassword.Enabled = false;
            mnuitmAgentDetails.Enabled = false;
            lblSending.Visible = false;
            pbTransmitFiles.Visible = false;

            lblUserLogon.Visible = false;
            // Double buffering reduces flicker while the tree and panels repaint.
            this.DoubleBuffered = true;
            // The version menu item shows the assembly version through the format held in its Tag.
            itemVersion.Text = string.Format(itemVersion.Tag as string, Controller.Instance.GetProductVersion());

            // Runs last, so the shared online and login rules win over the defaults set above.
            RefreshOnlineButtons();
        }

        /// <summary>
        /// The steps run in order. The tree is recolored for the new state, plugins and buttons are
        /// refreshed, and the offline-persons node is added. Then the update check runs, with true
        /// here and false from the Help menu items.
        /// </summary>
        public void LoggedIn(Controller.ControllerNotifyEventArgs e)
        {
            lblLogin.Visible = true;
            lblLogOut.Visible = false;
            ReloadLoadWeltadexOnline();
            ReloadPlugins();
            RefreshOnlineButtons();
            ReloadOfflinePersons();
            Controller.Instance.CheckForUpdates(true, "SmartUpdater.exe");
            // The login entries now read "Logout User". mnuItmLogin_Click checks IsLoggedIn, so
            // the same items toggle back to logging out.
            mnuItmLogin.Text = "Logout User";
            btnLogin.Text = "Logout User";
            itmLogin.Text = "Logout User";
            mnuTestLogon.Text = "Logout User";
            btnViewBranches.Enabled = true;
            mnuItmViewBranchList.Enabled = true;
            btnViewAgents.Enabled = true;
            btnMaintainItemTypeGroups.Enabled = true;
            // The fingerprint capture button and menu item follow the ComposeFingerprints right.
            // This overrides the login-only rule just applied by RefreshOnlineButtons.
            btnCaptureFingerprint.Enabled = SdLib.Instance.CurrentUser.CanDo(AgentAccess.ComposeFingerprints);
            mnuItmNewFingerPrint.Enabled = SdLib.Instance.CurrentUser.CanDo(AgentAccess.ComposeFingerprints);
            mnuitmItemTypeGroups.Enabled = true;
            mnuItmViewAgentList.Enabled = true;
            mnuitmUserDetail.Enabled = true;
            mnuitmEnvProperties.Enabled = true;
            mnuItmViewItemTypeList.Enabled = true;
            btnViewItemTypes.Enabled = true;
            btnNewRequest.Enabled = true;
            mnuItmNewRequest.Enabled = true;
            itmNewRequest.Enabled = true;

            // Enabled only when the user has a help address. itmSendSupportEmail_Click expects
            // that value to hold two parts separated by '|'.
            itmSendSupportEmail.Enabled = !string.IsNullOrEmpty(SdLib.Instance.CurrentUser.HelpEmail);
            // Administrators get a distinct icon beside their agent name in the status bar.
            if (SdLib.Instance.CurrentUser.Administrator)
                lblUserLogon.Image = Properties.Resources.agent_16_active_admin;
            else
                lblUserLogon.Image = Properties.Resources.agent_16_active;

            lblLogin.Visible = true;
            lblUserLogon.Visible = true;
            lblUserLogon.Text = SdLib.Instance.CurrentUser.AgentName;

        }

        /// <summary>
        /// Reverses LoggedIn. It stops the notice timer, recolors the tree, refreshes the buttons,
        /// and restores the "Login User" captions.
        /// </summary>
        public void LoggedOut(Controller.ControllerNotifyEventArgs e)
        {
            lblLogin.Visible = false;
            lblLogOut.Visible = true;
            tmrNotice.Stop();
            lblSystemNotice.Visible = false;
            ReloadLoadWeltadexOnline();
            RefreshOnlineButtons();
            ReloadPlugins();
            mnuItmLogin.Text = "Login User";
            btnLogin.Text = "Login User";
            itmLogin.Text = "Login User";
            mnuTestLogon.Text = "Login User (Test)";
            btnViewBranches.Enabled = false;
            mnuItmViewBranchList.Enabled = false;
            btnViewAgents.Enabled = false;
            btnMaintainItemTypeGroups.Enabled = false;
            btnCaptureFingerprint.Enabled = false;
            itmNewFingerprint.Enabled = false;
            mnuitmItemTypeGroups.Enabled = false;
            mnuItmViewAgentList.Enabled = false;
            mnuitmUserDetail.Enabled = false;
            mnuitmEnvProperties.Enabled = false;
            mnuItmViewItemTypeList.Enabled = false;
            btnViewItemTypes.Enabled = false;
            mnuitmMaintainAgents.Enabled = false;
            mnuitmAgentDetails.Enabled = false;

            btnNewRequest.Enabled = false;
            mnuItmNewRequest.Enabled = false;
            itmNewRequest.Enabled = false;

            itmSendSupportEmail.Enabled = false;

            // The offline-persons node is removed and the field cleared. This lets
            // ReloadOfflinePersons build it again on the next login.
            if ( _offlinePersonsNode != null )
            {
                tvLocations.Nodes.Remove(_offlinePersonsNode);
                _offlinePersonsNode = null;
            }

            lblLogin.Visible = false;
            lblUserLogon.Visible = false;

            // Reload default folder view
            if (Controller.Instance.IsOnline)
                tvLocations.SelectedNode = _locationNode.FirstNode;

            // A new login can again prompt about unread notifications.
            _notificationVisitCount = 0;
        }

        /// <summary>
        /// A failed fetch leaves the node text as it was, possibly still "(Loading...)". For
        /// example, 4 results gives "Captured Yesterday  (4)", and 0 gives the bare caption.
        /// </summary>
        private void Instance_GetRequestCapturedYesterdayAsyncCompleted(FindRequestsAsyncEventArgs e)
        {
            if (e.Error != null)
                return;

            if (tvLocations.SelectedNode == _yesterdayNode)
                lblStatus.Text = string.Format("Requests Captured Yesterday : {0}  ", e.Result.Count);

            if (e.Result.Count > 0)
                _yesterdayNode.Text = string.Format("Captured Yesterday  ({0})  ", e.Result.Count);
            else
                _yesterdayNode.Text = "Captured Yesterday  ";
        }

        /// <summary>
        /// Same handling as yesterday. The status bar is written only while the today node is
        /// selected.
        /// </summary>
        private void Instance_GetRequestCapturedTodayAsyncCompleted(FindRequestsAsyncEventArgs e)
        {
            if (e.Error != null)
                return;

            if (tvLocations.SelectedNode == _todayNode)
                lblStatus.Text = string.Format("Requests Captured Today : {0}  ", e.Result.Count);

            if (e.Result.Count > 0)
                _todayNode.Text = string.Format("Captured Today  ({0})  ", e.Result.Count);
            else
                _todayNode.Text = "Captured Today  ";
        }

        /// <summary>
        /// Same handling for pending requests. A zero count drops the bracket.
        /// </summary>
        private void Instance_GetPendingRequestsAsyncCompleted(FindRequestsAsyncEventArgs e)
        {
            if (e.Error != null)
                return;

            if (tvLocations.SelectedNode == _pendingNode)
                lblStatus.Text = string.Format("Pending Requests : {0}  ", e.Result.Count);

            if (e.Result.Count > 0)
                _pendingNode.Text = string.Format("Pending Requests  ({0})  ", e.Result.Count);
            else
                _pendingNode.Text = "Pending Requests  ";
        }

        /// <summary>
        /// Unlike the dated views, the search node shows its count even when it is 0.
        /// </summary>
        private void Instance_FindRequestsAsyncCompleted(FindRequestsAsyncEventArgs e)
        {
            if (e.Error != null)
                return;

            if (tvLocations.SelectedNode == _findNode)
                lblStatus.Text = string.Format("Requests Found : {0}  ", e.Result.Count);

            _findNode.Text = string.Format("Custom Search  ({0})  ", e.Result.Count);
        }

        /// <summary>
        /// The exception comes from e.Object. Any object that is not an exception reaches
        /// ShowErrorMessage as null.
        /// </summary>
        private void Instance_SoftwareUpdateError(Controller.ControllerNotifyEventArgs e)
        {
            Controller.Instance.ShowErrorMessage(e.Object as Exception);
        }

        /// <summary>
        /// Clears any stored error and rebuilds the home branch. Its children turn gray and the
        /// online-only buttons are disabled.
        /// </summary>
        private void Instance_Disconnected(Controller.ControllerNotifyEventArgs e)
        {
            lblStatus.Tag = null;
            lblStatus.Image = null;
            lblStatus.Text = "Disconnected  ";
            ReloadLoadWeltadexOnline();
            RefreshOnlineButtons();
        }

        /// <summary>
        /// Mirrors the disconnect handler. Children turn black again when the user is logged in.
        /// </summary>
        private void Instance_Connected(Controller.ControllerNotifyEventArgs e)
        {
            lblStatus.Tag = null;
            lblStatus.Image = null;
            lblStatus.Text = "Connected  ";
            ReloadLoadWeltadexOnline();
            RefreshOnlineButtons();
        }

        /// <summary>
        /// The else binds to the inner count check, so a zero count shows the bare caption. Nothing
        /// happens until the node exists.
        /// </summary>
        private void Instance_GetAddInfosCompleted(SdLib.GetAddInfosAsyncEventArgs e)
        {
            if (_addinfoNode != null)
                if (e.Result.Count > 0)
                    _addinfoNode.Text = string.Format("AddInfo Required ({0})", e.Result.Count);
                else
                    _addinfoNode.Text = "AddInfo Required";
        }

        /// <summary>
        /// The Started handlers guard against null, because the nodes exist only after
        /// ReloadLoadWeltadexOnline has built them. Under capture-only access they are never built.
        /// </summary>
        private void Instance_GetAddInfosStarted(SdLib.GetAddInfosAsyncEventArgs e)
        {
            if (_addinfoNode != null)
                _addinfoNode.Text = "AddInfo Required (Loading...)";
        }

        private void Instance_GetRequestCapturedYesterdayAsyncStarted(FindRequestsAsyncEventArgs e)
        {
            if (_yesterdayNode != null)
                _yesterdayNode.Text = "Captured Yesterday  (Loading...)";
        }

        private void Instance_GetRequestCapturedTodayAsyncStarted(FindRequestsAsyncEventArgs e)
        {
            if (_todayNode != null)
                _todayNode.Text = "Captured Today  (Loading...)";
        }

        private void Instance_GetPendingRequestsAsyncStarted(FindRequestsAsyncEventArgs e)
        {
            if (_pendingNode != null)
                _pendingNode.Text = string.Format("Pending Requests  (Loading...)");
        }

        /// <summary>
        /// This Started handler marshals to the UI thread itself before touching the node.
        /// </summary>
        private void Instance_FindRequestsAsyncStarted(FindRequestsAsyncEventArgs e)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker mi = new MethodInvoker(delegate() { Instance_FindRequestsAsyncStarted(e); });
                this.Invoke(mi);
            }
            else
                if (_findNode != null)
                    _findNode.Text = "Custom Search  (Loading...)";
        }

        /// <summary>
        /// Overload for controller notifications. It re-opens the selected folder's view rather
        /// than recounting one folder.
        /// </summary>
        private void Instance_RequestChanged(Controller.ControllerNotifyEventArgs e)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker mi = new MethodInvoker(delegate() { Instance_RequestChanged(e); });
                this.Invoke(mi);
            }
            else
                RefreshFolder(false);
        }

        /// <summary>
        /// Close raises FormClosing, so the send warning and the controller's close check still
        /// apply.
        /// </summary>
        private void mnuItmExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shared by the menu, the toolbar and the tree popup. It logs out when logged in,
        /// otherwise it logs in with false. The test item passes true instead.
        /// </summary>
        private void mnuItmLogin_Click(object sender, EventArgs e)
        {
            if (Controller.Instance.IsLoggedIn)
                Controller.Instance.Logout();
            else
                Controller.Instance.Login(false);
        }

        private void mnuItmUpdates_Click(object sender, EventArgs e)
        {
            Controller.Instance.CheckForUpdates(false, "SmartUpdater.exe");
        }

        /// <summary>
        /// All four send calls run, because each is its own statement. Each result is negated into
        /// a "nothing found" flag. The message appears only when all four report nothing to send.
        /// </summary>
        private void btnSendAll_Click(object sender, EventArgs e)
        {
            bool NoRequestFound = false;
            bool NoAddInfoFound = false;
            bool NoAttachmentFound = false;
            bool NoFingerprintFound = false;

            // Hides any earlier send error before a new attempt.
            lblSending.Visible = false;

            NoRequestFound = !Controller.Instance.SendAllRequests(this);
            NoAddInfoFound = !Controller.Instance.SendAllAddInfos(this);
            NoAttachmentFound = !Controller.Instance.SendAllAttachments();
            NoFingerprintFound = !Controller.Instance.SendAllFingerprints(this);

            if (NoRequestFound && NoAddInfoFound && NoAttachmentFound && NoFingerprintFound)
                MessageBox.Show("No items found to send.");
        }

        /// <summary>
        /// Gives the user a chance to log in first. A null folder leaves the target folder to the
        /// controller, whereas itmNewRequest_Click passes the selected folder.
        /// </summary>
        private void btnNewRequest_Click(object sender, EventArgs e)
        {
            Controller.Instance.PromptLogin();
            Controller.Instance.NewRequest(null);
        }

        private void mnuItmAbout_Click(object sender, EventArgs e)
        {
            Controller.Instance.ShowAbout();
        }


        /// <summary>
        /// Accepts an internal request drag at once. For attachment data or file drops, every name
        /// must end in ".ksf", compared after lowering the case. On the first other name it returns
        /// without setting an effect. An empty name list skips the loop and allows Copy.
        /// </summary>
        private void tvLocations_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(RequestDragDropEventArgs)))
                e.Effect = DragDropEffects.Copy;
            else if (OutlookDataObject.IsAttachmentData(e.Data))
            {
                OutlookDataObject dataObject = new OutlookDataObject(e.Data);
                string[] filenames = dataObject.GetFileNames();
                foreach (string filename in filenames)
                {
                    if (System.IO.Path.GetExtension(filename).ToLower() != ".ksf")
                        return;
                }
                e.Effect = System.Windows.Forms.DragDropEffects.Copy;
            }
            else if (FileDataObject.IsValid(e.Data))
            {
                FileDataObject dataObject = new FileDataObject(e.Data);
                string[] filenames = dataObject.GetFilenames();

                foreach (string filename in filenames)
                {
                    if (System.IO.Path.GetExtension(filename).ToLower() != ".ksf")
                        return;
                }

                e.Effect = System.Windows.Forms.DragDropEffects.Copy;
            }
            else 
            {
            }
        }

        private void tvLocations_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // e.X and e.Y are screen coordinates. They are converted to tree coordinates to find
            // the node under the cursor, and no node means no drop.
            Point p = tvLocations.PointToClient(new Point(e.X, e.Y));
            TreeNode n = tvLocations.GetNodeAt(p);
            if (n == null)
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            if (e.Data.GetDataPresent(typeof(RequestDragDropEventArgs)))
            {

                // Internal request drags carry the source folder and the dragged requests.
                RequestDragDropEventArgs data = e.Data.GetData(typeof(RequestDragDropEventArgs)) as RequestDragDropEventArgs;
                // Cannot move to the same folder
                if (data.Folder == (n.Tag as Folder))
                {
                    e.Effect = DragDropEffects.None;
                }
                // Cannot move requests to the fingerprint folders or to nodes that are not folders
                else if (!(n.Tag is Folder) || (n.Tag as Folder).BaseType == FolderType.Fingerprint)
                {
                    e.Effect = DragDropEffects.None;
                }
                else if (n.Tag is Folder)
                {
                    // Copy is the baseline, then it is refined by the target's BaseType. For a
                    // target not named below, an Outbox target or an Outbox source is refused, and
                    // anything else keeps Copy.
                    if ((n.Tag as Folder) != data.Folder)
                        e.Effect = DragDropEffects.Copy;
                    else
                        e.Effect = DragDropEffects.None;

                    // Folder attachment, Locations not type sent, fingerprint or
                    // When source is attchment, and destination is attachment.
                    bool sentFound = false;
                    // An attachment folder accepts only drags from another attachment folder.
                    if ((n.Tag as Folder).BaseType == FolderType.Attachment)
                    {
                        if (data.Folder.BaseType == FolderType.Attachment)
                            e.Effect = DragDropEffects.Copy;
                        else
                            e.Effect = DragDropEffects.None;
                    }
                    else if ((n.Tag as Folder).BaseType == FolderType.Draft)
                    {
                        // A Draft target refuses attachment sources. It accepts requests only if
                        // at least one has RequestKey at or below 0. For example, keys {12, 0}
                        // give Copy, and keys {12, 15} give None.
                        if (data.Folder.BaseType == FolderType.Attachment)
                        {
                            e.Effect = DragDropEffects.None;
                        }
                        else
                        {
                            foreach (Request req in data.RequestList)
                            {
                                if (req.RequestKey <= 0)
                                {
                                    sentFound = true;
                                    break;
                                }
                            }

                            if (sentFound)
                                e.Effect = DragDropEffects.Copy;
                            else
                                e.Effect = DragDropEffects.None;
                        }
                    }
                    else if ((n.Tag as Folder).BaseType == FolderType.Location)
                    {
                        // Location and Deleted targets accept any source except an attachment
                        // folder.
                        if (data.Folder.BaseType == FolderType.Attachment)
                        {
                            e.Effect = DragDropEffects.None;
                        }
                        else
                            e.Effect = DragDropEffects.Copy;
                    }
                    else if ((n.Tag as Folder).BaseType == FolderType.Deleted)
                    {
                        if (data.Folder.BaseType == FolderType.Attachment)
                        {
                            e.Effect = DragDropEffects.None;
                        }
                        else
                            e.Effect = DragDropEffects.Copy;
                    }
                    else if ((n.Tag as Folder).BaseType == FolderType.Sent)
                    {
                        // A Sent target accepts requests only if at least one has TransmitStatus
                        // Outbox.
                        if (data.Folder.BaseType == FolderType.Attachment)
                        {
                            e.Effect = DragDropEffects.None;
                        }
                        else
                        {
                            sentFound = false;
                            foreach (Request req in data.RequestList)
                            {
                                if (req.TransmitStatus == TransmitStatus.Outbox)
                                {
                                    sentFound = true;
                                    break;
                                }
                            }

                            if (sentFound)
                                e.Effect = DragDropEffects.Copy;
                            else
                                e.Effect = DragDropEffects.None;
                        }
                    }
                    else if ((n.Tag as Folder).BaseType == FolderType.Outbox || (data.Folder.BaseType == FolderType.Outbox))
                        e.Effect = DragDropEffects.None;

                }
            }
            else if (OutlookDataObject.IsAttachmentData(e.Data))
            {
                // Dropped attachments go only onto fingerprint folders. Every file name must end
                // in ".ksf".
                if (!(n.Tag is Folder) || (n.Tag as Folder).BaseType != FolderType.Fingerprint)
                {
                    e.Effect = DragDropEffects.None;
                }
                else
                {
                    OutlookDataObject dataObject = new OutlookDataObject(e.Data);
                    string[] filenames = dataObject.GetFileNames();
                    foreach (string filename in filenames)
                    {
                        if (System.IO.Path.GetExtension(filename).ToLower() != ".ksf")
                        {
                            e.Effect = DragDropEffects.None;
                            return;
                        }
                    }
                    e.Effect = System.Windows.Forms.DragDropEffects.Copy;
                }
            }
            else if (FileDataObject.IsValid(e.Data))
            {
                // When the target is not a folder, the drop is refused.
                if (!(n.Tag is Folder))
                {
                    e.Effect = DragDropEffects.None;
                    return;
                }

                // External files also go only onto fingerprint folders.
                if ((n.Tag as Folder).BaseType != FolderType.Fingerprint)
                {
                    e.Effect = DragDropEffects.None;
                }
                else
                {
                    // A "DragSource" format marks a drag started from a folder in this program. If
                    // that folder is the target, the drop is refused.
                    string[] formats = e.Data.GetFormats();
                    foreach (string format in formats)
                    {
                        if (format != "DragSource")
                            continue;

                        object dragSource = e.Data.GetData(format);
                        if (dragSource as Folder == (n.Tag as Folder))
                        {
                            e.Effect = DragDropEffects.None;
                            return;
                        }
                    }
                    // Copy is set, then withdrawn if any name is not ".ksf".
                    e.Effect = System.Windows.Forms.DragDropEffects.Copy;
                    FileDataObject dataObject = new FileDataObject(e.Data);
                    string[] filenames = dataObject.GetFilenames();
                    foreach (string filename in filenames)
                    {
                        if (System.IO.Path.GetExtension(filename).ToLower() != ".ksf")
                        {
                            e.Effect = DragDropEffects.None;
                            return;
                        }
                    }
                    e.Effect = System.Windows.Forms.DragDropEffects.Copy;
                }
            }

        }

        /// <summary>
        /// Repeats the target checks made during DragOver, then acts on the drop.
        /// </summary>
        private void tvLocations_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            Point p = tvLocations.PointToClient(new Point(e.X, e.Y));
            TreeNode n = tvLocations.GetNodeAt(p);
            Folder targetFolder = n.Tag as Folder;
            if (e.Data.GetDataPresent(typeof(RequestDragDropEventArgs)))
            {
                RequestDragDropEventArgs data = e.Data.GetData(typeof(RequestDragDropEventArgs)) as RequestDragDropEventArgs;
                if (n == null)
                {
                    e.Effect = DragDropEffects.None;
                }
                else if (n.Tag == null)
                {
                    e.Effect = DragDropEffects.None;
                }
                else if (!(n.Tag is Folder))
                {
                    e.Effect = DragDropEffects.None;
                }
                else
                {
                    // Moves the requests, then relabels the target folder with its new count.
                    Controller.Instance.MoveToFolder(data.RequestList, data.Folder, targetFolder);
                    UpdateCountForFolder(targetFolder);
                }
            }
            else if (OutlookDataObject.IsAttachmentData(e.Data) || FileDataObject.IsValid(e.Data))
            {
                // Looks for a "DragSource" entry. Dropping back onto the source folder is
                // cancelled without importing.
                string[] formats = e.Data.GetFormats();
                object dragSource = null;
                foreach (string format in formats)
                {
                    if (format != "DragSource")
                        continue;

                    dragSource = e.Data.GetData(format);
                    if (dragSource as Folder == targetFolder)
                    {
                        e.Effect = DragDropEffects.None;
                        return;
                    }
                }

                // Only drops without a DragSource, which come from outside, ask for confirmation.
                // Internal drags import at once.
                if (dragSource == null)
                    if (MessageBox.Show("Are you sure you want to import the file?", "LorraVan",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;

                ArrayList files = new ArrayList();

                // Each attachment is written to the temp folder under its own file name.
                // File.Create overwrites an existing file of that name. All attachments are
                // written, but only ".ksf" files are queued for import.
                if (OutlookDataObject.IsAttachmentData(e.Data))
                {
                    e.Effect = DragDropEffects.Copy;
                    OutlookDataObject dataObject = new OutlookDataObject(e.Data);
                    IDictionary<string, System.IO.MemoryStream> contents = dataObject.GetContents();
                    foreach (KeyValuePair<string, System.IO.MemoryStream> attachment in contents)
                    {
                        string filename = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetFileName(attachment.Key));
                        System.IO.FileStream fileStream = System.IO.File.Create(filename);
                        attachment.Value.WriteTo(fileStream);
                        fileStream.Close();
                        if (System.IO.Path.GetExtension(filename).ToLower() == ".ksf")
                            files.Add(filename);
                    }
                }
                else if (FileDataObject.IsValid(e.Data))
                {
                    // Extract the data from the DataObject-Container into a string list
                    e.Effect = DragDropEffects.Copy;
                    // For file drops the existing paths are used directly, filtered to ".ksf".
                    FileDataObject dataObject = new FileDataObject(e.Data);
                    foreach (string filename in dataObject.GetFilenames())
                    {
                        if (System.IO.Path.GetExtension(filename).ToLower() == ".ksf")
                            files.Add(filename);
                    }
                }

                // Convert the ArrayList to a string array
                string[] dropppedFiles = files.ToArray(typeof(string)) as string[];

                // Internal drags also pass the "OrigFiles" array from the same data object.
                // External drops pass null in its place.
                if (dragSource != null)
                {
                    string[] orgFiles = e.Data.GetData("OrigFiles") as string[];
                    SdLib.Instance.ImportFingerRequest(dropppedFiles, orgFiles, targetFolder);
                }
                else
                {
                    SdLib.Instance.ImportFingerRequest(dropppedFiles, null, targetFolder);
                }

                // Refreshes the target's label so the new count shows.
                UpdateCountForFolder(targetFolder);
            }
        }

        /// <summary>
        /// Runs the controller's synchronization. SynchronizeStarted and SynchronizeCompleted
        /// update the status label.
        /// </summary>
        private void mnuToolsSynchronize_Click(object sender, EventArgs e)
        {
            Controller.Instance.Synchronize();
        }

        private void lblUserLogon_MouseHover(object sender, EventArgs e)
        {
            // Turns the screen mouse position into an offset from the form's outer corner by
            // subtracting Left and Top. A new ToolTip shows the controller's user summary for 3
            // seconds.
            Point p = new Point(Control.MousePosition.X - this.Left, Control.MousePosition.Y - this.Top);

            ToolTip toolTip = new ToolTip();
            toolTip.ToolTipTitle = "User Information";
            toolTip.ToolTipIcon = ToolTipIcon.Info;
            toolTip.Show(Controller.Instance.CreateUserToolTipMessage(), this, p, 3000);
        }

        private void mnuItmViewBranchList_Click(object sender, EventArgs e)
        {
            Controller.Instance.ViewBranch(this);
        }

        private void mnuItmAgentList_Click(object sender, EventArgs e)
        {
            Controller.Instance.ViewAgents(this);
        }

        private void mnuItmItemTypeList_Click(object sender, EventArgs e)
        {
            Controller.Instance.ViewItemTypes(this);
        }

        /// <summary>
        /// A null result from the controller leaves the buttons unchanged. Otherwise a button is
        /// added and the strip grows to 500 pixels.
        /// </summary>
        public void AddLocation()
        {
            Location loc = Controller.Instance.AddLocation();
            if (loc == null)
                return;

            AddLocationButton(loc);
            btnContainerLocations.Height = 500;
        }

        public void EditLocation(Location aLocation)
        {
            if (aLocation == null)
                return;

            // The old name is saved before editing, because ChangeButtonText finds the button by
            // that old name.
            string origName = aLocation.Name;

            // The location is reopened and reselected only when the edit reports success and the
            // edited location is the current one, or no location is open.
            if (Controller.Instance.EditLocation(aLocation) && ((SdLib.Instance.CurrentLocation == aLocation) || (SdLib.Instance.CurrentLocation == null)))
            {
                SdLib.Instance.OpenLocation(aLocation, true);
                SelectLocation(aLocation);
            }

            // The comparison ignores case. For example, "Main" renamed to "main" does not change
            // the button text.
            if (origName.ToLower() != _location.Name.ToLower())
                btnContainerLocations.ChangeButtonText(origName, _location.Name);
        }

        private void mnuItmNewLocation_Click(object sender, EventArgs e)
        {
            AddLocation();
        }

        /// <summary>
        /// Asks SdLib to refresh the folder's data. The RefreshFolder(bool) overload re-opens the
        /// view instead.
        /// </summary>
        private void RefreshFolder(Folder aFolder)
        {
            SdLib.Instance.RefreshFolder(aFolder);
        }

        private void itmRefreshFolder_Click(object sender, EventArgs e)
        {
            TreeNode n = tvLocations.SelectedNode;
            if (n != null && n.Tag is Folder)
            {
                RefreshFolder(n.Tag as Folder);
            }
        }

        /// <summary>
        /// On a right-click the node under the pointer is selected first, which also raises
        /// AfterSelect. The popup items, which read SelectedNode, then act on the clicked node.
        /// </summary>
        private void tvLocations_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                TreeNode n = tvLocations.GetNodeAt(e.X, e.Y);
                if (n == null)
                    return;

                tvLocations.SelectedNode = n;

                itmRefreshFolder.Enabled = (n != null && n.Tag is Folder);
                if (n.Tag is Folder)
                {
                    // Only user-defined folders can be deleted or renamed. Repair is offered for
                    // every base type except Deleted. New fingerprint needs a fingerprint folder,
                    // and new request needs a draft folder, both while logged in.
                    itmNewFolder.Enabled = true;
                    itmDeleteFolder.Enabled = ((n.Tag as Folder).Type == FolderType.UserDefined);
                    itmRepair.Enabled = (!((n.Tag as Folder).BaseType == FolderType.Deleted));
                    mniRenameFolder.Enabled = ((n.Tag as Folder).Type == FolderType.UserDefined);
                    itmNewFingerprint.Enabled = Controller.Instance.IsLoggedIn && ((n.Tag as Folder).BaseType == FolderType.Fingerprint);
                    itmNewRequest.Enabled = Controller.Instance.IsLoggedIn && ((n.Tag as Folder).BaseType == FolderType.Draft);
                }
                else
                {
                    itmNewFolder.Enabled = false;
                    itmDeleteFolder.Enabled = false;
                    itmRepair.Enabled = false;
                    mniRenameFolder.Enabled = false;
                    itmNewFingerprint.Enabled = false;
                    itmNewRequest.Enabled = false;
                }
                // PointToScreen converts the click point so the popup opens at the cursor.
                popupMain.Show(tvLocations.PointToScreen(new Point(e.X, e.Y)));
            }
        }

        /// <summary>
        /// Reads the Location stored on the button by AddLocationButton.
        /// </summary>
        private void btnContainerLocations_ButtonItemSelected(object sender, ButtonItemEventArgs e)
        {
            Location location = e.ButtonItem.Data as Location;
            SelectLocation(location);
        }

        /// <summary>
        /// An invalid location only shows an error, and the tree and the current location stay
        /// unchanged. A valid one becomes SdLib's current location. The folder tree is rebuilt and
        /// its first folder selected, which opens that folder's view.
        /// </summary>
        private void SelectLocation(Location aLocation)
        {
            if (!aLocation.Valid)
            {
                Controller.Instance.ShowErrorMessage(string.Format("\"{0}\" is not a valid location.  \n Please change the location.", aLocation.Name), this);
            }
            else
            {
                lblLocation.Text = aLocation.Name;
                SdLib.Instance.CurrentLocation = aLocation;
                LoadFolderLocations();
                if (_locationNode != null)
                {
                    tvLocations.SelectedNode = _locationNode.FirstNode;
                }
            }
        }

        /// <summary>
        /// Connects in the background. Instance_GoOnlineCompleted reports the outcome in the status
        /// bar.
        /// </summary>
        private void btnGoOnline_Click(object sender, EventArgs e)
        {
            Controller.Instance.GoOnlineAsync();
        }

        private void btnContainerLocations_ButtonItemRightClicked(object sender, ButtonItemEventArgs e)
        {
            // Remembers the clicked location for popupLocation's items, then opens the popup at
            // the screen mouse position.
            _location = e.ButtonItem.Data as Location;
            popupLocation.Show(Control.MousePosition);
        }

        private void mnuItmChangeLocation_Click(object sender, EventArgs e)
        {
            if (_location != null)
            {
                EditLocation(_location);
            }
        }

        /// <summary>
        /// Passes the current logon's user name, pin, test mode and version to the controller.
        /// </summary>
        private void itmChangePassword_Click(object sender, EventArgs e)
        {
            Controller.Instance.ChangePassword(SdLib.Instance.UserLogon.UserName, SdLib.Instance.UserLogon.Pin, SdLib.Instance.UserLogon.TestMode, SdLib.Instance.UserLogon.Version);
        }

        /// <summary>
        /// The options dialog can change what the buttons depend on, so they are recomputed
        /// afterwards.
        /// </summary>
        private void mnuItmOptions_Click(object sender, EventArgs e)
        {
            Controller.Instance.ShowOptions();
            RefreshOnlineButtons();
        }

        private void deleteLocationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Asks first and only then checks for the default location, so the default can never
            // be deleted. Otherwise the location is deleted and its button removed by name.
            if (MessageBox.Show(string.Format("Delete location \"{0}\"?", _location.Name), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (_location.Default)
                {
                    Controller.Instance.ShowErrorMessage("The default location cannot be deleted.", this);
                }
                else
                {
                    SdLib.Instance.DeleteLocation(_location);
                    btnContainerLocations.RemoveButton(_location.Name);
                    btnContainerLocations.Height = 500;
                }
            }
        }

        private void newLocationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddLocation();
        }


        /// <summary>
        /// Unhooks only after the close has gone ahead, because FormClosing can still cancel it.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            UnhookEvents();
        }

        private void mnuitmUserDetail_Click(object sender, EventArgs e)
        {
            Controller.Instance.ViewUserDetail(this);
        }

        private void lblSending_MouseHover(object sender, EventArgs e)
        {
            // The tooltip appears only when Tag holds the exception stored by
            // Instance_SendCompleted. It stays for 15 seconds.
            if (lblSending.Tag != null)
            {
                Point p = new Point(Control.MousePosition.X - this.Left, Control.MousePosition.Y - this.Top);
                ToolTip toolTip = new ToolTip();
                toolTip.ToolTipTitle = "Error sending files";
                toolTip.ToolTipIcon = ToolTipIcon.Error;
                toolTip.Show((lblSending.Tag as Exception).Message, this, p, 15000);
            }
        }

        private void lblStatus_MouseHover(object sender, EventArgs e)
        {
            // Tag holds an exception only after a failed go-online or a SetStatus call with an
            // exception. The tooltip then shows its message for 3 seconds.
            if (lblStatus.Tag != null)
            {
                Point p = new Point(Control.MousePosition.X - this.Left, Control.MousePosition.Y - this.Top);
                ToolTip toolTip = new ToolTip();
                toolTip.ToolTipTitle = "Error";
                toolTip.ToolTipIcon = ToolTipIcon.Error;
                toolTip.Show((lblStatus.Tag as Exception).Message, this, p, 3000);
            }
        }

        private void btnSubmitSelected_Click(object sender, EventArgs e)
        {
            // Submits the selected requests, then the selected add-infos, in that order.
            Controller.Instance.SubmitSelectedRequests();
            Controller.Instance.SubmitSelectedAddInfos();
        }

        /// <summary>
        /// Lets other code write to the status bar. With an exception it shows the error icon and
        /// stores the exception for the hover tooltip. Without one it clears both. Two spaces of
        /// padding follow the message either way.
        /// </summary>
        public void SetStatus(string aMessage, Exception aException)
        {
            if (aException != null)
            {
                lblStatus.Image = Properties.Resources.error_16;
                lblStatus.Text = string.Format("{0}  ", aMessage);
                lblStatus.Tag = aException;
            }
            else
            {
                lblStatus.Tag = null;
                lblStatus.Image = null;
                lblStatus.Text = string.Format("{0}  ", aMessage);

            }
        }

        private void mnuAfisUpdates_Click(object sender, EventArgs e)
        {
            // Same update check as the main Help item, but it names a different updater
            // executable.
            Controller.Instance.CheckForUpdates(false, "AFISwitchUpdater.exe");
        }
        /// <summary>
        /// Create new folder
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itmNewFolder_Click(object sender, EventArgs e)
        {
            // A selected node that is not a folder gives a null parent. This form adds the new
            // node only when Instance_FolderAdded runs.
            TreeNode node = tvLocations.SelectedNode;
            Folder parentFolder = null;
            if (node.Tag is Folder)
                parentFolder = node.Tag as Folder;

            Controller.Instance.NewFolder(parentFolder);
        }
        /// <summary>
        /// Rename folder
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mniRenameFolder_Click(object sender, EventArgs e)
        {
            // Rename applies only to a selected user-defined folder.
            if (tvLocations.SelectedNode == null)
                return;

            if (tvLocations.SelectedNode.Tag == null)
                return;

            if (!(tvLocations.SelectedNode.Tag is Folder))
                return;

            Folder folder = tvLocations.SelectedNode.Tag as Folder;

            if (!(folder.Type == FolderType.UserDefined))
                return;

            tvLocations.LabelEdit = true;
            // The label is reset to the bare name before editing, so the "  (n)" count suffix does
            // not end up in the edited text.
            tvLocations.SelectedNode.Text = folder.Name;
            tvLocations.SelectedNode.BeginEdit();
        }

        private void tvLocations_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // Label is null when the edit is cancelled or left unchanged. A blank or
            // whitespace-only name is rejected, and both cases keep the previous text.
            if (e.Label == null)
            {
                e.CancelEdit = true;
            }
            else if (String.IsNullOrEmpty(e.Label.Trim()))
            {
                e.CancelEdit = true;
            }
            else
            {
                if (e.Node.Tag is Folder)
                {
                    Folder folder = e.Node.Tag as Folder;

                    // A new name goes to RenameFolder. The same name just restores the count
                    // suffix through UpdateCountForFolder.
                    if (folder.Name != e.Label)
                        folder.RenameFolder(e.Label);
                    else
                        UpdateCountForFolder(folder);
                }

                // Turns label editing off after an accepted edit. The rename item and F2 turn it
                // back on.
                tvLocations.LabelEdit = false;
            }
        }

        private void tvLocations_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // Blocks editing of any node that is not a user-defined folder. This covers edits
            // started by clicking, since the designer enables LabelEdit.
            e.CancelEdit = (!(e.Node.Tag is Folder)) || (!((e.Node.Tag as Folder).Type == FolderType.UserDefined));
        }
        /// <summary>
        /// Delete
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itmDeleteFolder_Click(object sender, EventArgs e)
        {
            // Passes the selected folder to the controller. The popup enables this item only for
            // user-defined folders.
            if (tvLocations.SelectedNode == null)
                return;

            if (tvLocations.SelectedNode.Tag == null)
                return;

            if (!(tvLocations.SelectedNode.Tag is Folder))
                return;

            Folder folder = tvLocations.SelectedNode.Tag as Folder;

            Controller.Instance.DeleteFolder(folder);
        }

        /// <summary>
        /// Passes the selected folder to the controller's repair. The popup enables this item for
        /// every base type except Deleted.
        /// </summary>
        private void itmRepair_Click(object sender, EventArgs e)
        {
            if (tvLocations.SelectedNode == null)
                return;

            if (tvLocations.SelectedNode.Tag == null)
                return;

            if (!(tvLocations.SelectedNode.Tag is Folder))
                return;

            Folder folder = tvLocations.SelectedNode.Tag as Folder;

            Controller.Instance.RepairFolder(folder);
        }

        private void tvLocations_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 follows the same rules and steps as the Rename Folder popup item.
            if (e.KeyCode == Keys.F2)
            {

                if (tvLocations.SelectedNode == null)
                    return;

                if (tvLocations.SelectedNode.Tag == null)
                    return;

                if (!(tvLocations.SelectedNode.Tag is Folder))
                    return;

                Folder folder = tvLocations.SelectedNode.Tag as Folder;

                if (!(folder.Type == FolderType.UserDefined))
                    return;

                tvLocations.LabelEdit = true;
                tvLocations.SelectedNode.Text = folder.Name;
                tvLocations.SelectedNode.BeginEdit();
            }
        }

        /// <summary>
        /// Starts a capture with no target folder. The continuous-capture setting comes from the
        /// editor options.
        /// </summary>
        private void itmFingerPrint_Click(object sender, EventArgs e)
        {
            Controller.Instance.CaptureFingerPrint(null, Controller.Instance.Options.EditorSettings.ContinuesFPCapture, null);
        }

        /// <summary>
        /// Same capture, but into the selected folder.
        /// </summary>
        private void itmNewFingerprint_Click(object sender, EventArgs e)
        {
            if (tvLocations.SelectedNode == null)
                return;

            if (tvLocations.SelectedNode.Tag is Folder)
            {
                Controller.Instance.CaptureFingerPrint(null, Controller.Instance.Options.EditorSettings.ContinuesFPCapture, tvLocations.SelectedNode.Tag as Folder);
            }
            
        }

        /// <summary>
        /// The item is visible only for plugin nodes. The plugin is cast to
        /// ILorraVanIntegrationSetup before Setup is called.
        /// </summary>
        private void itmConfigurePlugin_Click(object sender, EventArgs e)
        {
            if (tvLocations.SelectedNode == null)
                return;

            if (tvLocations.SelectedNode.Tag == null)
                return;

            if (tvLocations.SelectedNode.Tag is PluginData)
            {
                ((tvLocations.SelectedNode.Tag as PluginData).Plugin as ILorraVanIntegrationSetup).Setup();
            }    
        }

        /// <summary>
        /// The version item in the menu bar opens the same About box as Help &gt; About.
        /// </summary>
        private void itemVersion_Click(object sender, EventArgs e)
        {
            Controller.Instance.ShowAbout();
        }

        /// <summary>
        /// Toolbar twin of the File &gt; New Fingerprint item, with no target folder.
        /// </summary>
        private void btnCaptureFingerprint_Click(object sender, EventArgs e)
        {
            Controller.Instance.CaptureFingerPrint(null, Controller.Instance.Options.EditorSettings.ContinuesFPCapture, null);
        }

        /// <summary>
        /// Creates the request in the selected folder. The popup enables this only for draft
        /// folders.
        /// </summary>
        private void itmNewRequest_Click(object sender, EventArgs e)
        {
            if (tvLocations.SelectedNode == null)
                return;

            if (tvLocations.SelectedNode.Tag is Folder)
            {
                Controller.Instance.NewRequest(tvLocations.SelectedNode.Tag as Folder);
            }
            
        }

        private void btnMaintainItemTypeGroups_Click(object sender, EventArgs e)
        {
            Controller.Instance.MainTainItemTypeGroups(this);
        }

        private void mnuitmItemTypeGroups_Click(object sender, EventArgs e)
        {
            Controller.Instance.MainTainItemTypeGroups(this);
        }

        private void mnuItmImportAfisUserProfile_Click(object sender, EventArgs e)
        {
            Controller.Instance.ImportAfisUserProfileFile();
        }

        /// <summary>
        /// Accepts exactly one file with extension .kau, .ksf or .ksd. The first two require a
        /// login. For example, a single .ksd file while logged out gives Copy, and a .kau file then
        /// gives None. Any other count returns without setting an effect.
        /// </summary>
        private void pnlDropZone_DragEnter(object sender, DragEventArgs e)
        {
            if (OutlookDataObject.IsAttachmentData(e.Data))
            {
                OutlookDataObject dataObject = new OutlookDataObject(e.Data);
                string[] filenames = dataObject.GetFileNames();
                if (filenames.Length != 1)
                    return;
                
                if (System.IO.Path.GetExtension(filenames[0]).ToLower() != ".kau" && System.IO.Path.GetExtension(filenames[0]).ToLower() != ".ksf" &&  System.IO.Path.GetExtension(filenames[0]).ToLower() != ".ksd")
                {
                    e.Effect = System.Windows.Forms.DragDropEffects.None;
                }
                else if ((System.IO.Path.GetExtension(filenames[0]).ToLower() == ".kau" || System.IO.Path.GetExtension(filenames[0]).ToLower() == ".ksf") && !Controller.Instance.IsLoggedIn)
                {
                    e.Effect = System.Windows.Forms.DragDropEffects.None;
                }
                else
                    e.Effect = System.Windows.Forms.DragDropEffects.Copy;
            }
            else if (FileDataObject.IsValid(e.Data))
            {
                FileDataObject dataObject = new FileDataObject(e.Data);
                string[] filenames = dataObject.GetFilenames();
                if (filenames.Length != 1)
                    return;

                if (System.IO.Path.GetExtension(filenames[0]).ToLower() != ".kau" && System.IO.Path.GetExtension(filenames[0]).ToLower() != ".ksf" && System.IO.Path.GetExtension(filenames[0]).ToLower() != ".ksd")
                {
                    e.Effect = System.Windows.Forms.DragDropEffects.None;
                }
                else if ((System.IO.Path.GetExtension(filenames[0]).ToLower() == ".kau" || System.IO.Path.GetExtension(filenames[0]).ToLower() == ".ksf") && !Controller.Instance.IsLoggedIn)
                {
                    e.Effect = System.Windows.Forms.DragDropEffects.None;
                }
                else
                    e.Effect = System.Windows.Forms.DragDropEffects.Copy;
            }
            else
                e.Effect = System.Windows.Forms.DragDropEffects.None;
        }

        /// <summary>
        /// Repeats the DragEnter rules on every move. For other data the effect is left as it was.
        /// </summary>
        private void pnlDropZone_DragOver(object sender, DragEventArgs e)
        {
            if (OutlookDataObject.IsAttachmentData(e.Data))
            {
                OutlookDataObject dataObject = new OutlookDataObject(e.Data);
                string[] filenames = dataObject.GetFileNames();
                if (filenames.Length != 1)
                    return;

                if (System.IO.Path.GetExtension(filenames[0]).ToLower() != ".kau" && System.IO.Path.GetExtension(filenames[0]).ToLower() != ".ksf" && System.IO.Path.GetExtension(filenames[0]).ToLower() != ".ksd")
                {
                    e.Effect = System.Windows.Forms.DragDropEffects.None;
                }
                else if ((System.IO.Path.GetExtension(filenames[0]).ToLower() == ".kau" || System.IO.Path.GetExtension(filenames[0]).ToLower() == ".ksf") && !Controller.Instance.IsLoggedIn)
                {
                    e.Effect = System.Windows.Forms.DragDropEffects.None;
                }
                else
                    e.Effect = System.Windows.Forms.DragDropEffects.Copy;
            }
            else if (FileDataObject.IsValid(e.Data))
            {
                FileDataObject dataObject = new FileDataObject(e.Data);
                string[] filenames = dataObject.GetFilenames();
                if (filenames.Length != 1)
                    return;

                if (System.IO.Path.GetExtension(filenames[0]).ToLower() != ".kau" && System.IO.Path.GetExtension(filenames[0]).ToLower() != ".ksf" && System.IO.Path.GetExtension(filenames[0]).ToLower() != ".ksd")
                {
                    e.Effect = System.Windows.Forms.DragDropEffects.None;
                }
                else if ((System.IO.Path.GetExtension(filenames[0]).ToLower() == ".kau" || System.IO.Path.GetExtension(filenames[0]).ToLower() == ".ksf") && !Controller.Instance.IsLoggedIn)
                {
                    e.Effect = System.Windows.Forms.DragDropEffects.None;
                }
                else
                    e.Effect = System.Windows.Forms.DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// Collects the dropped .kau, .ksf and .ksd files and acts on the first by its extension.
        /// Each import is confirmed first. Any exception is caught and shown to the user.
        /// </summary>
        private void pnlDropZone_DragDrop(object sender, DragEventArgs e)
        {
            
            try
            {
                ArrayList files = new ArrayList();
                if (OutlookDataObject.IsAttachmentData(e.Data))
                {
                    e.Effect = System.Windows.Forms.DragDropEffects.Copy;
                    OutlookDataObject dataObject = new OutlookDataObject(e.Data);
                    IDictionary<string, System.IO.MemoryStream> contents = dataObject.GetContents();
                    foreach (KeyValuePair<string, System.IO.MemoryStream> attachment in contents)
                    {
                        // Attachment contents are written to the temp folder, overwriting any file
                        // of the same name. Only the three accepted extensions are kept.
                        string filename = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetFileName(attachment.Key));
                        System.IO.FileStream fileStream = System.IO.File.Create(filename);
                        attachment.Value.WriteTo(fileStream);
                        fileStream.Close();
                        if (System.IO.Path.GetExtension(filename).ToLower() == ".kau" || System.IO.Path.GetExtension(filename).ToLower() == ".ksf" || System.IO.Path.GetExtension(filename).ToLower() == ".ksd")
                            files.Add(filename);
                    }
                }
                else if (FileDataObject.IsValid(e.Data))
                {
                    // Extract the data from the DataObject-Container into a string list
                    e.Effect = System.Windows.Forms.DragDropEffects.Copy;
                    FileDataObject dataObject = new FileDataObject(e.Data);
                    foreach (string filename in dataObject.GetFilenames())
                    {
                        if (System.IO.Path.GetExtension(filename).ToLower() == ".kau" || System.IO.Path.GetExtension(filename).ToLower() == ".ksf" || System.IO.Path.GetExtension(filename).ToLower() == ".ksd")
                            files.Add(filename);
                    }
                }

                // Convert the ArrayList to a string array
                string[] dropppedFiles = files.ToArray(typeof(string)) as string[];

                if (dropppedFiles.Length != 1)
                    Controller.Instance.ShowErrorMessage("Only one File accepted on drop.", null);

                if (System.IO.Path.GetExtension(dropppedFiles[0]) == ".kau")
                {
                    if (MessageBox.Show("Are you sure you want to import the AFIS Token?", "LorraVan",
                         MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;

                    Controller.Instance.ImportAfisUserProfileFile(dropppedFiles[0]);
                }
                else if (System.IO.Path.GetExtension(dropppedFiles[0]) == ".ksf")
                {
                    if (MessageBox.Show("Are you sure you want to import the Fingerprint File?", "LorraVan",
                         MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;

                    // Imports the fingerprint file into the folder of the fingerprint node
                    // remembered by AddFolderNode.
                    SdLib.Instance.ImportFingerRequest(dropppedFiles, null, _fingerPrintsNode.Tag as Folder);
                }
                else if (System.IO.Path.GetExtension(dropppedFiles[0]) == ".ksd")
                {
                    // A logged-in user must agree to be logged out before the offline user cache
                    // is imported.
                    if (SdLib.Instance.LoggedIn)
                    {
                        if (MessageBox.Show("You are currently logged in.  In order to import the Offline User Cache, you will be logged out.  Continue with logout and import?", "LorraVan",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            return;

                        Controller.Instance.Logout();
                    }
                    else
                    {
                        if (MessageBox.Show("Are you sure you want to import the Offline User Cache for current user?", "LorraVan",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            return;
                    }

                    SdLib.Instance.ImportOfflineUserCache(dropppedFiles[0]);
                }
            }
            catch (Exception ex)
            {
                Controller.Instance.ShowErrorMessage(ex);
            }
        }

        /// <summary>
        /// Test twin of mnuItmLogin_Click. It logs in with true and logs out the same way.
        /// </summary>
        private void mnuTestLogon_Click(object sender, EventArgs e)
        {
            if (Controller.Instance.IsLoggedIn)
                Controller.Instance.Logout();
            else
                Controller.Instance.Login(true);
        }

        private void mnuItmDownLoadAfisToken_Click(object sender, EventArgs e)
        {
            Controller.Instance.DownLoadAfisUserProfile();
        }

        /// <summary>
        /// A left press on the home node asks the controller to prompt for login before the
        /// selection changes.
        /// </summary>
        private void tvLocations_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                TreeNode n = tvLocations.GetNodeAt(new Point(e.X, e.Y));
                if (n == null)
                    return;

                if (n.Tag is string && Convert.ToString(n.Tag) == "Online")
                {
                    Controller.Instance.PromptLogin();
                }
            }
        }

        private void mnuitmEnvProperties_Click(object sender, EventArgs e)
        {
            Controller.Instance.ShowEnvironmentForm(this);
        }

        /// <summary>
        /// Joins the plugin load messages, one per line, and shows them in a modal LogForm owned by
        /// this form.
        /// </summary>
        private void mnuViewPluginLog_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string log in SdLib.Instance.PluginLoadMessages)
                sb.AppendLine(log);


            LogForm form = new LogForm();
            form.PopulateLogs(sb.ToString());
            form.ShowDialog(this);
        }

        private void itmResetPassword_Click(object sender, EventArgs e)
        {
            Controller.Instance.ResetPassword();
        }

        private void itmMaintainAgents_Click(object sender, EventArgs e)
        {
            Controller.Instance.MaintainAgents();
        }

        /// <summary>
        /// The designer's 1000 ms interval toggles visibility each tick, so the notice blinks one
        /// second on and one second off. ViewNotifications and LoggedOut stop it.
        /// </summary>
        private void tmrNotice_Tick(object sender, EventArgs e)
        {
            lblSystemNotice.Visible = !lblSystemNotice.Visible;
        }

        private void mnuitmAgentDetails_Click(object sender, EventArgs e)
        {
            Controller.Instance.ViewOwnAgentDetails();
        }

        /// <summary>
        /// Requires a login. HelpEmail must split on '|' into exactly two parts, otherwise the raw
        /// value is shown. For example, "Desk|box" gives data[0] "Desk" and data[1] "box". These
        /// are passed to AddRecipient with the second part first, and the client name becomes the
        /// subject.
        /// </summary>
        private void itmSendSupportEmail_Click(object sender, EventArgs e)
        {
            if (!SdLib.Instance.LoggedIn)
            {
                Controller.Instance.ShowInfoMessage("You have to be logged in to make use of the email functionality.", this);
            }
            else
            {
                MapiWrapper wrapper = new MapiWrapper();
                string[] data = SdLib.Instance.CurrentUser.HelpEmail.Split('|');
                if (data.Length != 2)
                {
                    Controller.Instance.ShowInfoMessage(string.Format("Invalid email received {0}", SdLib.Instance.CurrentUser.HelpEmail), this);
                }
                else
                {
                    wrapper.AddRecipient(data[1], data[0], MapiWrapper.RecipientKind.To);
                    wrapper.Subject = SdLib.Instance.CurrentUser.ClientName;
                    wrapper.SendMailPopup();
                }
            }
        }

        private void lblSystemNotice_DoubleClick(object sender, EventArgs e)
        {
            // Selecting the notifications node raises AfterSelect. When the node is selectable,
            // ViewNotifications stops the blinking and opens the list.
            tvLocations.SelectedNode = _notificationNode;
        }
    }
}

        #endregion
