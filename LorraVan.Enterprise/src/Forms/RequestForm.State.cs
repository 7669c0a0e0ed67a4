/*
 * Edits one request. On load the form decides whether the request may change, and opens it through
 * the Controller only when it is editable. It then builds the SmartAssist checklist, fills the
 * controls from the request and subscribes to the Controller's login and connection events. Typing
 * marks the request dirty and re-marks the checklist, and UpdateRequest later copies the person
 * fields back. Branch and attachment changes are written to the request the moment they happen.
 * UpdateControls is where commands are enabled from the read-only flag, the login and the user's
 * rights, and it ends by refreshing the status bar and the checklist. On close the form
 * unsubscribes, records the auto-complete history and closes the request it opened.
 */
using System;
using System.IO;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.Collections.Generic;
using LorraVan.Components;
using LorraVan.Integration;
using LorraVan.SDLib;
using LorraVan.Enterprise.Support;
using LorraVan.Enterprise.Properties;

namespace LorraVan.Enterprise.Forms
{
    /// <summary>
    /// Editor of one request: person fields, branch and agent, items, documents, fingerprint and
    /// the SmartAssist checklist. The form opens (locks) an editable request on load and closes it
    /// again when the form closes.
    /// </summary>
    public partial class RequestForm : BaseForm
    {
        #region Constants

        /// <summary>
        /// Names of the custom attachments in lvDocuments that stand for the request's fingerprint:
        /// captured with an AFIS token (verified), captured without one (unverified), or linked
        /// from a hosted fingerprint.
        /// </summary>
        private const string FingerPrintExt = "FingerPrint";
        /// <summary>
        /// The Custom attachment LoadFields builds takes exactly one of these three names, and
        /// lvDocuments_AttachmentOpened shows the fingerprint image only for these names, so a new
        /// fingerprint kind needs a name and an icon here and in both places.
        /// </summary>
        private const string FingerPrintExtUnVerified = "FingerPrintUnVerified";
        private const string FingerPrintHosted = "FingerPrintHosted";

        #endregion

        #region Fields

        /// <summary>
        /// The request being edited. All code reaches it through the Request property, so replacing
        /// it there swaps the object without touching the controls.
        /// </summary>
        private Request _request = null;
        /// <summary>
        /// Backing field of RequestDirty. Set it through the property so that a change to true also
        /// shows Modified in the status bar.
        /// </summary>
        private bool _requestDirty = false;
        /// <summary>
        /// A request locked by someone else, or one that has left the draft state, is only viewed.
        /// </summary>
        private bool _readOnly = false;
        /// <summary>
        /// True while the controls are filled from the request, so their change events do not
        /// count as edits.
        /// </summary>
        private bool _loading = false;
        /// <summary>
        /// The folder new requests of this form (Save And New) are saved to.
        /// </summary>
        private Folder _saveFolder = null;
        private IPerson _person = null;
        private ILorraVanIntegrationPerson _lorraVanIntegrationPersonIntf = null;
        private System.ComponentModel.BackgroundWorker _getPersonBackgroundWorker = null;
        private List<IItemType> _itemTypeReferenceList = null;
        private ItemTypeGroup _itemTypeGroup = null;
        private bool _lockedGroup = false;
        private bool _haveUsedGroup = false;
        /// <summary>
        /// Set once in RequestForm_Load: true only when a user is logged in, that user has
        /// ForceGroupUser, and at least one item type group exists. The login handlers below do not
        /// recompute it.
        /// </summary>
        private bool _forcedGroupUser = false;
        /// <summary>
        /// Time of the last fingerprint capture. It starts at the lowest value, so the first
        /// capture is never held back, whatever sign Environment.TickCount has.
        /// </summary>
        private int _captureFingerprintTickCount = int.MinValue;

        #endregion

