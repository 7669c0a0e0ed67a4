using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.Serialization;
using System.IO;
using System.Net;
using RequestType = LorraVan.Business.RequestType;
using AsyncCompletedDelegate = LorraVan.Business.AsyncCompletedDelegate;
using AsyncCompletedEventArgs = LorraVan.Business.AsyncCompletedEventArgs;
using LorraVan.SDLib;
using LorraVan.Enterprise.Forms;
using LorraVan.Enterprise.Support;

namespace LorraVan.Enterprise
{
    /// <summary>
    /// The Controller handles all access to SMARTsd services. It maintains a single instance of SMARTsd
    /// synchronizes folder cache and submits requests asynchronously. The single instance of the Controller
    /// is itself referenced as the Instance static public property.
    /// </summary>
    public partial class Controller
    {
        /// <summary>
        /// Stores LorraVan Configuration Options
        /// </summary>
        public Options Options
        {
            get { return _options; }
            set { _options = value; }
        }

        /// <summary>
        /// Stores LorraVan current user specific Options
        /// </summary>
        public UserOptions UserOptions
        {
            get { return _userOptions; }
            set { _userOptions = value; }
        }

        /// <summary>
        /// Toggles between Test Environment and Live Environment
        /// </summary>
        public bool TestEnvironment
        {
            get { return _testEnvironment; }
            set 
            {
                // The field is assigned before UpdateEnvironment runs, because UpdateEnvironment
                // reads TestEnvironment to pick the test or live settings.
                _testEnvironment = value;
                // Load Options from file and pick up web service
                Options vOptions = null;
                // The setter re-reads the options file on every change and pushes its settings
                // through UpdateEnvironment, so the web URL and proxy follow the new environment.
                // The in-memory Options property is not replaced here; only the local copy is
                // applied.
                string aFileName = Path.Combine(_dataPath, "lorravan.dat");
                if (File.Exists(aFileName))
                    LoadOptionsFromFile(aFileName, ref vOptions);
                else
                    vOptions = new Options();
                UpdateEnvironment(vOptions);
        
                // Listeners are notified only after the web URL and proxy have been switched, so a
                // handler that reads WebTargetHost or calls the service sees the new environment.
                if (value)
                { OnEnvironmentChange(Environment.Test); }
                else
                { OnEnvironmentChange(Environment.Live); }
            }
        }

        public WebUrlTarget WebUrlTarget
        {
            get { return _webUrlKind; }
            set { _webUrlKind = value; }
        }

        public string WebTargetHost
        {
            get
            {
                // Four addresses are possible, chosen by environment and target: test primary,
                // test secondary, live primary, live secondary. Any other WebUrlTarget value falls
                // through to null.
                if (TestEnvironment)
                {
                    if (WebUrlTarget == WebUrlTarget.Primary)
                        return Options.TestOnlineSettings.WebService.Uri;
                    else if (WebUrlTarget == WebUrlTarget.Secondary)
                        return Options.TestOnlineSecondarySettings.WebService.Uri;
                }
                else
                {
                    if (WebUrlTarget == WebUrlTarget.Primary)
                        return Options.OnlineSettings.WebService.Uri;
                    else if (WebUrlTarget == WebUrlTarget.Secondary)
                        return Options.OnlineSecondarySettings.WebService.Uri;
                }
                // Callers pass this value straight to SdLib as the host, so a WebUrlTarget outside
                // Primary and Secondary gives them a null host.
                return null;
            }
        }

        /// <summary>
        /// Saves the LorraVan configuration options to the specified file
        /// </summary>
        /// <param name="aFileName"></param>
        /// <param name="aOptions"></param>
        public void SaveOptionsToFile(string aFileName, Options aOptions)
        {
            // The options are serialized to XML and then written encrypted. LoadOptionsFromFile
            // has to reverse both steps in the opposite order, so the two methods must change
            // together.
            string vXmlText = SdLib.Instance.SerializeToXml(aOptions, typeof(Options));
            SdLib.Instance.SaveToEncryptedFile(aFileName, vXmlText);
        }

        /// <summary>
        /// Loads the Lorravan configuration options from the specified file
        /// </summary>
        /// <param name="aFileName"></param>
        /// <param name="aOptions"></param>
        public void LoadOptionsFromFile(string aFileName, ref Options aOptions)
        {
            string vXmlText = SdLib.Instance.LoadFromEncryptedFile(aFileName);
            // The result replaces whatever the caller passed in, through the ref parameter. The
            // cast fails if the file holds another type.
            aOptions = (Options)SdLib.Instance.DeserializeFromXml(vXmlText, typeof(Options));
        }

