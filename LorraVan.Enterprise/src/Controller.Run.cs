using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using LorraVan.SDLib;
using LorraVan.Integration;
using LorraVan.Support.Extensions;
using LorraVan.Enterprise.Forms;
using LorraVan.Enterprise.Support;
using LorraVan.Enterprise.Upgrades;

// The start-up steps (InitializeController) are internal; the tests drive them without the message loop.
[assembly: InternalsVisibleTo("LorraVan.Tests")]

namespace LorraVan.Enterprise
{
    /// <summary>
    /// Controller start-up and shut-down, messages, and the views and jobs the main window and the
    /// forms reach through Controller.Instance.
    /// </summary>
    public partial class Controller
    {
        #region Constants
        /// <summary>
        /// The message a second start sends when it has no file to open: show the main window.
        /// </summary>
        public const string MainFormShowMessage = "LorraVan:ShowMainForm";

        private const string AutoCompleteFileName = "autocomplete.xml";
        #endregion

        #region Fields
        private object _ownAgentState = new object();
        #endregion

        #region Properties
        /// <summary>
        /// The single Controller of the program, made on first use.
        /// </summary>
        public static Controller Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new Controller();
                return _instance;
            }
        }

        /// <summary>
        /// The main window; null until Run has made it.
        /// </summary>
        public Form MainForm
        {
            get { return _mainForm; }
        }

        /// <summary>
        /// The history of typed values offered by the editors.
        /// </summary>
        public AutoComplete AutoComplete
        {
            get { return _autoComplete; }
        }
        #endregion

        #region Events
        public event GetAddInfosStartedDelegate GetAddInfosStarted
        {
            add { _getAddInfosStartedDelegate += value; }
            remove { _getAddInfosStartedDelegate -= value; }
        }

        public event GetAddInfosCompletedDelegate GetAddInfosCompleted
        {
            add { _getAddInfosCompletedDelegate += value; }
            remove { _getAddInfosCompletedDelegate -= value; }
        }

        public event GetNotificationsStartedDelegate GetNotificationsStarted
        {
            add { _getNotificationsStartedDelegate += value; }
            remove { _getNotificationsStartedDelegate -= value; }
        }
        #endregion

        #region Start and shut-down
        /// <summary>
        /// Starts the program: one copy only, splash, start-up steps, main window and its message
        /// loop. A second start hands its argument (or the show message) to the running copy.
        /// </summary>
        public void Run()
        {
            if (ExistingInstance())
            {
                NotifyExistingInstance();
                return;
            }
            InitializeSingleInstance();
            // An error that no window handles is shown, and the program goes on.
            Application.ThreadException += delegate(object aSender, System.Threading.ThreadExceptionEventArgs aArgs) { ShowErrorMessage(aArgs.Exception); };

            OnControllerInitializeStart();
            _splashForm = new SplashForm();
            _splashForm.Show();
            Application.DoEvents();

            bool vStarted = InitializeController();
            if (vStarted)
                OnControllerInitializeComplete();

            // The splash may already have closed itself on ControllerInitializeCompleted.
            if (!_splashForm.IsDisposed)
                _splashForm.Close();
            _splashForm = null;
            if (!vStarted)
            {
                FinalizeSingleInstance();
                return;
            }

            _mainForm = new MainForm();
            // A .kso or .ksf file named on the command line opens once the main window shows,
            // the same way a file handed over by a second start does.
            string[] vArgs = System.Environment.GetCommandLineArgs();
            if (vArgs.Length > 1)
            {
                string vFile = vArgs[1];
                _mainForm.Shown += delegate { NewInstanceMessage(this, vFile); };
            }
            Application.Run(_mainForm);
        }

        /// <summary>
        /// The start-up steps between the splash and the main window: data folder, upgrades of an
        /// existing options file, options (defaults on a first start), auto-complete history, the
        /// library, log files older than the options keep, web URL and proxy, locations (the
        /// default one on a first start), the notifications fetch after an online login and the
        /// connection check. False when an upgrade failed and the program must not start.
        /// </summary>
        internal bool InitializeController()
        {
            _dataPath = Path.Combine(Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "LorraVan"), "Data");
            Directory.CreateDirectory(_dataPath);

            // The upgrades read the options file without checking it exists, so a first start
            // skips them; a new options file already has the latest version.
            string vOptionsFile = Path.Combine(_dataPath, "lorravan.dat");
            if (File.Exists(vOptionsFile))
            {
                if (!new UpgradeController().DoUpgrades())
                {
                    ShowErrorMessage("The LorraVan options could not be upgraded. LorraVan cannot start.");
                    return false;
                }
                LoadOptionsFromFile(vOptionsFile, ref _options);
            }
            else
            {
                _options = new Options();
                SaveOptionsToFile(vOptionsFile, _options);
            }
            _userOptions = new UserOptions();

            _autoComplete = AutoComplete.LoadFromFile(Path.Combine(_dataPath, AutoCompleteFileName));
            _autoComplete.Enabled = _options.EditorSettings.AutoComplete;

            InitializeSDLib();
            string vLogFolder = Path.Combine(_dataPath, "Logs");
            if (Directory.Exists(vLogFolder))
            {
                foreach (string vLogFile in Directory.GetFiles(vLogFolder, "*.log"))
                {
                    if (File.GetLastWriteTime(vLogFile) < DateTime.Now.AddDays(-_options.EditorSettings.LogsDaysExpiry))
                        File.Delete(vLogFile);
                }
            }
            UpdateEnvironment(_options);

            LoadLocations();
            if (_locationList.Count == 0)
                NewDefaultLocation();
            LoggedIn += Controller_LoggedIn;

            CheckOnline();
            return true;
        }

        /// <summary>
        /// Closes the open request and additional information editors, each of which may ask to
        /// save. False when one of them stays open, so the program does not close.
        /// </summary>
        public bool CanClose()
        {
            List<Form> vEditors = new List<Form>();
            foreach (Form vForm in Application.OpenForms)
            {
                if (vForm is RequestForm || vForm is AddInfoPropertiesForm)
                    vEditors.Add(vForm);
            }

            foreach (Form vForm in vEditors)
                vForm.Close();

            foreach (Form vForm in vEditors)
            {
                if (!vForm.IsDisposed && vForm.Visible)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Shuts down: logs out, releases the library, keeps the auto-complete history and lets a
        /// later start become the running copy.
        /// </summary>
        public void Close()
        {
            if (IsLoggedIn)
                Logout();
            FinalizeSDLib();
            LoggedIn -= Controller_LoggedIn;
            _autoComplete.SaveToFile(Path.Combine(_dataPath, AutoCompleteFileName));
            FinalizeSingleInstance();
        }

        /// <summary>
        /// The version of the program (the assembly version), as compared with the service's
        /// allowed versions.
        /// </summary>
        public string GetProductVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
        #endregion

        #region Messages
        public void ShowErrorMessage(Exception aException)
        {
            MessageForm.ShowDialog(aException, _mainForm);
        }

        public void ShowErrorMessage(string aMessage)
        {
            ShowErrorMessage(aMessage, _mainForm);
        }

        public void ShowErrorMessage(string aMessage, IWin32Window aOwner)
        {
            MessageBox.Show(aOwner, aMessage, "LorraVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void ShowInfoMessage(string aMessage, IWin32Window aOwner)
        {
            MessageBox.Show(aOwner, aMessage, "LorraVan", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public void ShowAbout()
        {
            using (AboutForm vAboutForm = new AboutForm())
            {
                vAboutForm.ShowDialog(_mainForm);
            }
        }
        #endregion

        #region Temp folder
        /// <summary>
        /// The folder holding the copies made for mail and drag and drop.
        /// </summary>
        private string TempFolder
        {
            get { return Path.Combine(Path.Combine(Path.GetTempPath(), "LorraVan"), "Temp"); }
        }

        /// <summary>
        /// Deletes the copies made by CopyToTempFolder.
        /// </summary>
        public void ClearTempFolder()
        {
            if (Directory.Exists(TempFolder))
                Directory.Delete(TempFolder, true);
        }

        /// <summary>
        /// Copies the request's file, with the store of its documents beside it, to the temp folder
        /// and returns the copies' paths, the request's file first.
        /// </summary>
        public string[] CopyToTempFolder(Request aRequest)
        {
            Directory.CreateDirectory(TempFolder);
            List<string> vTargets = new List<string>();
            foreach (string vSource in SdLib.Instance.GetRequestFiles(aRequest))
            {
                string vTarget = Path.Combine(TempFolder, Path.GetFileName(vSource));
                File.Copy(vSource, vTarget, true);
                vTargets.Add(vTarget);
            }
            return vTargets.ToArray();
        }

        /// <summary>
        /// Copies the fingerprint's .ksf file to the temp folder under a name made of the person's
        /// id, surname and name in the order Options.KsfDropFileFormat gives, then a sequence number
        /// that keeps the name free, e.g. "8001015009087_Smith_John_1.ksf".
        /// </summary>
        public string CopyToTempFolder(FingerRequest aFingerRequest)
        {
            string[] vParts;
            switch (Options.KsfDropFileFormat)
            {
                case KSFDropFileFormat.IdNameSurname:
                    vParts = new string[] { aFingerRequest.Identifier, aFingerRequest.FirstNames, aFingerRequest.Surname };
                    break;
                case KSFDropFileFormat.SurnameNameId:
                    vParts = new string[] { aFingerRequest.Surname, aFingerRequest.FirstNames, aFingerRequest.Identifier };
                    break;
                case KSFDropFileFormat.NameSurnameId:
                    vParts = new string[] { aFingerRequest.FirstNames, aFingerRequest.Surname, aFingerRequest.Identifier };
                    break;
                default:
                    vParts = new string[] { aFingerRequest.Identifier, aFingerRequest.Surname, aFingerRequest.FirstNames };
                    break;
            }

            string vName = string.Join("_", vParts);
            foreach (char vInvalid in Path.GetInvalidFileNameChars())
                vName = vName.Replace(vInvalid, '-');

            Directory.CreateDirectory(TempFolder);
            int vSeq = 1;
            string vTarget = Path.Combine(TempFolder, string.Format("{0}_{1}.ksf", vName, vSeq));
            while (File.Exists(vTarget))
            {
                vSeq++;
                vTarget = Path.Combine(TempFolder, string.Format("{0}_{1}.ksf", vName, vSeq));
            }
            File.Copy(aFingerRequest.FilePath, vTarget);
            return vTarget;
        }
        #endregion

        #region Requests
        /// <summary>
        /// Asks for the indemnity of every item that has one, in one dialog. True when accepted or
        /// when no item has an indemnity; the accepted items are marked.
        /// </summary>
        public bool AcceptIndemnity(List<Item> aItemList)
        {
            bool vHasIndemnity = false;
            foreach (Item vItem in aItemList)
            {
                if (vItem.IndemnityType != IndemnityType.None)
                    vHasIndemnity = true;
            }
            if (!vHasIndemnity)
                return true;

            IndemnityListForm vIndemnityListForm = new IndemnityListForm(aItemList);
            if (vIndemnityListForm.ShowDialog() != DialogResult.OK)
                return false;

            foreach (Item vItem in aItemList)
            {
                if (vItem.IndemnityType != IndemnityType.None)
                    vItem.Indemnity = true;
            }
            return true;
        }

        /// <summary>
        /// New request filled from a person the plug-in found; the form keeps the plug-in to look
        /// up the person's available items.
        /// </summary>
        public void NewRequest(IPerson aPerson, ILorraVanIntegrationPerson aLorraVanIntegrationPerson)
        {
            using (new CursorHandler())
            {
                RequestForm vRequestForm = NewRequestForm(NewRequestFromPerson(aPerson));
                vRequestForm.Person = aPerson;
                vRequestForm.LorraVanIntegrationPersonIntf = aLorraVanIntegrationPerson;
                vRequestForm.Show();
            }
        }

        /// <summary>
        /// New request filled from an offline person, with the item types kept for that person.
        /// </summary>
        public void NewRequest(IPerson aPerson, List<IItemType> aItemTypeReferenceList)
        {
            using (new CursorHandler())
            {
                RequestForm vRequestForm = NewRequestForm(NewRequestFromPerson(aPerson));
                vRequestForm.Person = aPerson;
                vRequestForm.ItemTypeReferenceList = aItemTypeReferenceList;
                vRequestForm.Show();
            }
        }

        /// <summary>
        /// Adds the item types of the group to the request, after one indemnity for them all.
        /// Without the indemnity only items whose indemnity is optional are added. Returns the
        /// items added.
        /// </summary>
        public List<Item> AddItemsFromGroup(Request aRequest, ItemTypeGroup aItemTypeGroup)
        {
            using (new CursorHandler())
            {
                ItemTypeList vItemTypes = SdLib.Instance.GetItemTypes();
                List<Item> vItems = new List<Item>();
                foreach (ItemTypeProxy vProxy in aItemTypeGroup.ItemTypeProxyList)
                {
                    ItemType vItemType = vItemTypes.Find(t => t.Code == vProxy.Code && t.CountryName == vProxy.CountryName);
                    if (vItemType != null)
                        vItems.Add(Item.Create(vItemType));
                }

                bool vAccepted = AcceptIndemnity(vItems);
                List<Item> vAdded = new List<Item>();
                foreach (Item vItem in vItems)
                {
                    if (vAccepted || vItem.IndemnityType == IndemnityType.optional)
                    {
                        CopyAsks(vItem, aRequest);
                        aRequest.AddItem(vItem);
                        vAdded.Add(vItem);
                    }
                }
                return vAdded;
            }
        }

        /// <summary>
        /// A new request with the person's details; fields the plug-in marks read-only stay so.
        /// </summary>
        private Request NewRequestFromPerson(IPerson aPerson)
        {
            Request vRequest = SDLibNewRequest();
            vRequest.Surname = aPerson.Surname;
            vRequest.FirstNames = aPerson.FirstNames;
            vRequest.IdNumber = aPerson.IdNumber;
            vRequest.KnownAs = aPerson.KnownAs;
            vRequest.Passport = aPerson.Passport;
            vRequest.RemoteGroup = aPerson.RemoteGroup;
            vRequest.RemotePerson = aPerson.RemoteKey;
            DateTime vDateOfBirth;
            if (DateTime.TryParse(aPerson.DateOfBirth, out vDateOfBirth))
                vRequest.DateOfBirth = vDateOfBirth;

            IPersonEx1 vPerson = aPerson as IPersonEx1;
            if (vPerson != null)
            {
                vRequest.SurnameReadOnly = vPerson.SurnameReadOnly;
                vRequest.FirstnameReadOnly = vPerson.FirstnameReadOnly;
                vRequest.KnownAsReadOnly = vPerson.KnownAsReadOnly;
                vRequest.DobReadOnly = vPerson.DobReadOnly;
                vRequest.IdNumberReadOnly = vPerson.IdNumberReadOnly;
                vRequest.PassportReadOnly = vPerson.PassportReadOnly;
            }
            return vRequest;
        }

        /// <summary>
        /// The editor of a new request, centred on the main window (not yet shown).
        /// </summary>
        private RequestForm NewRequestForm(Request aRequest)
        {
            RequestForm vRequestForm = new RequestForm(aRequest);
            int vHCenter = MainForm.Left + (MainForm.Width / 2);
            int vVCenter = MainForm.Top + (MainForm.Height / 2);
            vRequestForm.Left = vHCenter - (vRequestForm.Width / 2);
            vRequestForm.Top = vVCenter - (vRequestForm.Height / 2);
            return vRequestForm;
        }
        #endregion

        #region Send all
        /// <summary>
        /// Queues every submitted request of the current location for sending. False when there
        /// was none.
        /// </summary>
        public bool SendAllRequests(Form aParentForm)
        {
            using (new CursorHandler())
            {
                int vCount = 0;
                try
                {
                    foreach (Folder vFolder in AllFolders(SdLib.Instance.CurrentLocation.RootFolder))
                    {
                        if (vFolder.BaseType == FolderType.Attachments || vFolder.BaseType == FolderType.FingerPrints)
                            continue;
                        foreach (Request vRequest in SdLib.Instance.GetRequests(vFolder))
                        {
                            // Sending is left by a send that was cut off; it goes again.
                            if (vRequest.TransmitStatus == TransmitStatus.Submitted || vRequest.TransmitStatus == TransmitStatus.Sending)
                            {
                                SdLib.Instance.SubmitRequest(vRequest, true);
                                vCount++;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ShowErrorMessage(ex.Message, aParentForm);
                }
                return vCount > 0;
            }
        }

        /// <summary>
        /// Queues every submitted additional information answer for sending. False when there was
        /// none.
        /// </summary>
        public bool SendAllAddInfos(Form aParentForm)
        {
            using (new CursorHandler())
            {
                int vCount = 0;
                try
                {
                    foreach (AddInfo vAddInfo in SdLib.Instance.GetAddInfos())
                    {
                        if (vAddInfo.Status == AddInfoStatus.Submitted || vAddInfo.Status == AddInfoStatus.Sending)
                        {
                            SdLib.Instance.SubmitAddInfo(vAddInfo, true);
                            vCount++;
                        }
                    }
                }
                catch (Exception ex)
                {
                    ShowErrorMessage(ex.Message, aParentForm);
                }
                return vCount > 0;
            }
        }

        /// <summary>
        /// Queues every attachment of the current location that is not sent yet. False when there
        /// was none.
        /// </summary>
        public bool SendAllAttachments()
        {
            using (new CursorHandler())
            {
                int vCount = 0;
                try
                {
                    foreach (Folder vFolder in AllFolders(SdLib.Instance.CurrentLocation.RootFolder))
                    {
                        if (vFolder.BaseType != FolderType.Attachments)
                            continue;
                        foreach (Request vRequest in SdLib.Instance.GetRequests(vFolder))
                        {
                            if (vRequest.TransmitStatus == TransmitStatus.Ready || vRequest.TransmitStatus == TransmitStatus.Submitted || vRequest.TransmitStatus == TransmitStatus.Sending)
                            {
                                SdLib.Instance.TransmitAttachment(vRequest);
                                vCount++;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ShowErrorMessage(ex.Message, _mainForm);
                }
                return vCount > 0;
            }
        }

        /// <summary>
        /// Queues every fingerprint of the current location submitted for hosting and not sent yet.
        /// False when there was none.
        /// </summary>
        public bool SendAllFingerprints(Form aParentForm)
        {
            using (new CursorHandler())
            {
                int vCount = 0;
                try
                {
                    foreach (Folder vFolder in AllFolders(SdLib.Instance.CurrentLocation.RootFolder))
                    {
                        if (vFolder.BaseType != FolderType.FingerPrints)
                            continue;
                        foreach (FingerRequest vFingerRequest in SdLib.Instance.GetFingerRequests(vFolder))
                        {
                            if (vFingerRequest.Status == AfisRequestStatus.Submitted || vFingerRequest.Status == AfisRequestStatus.Sending)
                            {
                                SdLib.Instance.TransmitFingerPrint(vFingerRequest);
                                vCount++;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ShowErrorMessage(ex.Message, aParentForm);
                }
                return vCount > 0;
            }
        }

        /// <summary>
        /// After a login or going online, sends what waits in the outbox when the user chose to
        /// send at once (Options, AutoSend). Silent: nothing is reported when nothing waits.
        /// </summary>
        public void SendAllRequestsAuto(bool aSilent)
        {
            if (!Options.EditorSettings.AutoSend)
                return;

            bool vFound = SendAllRequests(_mainForm);
            vFound = SendAllAddInfos(_mainForm) || vFound;
            vFound = SendAllAttachments() || vFound;
            vFound = SendAllFingerprints(_mainForm) || vFound;
            if (!vFound && !aSilent)
                ShowInfoMessage("No items found to send.", _mainForm);
        }

        /// <summary>
        /// The folder and all folders below it.
        /// </summary>
        private List<Folder> AllFolders(Folder aFolder)
        {
            List<Folder> vFolders = new List<Folder>();
            vFolders.Add(aFolder);
            foreach (Folder vFolder in aFolder.Folders)
                vFolders.AddRange(AllFolders(vFolder));
            return vFolders;
        }
        #endregion

        #region Views
        /// <summary>
        /// Shows the plug-in's person search in the parent control; the search form is kept with
        /// the plug-in's data, so its last results stay.
        /// </summary>
        public void ViewPlugin(Control aParentControl, PluginData aPluginData)
        {
            using (new CursorHandler())
            {
                if (aPluginData.IntegratedFindForm == null)
                {
                    aPluginData.IntegratedFindForm = new IntegratedFindForm();
                    aPluginData.IntegratedFindForm.LorraVanIntegration = aPluginData.Plugin;
                    aPluginData.IntegratedFindForm.PersonList = aPluginData.LastItems;
                    aPluginData.IntegratedFindForm.PersonFilter = aPluginData.LastFilter;
                }
                FormUtilities.ReparentForm(aParentControl, aPluginData.IntegratedFindForm, true);
            }
        }

        /// <summary>
        /// Shows the LorraVan home page in the parent control.
        /// </summary>
        public void ViewLorraVan(Control aParentControl)
        {
            using (new CursorHandler())
            {
                if (_browserForm == null)
                    _browserForm = new BrowserForm();

                FormUtilities.ReparentForm(aParentControl, _browserForm, true);
                _browserForm.BrowseUrl(Path.Combine(Path.Combine(Application.StartupPath, "Theme"), "LorraVan.htm"), false);
            }
        }

        /// <summary>
        /// Shows the agent's notifications in the parent control and fetches them anew.
        /// </summary>
        public void ViewNotifications(Control aParentControl)
        {
            using (new CursorHandler())
            {
                if (_agentNotificationForm == null)
                    _agentNotificationForm = new AgentNotificationsForm();

                FormUtilities.ReparentForm(aParentControl, _agentNotificationForm, true);

                if (IsLoggedIn)
                    GetNotifications();
            }
        }

        /// <summary>
        /// Fetches the agent's notifications; GetNotificationsStarted announces it, SdLib's
        /// GetNotificationsAsyncCompleted brings them.
        /// </summary>
        private void GetNotifications()
        {
            if (_getNotificationsStartedDelegate != null)
                _getNotificationsStartedDelegate(new SdLib.GetNotificationsAsyncEventArgs());
            SdLib.Instance.GetNotificationsAsync(null);
        }

        /// <summary>
        /// An online login fetches the notifications once, so that the main window's first result
        /// shows the unread ones and offers to view them.
        /// </summary>
        private void Controller_LoggedIn(ControllerNotifyEventArgs e)
        {
            if (SdLib.Instance.Mode == OnlineMode.Online)
                GetNotifications();
        }

        /// <summary>
        /// Shows the additional information requests in the parent control.
        /// </summary>
        public void ViewAddInfos(Control aParentControl)
        {
            using (new CursorHandler())
            {
                if (_addInfosForm == null)
                    _addInfosForm = new AddInfosForm();

                FormUtilities.ReparentForm(aParentControl, _addInfosForm, true);
            }
        }

        /// <summary>
        /// Fetches the additional information requests; GetAddInfosStarted is raised first and
        /// GetAddInfosCompleted with the result.
        /// </summary>
        public void GetAddInfosAsync(object aUserState)
        {
            SdLib.GetAddInfosAsyncEventArgs vArgs = new SdLib.GetAddInfosAsyncEventArgs();
            vArgs.UserState = aUserState;
            if (_getAddInfosStartedDelegate != null)
                _getAddInfosStartedDelegate(vArgs);

            SdLib.Instance.GetAddInfosAsyncCompleted += Instance_GetAddInfosAsyncCompleted;
            SdLib.Instance.GetAddInfosAsync(aUserState);
        }

        void Instance_GetAddInfosAsyncCompleted(SdLib.GetAddInfosAsyncEventArgs e)
        {
            SdLib.Instance.GetAddInfosAsyncCompleted -= Instance_GetAddInfosAsyncCompleted;
            if (_getAddInfosCompletedDelegate != null)
                _getAddInfosCompletedDelegate(e);
        }

        public void ViewAddInfoProperties(AddInfo aAddInfo)
        {
            using (new CursorHandler())
            {
                AddInfoPropertiesForm vAddInfoPropertiesForm = new AddInfoPropertiesForm(aAddInfo);
                vAddInfoPropertiesForm.Show();
            }
        }

        /// <summary>
        /// Submits the answer to an additional information request; it is sent at once when the
        /// user chose to send at once and the program is online.
        /// </summary>
        public void SubmitAddInfo(AddInfo aAddInfo)
        {
            using (new CursorHandler())
            {
                try
                {
                    if (!IsLoggedIn)
                    {
                        ShowInfoMessage("You must be logged in to Send Additional Information", MainForm);
                        return;
                    }
                    SdLib.Instance.SubmitAddInfo(aAddInfo, Options.EditorSettings.AutoSend && IsOnline);
                }
                catch (Exception ex)
                {
                    ShowErrorMessage(ex);
                }
            }
        }
        #endregion

        #region Branches and agents
        public void ViewBranch(Form aParentForm)
        {
            BranchForm vBranchForm = new BranchForm(FormMode.View);
            vBranchForm.Owner = aParentForm;
            vBranchForm.ShowDialog();
        }

        /// <summary>
        /// Fetches the branches; the result comes through GetBranchListCompleted.
        /// </summary>
        public void GetBranchListAsync(object aUserState)
        {
            SdLib.Instance.GetBranchesAsyncCompleted += Instance_GetBranchesAsyncCompleted;
            SdLib.Instance.GetBranchesAsync(aUserState);
        }

        void Instance_GetBranchesAsyncCompleted(GetBranchesAsyncEventArgs e)
        {
            SdLib.Instance.GetBranchesAsyncCompleted -= Instance_GetBranchesAsyncCompleted;
            OnGetBranchListComplete(e);
        }

        /// <summary>
        /// Shows the properties of a client (branch) in a report viewer inside the parent control,
        /// or in its own window when there is no parent.
        /// </summary>
        public void ViewClientProperties(Control aParentControl, int aClientKey)
        {
            // Request key 0 asks for the client's own properties.
            ViewProperties(aParentControl, "Client Properties", aClientKey, 0);
        }

        public void ViewAgents(Form aParentForm)
        {
            AgentForm vAgentForm = new AgentForm(FormMode.View);
            vAgentForm.Owner = aParentForm;
            vAgentForm.ShowDialog();
        }

        /// <summary>
        /// Fetches the agents, of one branch when aBranchKey has a value; the result comes through
        /// GetAgentsAsyncCompleted.
        /// </summary>
        public void GetAgentListAsync(object aUserState, int? aBranchKey)
        {
            SdLib.Instance.GetAgentsAsyncCompleted += Instance_GetAgentsAsyncCompleted;
            SdLib.Instance.GetAgentsAsync(aUserState, aBranchKey);
        }

        void Instance_GetAgentsAsyncCompleted(GetAgentsAsyncEventArgs e)
        {
            SdLib.Instance.GetAgentsAsyncCompleted -= Instance_GetAgentsAsyncCompleted;
            OnGetAgentListComplete(e);
        }

        /// <summary>
        /// Lets the user pick an agent, of aBranchKey's branch when it has a value. Null when
        /// cancelled.
        /// </summary>
        public Agent SelectAgent(Form aParentForm, int? aAgentKey, int? aBranchKey)
        {
            AgentForm vAgentForm = new AgentForm(FormMode.Select);
            vAgentForm.Owner = aParentForm;
            vAgentForm.AgentKey = aAgentKey;
            vAgentForm.BranchKey = aBranchKey;
            if (vAgentForm.ShowDialog() == DialogResult.OK)
                return vAgentForm.Agent;
            return null;
        }

        /// <summary>
        /// Fetches the logged-in agent's details from the service and shows them for editing.
        /// </summary>
        public void ViewOwnAgentDetails()
        {
            if (!IsLoggedIn)
            {
                ShowInfoMessage("Please Login before viewing your agent details.", MainForm);
                return;
            }
            SdLib.Instance.GetAgentsAsyncCompleted += Instance_GetOwnAgentCompleted;
            SdLib.Instance.GetAgentsAsync(_ownAgentState, null);
        }

        void Instance_GetOwnAgentCompleted(GetAgentsAsyncEventArgs e)
        {
            if (e.UserState != _ownAgentState)
                return;
            SdLib.Instance.GetAgentsAsyncCompleted -= Instance_GetOwnAgentCompleted;

            Agent vAgent = null;
            if (e.Error == null)
            {
                foreach (Agent vListAgent in e.Result)
                {
                    if (vListAgent.Key == SdLib.Instance.CurrentUser.AgentKey)
                        vAgent = vListAgent;
                }
            }

            // The answer arrives on a worker thread; the dialog belongs to the main window's thread.
            MethodInvoker vShow = delegate
            {
                if (e.Error != null)
                    ShowErrorMessage(e.Error);
                else if (vAgent == null)
                    ShowInfoMessage("Your agent details were not found.", MainForm);
                else
                    new MaintainAgentForm(vAgent, true).ShowDialog(MainForm);
            };
            if (_mainForm != null && _mainForm.InvokeRequired)
                _mainForm.BeginInvoke(vShow);
            else
                vShow();
        }
        #endregion

        #region Item type groups
        public void MainTainItemTypeGroups(Form aParentForm)
        {
            ItemTypeGroupListForm vItemTypeGroupListForm = new ItemTypeGroupListForm();
            vItemTypeGroupListForm.FormMode = FormMode.View;
            vItemTypeGroupListForm.Owner = aParentForm;
            vItemTypeGroupListForm.ShowDialog();
        }

        /// <summary>
        /// Lets the user pick an item type group; null when cancelled.
        /// </summary>
        public ItemTypeGroup SelectItemTypeGroup(Form aParentForm)
        {
            ItemTypeGroupListForm vItemTypeGroupListForm = new ItemTypeGroupListForm();
            vItemTypeGroupListForm.FormMode = FormMode.Select;
            vItemTypeGroupListForm.Owner = aParentForm;
            if (vItemTypeGroupListForm.ShowDialog() == DialogResult.OK)
                return vItemTypeGroupListForm.ItemTypeGroup;
            return null;
        }

        /// <summary>
        /// A new group of the user's own; null when cancelled.
        /// </summary>
        public ItemTypeGroup AddItemTypeGroup(Form aParentForm)
        {
            ItemTypeGroup vItemTypeGroup = new ItemTypeGroup();
            vItemTypeGroup.Identifier = Guid.NewGuid().ToString();
            vItemTypeGroup.UserGroup = true;
            if (ShowItemTypeGroup(aParentForm, vItemTypeGroup, CRUDMode.Edit))
                return vItemTypeGroup;
            return null;
        }

        public bool EditItemTypeGroup(Form aParentForm, ItemTypeGroup aItemTypeGroup)
        {
            return ShowItemTypeGroup(aParentForm, aItemTypeGroup, CRUDMode.Edit);
        }

        public void ViewItemTypeGroup(Form aParentForm, ItemTypeGroup aItemTypeGroup)
        {
            ShowItemTypeGroup(aParentForm, aItemTypeGroup, CRUDMode.View);
        }

        private bool ShowItemTypeGroup(Form aParentForm, ItemTypeGroup aItemTypeGroup, CRUDMode aCrudMode)
        {
            ItemTypeGroupForm vItemTypeGroupForm = new ItemTypeGroupForm();
            vItemTypeGroupForm.CrudMode = aCrudMode;
            vItemTypeGroupForm.ItemTypeGroup = aItemTypeGroup;
            vItemTypeGroupForm.Owner = aParentForm;
            return vItemTypeGroupForm.ShowDialog() == DialogResult.OK;
        }
        #endregion

        #region Fingerprints
        /// <summary>
        /// Captures a fingerprint for the request, or, without a request, new fingerprints into the
        /// folder (the location's fingerprint folder when null): one, or one after another until a
        /// capture is cancelled when aContinuous.
        /// </summary>
        public bool CaptureFingerPrint(Request aRequest, bool aContinuous, Folder aFolder)
        {
            if (aRequest != null)
                return CaptureFingerPrint(aRequest);

            using (new CursorHandler())
            {
                try
                {
                    List<string> vWarnings = new List<string>();
                    AfisUpdateAction vResponse = SdLib.Instance.ValidateAFISIntegration(vWarnings);
                    if (vResponse == AfisUpdateAction.CancelOperation || vResponse == AfisUpdateAction.UpdateModuleMorphoDevice)
                    {
                        MessageBox.Show(vWarnings.ToFormattedString());
                        return false;
                    }

                    InitAfisUserProfile();
                    ValidateUserProfile(null);

                    bool vOnlineLogin = Options.EditorSettings.OnlineAfisLogin && IsOnline;
                    bool vCaptured = false;
                    bool vResult;
                    do
                    {
                        FingerRequest vFingerRequest = SdLib.Instance.CreateFingerRequest(SdLib.Instance.CurrentLocation);
                        vResult = SdLib.Instance.AcquireFingerPrint(vFingerRequest, vOnlineLogin, aFolder ?? SdLib.Instance.CurrentLocation.RootFolder.Folders.Fingerprints, new Weltadex.PCV.Business.AFIS.ASWrapper.FingerCaptureDevice());
                        vCaptured = vCaptured || vResult;
                    }
                    while (aContinuous && vResult);
                    return vCaptured;
                }
                catch (Exception ex)
                {
                    ShowErrorMessage(ex);
                    return false;
                }
            }
        }

        /// <summary>
        /// Searches the hosted fingerprints; the result comes through
        /// FindHostedFingersAsyncCompleted.
        /// </summary>
        public void FindHostedFingerprintsAsync(FingerPrintFilter aFilter)
        {
            using (new CursorHandler())
            {
                SdLib.Instance.FindHostedFingersAsyncCompleted += Instance_FindHostedFingersAsyncCompleted;
                SdLib.Instance.FindFingerPrintHostAsync(aFilter, null);
            }
        }

        void Instance_FindHostedFingersAsyncCompleted(GetFingerprintHostAsyncEventArgs e)
        {
            SdLib.Instance.FindHostedFingersAsyncCompleted -= Instance_FindHostedFingersAsyncCompleted;
            OnFindHostedFingersAsyncComplete(e);
        }

        /// <summary>
        /// Shows the data of a captured fingerprint.
        /// </summary>
        public Form ViewFingerRequest(FingerRequest aFingerRequest)
        {
            CaptureFingerForm vCaptureFingerForm = new CaptureFingerForm(aFingerRequest);
            vCaptureFingerForm.AfisType = SdLib.Instance.GetAfisInput();
            vCaptureFingerForm.Show();
            return vCaptureFingerForm;
        }

        /// <summary>
        /// Shows the data a hosted fingerprint was captured with (its static information).
        /// </summary>
        public void ViewFingerPrintProperties(string aFingerPrintHostStaticInfo)
        {
            FingerRequest vFingerRequest = SdLib.Instance.CreateFingerRequest(aFingerPrintHostStaticInfo, false, false);
            CaptureFingerForm vCaptureFingerForm = new CaptureFingerForm(vFingerRequest);
            vCaptureFingerForm.AfisType = SdLib.Instance.GetAfisInput();
            vCaptureFingerForm.ShowDialog(MainForm);
        }

        /// <summary>
        /// Shows the image of a captured fingerprint. False when it has none.
        /// </summary>
        public bool ViewFingerPrintImage(FingerRequest aFingerRequest)
        {
            byte[] vImageData = SdLib.Instance.GetFingerPrint(aFingerRequest);
            if (vImageData == null || vImageData.Length == 0)
                return false;

            using (MemoryStream vStream = new MemoryStream(vImageData))
            using (Image vImage = Image.FromStream(vStream))
            using (Form vImageForm = new Form())
            {
                PictureBox vPictureBox = new PictureBox();
                vPictureBox.Image = vImage;
                vPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
                vPictureBox.Dock = DockStyle.Fill;
                vImageForm.Controls.Add(vPictureBox);
                vImageForm.Text = string.Format("Fingerprint - {0} {1}", aFingerRequest.FirstNames, aFingerRequest.Surname);
                vImageForm.ClientSize = new Size(Math.Min(vImage.Width, 800), Math.Min(vImage.Height, 600));
                vImageForm.StartPosition = FormStartPosition.CenterParent;
                vImageForm.ShowDialog(MainForm);
            }
            return true;
        }

        /// <summary>
        /// Deletes the fingerprints after the user agrees.
        /// </summary>
        public void DeleteFingerRequest(List<FingerRequest> aFingerRequestList)
        {
            if (MessageBox.Show(MainForm, string.Format("Delete the {0} selected fingerprint(s)?", aFingerRequestList.Count), "LorraVan",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            using (new CursorHandler())
            {
                foreach (FingerRequest vFingerRequest in aFingerRequestList)
                    SdLib.Instance.DeleteFingerRequest(vFingerRequest);
            }
        }

        /// <summary>
        /// New request for the person of a captured fingerprint.
        /// </summary>
        public void NewRequestFromFinger(Form aParentForm, FingerRequest aFingerRequest)
        {
            using (new CursorHandler())
            {
                Request vRequest = SDLibNewRequest();
                vRequest.Surname = aFingerRequest.Surname;
                vRequest.FirstNames = aFingerRequest.FirstNames;
                // Identifier type "0" is an ID number; any other type is a passport.
                if (aFingerRequest.IdentifierType == "0")
                    vRequest.IdNumber = aFingerRequest.Identifier;
                else
                    vRequest.Passport = aFingerRequest.Identifier;
                // 1900-01-01 is the fingerprint's "no date of birth".
                if (aFingerRequest.DateOfBirth.Year > 1900)
                    vRequest.DateOfBirth = aFingerRequest.DateOfBirth;
                NewRequestForm(vRequest).Show();
            }
        }

        /// <summary>
        /// New request for the person of a hosted fingerprint.
        /// </summary>
        public void NewRequestFromFinger(Form aParentForm, FingerPrintHost aFingerPrintHost)
        {
            using (new CursorHandler())
            {
                Request vRequest = SDLibNewRequest();
                vRequest.Surname = aFingerPrintHost.FingerPrintHostSurname;
                vRequest.FirstNames = aFingerPrintHost.FingerPrintHostName;
                vRequest.MaidenName = aFingerPrintHost.FingerPrintHostMaiden;
                // The hosted print's static information says whether its number is an ID number ("0") or a passport.
                if (SdLib.Instance.CreateFingerRequest(aFingerPrintHost.FingerPrintHostStaticInfo, false, false).IdentifierType == "0")
                    vRequest.IdNumber = aFingerPrintHost.FingerPrintHostIdNumber;
                else
                    vRequest.Passport = aFingerPrintHost.FingerPrintHostIdNumber;
                NewRequestForm(vRequest).Show();
            }
        }

        /// <summary>
        /// Submits a captured fingerprint for hosting; it is sent at once when aTransmit.
        /// </summary>
        public void SubmitFingerPrint(FingerRequest aFingerRequest, bool aTransmit)
        {
            using (new CursorHandler())
            {
                try
                {
                    SdLib.Instance.SubmitFingerPrint(aFingerRequest, aTransmit);
                }
                catch (Exception ex)
                {
                    ShowErrorMessage(ex);
                }
            }
        }
        #endregion

        #region Plugins
        /// <summary>
        /// The integration plug-ins the library loaded.
        /// </summary>
        public List<ILorravanIntegration> GetPlugins()
        {
            return SdLib.Instance.Plugins;
        }

        public bool HasPlugin()
        {
            return GetPlugins().Count > 0;
        }
        #endregion
    }
}