        #region Designer fields

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.StatusStrip ssRequest;
        private System.Windows.Forms.ToolStripStatusLabel lblFingerPrint;
        private System.Windows.Forms.ToolStripStatusLabel lblDocuments;
        private System.Windows.Forms.ToolStripStatusLabel lblRequestSize;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
        private System.Windows.Forms.ToolStripStatusLabel lblAvailableItems;
        private System.Windows.Forms.ToolStripStatusLabel lblLogin;
        private System.Windows.Forms.ToolStripStatusLabel lblUserLogon;
        private System.Windows.Forms.ToolStripStatusLabel tslNotLoggedIn;
        private System.Windows.Forms.MenuStrip mnuRequest;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuItmSave;
        private System.Windows.Forms.ToolStripMenuItem mnuItmSend;
        private System.Windows.Forms.ToolStripMenuItem mnuItmViewIndemnity;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnuItmClose;
        private System.Windows.Forms.ToolStripMenuItem actionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuItmAddItem;
        private System.Windows.Forms.ToolStripMenuItem mnuItmEditItem;
        private System.Windows.Forms.ToolStripMenuItem mnuItmDeleteItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mntItmAddAttachment;
        private System.Windows.Forms.ToolStripMenuItem mnuItmAddFinger;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mnuItmLogin;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuItmAbout;
        private System.Windows.Forms.ToolStripMenuItem mnuItmSmartAssist;
        private System.Windows.Forms.ToolStripMenuItem itemVersion;
        private System.Windows.Forms.ToolStrip tsRequest;
        private System.Windows.Forms.ToolStripButton btnSendAndClose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ImageList imageListState;
        private System.Windows.Forms.Panel pnlRequestInfo;
        private Components.GradientGlassPanel pnlCandidateHeader;
        private System.Windows.Forms.CheckBox chkCopyCandidate;
        private System.Windows.Forms.Label lblCandidateDetails;
        private System.Windows.Forms.TableLayoutPanel tblAgentDetails;
        private System.Windows.Forms.Label lblSurname;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblIdNumber;
        private System.Windows.Forms.TextBox edtSurname;
        private System.Windows.Forms.TextBox edtFirstName;
        private System.Windows.Forms.TextBox edtIdNumber;
        private System.Windows.Forms.TextBox edtReason;
        private System.Windows.Forms.Label lblRequestReason;
        private System.Windows.Forms.TextBox edtOrderNum;
        private System.Windows.Forms.TextBox edtMaiden;
        private System.Windows.Forms.TextBox edtPassport;
        private System.Windows.Forms.DateTimePicker dtpDateOfBirth;
        private System.Windows.Forms.Label lblOrderNumber;
        private System.Windows.Forms.Label lblMaidenName;
        private System.Windows.Forms.Label lblPassport;
        private System.Windows.Forms.Label lblDateOfBirth;
        private System.Windows.Forms.TextBox edtPersonCell;
        private System.Windows.Forms.Label lblPersonCell;
        private System.Windows.Forms.TextBox edtPersonEmail;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox edtKnownAs;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox edtOtherId;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TextBox edtAltEmail;
        private System.Windows.Forms.Button btnAgent;
        private System.Windows.Forms.Label lblAltEmail;
        private System.Windows.Forms.TextBox edtBranch;
        private System.Windows.Forms.Button btnBranch;
        private System.Windows.Forms.TextBox edtAgent;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.TextBox edtNotes;
        private System.Windows.Forms.ContextMenuStrip popUpMenu;
        private System.Windows.Forms.ToolStripMenuItem itmAddItem;
        private System.Windows.Forms.ToolStripMenuItem itmEditItem;
        private System.Windows.Forms.ToolStripMenuItem itmDeleteItem;
        private System.Windows.Forms.ToolStripMenuItem itmAddItemGroup;
        private System.Windows.Forms.ToolStripMenuItem itmPrerequisites;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Panel pnlClientDetials;
        private Components.GradientGlassPanel pnlClientHeader;
        private System.Windows.Forms.CheckBox ckhCopyClient;
        private System.Windows.Forms.Label lblClientDetails;
        private System.Windows.Forms.TableLayoutPanel tblClientDetails;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.TextBox edtRemoteGroup;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel pnlBottom;
        private Components.GradientGlassPanel pnlItemTypes;
        private Components.ObjectListView lvItems;
        private Components.OLVColumn colDescription;
        private Components.OLVColumn colIndemnity;
        private Components.OLVColumn colStatus;
        private Components.OLVColumn colValues;
        private Components.GradientGlassPanel pnlItemTypeHeader;
        private Components.GradientGlassButton btnAvailableItems;
        private System.Windows.Forms.Label lblItemType;
        private Components.GradientSplitter gradientSplitter1;
        private Components.GradientGlassPanel pnlDocuments;
        /// <summary>
        /// Lists stored documents by name and at most one Custom fingerprint entry. The
        /// lvDocuments_Attachment handlers below turn its adds, removes and opens into calls on the
        /// request.
        /// </summary>
        private Components.AttachmentListViewControl lvDocuments;
        private Components.GradientGlassPanel pnlAttachmentHeader;
        private System.Windows.Forms.Label lblAttachments;
        private System.Windows.Forms.ToolStripContainer toolStripContainer;
        private Components.GradientGlassPanel pnlRight;
        /// <summary>
        /// Entries are found by the string keys SetupSmartAssist gives them, so a key must match
        /// between SetupSmartAssist and CheckFieldState.
        /// </summary>
        private Components.SmartAssist smartAssist;
        private Components.GradientPanel pnlSAReference;
        private System.Windows.Forms.TextBox txtRequest;
        private Components.GradientGlassPanel pnlSmartAssistHeader;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStrip tsItemTypes;
        private System.Windows.Forms.ToolStripLabel lblItemTypes;
        private System.Windows.Forms.ToolStripButton btnAddItem;
        private System.Windows.Forms.ToolStripButton btnEditItem;
        private System.Windows.Forms.ToolStripButton btnDeleteItem;
        private System.Windows.Forms.ToolStrip tsPrerequisites;
        private System.Windows.Forms.ToolStripLabel lblPrerequisite;
        private System.Windows.Forms.ToolStripButton btnToolPrerequisites;
        private System.Windows.Forms.ToolStrip tsNewAndSave;
        private System.Windows.Forms.ToolStripButton btnSaveAndNew;
        private System.Windows.Forms.ToolStrip tsAttachments;
        private System.Windows.Forms.ToolStripLabel lblAttachment;
        private System.Windows.Forms.ToolStripButton btnCaptureFingerPrint;
        private System.Windows.Forms.ToolStripButton btnHostFingerPrint;
        private System.Windows.Forms.ToolStripButton btnDisplayFingerImage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnAttachItem;
        private System.Windows.Forms.ToolStrip tsItemGroups;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton btnAddItemGroup;
        private Components.EntityTextEdit EntityAutoComplete;

        #endregion

        #region Constructor