        /// <summary>
        /// Starts up the Options form
        /// </summary>
        public void ShowOptions()
        {
            // The form always edits a fresh copy from disk, or defaults when the file is absent,
            // so changes made to Options in memory and never saved are dropped here.
            string aFileName = Path.Combine(_dataPath, "lorravan.dat");
            if (File.Exists(aFileName))
                LoadOptionsFromFile(aFileName, ref _options);
            else
                this.Options = new Options();
            
            // The edit setting is seeded from the current AutoComplete state so the form opens
            // showing what is active, not the stored value.
            Options.EditorSettings.AutoComplete = AutoComplete.Enabled;
            Form vOptionsForm = null;

            vOptionsForm = new OptionsForm(this.Options);

            vOptionsForm.ShowDialog();

            // Saving and applying happen only on OK. A cancelled dialog still leaves the reloaded
            // Options in memory, but they are not written or applied.
            if (vOptionsForm.DialogResult == DialogResult.OK)
            {
                // Update autocomplete
                AutoComplete.Enabled = this.Options.EditorSettings.AutoComplete;
                SaveOptionsToFile(Path.Combine(_dataPath, "lorravan.dat"), this.Options);
                // The web URL and proxy are applied after the save, so the running settings match
                // the file just written.
                UpdateEnvironment(this.Options);
            }
        }

        /// <summary>
        /// Updates the environment based on the specified options
        /// </summary>
        /// <param name="vOptions"></param>
        protected void UpdateEnvironment(Options vOptions)
        {
            if (TestEnvironment)
            {
                // The web URL is taken from the Text of the chosen setting, while WebTargetHost
                // uses its Uri. An unknown target leaves the current URL unchanged.
                if (WebUrlTarget == WebUrlTarget.Primary)
                    SdLib.Instance.SetWebURL(vOptions.TestOnlineSettings.WebService.Text);
                else if (WebUrlTarget == WebUrlTarget.Secondary)
                    SdLib.Instance.SetWebURL(vOptions.TestOnlineSecondarySettings.WebService.Text);
            }
            else
            {
                if (WebUrlTarget == WebUrlTarget.Primary)
                    SdLib.Instance.SetWebURL(vOptions.OnlineSettings.WebService.Text);
                else if (WebUrlTarget == WebUrlTarget.Secondary)
                    SdLib.Instance.SetWebURL(vOptions.OnlineSecondarySettings.WebService.Text);
            }

            // With the default proxy kept, only its credentials change to the logged-on Windows
            // user's. Otherwise the process-wide proxy is replaced for every WebRequest in the
            // app.
            if (vOptions.ProxySettings.UseDefaultProxy)
            {
                WebRequest.DefaultWebProxy.Credentials = CredentialCache.DefaultCredentials;
            }
            else
            {
                WebRequest.DefaultWebProxy = new WebProxy(vOptions.ProxySettings.ProxyHostName, vOptions.ProxySettings.ProxyPort);
            }

            // Expect100Continue is turned off whenever any proxy is in place. It is never turned
            // back on by this method.
            if (WebRequest.DefaultWebProxy != null)
            {
                ServicePointManager.Expect100Continue = false;
            }

            // This runs after the proxy is chosen, so explicit credentials override the default
            // credentials set above. When DefaultWebProxy is null this dereference throws.
            if (vOptions.ProxySettings.UseProxyAuthentication)
            {
                WebRequest.DefaultWebProxy.Credentials = new NetworkCredential(vOptions.ProxySettings.ProxyUserName,
                  vOptions.ProxySettings.ProxyPassword);
            }

        }

        /// <summary>
        /// Local method to invoke a new request
        /// </summary>
        /// <param name="aDestinationFolder"></param>
        public void NewRequest(Folder aDestinationFolder)
        {
            using (CursorHandler vCursorHandler = new CursorHandler())
            {
                // The request gets its save folder before the form is built, so the first save
                // from the form goes to the chosen destination.
                Request vRequest = SDLibNewRequest();
                vRequest.SaveFolder = aDestinationFolder;
                RequestForm vRequestForm = new RequestForm(vRequest);

                // Centers the form on MainForm. For example, MainForm at Left 100 and Width 800
                // gives a center of 500, so a 400-wide form gets Left 300. This must run before
                // Show.
                int vHCenter = MainForm.Left + (MainForm.Width / 2);
                int vVCenter = MainForm.Top + (MainForm.Height / 2);
                vRequestForm.Left = vHCenter - (vRequestForm.Width / 2);
                vRequestForm.Top = vVCenter - (vRequestForm.Height / 2);
                vRequestForm.Request = vRequest;
                vRequestForm.Show();
            }
        }

