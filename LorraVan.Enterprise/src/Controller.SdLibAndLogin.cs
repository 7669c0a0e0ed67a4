/*
 * Connects the controller to the SdLib singleton, which it drives for login, going online or
 * offline, synchronizing, software updates, AFIS user tokens and the indemnity report.
 * InitializeSDLib binds the library's events to controller handlers that forward them as On*
 * notifications, and FinalizeSDLib unbinds them and stops the library's threads. DoLogin sets the
 * library mode, logs in, checks the product version and then starts or stops the transmit thread
 * before marking the session logged in. The fields _isOnline and _isLoggedin hold the session
 * state. CheckOnline, GoOnlineAsync and WorkOffline set _isOnline, while DoLogin and Logout set
 * _isLoggedin, and SendAllRequestsAuto runs only when both are true.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Net.Mail;
using System.Security.Cryptography;
using System.ComponentModel;

using LorraVan.SDLib;
using LorraVan.Enterprise.Support;
using LorraVan.Enterprise.Forms;
using LorraVan.Enterprise.Properties;
using LorraVan.Integration;



namespace LorraVan.Enterprise {
  public partial class Controller {
    #region Implementation
   
    #region Forms
    #region Properties
    #endregion
    #region Methods
    /// <summary>
    /// Fills the indemnity HTML template from the request and library parameters, then shows it in
    /// a ReportForm. The cursor handler is disposed in the finally block, so it is released on
    /// every exit, including the early returns for a missing login or missing declaration texts.
    /// </summary>
    public void ViewIndemnity(Request aRequest) {
      CursorHandler cursorHandler = null;
      try {
        cursorHandler = new CursorHandler();
        if (!IsLoggedIn) {
          ShowInfoMessage("Please Login before Viewing Indemnity.", MainForm);
          return;
        }

        // The form is created before the template is checked, so when a declaration text is
        // missing it is built but never given any HTML.
        ReportForm form = new ReportForm(ReportFormat.Html);
        form.Text = "LORRANIA Indemnity";
        // Centres the report over the main form. For example, a main form at Left 100 with Width
        // 800 has its centre at 500, so a report 600 wide gets Left 200.
        Int32 left = MainForm.Left + (MainForm.Width / 2);
        Int32 top = MainForm.Top + (MainForm.Height / 2);
        form.Left = left - (form.Width / 2);
        form.Top = top - (form.Height / 2);
        
        
        // read indemnity text
        string htmlstring = LorraVan.Enterprise.Properties.Resources.IndemnityHTML;
 
        // Text typed by users is HTML-encoded before it is inserted, so characters such as < or &
        // in a name show as literal text and do not become markup.
        htmlstring = htmlstring.Replace("%COMPANYNAME%", System.Net.WebUtility.HtmlEncode(SdLib.Instance.CurrentUser.ClientName));

        // Each optional field with a null or empty value is replaced by a line of underscores, so
        // the printed form shows a blank line instead of the raw placeholder.
        if (string.IsNullOrEmpty(aRequest.ClientName))
          htmlstring = htmlstring.Replace("%BRANCHNAME%", "_____________________");
        else
          htmlstring = htmlstring.Replace("%BRANCHNAME%", System.Net.WebUtility.HtmlEncode(aRequest.ClientName));


        if (string.IsNullOrEmpty(aRequest.AgentName))
          htmlstring = htmlstring.Replace("%AGENTNAME%", "_____________________");
        else
          htmlstring = htmlstring.Replace("%AGENTNAME%", System.Net.WebUtility.HtmlEncode(aRequest.AgentName));


        if (string.IsNullOrEmpty(aRequest.Surname))
          htmlstring = htmlstring.Replace("%SURNAME%", "_____________________");
        else
          htmlstring = htmlstring.Replace("%SURNAME%", System.Net.WebUtility.HtmlEncode(aRequest.Surname));


        if (string.IsNullOrEmpty(aRequest.FirstNames))
          htmlstring = htmlstring.Replace("%NAME%", "_____________________");
        else
          htmlstring = htmlstring.Replace("%NAME%", System.Net.WebUtility.HtmlEncode(aRequest.FirstNames));


        if (string.IsNullOrEmpty(aRequest.MaidenName))
          htmlstring = htmlstring.Replace("%MAIDEN%", "_____________________");
        else
          htmlstring = htmlstring.Replace("%MAIDEN%", System.Net.WebUtility.HtmlEncode(aRequest.MaidenName));


        // The date is written in ISO order, so a birth date of 7 March 1980 appears as 1980-03-07.
        // Only a null date gets the blank line.
        if (aRequest.DateOfBirth != null)
          htmlstring = htmlstring.Replace("%DATEOFBIRTH%", aRequest.DateOfBirth.Value.ToString("yyyy-MM-dd"));
        else
          htmlstring = htmlstring.Replace("%DATEOFBIRTH%", "_____________________");


        if (string.IsNullOrEmpty(aRequest.IdNumber))
          htmlstring = htmlstring.Replace("%IDNUMBER%", "_____________________");
        else
          htmlstring = htmlstring.Replace("%IDNUMBER%", System.Net.WebUtility.HtmlEncode(aRequest.IdNumber));


        if (string.IsNullOrEmpty(aRequest.Passport))
          htmlstring = htmlstring.Replace("%PASSPORTNUMBER%", "_____________________");
        else
          htmlstring = htmlstring.Replace("%PASSPORTNUMBER%", System.Net.WebUtility.HtmlEncode(aRequest.Passport));


        // The three lookups each stop at the first parameter whose code matches. The declaration
        // texts come from the library's parameter list and are inserted without HTML encoding, so
        // markup in them is rendered.
        Boolean bFoundIndemnityDeclaraction = false;
        foreach (ParameterText parameterText in SdLib.Instance.Parameter.ParameterTextList) {
          if (parameterText.Code == "INDEMDEC") {
            htmlstring = htmlstring.Replace("%INDEMNITYDECLARATION%", parameterText.Text);
            bFoundIndemnityDeclaraction = true;
            break;
          }
        }


        Boolean bFoundAgentDeclaration = false;
        foreach (ParameterText parameterText in SdLib.Instance.Parameter.ParameterTextList)
        {
          if (parameterText.Code == "INDEMAGN") {
            htmlstring = htmlstring.Replace("%AGENTDECLARATION%", parameterText.Text);
            bFoundAgentDeclaration = true;
            break;
          }
        }


        Boolean bFoundSignatoriesDeclaration = false;
        foreach (ParameterText parameterText in SdLib.Instance.Parameter.ParameterTextList)
        {
          if (parameterText.Code == "INDEMSIG") {
            htmlstring = htmlstring.Replace("%SIGNATORIESDECLARATION%", parameterText.Text);
            bFoundSignatoriesDeclaration = true;
            break;
          }
        }

        // If any of the three declaration codes is absent from the parameter list, the report is
        // not shown and the user is asked to log in online instead.
        if (!bFoundSignatoriesDeclaration || !bFoundAgentDeclaration || !bFoundIndemnityDeclaraction)
        {
          ShowInfoMessage("Please login ONLINE to get the latest indemnity content.", MainForm);
          return;
        }
        
        // The logo is written to the data folder before its path is put into the HTML, so the file
        // exists by the time the page refers to it.
        Resources.LORRANIA_LOGO_90X51_LA.Save(Path.Combine(_dataPath, "mielogo.png"));
        htmlstring = htmlstring.Replace("%MIELOGO%", Path.Combine(_dataPath, "mielogo.png"));
        

        
        // DoEvents lets the form process pending window messages before the cursor handler is
        // released.
        form.BrowseHtml(htmlstring, true);
        Application.DoEvents();
      }
      finally {
        if (cursorHandler != null) cursorHandler.Dispose();
      }
    }

    #endregion
    #endregion

    #region SD Library
    #region Properties
    #endregion
    #region Methods
    /// <summary>
    /// Sets the data folder first, then binds every library event, and only then calls InitOffline,
    /// so any event raised during initialization already reaches the controller.
    /// </summary>
    public void InitializeSDLib() {
      SdLib.Instance.DataFolder = _dataPath;

      SdLib.Instance.BufferOffline = true;
      SdLib.Instance.Mode = OnlineMode.Online;

      // Bind Events
      SdLib.Instance.TransmitProgress += new SdLib.TransmitProgressDelegate(Instance_TransmitProgress);
      SdLib.Instance.TransmitCompleted += new SdLib.TransmitCompleteDelegate(Instance_TransmitCompleted);
      SdLib.Instance.RequestAdded += new RequestAddDelegate(Instance_RequestAdded);
      SdLib.Instance.RequestChanged += new RequestChangeDelegate(Instance_RequestChanged);
      SdLib.Instance.RequestDeleted += new RequestDeleteDelegate(Instance_RequestDeleted);
      SdLib.Instance.FolderCreated += new FolderCreatedDelegate(Instance_FolderCreated);
      SdLib.Instance.FolderDeleted += new FolderDeletedDelegate(Instance_FolderDeleted);
      SdLib.Instance.FolderRenamed += new FolderRenamedDelegate(Instance_FolderRenamed);
      SdLib.Instance.FolderReloadCompleted += new FolderReloadDelegate(Instance_FolderReloadCompleted);
      SdLib.Instance.RequestLocked += new RequestLockDelegate(Instance_RequestLocked);
      SdLib.Instance.SynchronizeStarted += new SynchronizeStartDelegate(Instance_SynchronizeStarted);
      SdLib.Instance.SynchronizeCompleted += new SynchronizeCompleteDelegate(Instance_SynchronizeCompleted);
      SdLib.Instance.FingerprintAdded += new FingerprintAddDelegate(Instance_FingerprintAdded);
      SdLib.Instance.FingerprintChanged += new FingerprintChangeDelegate(Instance_FingerprintChanged);
      SdLib.Instance.FingerprintDeleted += new FingerprintDeleteDelegate(Instance_FingerprintDeleted);


      // initialize sd lib
      SdLib.Instance.InitOffline();
    }
    #region Events
    /// <summary>
    /// Each handler below converts one library event into the matching controller notification and
    /// adds the ChangeMode that fits the event.
    /// </summary>
    void Instance_FingerprintDeleted(FingerprintDeleteEventArgs e) {
      OnFingerprintModifed(e.FingerRequest, e.Folder, ChangeMode.Deleted);
    }
    void Instance_FingerprintChanged(FingerprintChangeEventArgs e) {
      OnFingerprintModifed(e.FingerRequest, e.Folder, ChangeMode.Changed);
    }
    void Instance_FingerprintAdded(FingerprintAddEventArgs e) {
      OnFingerprintModifed(e.FingerRequest, e.Folder, ChangeMode.Added);
    }
    void Instance_FolderRenamed(FolderReloadEventArgs e) {
      OnFolderModifed(e.Location, e.Folder, ChangeMode.Renamed);
    }
    void Instance_FolderDeleted(FolderReloadEventArgs e) {
      OnFolderModifed(e.Location, e.Folder, ChangeMode.Deleted);
    }
    void Instance_FolderCreated(FolderReloadEventArgs e) {
      OnFolderModifed(e.Location, e.Folder, ChangeMode.Added);
    }
    void Instance_SynchronizeCompleted(SynchronizeEventArgs e) {
      OnSynchronizeComplete();
    }
    void Instance_SynchronizeStarted(SynchronizeEventArgs e) {
      OnSynchronizeStart();
    }
    void Instance_RequestLocked(RequestLockedEventArgs e) {
      OnRequestLock(e.Request, e.Folder, e.Location, e.Lock);
    }
    void Instance_FolderReloadCompleted(FolderReloadEventArgs e) {
      OnFolderLoadComplete(e.Location, e.Folder);
    }
    void Instance_TransmitCompleted(RunWorkerCompletedEventArgs aRunWorkerCompletedEventArgs) {
      OnFileTransmitComplete(aRunWorkerCompletedEventArgs);
    }
    /// <summary>
    /// The percentage argument is ignored. The progress event arguments are passed on through the
    /// controller Instance.
    /// </summary>
    void Instance_TransmitProgress(int aPerc, TransmitProgressEventArgs aTransmitProgressEventArgs) {
      Instance.OnFileTransmitProgressChange(aTransmitProgressEventArgs);
    }
    void Instance_RequestDeleted(RequestDeleteEventArgs e) {
      OnRequestModifed(e.Request, e.Folder, ChangeMode.Deleted);
    }
    void Instance_RequestChanged(RequestChangeEventArgs e) {
      OnRequestModifed(e.Request, e.Folder, ChangeMode.Changed);
    }
    void Instance_RequestAdded(RequestAddEventArgs e) {
      OnRequestModifed(e.Request, e.Folder, ChangeMode.Added);
    }
    #endregion

    /// <summary>
    /// After a successful library login, the user's WhatsNewUrl is copied into Options and the
    /// options are saved to lorravan.dat in the data folder. If Login throws, the options file is
    /// not written.
    /// </summary>
    public void SDLibLogin(string aUserName, string aPassword, Boolean aTestMode, string aVersion) {
      ePcvUser user = SdLib.Instance.Login(aUserName, "1111", aPassword, aTestMode, aVersion, "LORRAVAN");
      this.Options.WhatIsNewURL = user.WhatsNewUrl;
      SaveOptionsToFile(Path.Combine(_dataPath, "lorravan.dat"), this.Options);
    }
    public Request SDLibNewRequest() {
      return SdLib.Instance.CreateRequest(SdLib.Instance.CurrentLocation);
    }
    /// <summary>
    /// Removing a newly created delegate works because delegates compare equal when their target
    /// and method match. Every handler bound in InitializeSDLib is removed here before the message,
    /// temp-message and transmit threads are stopped.
    /// </summary>
    public void FinalizeSDLib() {
      // Unbind Events
      SdLib.Instance.TransmitProgress -= new SdLib.TransmitProgressDelegate(Instance_TransmitProgress);
      SdLib.Instance.TransmitCompleted -= new SdLib.TransmitCompleteDelegate(Instance_TransmitCompleted);
      SdLib.Instance.RequestAdded -= new RequestAddDelegate(Instance_RequestAdded);
      SdLib.Instance.RequestChanged -= new RequestChangeDelegate(Instance_RequestChanged);
      SdLib.Instance.RequestDeleted -= new RequestDeleteDelegate(Instance_RequestDeleted);
      SdLib.Instance.FolderReloadCompleted -= new FolderReloadDelegate(Instance_FolderReloadCompleted);
      SdLib.Instance.RequestLocked -= new RequestLockDelegate(Instance_RequestLocked);
      SdLib.Instance.SynchronizeStarted -= new SynchronizeStartDelegate(Instance_SynchronizeStarted);
      SdLib.Instance.SynchronizeCompleted -= new SynchronizeCompleteDelegate(Instance_SynchronizeCompleted);
      SdLib.Instance.FolderCreated -= new FolderCreatedDelegate(Instance_FolderCreated);
      SdLib.Instance.FolderDeleted -= new FolderDeletedDelegate(Instance_FolderDeleted);
      SdLib.Instance.FingerprintAdded -= new FingerprintAddDelegate(Instance_FingerprintAdded);
      SdLib.Instance.FingerprintChanged -= new FingerprintChangeDelegate(Instance_FingerprintChanged);
      SdLib.Instance.FingerprintDeleted -= new FingerprintDeleteDelegate(Instance_FingerprintDeleted);
      SdLib.Instance.FolderRenamed -= new FolderRenamedDelegate(Instance_FolderRenamed);

      SdLib.Instance.StopMessageThread();
      SdLib.Instance.StopTempMessageThread();
      SdLib.Instance.StopTransmitThread();
    }
    #endregion
    #endregion

    #region Login
    #region Properties
    public Boolean IsOnline { get { return _isOnline; } }
    public Boolean IsLoggedIn { get { return _isLoggedin; } }
    #endregion
    #region Events
    #endregion
    #region Methods
    /// <summary>
    /// Switches to offline only on the controller and library side. It does not log out or stop the
    /// transmit thread.
    /// </summary>
    public void WorkOffline() {
      _isOnline = false;
      SdLib.Instance.Mode = OnlineMode.Offline;
      OnDisconnect();
    }

    /// <summary>
    /// Exceptions from DoUpdate are reported through OnSoftwareUpdateError instead of being thrown,
    /// and OnSoftwareUpdateComplete is raised only when no exception occurs.
    /// </summary>
    public void CheckForUpdates(Boolean aSilent, string aUpdater) {
      OnSoftwareUpdateStart();
      try {
        DoUpdate(aSilent, aUpdater);
        OnSoftwareUpdateComplete();
      }
      catch (Exception ex) {
        OnSoftwareUpdateError(ex);
      }
    }
    private void DoUpdate(Boolean aSilent, string aFileName) {
      String fPath = "";
      // Takes the folder of the running program; the updater lies beside it.
      fPath = Path.Combine(Application.StartupPath, aFileName);

      if (File.Exists(fPath)) {
        // A null update URL becomes empty, and double quotes become %22 so they cannot close the
        // quoted -url argument. For example, a"b is passed as a%22b.
        string updateUrl = (SdLib.Instance.UpdateUrl ?? "").Replace("\"", "%22");
        Process proc = null;
        if (aSilent)
          proc = Process.Start(fPath, "/silent -url \"" + updateUrl + "\"");
        else
          proc = Process.Start(fPath, "/checknow -url \"" + updateUrl + "\"");
        proc.Close();
      }
      else {
        // A missing updater file is reported by throwing, which CheckForUpdates turns into an
        // update-error notification.
        throw new Exception("Automatic updates (" + aFileName + ") not found.");
      }
    }
    /// <summary>
    /// Shows the login dialog at most once: the flag is set after the dialog closes, whatever the
    /// result, so later calls do nothing even if the user cancelled.
    /// </summary>
    public void PromptLogin() {
      if (!_loginPrompted && !IsLoggedIn) {
        Login(false);
        _loginPrompted = true;
      }
    }
    public void Login(Boolean aShowTestOption) {
      LoginForm form = new LoginForm(aShowTestOption);
      DialogResult result = form.ShowDialog();
      // A Retry result from the login form opens the change-password dialog for the username
      // entered in that form.
      if (result == DialogResult.Retry) {
        ChangePasswordForm chForm = new ChangePasswordForm(form.Username, null, aShowTestOption, null);
        chForm.ShowDialog();
      }
    }
    public void DoAuthenticate(string aUserName, string aPassword, Boolean aOnline, Boolean aTestMode, WebUrlTarget aTarget, string aVersion) {
      // Only the Primary and Secondary values change the library target, and any other value keeps
      // the target set before. The mode is set before Authenticate so that call runs online or
      // offline as asked.
      if (aTarget == WebUrlTarget.Primary)
        SdLib.Instance.Target = OnlineTarget.Primary;
      else if (aTarget == WebUrlTarget.Secondary)
        SdLib.Instance.Target = OnlineTarget.Secondary;

      if (aOnline) SdLib.Instance.Mode = OnlineMode.Online;
      else SdLib.Instance.Mode = OnlineMode.Offline;
      SdLib.Instance.Authenticate(aUserName, aPassword, aTestMode, aVersion);

    }
    public void ForgotPassword(string aUserName, Boolean aTestMode, WebUrlTarget aTarget, string aVersion) {
      if (aTarget == WebUrlTarget.Primary)
        SdLib.Instance.Target = OnlineTarget.Primary;
      else if (aTarget == WebUrlTarget.Secondary)
        SdLib.Instance.Target = OnlineTarget.Secondary;

      // The confirmation message is shown only if the library call returns without throwing.
      SdLib.Instance.ForgotPassword(aUserName, aTestMode, aVersion);
      ShowInfoMessage("Youre password will be emailed to you shortly.", null);
    }

    /// <summary>
    /// Passes the credentials to a plugin only when exactly one plugin is loaded and it implements
    /// the login interface. With zero or several plugins, nothing happens.
    /// </summary>
    public void DoPluginLogin(string aUserName, string aPassword) {
      if (!SdLib.Instance.LoggedIn) throw new Exception("Must be logged in to call plugin login.");

      List<ILorravanIntegration> plugins = Instance.GetPlugins();
      if (plugins.Count == 1) {
        if (plugins[0] is ILorraVanIntegrationLogin) {
          ILorraVanIntegrationLogin plugin = plugins[0] as ILorraVanIntegrationLogin;
          Token token = new Token();
          token.UserName = aUserName;
          token.Password = aPassword;
          token.Version = GetProductVersion();
          // The token carries the remote reference of the user currently logged in to the library,
          // which is why a library login is required first.
          token.Reference = SdLib.Instance.CurrentUser.RemoteReference;
          plugin.Login(token);
        }
      }

    }
    /// <summary>
    /// Login sequence for both modes. _isLoggedin is set only after every earlier step succeeds,
    /// and any exception stops the transmit thread, logs out and rethrows to the caller.
    /// </summary>
    public void DoLogin(string aUserName, string aPassword, Boolean aOnline, Boolean aTestMode, string aVersion) {
      using (CursorHandler cursorHandler = new CursorHandler()) {
        try {
          if (aOnline) {
            SdLib.Instance.Mode = OnlineMode.Online;
            SDLibLogin(aUserName, aPassword, aTestMode, aVersion);
            
            // When the version check fails, the session is logged out again and the method returns
            // without setting _isLoggedin or raising OnLoggedIn.
            if (!Instance.CheckLorraVanVersion()) {
              Logout();
              return;
            }
            
            // When the user's settings ask for it, old items in the Sent Items folder are deleted,
            // using the user's day count.
            if (SdLib.Instance.CurrentUser.DeleteSentItems)
              SdLib.Instance.DeleteFolderItems(SdLib.Instance.CurrentLocation.RootFolder.Folders.SentItems, SdLib.Instance.CurrentUser.DeleteSentAfterDays, true, new string[] { "kso" });

            OnConnect();
            // The transmit thread is started before Synchronize runs. DoEvents lets the UI handle
            // the OnConnect notification first.
            SdLib.Instance.StartTransmitThread();
            Application.DoEvents();
            SdLib.Instance.Synchronize();
          }
          else {
            SdLib.Instance.Mode = OnlineMode.Offline;
            SDLibLogin(aUserName, aPassword, aTestMode, aVersion);
            
            
            if (SdLib.Instance.CurrentUser.DeleteSentItems)
              SdLib.Instance.DeleteFolderItems(SdLib.Instance.CurrentLocation.RootFolder.Folders.SentItems, SdLib.Instance.CurrentUser.DeleteSentAfterDays, true, new string[] { "kso" });

            OnDisconnect();
            // In offline mode the transmit thread is stopped, so nothing is sent until the user
            // goes online.
            SdLib.Instance.StopTransmitThread();
          }
          _isLoggedin = true;
          OnLoggedIn();
          // _isOnline is not set in this method. It reflects the last CheckOnline, GoOnlineAsync
          // or WorkOffline, so automatic sending depends on that earlier state.
          if (_isOnline && _isLoggedin) SendAllRequestsAuto(true);
        }
        catch (Exception ex) {
          SdLib.Instance.StopTransmitThread();
          Logout();
          throw ex;
        }
      }
    }
    public void ViewUserDetail(Form aParentForm) {
      UserForm form = new UserForm();
      form.Owner = aParentForm;
      form.ShowDialog();
    }
    /// <summary>
    /// The online state is checked before the login state, so a user who is offline and logged out
    /// sees only the connection message.
    /// </summary>
    public void Synchronize() {
      using (new CursorHandler()) {
        if (!IsOnline) {
          ShowInfoMessage("Must be connected to synchronize with LORRANIA.", MainForm);
          return;
        }
        if (!IsLoggedIn) {
          ShowInfoMessage("Please Login before synchronizing with LORRANIA.", MainForm);
          return;
        }
        SdLib.Instance.Synchronize();
      }
    }

    /// <summary>
    /// Clears the cached forms so they are created again for the next session. The transmit thread
    /// is stopped after the library logout and the logged-out notification.
    /// </summary>
    public void Logout() {
      using (new CursorHandler()) {
        SdLib.Instance.Logout();
        _isLoggedin = false;
        OnLoggedOut();
        _addInfosForm = null;
        _findRequestsForm = null;
        _requestCapturedTodayForm = null;
        _requestCapturedYesterdayForm = null;
        _pendingRequestsForm = null;
        SdLib.Instance.StopTransmitThread();
      }
    }
    public void ChangePassword(string aUsername, string aPin, Boolean aTestMode, string aVersion) {
      ChangePasswordForm form = new ChangePasswordForm(aUsername, aPin, aTestMode, aVersion);
      form.ShowDialog();
    }
    public void ResetPassword() {
      ResetPasswordForm form = new ResetPasswordForm();
      form.ShowDialog();
    }
    public void MaintainAgents() {
      MaintainAgentsListForm form = new MaintainAgentsListForm();
      form.ShowDialog();
    }
     
    /// <summary>
    /// Needs an AFIS user id. If the user already holds a token, the method only tells them so.
    /// Otherwise it downloads the token after the user confirms with Yes.
    /// </summary>
    public void DownLoadAfisUserProfile() {
      if (string.IsNullOrEmpty(SdLib.Instance.CurrentUser.AfisUserId))
        throw new Exception("User does not have a AFIS UserId.");

      if (SdLib.Instance.CurrentUser.AfisToken != null) {
        MessageBox.Show("You already have a User Token. Clear before continuing.", "LorraVan", MessageBoxButtons.OK, MessageBoxIcon.Information);
      } else {
        StringBuilder messageText = new StringBuilder();
        messageText.AppendLine("Would you like to download the AFIS User Profile now?");
        if (MessageBox.Show(messageText.ToString(), "LorraVan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
          SdLib.Instance.DownLoadAfisUserToken();
        }
      }
    }
    /// <summary>
    /// If the user has an AFIS token, any token held by the library is cleared. If the user has
    /// none, the library must hold one, or an exception is thrown. When the user has no token but
    /// the library does, nothing changes.
    /// </summary>
    public void InitAfisUserProfile() {
      if (string.IsNullOrEmpty(SdLib.Instance.CurrentUser.AfisUserId))
        throw new Exception("User does not have a AFIS UserId.");

      if (SdLib.Instance.CurrentUser.AfisToken != null) {
        if (SdLib.Instance.GetAfisUserToken() != null)
          SdLib.Instance.SetAfisUserToken(null);
      }
      else {
        if (SdLib.Instance.GetAfisUserToken() == null)
          throw new Exception("User does not have a AFIS profile.");
      }
    }
    public void ValidateUserProfile(byte[] aAfisUserProfile) {
      SdLib.Instance.ValidateUserProfile(aAfisUserProfile);
    }
    /// <summary>
    /// Checks the connection synchronously, stores the result in _isOnline and switches the library
    /// mode to match, raising OnConnect or OnDisconnect. OnConnecting is always raised first.
    /// </summary>
    public Boolean CheckOnline() {
      OnConnecting();
      _isOnline = SdLib.Instance.CheckOnline(false);
      if (IsOnline) {
        SdLib.Instance.Mode = OnlineMode.Online;
        OnConnect();
      }
      else {
        SdLib.Instance.Mode = OnlineMode.Offline;
        OnDisconnect();
      }
      return IsOnline;
    }
    /// <summary>
    /// OnConnecting is raised even when a check is already running and the method returns early.
    /// The handlers are added for each run and remove themselves when called, so they never pile up
    /// across runs.
    /// </summary>
    public void GoOnlineAsync() {
      OnConnecting();
      if (_backgroundWorker != null && _backgroundWorker.IsBusy) return;

      _backgroundWorker.DoWork += new DoWorkEventHandler(_backgroundWorker_DoWork);
      _backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_backgroundWorker_RunWorkerCompleted);
      _backgroundWorker.RunWorkerAsync();

    }

    /// <summary>
    /// A cancelled run raises no notification. This check must come before Result is read, because
    /// reading Result from a cancelled run throws.
    /// </summary>
    private void _backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
      _backgroundWorker.RunWorkerCompleted -= _backgroundWorker_RunWorkerCompleted;

      if (e.Cancelled) return;


      ControllerNotifyEventArgs args = new ControllerNotifyEventArgs();
      args.Error = e.Error;
      // On an error, _isOnline keeps its previous value. Listeners receive false together with the
      // exception.
      if (e.Error != null) {
        args.Object = false;
        OnDisconnect();
        OnGoOnlineComplete(args);
      }
      else {
        Boolean result = Convert.ToBoolean(e.Result); 
        args.Object = result;
        _isOnline = result;
        // When online, transmitting and automatic sending start only for a logged-in user. In the
        // online branch the completion notification comes before OnConnect, and in the offline
        // branch it comes before OnDisconnect.
        if (result) {
          SdLib.Instance.Mode = OnlineMode.Online;

          OnGoOnlineComplete(args);
          OnConnect();
          if (IsLoggedIn) {
            SdLib.Instance.StartTransmitThread();
            SendAllRequestsAuto(true);
          }
        }
        else {
          SdLib.Instance.Mode = OnlineMode.Offline;
          SdLib.Instance.StopTransmitThread();
          OnGoOnlineComplete(args);
          OnDisconnect();
        }
      }     
    }

    /// <summary>
    /// Runs on the worker thread. The result is preset to false, then replaced by the library's
    /// connection check. A pending cancellation marks the run as cancelled, so the completion
    /// handler ignores it.
    /// </summary>
    private void _backgroundWorker_DoWork(object sender, DoWorkEventArgs e) {
      _backgroundWorker.DoWork -= _backgroundWorker_DoWork;

      e.Result = false;
      e.Result = SdLib.Instance.CheckOnline(true);
      e.Cancel = (sender as BackgroundWorker).CancellationPending;
    }

    /// <summary>
    /// Lets the user pick a .kau token file and imports it. If the dialog is cancelled, nothing is
    /// imported.
    /// </summary>
    public void ImportAfisUserProfileFile() {
      OpenFileDialog dialog = new OpenFileDialog();
      dialog.Filter = "Afis Token Files (*.kau)|*.kau";
      if (dialog.ShowDialog() == DialogResult.OK) {
        ImportAfisUserProfileFile(dialog.FileName);
      }
    }
    /// <summary>
    /// The success message is shown only if the library import returns without throwing.
    /// </summary>
    public void ImportAfisUserProfileFile(string aFileName) {
      SdLib.Instance.ImportAfisToken(aFileName);
      ShowInfoMessage("Afis Token Successfuly imported", null);
    }
    #endregion
    #endregion

    #region Administration
    #region Properties
    #endregion
    #region Events
    #endregion
    #region Methods
    #endregion
    #endregion

    #region Async 

    #endregion

    #endregion
  }
}