        /// <summary>
        /// Only keeps the request and its save folder. Opening (locking) the request and filling
        /// the controls happen in RequestForm_Load, so a form that is built but never shown leaves
        /// the request unopened.
        /// </summary>
        public RequestForm(Request aRequest)
        {
            InitializeComponent();

            _request = aRequest;
            // Read from the request now, so replacing Request later through the property does not
            // change the folder Save And New uses.
            _saveFolder = aRequest.SaveFolder;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The setter does not reload the controls or recompute _readOnly. The form keeps showing
        /// the old request until LoadFields and UpdateControls run.
        /// </summary>
        public Request Request
        {
            get { return _request; }
            set { _request = value; }
        }

        /// <summary>
        /// True when the request holds changes that are not saved yet.
        /// </summary>
        public bool RequestDirty
        {
            get { return _requestDirty; }
            // Only true writes lblStatus; setting false leaves the label as it is. This is why
            // RequestForm_Load blanks the label itself for a request that starts clean.
            set
            {
                _requestDirty = value;
                if (value)
                    lblStatus.Text = "Modified  ";
            }
        }

        #endregion

        #region Controller events

        /// <summary>
        /// Called from RequestForm_Load and undone by UnHookEvents in FormClosed.
        /// Controller.Instance holds a reference to each handler, so skipping the unhook would keep
        /// the closed form alive and its handlers running.
        /// </summary>
        private void HookEvents()
        {
            Controller.Instance.LoggedIn += new Controller.ControlNotifyDelegate(Instance_LoggedIn);
            Controller.Instance.LoggedOut += new Controller.ControlNotifyDelegate(Instance_LoggedOut);
            Controller.Instance.Connected += new Controller.ControlNotifyDelegate(Instance_Connected);
            Controller.Instance.Disconnected += new Controller.ControlNotifyDelegate(Instance_Disconnected);
        }

        private void UnHookEvents()
        {
            // A new delegate instance still removes the one added in HookEvents, because delegates
            // compare equal when their target and method match.
            Controller.Instance.LoggedIn -= new Controller.ControlNotifyDelegate(Instance_LoggedIn);
            Controller.Instance.LoggedOut -= new Controller.ControlNotifyDelegate(Instance_LoggedOut);
            Controller.Instance.Connected -= new Controller.ControlNotifyDelegate(Instance_Connected);
            Controller.Instance.Disconnected -= new Controller.ControlNotifyDelegate(Instance_Disconnected);
        }

        /// <summary>
        /// All four Controller notifications just re-run UpdateControls, since login and connection
        /// state decide which commands are enabled and what the status bar shows.
        /// </summary>
        private void Instance_LoggedIn(Controller.ControllerNotifyEventArgs e)
        {
            UpdateControls();
        }

        private void Instance_LoggedOut(Controller.ControllerNotifyEventArgs e)
        {
            UpdateControls();
        }

        private void Instance_Connected(Controller.ControllerNotifyEventArgs e)
        {
            UpdateControls();
        }

        private void Instance_Disconnected(Controller.ControllerNotifyEventArgs e)
        {
            UpdateControls();
        }

        #endregion

        #region Request <-> controls

        /// <summary>
        /// Fills the controls from the request. The change events raised meanwhile see _loading
        /// set; the ones that mark the request dirty regardless leave that to the caller to reset.
        /// </summary>
        private void LoadFields()
        {
            // The earlier value is restored in finally rather than set to false, so a nested call
            // or an exception leaves _loading as the caller had it.
            bool vLoading = _loading;
            _loading = true;
            try
            {
                // The date of birth goes in before the id number, so a valid id number sets the
                // date it encodes (edtIdNumber_TextChanged). No date shows as today.
                if (Request.DateOfBirth.HasValue)
                    dtpDateOfBirth.Value = Request.DateOfBirth.Value;
                else
                    dtpDateOfBirth.Value = DateTime.Today;

                edtSurname.Text = Request.Surname;
                edtFirstName.Text = Request.FirstNames;
                edtIdNumber.Text = Request.IdNumber;
                edtPassport.Text = Request.Passport;
                edtOtherId.Text = Request.OtherId;
                edtMaiden.Text = Request.MaidenName;
                edtKnownAs.Text = Request.KnownAs;
                edtPersonCell.Text = Request.PersonCell;
                edtPersonEmail.Text = Request.PersonEmail;
                edtOrderNum.Text = Request.OrderNumber;
                edtReason.Text = Request.RequestReason;

                // Branch and agent show names only. The keys behind them stay on the request and
                // change through SetBranch in btnBranch_Click.
                edtBranch.Text = Request.ClientName;
                edtAgent.Text = Request.AgentName;
                edtAltEmail.Text = Request.AlternateEmail;
                edtRemoteGroup.Text = Request.RemoteGroup;
                edtNotes.Text = Request.Note;

                // The rows are built as AddItem builds them: type, indemnity, status, values.
                lvItems.BeginUpdate();
                try
                {
                    // Cleared first, so loading again after a change never doubles the rows.
                    lvItems.Items.Clear();
                    foreach (Item item in Request.Items)
                    {
                        // The item is given to the constructor and again as RowObject and Tag, so
                        // code that reads any one of them finds the same item.
                        OLVListItem listItem = new OLVListItem(item);
                        lvItems.Items.Add(listItem);

                        listItem.RowObject = item;
                        listItem.Text = item.ItemTypeName;
                        listItem.SubItems.Add(item.IndemnityType.ToString("g"));
                        listItem.SubItems.Add(item.ItemStatus);
                        listItem.SubItems.Add(item.ItemText);
                        listItem.Tag = item;
                    }
                }
                finally
                {
                    // EndUpdate sits in finally so that an exception while rows are added does not
                    // leave the list with painting suspended.
                    lvItems.EndUpdate();
                }

                // Stored documents are listed by name; the fingerprint is one custom attachment
                // whose name tells how it was taken.
                AttachmentList vAttachmentList = new AttachmentList();
                // These are bare names, not paths, so lvDocuments_AttachmentOpened normally finds
                // no such file on disk and exports the stored document instead of opening a local
                // file.
                foreach (string vDocumentName in Request.Documents)
                {
                    AttachmentObject vAttachment = new AttachmentObject();
                    vAttachment.AttachmentType = AttachmentType.File;
                    vAttachment.Filename = vDocumentName;
                    vAttachmentList.Add(vAttachment);
                }
                // At most one fingerprint entry is added, however many prints the request holds,
                // which matches the 0 or 1 count UpdateControls shows in the status bar.
                if (Request.HasFingerPrints)
                {
                    AttachmentObject vAttachment = new AttachmentObject();
                    vAttachment.AttachmentType = AttachmentType.Custom;
                    // Hosted is tested first, so a hosted print gets the hosted icon whether or
                    // not FingerVerified is set.
                    if (SdLib.Instance.IsHostedFingerPrint(Request))
                        vAttachment.Filename = FingerPrintHosted;
                    else if (Request.FingerVerified)
                        vAttachment.Filename = FingerPrintExt;
                    else
                        vAttachment.Filename = FingerPrintExtUnVerified;
                    vAttachmentList.Add(vAttachment);
                }
                lvDocuments.AttachmentList = vAttachmentList;

                // Example: FirstNames "Jane" and Surname "Doe" give "Request - Jane Doe". With
                // only a surname, the first name prints empty and the title becomes "Request -
                // Doe".
                if (String.IsNullOrEmpty(Request.Surname) && String.IsNullOrEmpty(Request.FirstNames))
                    Text = "New Request";
                else
                    Text = String.Format("Request - {0} {1}", Request.FirstNames, Request.Surname);

                // The reference shows as RequestKey-ClientKey once the service has given the
                // request a key.
                if (Request.RequestKey > 0)
                    txtRequest.Text = String.Format("{0}-{1}", Request.RequestKey, Request.ClientKey);
                else
                    txtRequest.Text = "";
            }
            finally
            {
                _loading = vLoading;
            }
        }

        /// <summary>
        /// Copies the edited fields into the request. Branch, agent, items and attachments are
        /// changed on the request as they are picked, so they are not copied here.
        /// </summary>
        private void UpdateRequest()
        {
            // Text is copied as typed, without trimming, while CheckFieldState trims the same
            // fields before testing them. A surname of only spaces is therefore stored but still
            // marked as missing.
            Request.Surname = edtSurname.Text;
            Request.FirstNames = edtFirstName.Text;
            Request.IdNumber = edtIdNumber.Text;
            Request.Passport = edtPassport.Text;
            Request.OtherId = edtOtherId.Text;
            Request.MaidenName = edtMaiden.Text;
            Request.KnownAs = edtKnownAs.Text;
            Request.PersonCell = edtPersonCell.Text;
            Request.PersonEmail = edtPersonEmail.Text;
            Request.OrderNumber = edtOrderNum.Text;
            Request.RequestReason = edtReason.Text;
            Request.AlternateEmail = edtAltEmail.Text;
            Request.RemoteGroup = edtRemoteGroup.Text;
            Request.Note = edtNotes.Text;

            // The picker cannot be empty, so today (or a later day) stands for no date of birth.
            if (dtpDateOfBirth.Value.Date < DateTime.Today)
                Request.DateOfBirth = dtpDateOfBirth.Value.Date;
            else
                Request.DateOfBirth = null;
        }

        /// <summary>
        /// The person fields that keep an auto-complete history.
        /// </summary>
        private TextBox[] GetAutoCompleteEdits()
        {
            // Each TextBox's Name is the key ProviderByName uses in both RequestForm_Load and
            // UpdateAutoComplete, so renaming a control moves it to a different history.
            return new TextBox[] { edtSurname, edtFirstName, edtIdNumber, edtPassport, edtMaiden, edtKnownAs, edtOrderNum, edtReason };
        }

        /// <summary>
        /// Adds the values now in the auto-complete fields to their history, one provider per
        /// field named after it.
        /// </summary>
        private void UpdateAutoComplete()
        {
            // Runs on every close, read-only or not, and passes the trimmed text to Add even when
            // it is empty.
            foreach (TextBox vEdit in GetAutoCompleteEdits())
                Controller.Instance.AutoComplete.ProviderByName(vEdit.Name).Add(vEdit.Text.Trim());
        }

        #endregion

        #region Control state

        /// <summary>
        /// Enables the commands for the request's state, the user's rights and the login, refreshes
        /// the status bar and then the field state and SmartAssist.
        /// </summary>
        private void UpdateControls()
        {
            // Read once, so every command below is judged against the same login state.
            bool vLoggedIn = Controller.Instance.IsLoggedIn;
            // Null when no row is selected. CanEditItem and CanDeleteItem receive it as it is.
            OLVListItem vListItem = lvItems.SelectedItem as OLVListItem;

            // Plug-in data (or its reference item list) is what the Available Items button works on.
            btnAvailableItems.Visible = ItemTypeReferenceList != null || LorraVanIntegrationPersonIntf != null;
            btnAvailableItems.Enabled = CanAddItem();

            btnAddItem.Enabled = CanAddItem();
            // The main menu and context menu copies take the toolbar button's result, so each
            // enable rule is written only once.
            mnuItmAddItem.Enabled = btnAddItem.Enabled;
            itmAddItem.Enabled = btnAddItem.Enabled;
            btnEditItem.Enabled = CanEditItem(vListItem);
            mnuItmEditItem.Enabled = btnEditItem.Enabled;
            btnDeleteItem.Enabled = CanDeleteItem(vListItem);
            mnuItmDeleteItem.Enabled = btnDeleteItem.Enabled;

            // GetItemTypeGroupList is queried on every refresh, and an empty list keeps both group
            // commands disabled.
            btnAddItemGroup.Enabled = !_readOnly && vLoggedIn && SdLib.Instance.GetItemTypeGroupList().Count > 0;
            itmAddItemGroup.Enabled = btnAddItemGroup.Enabled;
            // Does not test _readOnly or the login, so the prerequisites stay reachable on a
            // locked or submitted request whenever it has groups.
            btnToolPrerequisites.Enabled = Request.PrerequisiteGroups.Count > 0;
            itmPrerequisites.Enabled = btnToolPrerequisites.Enabled;
            mnuItmViewIndemnity.Enabled = Request.Items.Count > 0;

            // A fingerprint belongs to a biometric item, so the fingerprint commands need one.
            bool vBiometric = Controller.Instance.RequireFingerPrint(Request);
            btnCaptureFingerPrint.Enabled = !_readOnly && vLoggedIn && vBiometric && SdLib.Instance.CurrentUser.CanDo(AgentAccess.CaptureFingerprints);
            mnuItmAddFinger.Enabled = btnCaptureFingerPrint.Enabled;
            btnHostFingerPrint.Enabled = !_readOnly && vLoggedIn && vBiometric && SdLib.Instance.CurrentUser.AllowFingerPrintHosting;
            // Viewing does not depend on _readOnly, so a user with ViewFingerprintImages can still
            // see the print of a locked or submitted request.
            btnDisplayFingerImage.Enabled = vLoggedIn && Request.HasFingerPrints && SdLib.Instance.CurrentUser.CanDo(AgentAccess.ViewFingerprintImages);
            // The list control gets the buttons' answers, so its own capture and view actions
            // follow the same rules as the toolbar.
            lvDocuments.AllowFingerPrintCapture = btnCaptureFingerPrint.Enabled;
            lvDocuments.AllowFingerPrintView = btnDisplayFingerImage.Enabled;

            btnAttachItem.Enabled = !_readOnly;
            mntItmAddAttachment.Enabled = !_readOnly;
            lvDocuments.ReadOnly = _readOnly;

            btnSave.Enabled = !_readOnly;
            mnuItmSave.Enabled = !_readOnly;
            btnSaveAndNew.Enabled = !_readOnly;
            // Sending needs a login and SendRequests, while saving needs neither, so a logged-out
            // user can still save an editable request.
            btnSendAndClose.Enabled = !_readOnly && vLoggedIn && SdLib.Instance.CurrentUser.CanDo(AgentAccess.SendRequests);
            mnuItmSend.Enabled = btnSendAndClose.Enabled;

            // Branch and agent are picked only by users who may capture for other branches and
            // agents (the same rights Save And New needs to copy them), and an agent only once a
            // branch is set.
            btnBranch.Enabled = !_readOnly && vLoggedIn && SdLib.Instance.CurrentUser.CanDo(AgentAccess.SubClient);
            // ClientKey > 0 is the test for a set branch; zero or less means none has been picked.
            btnAgent.Enabled = !_readOnly && vLoggedIn && SdLib.Instance.CurrentUser.CanDo(AgentAccess.Agent) && Request.ClientKey > 0;

            // Fields that came from a plug-in person can be locked by the request itself.
            edtSurname.ReadOnly = _readOnly || Request.SurnameReadOnly;
            edtFirstName.ReadOnly = _readOnly || Request.FirstnameReadOnly;
            edtIdNumber.ReadOnly = _readOnly || Request.IdNumberReadOnly;
            edtPassport.ReadOnly = _readOnly || Request.PassportReadOnly;
            edtKnownAs.ReadOnly = _readOnly || Request.KnownAsReadOnly;
            // DateTimePicker has no ReadOnly property, so it is disabled instead, which also greys
            // it out.
            dtpDateOfBirth.Enabled = !(_readOnly || Request.DobReadOnly);
            // These fields have no per-field lock on the request and follow _readOnly alone.
            edtOtherId.ReadOnly = _readOnly;
            edtMaiden.ReadOnly = _readOnly;
            edtPersonCell.ReadOnly = _readOnly;
            edtPersonEmail.ReadOnly = _readOnly;
            edtOrderNum.ReadOnly = _readOnly;
            edtReason.ReadOnly = _readOnly;
            edtAltEmail.ReadOnly = _readOnly;
            edtRemoteGroup.ReadOnly = _readOnly;
            edtNotes.ReadOnly = _readOnly;

            lblFingerPrint.Text = Request.HasFingerPrints ? "Fingerprints (1)" : "Fingerprints (0)";
            // Counts stored document names only. The fingerprint entry in lvDocuments is counted
            // separately in lblFingerPrint.
            lblDocuments.Text = String.Format("Documents ({0})", Request.Documents.Length);
            lblRequestSize.Text = String.Format("Size ({0})", Request.FileSizeDisplay);

            if (vLoggedIn)
                mnuItmLogin.Text = "&Logout User";
            else
                mnuItmLogin.Text = "&Login User";

            // The checklist is re-marked on every refresh, so a change in login, rights or request
            // state reaches the commands and SmartAssist in one pass.
            UpdateStatusBar();
            CheckFieldState();
        }

        /// <summary>
        /// Logged out, only tslNotLoggedIn shows. lblLogin and lblUserLogon are hidden with their
        /// last text and image left in place.
        /// </summary>
        private void UpdateStatusBar()
        {
            lblUserLogon.Visible = Controller.Instance.IsLoggedIn;
            tslNotLoggedIn.Visible = !Controller.Instance.IsLoggedIn;
            lblLogin.Visible = Controller.Instance.IsLoggedIn;

            if (Controller.Instance.IsLoggedIn)
            {
                // IsOnline only changes the wording here. UpdateControls tests the login, not the
                // connection.
                if (Controller.Instance.IsOnline)
                    lblLogin.Text = "Logged In (Online)";
                else
                    lblLogin.Text = "Logged In (Offline)";

                lblUserLogon.Text = SdLib.Instance.CurrentUser.AgentName;
                if (SdLib.Instance.CurrentUser.Administrator)
                    lblUserLogon.Image = Resources.agent_16_active_admin;
                else
                    lblUserLogon.Image = Resources.agent_16_active;
            }
        }

        /// <summary>
        /// Builds the SmartAssist checklist. The keys are what CheckFieldState and SelectAgent
        /// look the entries up by.
        /// </summary>
        private void SetupSmartAssist()
        {
            // The AssistType given here is only a starting mark. CheckFieldState overwrites all
            // thirteen entries, and this method should run once, since each call adds the entries
            // again.
            smartAssist.Items.Add(new AssistItem("branch", "Branch selected", AssistType.action));
            smartAssist.Items.Add(new AssistItem("agent", "Agent selected", AssistType.action));
            smartAssist.Items.Add(new AssistItem("surname", "Surname captured", AssistType.Fail));
            smartAssist.Items.Add(new AssistItem("firstname", "First names captured", AssistType.Fail));
            smartAssist.Items.Add(new AssistItem("identity", "Valid Id number or passport", AssistType.Fail));
            smartAssist.Items.Add(new AssistItem("dateofbirth", "Date of birth captured", AssistType.Warning));
            smartAssist.Items.Add(new AssistItem("ordernumber", "Order number", AssistType.Ok));
            smartAssist.Items.Add(new AssistItem("reason", "Reason", AssistType.Ok));
            smartAssist.Items.Add(new AssistItem("items", "Item types added and complete", AssistType.Fail));
            smartAssist.Items.Add(new AssistItem("documents", "Documents attached", AssistType.Info));
            smartAssist.Items.Add(new AssistItem("fingerprint", "Fingerprint captured", AssistType.Info));
            smartAssist.Items.Add(new AssistItem("prerequisites", "Prerequisites completed", AssistType.Ok));
            smartAssist.Items.Add(new AssistItem("filesize", "Filesize valid", AssistType.Ok));
        }

        /// <summary>
        /// Shows or hides the SmartAssist panel.
        /// </summary>
        private void ShowSmartAssist(bool aShow)
        {
            // Only visibility changes. CheckFieldState keeps marking the checklist while the panel
            // is hidden.
            pnlRight.Visible = aShow;
        }

        /// <summary>
        /// Marks each SmartAssist entry from the fields on screen (person) and from the request
        /// (branch, agent, items, attachments, prerequisites).
        /// </summary>
        private void CheckFieldState()
        {
            // Branch and agent are the only entries that use action and help: action while the key
            // is unset, help once it is set.
            smartAssist.GetItem("branch").AssistType = (Request.ClientKey > 0) ? AssistType.help : AssistType.action;
            smartAssist.GetItem("agent").AssistType = (Request.AgentKey > 0) ? AssistType.help : AssistType.action;

            // A name of only spaces fails, because the text is trimmed before its length is
            // checked.
            smartAssist.GetItem("surname").AssistType = (edtSurname.Text.Trim().Length > 0) ? AssistType.Ok : AssistType.Fail;
            smartAssist.GetItem("firstname").AssistType = (edtFirstName.Text.Trim().Length > 0) ? AssistType.Ok : AssistType.Fail;

            // The same tests that colour the id number and passport fields.
            bool vIdentity = SdLib.Instance.ValidateIdNumber(edtIdNumber.Text) || edtPassport.Text.Trim().Length >= 4;
            // Example: an id number that fails ValidateIdNumber still passes with passport "AB12",
            // since four trimmed characters are enough; "AB1" would fail.
            smartAssist.GetItem("identity").AssistType = vIdentity ? AssistType.Ok : AssistType.Fail;
            // Same cut-off as UpdateRequest: a birth date of today or later counts as not captured
            // and only warns.
            smartAssist.GetItem("dateofbirth").AssistType = (dtpDateOfBirth.Value.Date < DateTime.Today) ? AssistType.Ok : AssistType.Warning;

            // Order number and reason fail only when the request requires them and the trimmed
            // field is empty; otherwise they are Ok.
            smartAssist.GetItem("ordernumber").AssistType = (Request.OrderNumberRequired && edtOrderNum.Text.Trim().Length == 0) ? AssistType.Fail : AssistType.Ok;
            smartAssist.GetItem("reason").AssistType = (Request.ReasonRequired && edtReason.Text.Trim().Length == 0) ? AssistType.Fail : AssistType.Ok;

            // Starts true only when there is at least one item, so a request with no items fails.
            // Any item whose ItemStatus is not exactly "Complete" (a case-sensitive compare) then
            // clears it.
            bool vItemsComplete = Request.Items.Count > 0;
            bool vAttachmentRequired = false;
            foreach (Item vItem in Request.Items)
            {
                if (vItem.ItemStatus != "Complete")
                    vItemsComplete = false;
                if (vItem.IsAttachmentRequired)
                    vAttachmentRequired = true;
            }
            smartAssist.GetItem("items").AssistType = vItemsComplete ? AssistType.Ok : AssistType.Fail;

            // Example: no documents and one item with IsAttachmentRequired gives Fail. No
            // documents and no such item gives Info. Any stored document gives Ok, whatever the
            // items ask for.
            if (Request.Documents.Length > 0)
                smartAssist.GetItem("documents").AssistType = AssistType.Ok;
            else if (vAttachmentRequired)
                smartAssist.GetItem("documents").AssistType = AssistType.Fail;
            else
                smartAssist.GetItem("documents").AssistType = AssistType.Info;

            // A print is needed only for a biometric item; one taken without an AFIS token is
            // accepted with a warning, as submitting asks about it.
            AssistItem vFingerprint = smartAssist.GetItem("fingerprint");
            // The tests run in order: not needed, then missing, then unverified and not hosted. A
            // hosted print is therefore Ok even when FingerVerified is false.
            if (!Controller.Instance.RequireFingerPrint(Request))
                vFingerprint.AssistType = AssistType.Info;
            else if (!Controller.Instance.HasFingerPrint(Request))
                vFingerprint.AssistType = AssistType.Fail;
            else if (!Request.FingerVerified && !SdLib.Instance.IsHostedFingerPrint(Request))
                vFingerprint.AssistType = AssistType.Warning;
            else
                vFingerprint.AssistType = AssistType.Ok;

            // With no prerequisite groups, ValidatePreRequisites is not called and the entry is
            // Ok.
            if (Request.PrerequisiteGroups.Count == 0 || SdLib.Instance.ValidatePreRequisites(Request))
                smartAssist.GetItem("prerequisites").AssistType = AssistType.Ok;
            else
                smartAssist.GetItem("prerequisites").AssistType = AssistType.Fail;

            // A size equal to MaxFileSize still passes; only a larger size fails.
            smartAssist.GetItem("filesize").AssistType = (Request.FileSize > SdLib.Instance.Parameter.MaxFileSize) ? AssistType.Fail : AssistType.Ok;

            // Locked is tested first inside the read-only branch, so a request that is both locked
            // and submitted shows the "opened by someone else" text.
            if (_readOnly)
            {
                smartAssist.HeaderImage = Resources.Locked_48pix;
                smartAssist.HeaderText = "Locked";
                if (Request.Locked)
                    smartAssist.FooterText = "This request is opened by someone else.";
                else
                    smartAssist.FooterText = "This request has been submitted.";
            }
            else
            {
                smartAssist.HeaderImage = null;
                smartAssist.HeaderText = null;
                smartAssist.FooterText = "";
            }

            // All marks are set on the entries first, then the control repaints once.
            smartAssist.Refresh();
        }

        #endregion

        #region Event handlers

        private void RequestForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            // The Tag keeps the "Version: {0}" template, because Text is overwritten here.
            itemVersion.Text = string.Format(itemVersion.Tag as string, Controller.Instance.GetProductVersion());

            // Registered before LoadFields adds the fingerprint entry, under the same names that
            // entry takes as its Filename.
            lvDocuments.AddCustomIcon(FingerPrintExt, Resources.FingerPrint_32pix, Resources.FingerPrint_16pix);
            lvDocuments.AddCustomIcon(FingerPrintExtUnVerified, Resources.FingerPrintUnverified_32pix, Resources.FingerPrintUnverified_16pix);
            lvDocuments.AddCustomIcon(FingerPrintHosted, Resources.HostedFingerPrint_32pix, Resources.HostedFingerPrint_16pix);
            lvDocuments.SetAllowedExtensions(SdLib.Instance.Parameter.FileExtensionList);

            // The same rule by which the Controller opens a request read-only. Only an editable
            // request is opened (locked) here; FormClosed closes it under the same condition.
            _readOnly = Request.Locked || (Request.TransmitStatus != TransmitStatus.Draft && Request.TransmitStatus != TransmitStatus.Failed);
            if (!_readOnly)
                Controller.Instance.OpenRequest(Request);

            // The group list is only queried with a user logged in; when logged out, the flag is
            // false.
            if (SdLib.Instance.LoggedIn)
                _forcedGroupUser = SdLib.Instance.CurrentUser.ForceGroupUser && SdLib.Instance.GetItemTypeGroupList().Count > 0;
            else
                _forcedGroupUser = false;

            // A read-only request gets no auto-complete lists, since its person fields cannot be
            // typed in.
            if (!_readOnly)
            {
                foreach (TextBox vEdit in GetAutoCompleteEdits())
                {
                    // Each field gets the source of the provider named after it, the same provider
                    // UpdateAutoComplete adds to when the form closes.
                    vEdit.AutoCompleteCustomSource = Controller.Instance.AutoComplete.ProviderByName(vEdit.Name).AutoCompleteSource;
                    vEdit.AutoCompleteSource = AutoCompleteSource.CustomSource;
                }
            }

            // The checklist must exist before UpdateControls looks its entries up. Loading the
            // fields raises change events that mark the request dirty, so the dirty state the
            // caller gave (a recaptured clone is dirty) is kept across it.
            SetupSmartAssist();
            bool vDirty = RequestDirty;
            LoadFields();
            RequestDirty = vDirty;
            if (!vDirty)
                lblStatus.Text = "";

            HookEvents();
            UpdateControls();
            // The panel starts shown or hidden according to the menu item's checked state.
            ShowSmartAssist(mnuItmSmartAssist.Checked);

            // Focus starts on the branch button when a branch can be picked, otherwise on the
            // surname, following the branch, agent, person order.
            if (Controller.Instance.IsLoggedIn && btnBranch.Enabled)
                ActiveControl = btnBranch;
            else
                ActiveControl = edtSurname;
        }