        public void CloneRequestForRecapture(Request aRequest, Folder aDestinationFolder)
        {
            using (new CursorHandler())
            {
                Request vRequest = SdLib.Instance.CloneRequestForReCapture(aRequest, aDestinationFolder);
                vRequest.SaveFolder = aDestinationFolder;
                // When the indemnity is declined, the clone is made but no form is shown and
                // nothing is saved here.
                if (AcceptIndemnity(vRequest.Items))
                {
                    RequestForm vRequestForm = new RequestForm(vRequest);

                    int vHCenter = MainForm.Left + (MainForm.Width / 2);
                    int vVCenter = MainForm.Top + (MainForm.Height / 2);
                    vRequestForm.Left = vHCenter - (vRequestForm.Width / 2);
                    vRequestForm.Top = vVCenter - (vRequestForm.Height / 2);
                    vRequestForm.Request = vRequest;
                    // The form is marked dirty so the recaptured clone counts as unsaved and the
                    // user is asked to save it, even though nothing has been edited yet.
                    vRequestForm.RequestDirty = true;
                    vRequestForm.Show();
                }
            }
        }

        /// <summary>
        /// Brings up the document request form
        /// </summary>
        /// <param name="aRequest"></param>
        /// <param name="aDestinationFolder"></param>
        public void NewDocumentRequest(ReportRequest aReportRequest, Folder aDestinationFolder)
        {
            using (new CursorHandler())
            {
                // A document upload is built at the current location and carries the identity and
                // keys of the report request, which tie the upload to that request.
                Request vRequest = SdLib.Instance.CreateRequest(SdLib.Instance.CurrentLocation, RequestType.DocumentUpload);
                vRequest.SaveFolder = aDestinationFolder;
                vRequest.Surname = aReportRequest.Surname;
                vRequest.FirstNames = aReportRequest.FirstName;
                vRequest.IdNumber = aReportRequest.IdNumber;
                vRequest.RequestKey = aReportRequest.RequestKey;
                vRequest.ClientKey = aReportRequest.ClientKey;
                vRequest.ClientName = aReportRequest.ClientName;


                AttachmentPropertiesForm vEditAttachmentForm = new AttachmentPropertiesForm(vRequest);

                int vHCenter = MainForm.Left + (MainForm.Width / 2);
                int vVCenter = MainForm.Top + (MainForm.Height / 2);
                vEditAttachmentForm.Left = vHCenter - (vEditAttachmentForm.Width / 2);
                vEditAttachmentForm.Top = vVCenter - (vEditAttachmentForm.Height / 2);
                vEditAttachmentForm.ShowDialog();
            }
        }

        /// <summary>
        /// Brings up the attachment properties form for an existing attachment
        /// </summary>
        /// <param name="aRequest"></param>
        /// <param name="aDestinationFolder"></param>
        public void ChangeDocumentRequest(Request aDocumentRequest)
        {
            AttachmentPropertiesForm vEditAttachmentForm = new AttachmentPropertiesForm(aDocumentRequest);

            int vHCenter = MainForm.Left + (MainForm.Width / 2);
            int vVCenter = MainForm.Top + (MainForm.Height / 2);
            vEditAttachmentForm.Left = vHCenter - (vEditAttachmentForm.Width / 2);
            vEditAttachmentForm.Top = vVCenter - (vEditAttachmentForm.Height / 2);
            vEditAttachmentForm.ShowDialog();
        }

        /// <summary>
        /// Routes the request to SMARTsd via an instance call
        /// </summary>
        /// <param name="aRequest"></param>
        public bool SubmitRequest(Request aRequest)
        {
            using (new CursorHandler())
            {
                try
                {
                    // The checks run in this order: login, hold, group rules, then prerequisites.
                    // Each failure shows a message and returns false without changing the request.
                    if (!IsLoggedIn)
                    {
                        ShowInfoMessage("You must be logged in to Send a Request", MainForm);
                        return false;
                    }
                    if (aRequest.HoldForSubmission)
                    {
                        ShowInfoMessage("The request is currently on hold. Release before submitting.", MainForm);
                        return false;
                    }
                    if (!SdLib.Instance.ValidateRequestForGroupUse(aRequest))
                    {
                        ShowInfoMessage("The request was captured without using groups. You are a forced group user and no matching groups were found.", null);
                        return false;
                    }
                    if (!SdLib.Instance.ValidatePreRequisites(aRequest))
                    {
                        ShowInfoMessage("Not all prerequisites have been completed. The request cannot be submitted.", null);
                        return false;
                    }
                    // The request is stamped, saved, closed and then submitted. It has to be saved
                    // and closed before SubmitRequest takes it.
                    aRequest.Source = "SMARTSCR";
                    aRequest.SourceVersion = GetProductVersion();
                    SdLib.Instance.SaveRequest(aRequest, null);
                    SdLib.Instance.CloseRequest(aRequest);
                    // The submit sends immediately only when AutoSend is on and the app is online.
                    // Otherwise the flag passed is false.
                    SdLib.Instance.SubmitRequest(aRequest, Instance.Options.EditorSettings.AutoSend && Instance.IsOnline);
                    return true;
                }
                catch (Exception ex)
                {
                    // Any exception is shown to the user and reported as false, so callers cannot
                    // tell a failure from a check that failed.
                    ShowErrorMessage(ex);
                    return false;
                }
            }
        }

        public void SetHoldForSubmission(Request aRequest, Boolean Hold)
        {
            using (new CursorHandler())
            {
                try
                {
                    SdLib.Instance.SetHoldForSubmission(aRequest, Hold);
                }
                catch (Exception ex)
                {
                    ShowErrorMessage(ex);
                }
            }
        }

        public void UndoSubit(Request aRequest)
        {
            using (new CursorHandler())
            {
                try
                {
                    SdLib.Instance.UndoSubmit(aRequest);
                }
                catch (Exception ex)
                {
                    ShowErrorMessage(ex);
                }
            }
        }

        public void ResetFromSend(Request aRequest)
        {
            using (new CursorHandler())
            {
                try
                {
                    SdLib.Instance.ResetFromSend(aRequest);
                }
                catch (Exception ex)
                {
                    ShowErrorMessage(ex);
                }
            }
        }

        /// <summary>
        /// Submits an opened request for unopened request form
        /// </summary>
        /// <param name="aRequest"></param>
        /// <returns></returns>
        public bool SubmitUnOpenedRequest(Request aRequest)
        {
            using (new CursorHandler())
            {
                try
                {
                    if (!IsLoggedIn)
                    {
                        ShowInfoMessage("You must be logged in to Send a Request", MainForm);
                        return false;
                    }
                    // Unlike SubmitRequest, this skips the hold, group and prerequisite checks and
                    // does not save or close. Callers must pass a request that is already ready.
                    aRequest.Source = "SMARTSCR";
                    aRequest.SourceVersion = GetProductVersion();
                    SdLib.Instance.SubmitRequest(aRequest, Options.EditorSettings.AutoSend && IsOnline);
                    // Pumps pending UI messages so lists can refresh before the wait cursor is
                    // released.
                    System.Windows.Forms.Application.DoEvents();
                    return true;
                }
                catch (Exception ex)
                {
                    ShowErrorMessage(ex);
                    return false;
                }
            }
        }

        /// <summary>
        /// Save a request associated with a form to file.
        /// </summary>
        /// <param name="aRequest"></param>
        public void SaveRequest(Request aRequest)
        {
            using (new CursorHandler())
            {
                // Saves into the request's own SaveFolder, which is set when the request is
                // created or cloned.
                SdLib.Instance.SaveRequest(aRequest, aRequest.SaveFolder);
            }
        }

        /// <summary>
        /// Open a request in order to work with it
        /// </summary>
        /// <param name="aRequest"></param>
        public void OpenRequest(Request aRequest)
        {
            using (new CursorHandler())
            {
                SdLib.Instance.OpenRequest(aRequest);
            }
        }

        /// <summary>
        /// Close a request in order to transfer out of an folder or cancel editing
        /// </summary>
        /// <param name="aRequest"></param>
        public void CloseRequest(Request aRequest)
        {
            using (new CursorHandler())
            {
                SdLib.Instance.CloseRequest(aRequest);
            }
        }

        /// <summary>
        /// Places the PendingRequestsForm on the right side (over the Options Panel)
        /// </summary>
        /// <param name="aParentControl"></param>
        public void ViewPendingRequests(Control aParentControl)
        {
            using (new CursorHandler())
            {
                // The form is created once and reused, so its state survives switching between
                // views.
                if (_pendingRequestsForm == null)
                    _pendingRequestsForm = new PendingRequestsForm();

                FormUtilities.ReparentForm(aParentControl, _pendingRequestsForm, true);
            }
        }

        /// <summary>
        /// Places the RequestCapturedTodayForm on the right side (over the Options Panel)
        /// </summary>
        /// <param name="aParentControl"></param>
        public void ViewRequestsCapturedToday(Control aParentControl)
        {
            using (new CursorHandler())
            {
                if (_requestCapturedTodayForm == null)
                    _requestCapturedTodayForm = new RequestCapturedTodayForm();

                FormUtilities.ReparentForm(aParentControl, _requestCapturedTodayForm, true);
            }
        }