        private void RequestForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Unhooked first, so no Controller event reaches the form while it is closing.
            UnHookEvents();
            // History is recorded even when the request was only viewed or its changes are not
            // saved.
            UpdateAutoComplete();

            if (!_readOnly)
                Controller.Instance.CloseRequest(Request);
        }

        /// <summary>
        /// Shared change handler for the edits. Events raised during LoadFields are ignored, and
        /// otherwise only the checklist is re-marked, not the full UpdateControls.
        /// </summary>
        private void edit_TextChanged(object sender, EventArgs e)
        {
            if (_loading)
                return;

            RequestDirty = true;
            CheckFieldState();
        }

        private void btnBranch_Click(object sender, EventArgs e)
        {
            // Opens with the current branch selected when one is set.
            BranchForm vBranchForm = new BranchForm(FormMode.Select);
            if (Request.ClientKey > 0)
                vBranchForm.BranchKey = Request.ClientKey;

            if (vBranchForm.ShowDialog(this) == DialogResult.OK)
            {
                // edtAgent is read back from the request after SetBranch, so it shows whatever
                // agent the request holds once the branch has changed.
                SdLib.Instance.SetBranch(Request, vBranchForm.Branch.Key);
                edtBranch.Text = vBranchForm.Branch.Name;
                edtAgent.Text = Request.AgentName;
                RequestDirty = true;
                // Re-evaluates btnAgent, which needs ClientKey > 0, before the focus test below
                // reads btnAgent.Enabled.
                UpdateControls();

                // Branch, then agent, then the person: focus moves on as SelectAgent moves it.
                if (btnBranch.Focused && btnAgent.Enabled)
                    btnAgent.Focus();
            }
        }