        /// <summary>
        /// Overload for asynchoronous work item - initiates sub work item with user cancellation
        /// </summary>
        public void GetPendingRequestsAsync()
        {
            using (new CursorHandler())
            {
                // Wait cursor set here, to reset when event dispatched
                OnGetPendingRequestsAsyncStart(null);
                // The handler detaches itself on completion, so each call gets one callback. Two
                // calls made before the first completes attach the handler twice.
                SdLib.Instance.GetPendingRequestsCompleted +=
                    new LorraVan.SDLib.SdLib.FindRequestsAsyncCompletedDelegate(Instance_GetPendingRequestsCompleted);
                SdLib.Instance.GetPendingRequestsAsync(null);
            }
        }

        void Instance_GetPendingRequestsCompleted(LorraVan.SDLib.FindRequestsAsyncEventArgs e)
        {
            // Removing a freshly created delegate works because delegate equality compares the
            // target and the method, not the instance.
            SdLib.Instance.GetPendingRequestsCompleted -=
                new LorraVan.SDLib.SdLib.FindRequestsAsyncCompletedDelegate(Instance_GetPendingRequestsCompleted);
            OnGetPendingRequestsAsyncComplete(e);
        }

        /// <summary>
        /// Overload for asynchoronous work item - initiates sub work item with user cancellation
        /// </summary>
        public void GetRequestCapturedTodayAsync()
        {
            using (new CursorHandler())
            {
                // Wait cursor set here, to reset when event dispatched
                OnGetRequestCapturedTodayAsyncStart(null);
                SdLib.Instance.GetRequestsCapturedTodayAsyncCompleted +=
                    new LorraVan.SDLib.SdLib.FindRequestsAsyncCompletedDelegate(Instance_GetRequestsCapturedTodayAsyncCompleted);
                SdLib.Instance.GetRequestsCapturedTodayAsync(null);
            }
        }

        void Instance_GetRequestsCapturedTodayAsyncCompleted(LorraVan.SDLib.FindRequestsAsyncEventArgs e)
        {
            SdLib.Instance.GetRequestsCapturedTodayAsyncCompleted -=
                new LorraVan.SDLib.SdLib.FindRequestsAsyncCompletedDelegate(Instance_GetRequestsCapturedTodayAsyncCompleted);
            OnGetRequestCapturedTodayAsyncComplete(e);
        }

        /// <summary>
        /// Places the RequestCapturedYesterdayForm on the right side (over the Options Panel)
        /// </summary>
        /// <param name="aParentControl"></param>
        public void ViewRequestsCapturedYesterday(Control aParentControl)
        {
            using (new CursorHandler())
            {
                if (_requestCapturedYesterdayForm == null)
                    _requestCapturedYesterdayForm = new RequestCapturedYesterdayForm();

                FormUtilities.ReparentForm(aParentControl, _requestCapturedYesterdayForm, true);
            }
        }

        /// <summary>
        /// Overload for asynchoronous work item - initiates sub work item with user cancellation
        /// </summary>
        public void GetRequestCapturedYesterdayAsync()
        {
            using (new CursorHandler())
            {
                // Wait cursor set here, to reset when event dispatched
                OnGetRequestCapturedYesterdayAsyncStart(null);
                SdLib.Instance.GetRequestsCapturedYesterdayAsyncCompleted +=
                    new LorraVan.SDLib.SdLib.FindRequestsAsyncCompletedDelegate(Instance_GetRequestsCapturedYesterdayAsyncCompleted);
                SdLib.Instance.GetRequestsCapturedYesterdayAsync(null);
            }
        }

        void Instance_GetRequestsCapturedYesterdayAsyncCompleted(LorraVan.SDLib.FindRequestsAsyncEventArgs e)
        {
            SdLib.Instance.GetRequestsCapturedYesterdayAsyncCompleted -=
                new LorraVan.SDLib.SdLib.FindRequestsAsyncCompletedDelegate(Instance_GetRequestsCapturedYesterdayAsyncCompleted);
            OnGetRequestCapturedYesterdayAsyncComplete(e);
        }

        /// <summary>
        /// Overload for asynchoronous work item - initiates sub work item with user cancellation
        /// </summary>
        public void GetReportRequestAsync(int aClientKey, int aRequestKey, object aUserState)
        {
            using (new CursorHandler())
            {
                // The online check comes before the login check, so an offline user sees the
                // connection message even when not logged in.
                if (!IsOnline)
                {
                    ShowInfoMessage("No Connection to LORRANIA Online found.", MainForm);
                    return;
                }

                if (!IsLoggedIn)
                {
                    ShowInfoMessage("Please Login before accessing LORRANIA Online.", MainForm);
                    return;
                }

                SdLib.Instance.GetRequestAsyncCompleted +=
                    new GetRequestAsyncCompletedDelegate(Instance_GetRequestAsyncCompleted);
                // The host comes from WebTargetHost, the current environment and target, at the
                // time of the call.
                SdLib.Instance.GetRequestAsync(aClientKey, aRequestKey, WebTargetHost, aUserState);
            }
        }

        /// <summary>
        /// Routes the get request async event to the UI with essential event data
        /// </summary>
        /// <param name="e">The async event argument</param>
        void Instance_GetRequestAsyncCompleted(GetRequestAsyncEventArgs e)
        {
            SdLib.Instance.GetRequestAsyncCompleted -=
                    new GetRequestAsyncCompletedDelegate(Instance_GetRequestAsyncCompleted);
            GetReportRequestCompletedEventArgs args = new GetReportRequestCompletedEventArgs();
            args.UserState = e.UserState;
            args.ReportRequest = e.Result;
            // The XSL path comes from the library's Userdata and is passed on unchanged, so the
            // viewer can transform the result.
            args.XslPath = e.Userdata as string;
            OnGetReportRequestComplete(args);
        }

        /// <summary>
        /// Retrieves a report in Html format and displays the retrieved report in a report viewer inside
        /// the specified parent control.
        /// </summary>
        /// <param name="aParentControl">The parent control provided by the UI</param>
        /// <param name="aClientKey">The SP ID of the client</param>
        /// <param name="aRequestKey">The key of the pending enquiry</param>
        public void ViewRequestProperties(Control aParentControl, int aClientKey, int aRequestKey)
        {
            ViewProperties(aParentControl, "Request Properties", aClientKey, aRequestKey);
        }

        /// <summary>
        /// The properties report of a request, or of a client with request key 0, in a report viewer titled
        /// aTitle inside the parent control, or in its own window when there is no parent.
        /// </summary>
        private void ViewProperties(Control aParentControl, string aTitle, int aClientKey, int aRequestKey)
        {
            using (new CursorHandler())
            {
                if (!IsLoggedIn)
                {
                    ShowInfoMessage("Please Login before accessing LORRANIA Online.", MainForm);
                    return;
                }

                ReportForm vReportForm = new ReportForm(ReportFormat.Html);
                vReportForm.Text = aTitle;
                if (aParentControl != null)
                    FormUtilities.ReparentForm(aParentControl, vReportForm, true);
                else
                {
                    int vHCenter = MainForm.Left + (MainForm.Width / 2);
                    int vVCenter = MainForm.Top + (MainForm.Height / 2);
                    vReportForm.Left = vHCenter - (vReportForm.Width / 2);
                    vReportForm.Top = vVCenter - (vReportForm.Height / 2);
                    vReportForm.Show();
                    // The form is shown and pumped before the request, so its window handle exists
                    // before it is used as the user state.
                    System.Windows.Forms.Application.DoEvents();
                }
                // The window handle of the form, as an int, is the user state. Completion handlers
                // use it to find which viewer gets the result.
                GetRequestPropertiesAsync(aClientKey, aRequestKey, vReportForm.Handle.ToInt32());
            }
        }

        /// <summary>
        ///  Retrieves a report in Xml format and executes an event raising delegate provided by the caller
        ///  when the work is complete.
        /// </summary>
        /// <param name="aClientKey">The subscriber client key</param>
        /// <param name="aRequestKey">The pending enquiry key</param>
        /// <param name="aUserState">The delegate provided by the caller</param>
        public void GetRequestPropertiesAsync(int aClientKey, int aRequestKey, object aUserState)
        {
            SdLib.Instance.GetRequestPropertiesAsync(aClientKey, aRequestKey, WebTargetHost, aUserState,
                new AsyncCompletedDelegate(OnGetRequestPropertiesAsyncComplete));
        }

        /// <summary>
        /// Routes the asynchronous call to the OnGetRequestPropertiesComplete Controller event 
        /// </summary>
        /// <param name="e"></param>
        public void OnGetRequestPropertiesAsyncComplete(AsyncCompletedEventArgs e)
        {
            // The method returns without raising the event when e is null.
            if (e == null)
                return;

            GetPropertiesCompletedEventArgs args = new GetPropertiesCompletedEventArgs();
            args.Error = e.Error;
            args.UserState = e.UserState;
            args.RequestProperties = e.Result as string;
            args.XslPath = e.UserData as string;
            OnGetPropertiesComplete(args);
        }

        /// <summary>
        /// Retrieves and displays the request html report in a report viewer inside the 
        /// specified parent contrl
        /// </summary>
        /// <param name="aParentControl"></param>
        /// <param name="aClientKey"></param>
        /// <param name="aRequestKey"></param>
        public void ViewRequestReport(Control aParentControl, int aClientKey, int aRequestKey)
        {
            using (new CursorHandler())
            {
                if (!IsLoggedIn)
                {
                    ShowInfoMessage("Please Login before accessing LORRANIA Online.", MainForm);
                    return;
                }

                ReportForm vReportForm = new ReportForm(ReportFormat.Html);
                vReportForm.Text = "Request Report";
                if (aParentControl != null)
                    FormUtilities.ReparentForm(aParentControl, vReportForm, true);
                else
                {
                    int vHCenter = MainForm.Left + (MainForm.Width / 2);
                    int vVCenter = MainForm.Top + (MainForm.Height / 2);
                    vReportForm.Left = vHCenter - (vReportForm.Width / 2);
                    vReportForm.Top = vVCenter - (vReportForm.Height / 2);
                    vReportForm.Show();
                    System.Windows.Forms.Application.DoEvents();
                }
                GetReportRequestAsync(aClientKey, aRequestKey, vReportForm.Handle.ToInt32());
            }
        }