        private void loginUserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Controller.Instance.IsLoggedIn)
                Controller.Instance.Logout();
            else
                Controller.Instance.Login(false);

            // Refreshes the commands and switches the menu text between Login and Logout for the
            // new state.
            UpdateControls();
        }

        /// <summary>
        /// Called for each entry added to the list. A Custom entry only marks the request dirty and
        /// refreshes, because its print is already stored.
        /// </summary>
        private void lvDocuments_AttachmentAdded(object sender, AttachmentEventArgs e)
        {
            // Lets the list repaint before the document is stored under the wait cursor.
            Application.DoEvents();
            // The CursorHandler is disposed when the using block ends, even if storing the
            // document throws.
            using (new CursorHandler(this))
            {
                // A document is stored under its file name. A fingerprint was stored by the
                // capture or the link before the attachment was added.
                if (e.AttachmentObject.AttachmentType == AttachmentType.File)
                    Request.AddDocument(Path.GetFileName(e.AttachmentObject.Filename), e.AttachmentObject.Filename);

                RequestDirty = true;
            }
            // Runs after the using block, so the counts and checklist refresh once the document is
            // stored.
            UpdateControls();
        }

        private void lvDocuments_AttachmentRemoved(object sender, AttachmentEventArgs e)
        {
            using (new CursorHandler(this))
            {
                // A File entry is deleted under its bare file name, the same key
                // lvDocuments_AttachmentAdded stored it under. The only Custom entry the form
                // builds is the fingerprint, so removing it deletes the request's print.
                if (e.AttachmentObject.AttachmentType == AttachmentType.File)
                    Request.DeleteDocument(Path.GetFileName(e.AttachmentObject.Filename));
                else if (e.AttachmentObject.AttachmentType == AttachmentType.Custom)
                    SdLib.Instance.DeleteFingerPrint(Request);

                RequestDirty = true;
            }
            UpdateControls();
        }

        /// <summary>
        /// Opening depends on the entry type: files go to the program the system opens them with,
        /// and fingerprint entries go to DisplayFingerImage.
        /// </summary>
        private void lvDocuments_AttachmentOpened(object sender, AttachmentEventArgs e)
        {
            if (e.AttachmentObject.AttachmentType == AttachmentType.File)
            {
                using (new CursorHandler(this))
                {
                    string vFileName = e.AttachmentObject.Filename;

                    // A name that is not a file on disk is a stored document: it is exported to
                    // the temp folder and opened from there.
                    if (!File.Exists(vFileName))
                    {
                        // Example: a stored name "report.pdf" is exported to Path.GetTempPath()
                        // plus "report.pdf". GetFileName drops any folder part the name holds.
                        vFileName = Path.Combine(Path.GetTempPath(), Path.GetFileName(e.AttachmentObject.Filename));
                        Request.ExportDocument(Path.GetFileName(e.AttachmentObject.Filename), vFileName);
                    }

                    // The shell opens the file with the program registered for its extension.
                    Process vProcess = new Process();
                    vProcess.StartInfo.FileName = vFileName;
                    vProcess.EnableRaisingEvents = false;
                    vProcess.Start();
                }
            }
            else if (e.AttachmentObject.AttachmentType == AttachmentType.Custom)
            {
                // Only the three fingerprint names open the image; any other Custom entry is
                // ignored.
                if (e.AttachmentObject.Filename == FingerPrintExt || e.AttachmentObject.Filename == FingerPrintExtUnVerified || e.AttachmentObject.Filename == FingerPrintHosted)
                    DisplayFingerImage();
            }
        }

        #endregion
    }
}