        /// <summary>
        /// Retrieves and displays the request xml report in a report viewer inside the 
        /// specified parent contrl
        /// </summary>
        /// <param name="aParentControl"></param>
        /// <param name="aClientKey"></param>
        /// <param name="aRequestKey"></param>
        public void ViewRequestXml(Control aParentControl, int aClientKey, int aRequestKey)
        {
            using (new CursorHandler())
            {
                if (!IsLoggedIn)
                {
                    ShowInfoMessage("Please Login before accessing LORRANIA Online.", MainForm);
                    return;
                }

                ReportForm vReportForm = new ReportForm(ReportFormat.Xml);
                // No caption is set for the XML view, unlike the HTML views.
                if (aParentControl != null)
                    FormUtilities.ReparentForm(aParentControl, vReportForm, true);
                else
                {
                    int vHCenter = MainForm.Left + (MainForm.Width / 2);
                    int vVCenter = MainForm.Top + (MainForm.Height / 2);
                    vReportForm.Left = vHCenter - (vReportForm.Width / 2);
                    vReportForm.Top = vVCenter - (vReportForm.Height / 2);
                    vReportForm.Show();
                }
                GetReportRequestAsync(aClientKey, aRequestKey, vReportForm.Handle.ToInt32());
            }
        }

        /// <summary>
        /// Local method to invoke the FindRequests Form necessary to fetch requests by client and 
        /// location. The form allows more extensive filtering options via the RequestFilter object.
        /// </summary>
        /// <param name="aParentControl"></param>
        public void ViewFindRequests(Control aParentControl)
        {
            using (new CursorHandler())
            {
                if (_findRequestsForm == null)
                    _findRequestsForm = new FindRequestForm();

                FormUtilities.ReparentForm(aParentControl, _findRequestsForm, true);
            }
        }

        public void ViewFindFingers(Control aParentControl)
        {
            using (new CursorHandler())
            {
                if (_findFingersForm == null)
                    _findFingersForm = new FindFingersForm();

                FormUtilities.ReparentForm(aParentControl, _findFingersForm, true);
            }
        }

        public void ViewOfflinePersons(Control aParentControl)
        {
            using (new CursorHandler())
            {
                // Unlike the other views, this list is always closed and rebuilt, so it reloads
                // its data every time it is shown.
                if (_offlinePersonListForm != null)
                {
                    _offlinePersonListForm.Close();
                    _offlinePersonListForm = null;
                }

                _offlinePersonListForm = new OfflinePersonListForm();
                FormUtilities.ReparentForm(aParentControl, _offlinePersonListForm, true);
            }
        }

        /// <summary>
        /// The FindRequests method calls the LorraVan API and passes a RequestFilter object
        /// in order to fetch requests from sdClient and sdcGlobal that conform the set criteria
        /// </summary>
        /// <param name="aRequestFilter">The request filter object</param>
        public void FindRequestsAsync(RequestFilter aRequestFilter)
        {
            using (new CursorHandler())
            {
                SdLib.Instance.FindRequestsAsyncCompleted +=
                    new LorraVan.SDLib.SdLib.FindRequestsAsyncCompletedDelegate(Instance_FindRequestsAsyncCompleted);
                SdLib.Instance.FindRequestsAsync(aRequestFilter, null);
            }
        }

        void Instance_FindRequestsAsyncCompleted(LorraVan.SDLib.FindRequestsAsyncEventArgs e)
        {
            SdLib.Instance.FindRequestsAsyncCompleted -=
                new LorraVan.SDLib.SdLib.FindRequestsAsyncCompletedDelegate(Instance_FindRequestsAsyncCompleted);
            // Relay this event
            OnFindRequestsAsyncComplete(e);
        }

        /// <summary>
        /// Properties the bool value for the ability to submit requests to the queue
        /// </summary>
        /// <returns></returns>
        public bool CanSubmitSelectedRequests()
        {
            // Submitting needs a login, Proceed access and an open request folder of Regular type.
            // Without the folder check, SubmitRequests could reach a null form.
            return IsLoggedIn && SdLib.Instance.CurrentUser.CanDo(LorraVan.SDLib.AgentAccess.Proceed) &&
                _folderRequestForm != null && _folderRequestForm.Folder.BaseType == FolderType.Regular;
        }

        /// <summary>
        /// Handles the submission of the ticked requests in the request list giving rel
        /// feedback and updating the UI to remove the submitted requests
        /// </summary>
        public void SubmitSelectedRequests()
        {
            if (CanSubmitSelectedRequests())
            {
                _folderRequestForm.SubmitRequests();
            }
        }

        public bool CanSubmitSelectedAddInfos()
        {
            return (IsLoggedIn && SdLib.Instance.CurrentUser.CanDo(LorraVan.SDLib.AgentAccess.Proceed)) && _addInfosForm != null;
        }

        public bool CanSubmitSelectedFingerPrint()
        {
            return (IsLoggedIn && SdLib.Instance.CurrentUser.CanDo(LorraVan.SDLib.AgentAccess.Proceed)) && _folderFingerprintForm != null;
        }

        public void SubmitSelectedFingerPrints()
        {
            if (CanSubmitSelectedFingerPrint())
            {
                // The same AutoSend-and-online rule as single requests decides whether
                // fingerprints are sent at once.
                _folderFingerprintForm.SubmitFingerPrints(Instance.Options.EditorSettings.AutoSend && Instance.IsOnline);
            }
        }

        public void SubmitSelectedAddInfos()
        {
            if (CanSubmitSelectedAddInfos())
            {
                _addInfosForm.SubmitAddInfos();
            }
        }

        /// <summary>
        /// Handles the display of finger print list control parented by the MainForm to the specified parent control
        /// </summary>
        /// <param name="aFolder">The underlying folder for the control</param>
        /// <param name="aParentControl">The control that is to be the parent</param>
        public void ViewFingerprintFolderForm(Folder aFolder, Control aParentControl)
        {
            using (new CursorHandler())
            {
                if (_folderFingerprintForm == null)
                    _folderFingerprintForm = new FolderFingerprintForm();
                // The name and folder are replaced on the shared form each time, so only one
                // fingerprint folder is shown at a time.
                _folderFingerprintForm.FolderName = aFolder.Name;
                _folderFingerprintForm.Folder = aFolder;
                FormUtilities.ReparentForm(aParentControl, _folderFingerprintForm, true);
            }
        }

        /// <summary>
        /// Handles the display of document list control parented by the MainForm to the specified parent control
        /// </summary>
        /// <param name="aFolder">The underlying folder for the control</param>
        /// <param name="aParentControl">The control that is to be the parent</param>
        public void ViewAttachmentFolderForm(Folder aFolder, Control aParentControl)
        {
            using (new CursorHandler())
            {
                if (_folderAttachForm == null)
                    _folderAttachForm = new FolderAttachmentForm();
                _folderAttachForm.FolderName = aFolder.Name;
                _folderAttachForm.Folder = aFolder;
                FormUtilities.ReparentForm(aParentControl, _folderAttachForm, true);
            }
        }

        /// <summary>
        /// Handles the display of request list control parented by the MainForm to the specified parent control
        /// </summary>
        /// <param name="aFolder">The underlying folder for the control</param>
        /// <param name="aParentControl">The control that is to be the parent</param>
        public void ViewRequestFolderForm(Folder aFolder, Control aParentControl)
        {
            using (new CursorHandler())
            {
                if (_folderRequestForm == null)
                    _folderRequestForm = new FolderRequestForm();
                _folderRequestForm.FolderName = aFolder.Name;
                _folderRequestForm.Folder = aFolder;
                FormUtilities.ReparentForm(aParentControl, _folderRequestForm, true);
            }
        }

        /// <summary>
        /// The local method to get the requests of a folder via an instance
        /// </summary>
        /// <param name="aFolder"></param>
        public void GetRequestsByFolderAsync(Folder aFolder)
        {
            using (new CursorHandler())
            {
                SdLib.Instance.GetRequestsAsyncCompleted += Instance_GetRequestsAsyncCompleted;
                // The folder is both the argument and the user state, so the completion handler
                // can tell which folder the results belong to.
                SdLib.Instance.GetRequestsAsync(aFolder, aFolder);
            }
        }

        void Instance_GetRequestsAsyncCompleted(GetRequestsAsyncEventArgs e)
        {
            SdLib.Instance.GetRequestsAsyncCompleted -= Instance_GetRequestsAsyncCompleted;
            RequestList aResult = e.Result;
            // If the user state is not a Folder, the event carries a null folder.
            Folder aFolder = e.UserState as Folder;
                    RefreshFolderEventArgs vArgs = new RefreshFolderEventArgs(aFolder, aResult);
                    OnLoadFolderComplete(vArgs);
        }
    }
}
