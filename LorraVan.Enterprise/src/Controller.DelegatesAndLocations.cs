/*
 * Declares the delegate types and event-argument classes the controller uses to report folder,
 * request and fingerprint changes and the results of background operations, along with its fields
 * for paths, options, cached forms and one stored handler per notification. Its methods handle a
 * message passed on from another instance of the application, which either brings the main window
 * forward or opens a .kso or .ksf file. They also load and create locations, create, delete and
 * repair folders after asking the user, and edit prerequisite groups and documents on copies that
 * are written back only when the dialog returns OK. PluginData holds the state kept for one
 * integration plugin.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;
using SmartSdLib;
using SmartUtils;
using LorraVan.SDLib;
using LorraVan.Enterprise.Support;
using LorraVan.Enterprise.Forms;
using LorraVan.Integration;

namespace LorraVan.Enterprise
{
	/// <summary>
	///  Class to act as controller for views and model.
	/// </summary>
	public partial class Controller
    {
        #region Enums
        public delegate void FolderModifiedDelegate(FolderModifiedEventArgs e);
        /// <summary>
        /// Tells a handler what happened to a folder, request or fingerprint. Event args whose
        /// field is not set otherwise default to Changed.
        /// </summary>
        public enum ChangeMode
		{
			Added,
			Deleted,
			Changed,
			Renamed,
		}

		public enum Environment
		{
			Test,
			Live,
		}

		/// <summary>
		/// Carries the location, folder and kind of change for a folder notification. The
		/// constructor stores all three without null checks, and the setters let a handler replace
		/// them.
		/// </summary>
		public class FolderModifiedEventArgs
		{
			public FolderModifiedEventArgs(SDLib.Location aLocation, SDLib.Folder aFolder, ChangeMode aChangeMode)
			{
				_location = aLocation;
				_folder = aFolder;
				_changeMode = aChangeMode;
			}
			public SDLib.Location Location
			{
				get { return _location; }
				set { _location = value; }
			}
			public SDLib.Folder Folder
			{
				get { return _folder; }
				set { _folder = value; }
			}
			public ChangeMode ChangeMode
			{
				get { return _changeMode; }
				set { _changeMode = value; }
			}
			private SDLib.Location _location = null;
			private SDLib.Folder _folder = null;
			private ChangeMode _changeMode = ChangeMode.Changed;
		}

		public delegate void RequestModifiedDelegate(RequestModifiedEventArgs e);

		/// <summary>
		/// Same shape as FolderModifiedEventArgs, but carries the request that changed together
		/// with its folder.
		/// </summary>
		public class RequestModifiedEventArgs
		{
			public RequestModifiedEventArgs(SDLib.Request aRequest, SDLib.Folder aFolder, ChangeMode aChangeMode)
			{
				_request = aRequest;
				_folder = aFolder;
				_changeMode = aChangeMode;
			}

			public SDLib.Request Request
			{
				get { return _request; }
				set { _request = value; }
			}
			public SDLib.Folder Folder
			{
				get { return _folder; }
				set { _folder = value; }
			}
			public ChangeMode ChangeMode
			{
				get { return _changeMode; }
				set { _changeMode = value; }
			}
			private SDLib.Request _request = null;
			private SDLib.Folder _folder = null;
			private ChangeMode _changeMode = ChangeMode.Changed;
		}

        /// <summary>
        /// These reuse the library's own async event-args types, so handlers receive what SdLib
        /// reports without conversion.
        /// </summary>
        public delegate void GetAddInfosCompletedDelegate(SdLib.GetAddInfosAsyncEventArgs e);
        public delegate void GetAddInfosStartedDelegate(SdLib.GetAddInfosAsyncEventArgs e);
        public delegate void GetNotificationsStartedDelegate(SdLib.GetNotificationsAsyncEventArgs e);

        public delegate void FolderLoadCompleteDelegate(FolderLoadCompleteEventArgs e);

		public class FolderLoadCompleteEventArgs
		{
			/// <summary>
			/// Only the folder and its location are passed. No change mode is involved, because
			/// this reports a completed load.
			/// </summary>
			public FolderLoadCompleteEventArgs(SDLib.Location aLocation, SDLib.Folder aFolder)
			{
				_folder = aFolder;
				_location = aLocation;
			}
			public SDLib.Location Location
			{
				get { return _location; }
				set { _location = value; }
			}
			public SDLib.Folder Folder
			{
				get { return _folder; }
				set { _folder = value; }
			}
			private SDLib.Location _location = null;
			private SDLib.Folder _folder = null;
		}

		public delegate void LockRequestDelegate(LockRequestEventArgs e);

		/// <summary>
		/// Has no constructor, so every value is set through its properties. MustLock stays false
		/// unless a caller sets it.
		/// </summary>
		public class LockRequestEventArgs
		{
			public SDLib.Request Request
			{
				get { return _request; }
				set { _request = value; }
			}

			public SDLib.Folder Folder
			{
				get { return _folder; }
				set { _folder = value; }
			}

			public SDLib.Location Location
			{
				get { return _location; }
				set { _location = value; }
			}

			public bool MustLock
			{
				get { return _mustLock; }
				set { _mustLock = value; }
			}

			private SDLib.Request _request = null;
			private SDLib.Folder _folder = null;
			private SDLib.Location _location = null;
			private bool _mustLock = false;

		}

		public delegate void SynchronizeDelegate(ControllerNotifyEventArgs e);

		public delegate void FingerprintModifiedDelegate(FingerprintModifiedEventArgs e);

		public delegate void FileTransmitDelegate(FileTransmitEventArgs e);
		/// <summary>
		/// Holds transfer progress values that a sender fills in. The class computes nothing from
		/// them: every number starts at 0 and SummaryText starts empty.
		/// </summary>
		public class FileTransmitEventArgs
		{
			public double TimeRemaining
			{
				get
				{
					return _timeRemaining;
				}
				set
				{
					_timeRemaining = value;
				}
			}
			public double TimeElapsed
			{
				get
				{
					return _timeElapsed;
				}
				set
				{
					_timeElapsed = value;
				}
			}
			public long TotalBytes
			{
				get
				{
					return _totalBytes;
				}
				set
				{
					_totalBytes = value;
				}
			}
			public long TotalBytesSent
			{
				get
				{
					return _totalBytesSent;
				}
				set
				{
					_totalBytesSent = value;
				}
			}
			public string SummaryText
			{
				get
				{
					return _summaryText;
				}
				set
				{
					_summaryText = value;
				}
			}
			private double	_timeRemaining = 0;
			private double	_timeElapsed = 0;
			private long	_totalBytes = 0;
			private long	_totalBytesSent = 0;
			private string	_summaryText = String.Empty;
		}
        /// <summary>
		/// KSF drop format
		/// </summary>
		public enum KSFDropFileFormat 
		{
            /// <summary>
            /// Each Description gives the order of the underscore-separated parts in a dropped
            /// file's name, ending in a sequence part. For example, IdSurnameName is described as
            /// Id_Surname_Name_Seq.
            /// </summary>
            [Description("Id_Surname_Name_Seq")]
			IdSurnameName,
            [Description("Id_Name_Surname_Seq")]
            IdNameSurname,
            [Description("Surname_Name_Id_Seq")]
            SurnameNameId,
            [Description("Name_Surname_Id_Seq")]
            NameSurnameId
		}
        #endregion

        #region Event arguments
        /// <summary>
        /// Most completion fields on the controller use this one signature, with the result carried
        /// in ControllerNotifyEventArgs.
        /// </summary>
        public delegate void ControlNotifyDelegate(ControllerNotifyEventArgs e);
		/// <summary>
		/// Class to be used for passing data back from a controller method that needs to be
		/// executed asynchronously. e.g. Excuted in a background thread.
		/// </summary>
		public class ControllerNotifyEventArgs
		{
			/// <summary>
			/// Getter/setter for Error
			/// </summary>
			public Exception Error
			{
				get { return _error; }
				set { _error = value; }
			}
			/// <summary>
			/// Getter/setter for UserState
			/// </summary>
			public object UserState
			{
				get { return _userState; }
				set { _userState = value; }
			}
			/// <summary>
			/// Getter/setter for Object
			/// </summary>
			public object Object
			{
				get { return _object; }
				set { _object = value; }
			}
			/// <summary>
			/// All three start null. A sender fills in the result object, the exception or the
			/// caller's state as its operation needs.
			/// </summary>
			private object		_object		= null;
			private Exception	_error		= null;
			private object		_userState	= null;
		}


		/// <summary>
		/// Derives from ControllerNotifyEventArgs, so it can carry Error and UserState as well. The
		/// report text and XSL path both default to empty strings, not null.
		/// </summary>
		public class GetReportRequestCompletedEventArgs : ControllerNotifyEventArgs
		{
			public string ReportRequest
			{
				get { return _reportRequest; }
				set { _reportRequest = value; }
			}

			public string XslPath
			{
				get { return _xslPath; }
				set { _xslPath = value; }
			}

			private string _reportRequest	= "";
			private string _xslPath			= "";
		}

		public delegate void GetReportRequestCompletedDelegate(GetReportRequestCompletedEventArgs e);

		/// <summary>
		/// Same pattern as GetReportRequestCompletedEventArgs: request properties text plus the XSL
		/// path used with it, both empty by default.
		/// </summary>
		public class GetPropertiesCompletedEventArgs : ControllerNotifyEventArgs
		{
			public string RequestProperties
			{
				get { return _requestProperties; }
				set { _requestProperties = value; }
			}

			public string XslPath
			{
				get { return _xslPath; }
				set { _xslPath = value; }
			}

			private string _requestProperties = "";
			private string _xslPath = "";
		}
        public delegate void GetPropertiesCompletedDelegate(GetPropertiesCompletedEventArgs e);
        public delegate void EnvironmentDelegate(ControllerNotifyEventArgs e);
		/// <summary>
		/// Delegate signature for a refresh folder operation.
		/// </summary>
		public delegate void RefreshFolderDelegate(RefreshFolderEventArgs e);
		/// <summary>
		/// Class to be used for passing data back when completing a refresh folder operation.
		/// </summary>
		public class RefreshFolderEventArgs
		{
			private SDLib.Folder _folder			= null;
			private RequestList _requestList		= null;
			private Exception _error				= null;
			
			/// <summary>
			/// Constructor.
			/// </summary>
			/// <param name="aFolder">The folder to be refreshed.</param>
			/// <param name="aRequestList">The requests in the folder.</param>
            /// <exception cref="System.ArgumentNullException">Thrown if aFolder or aRequestList is a null reference</exception>
			public RefreshFolderEventArgs(SDLib.Folder aFolder, RequestList aRequestList)
			{
				// Null is rejected only here in the constructor. The Folder and RequestList
				// setters below do no checking.
				if (aFolder == null)
					throw new ArgumentNullException("aFolder");
				if (aRequestList == null)
					throw new ArgumentNullException("aRequestList");

				_folder = aFolder;
				_requestList = aRequestList;
			}

			/// <summary>
			/// Getter/setter for Folder
			/// </summary>
			public SDLib.Folder Folder
			{
				get { return _folder; }
				set { _folder = value; }
			}
			/// <summary>
			/// Getter/setter for RequestList
			/// </summary>
			public RequestList RequestList
			{
				get { return _requestList; }
				set { _requestList = value; }
			}
			/// <summary>
			/// Getter/setter for Error
			/// </summary>
			public Exception Error
			{
				get { return _error; }
				set { _error = value; }
			}
		}

		
		public class FingerprintModifiedEventArgs
		{
			/// <summary>
			/// Same shape as RequestModifiedEventArgs, but the request is a FingerRequest.
			/// </summary>
			public FingerprintModifiedEventArgs(FingerRequest aRequest, SDLib.Folder aFolder, ChangeMode aChangeMode)
			{
				_request = aRequest;
				_folder = aFolder;
				_changeMode = aChangeMode;
			}
			public FingerRequest Request
			{
				get { return _request; }
				set { _request = value; }
			}
			public SDLib.Folder Folder
			{
				get { return _folder; }
				set { _folder = value; }
			}
			public ChangeMode ChangeMode
			{
				get { return _changeMode; }
				set { _changeMode = value; }
			}
			private FingerRequest _request = null;
			private SDLib.Folder _folder = null;
			private ChangeMode _changeMode = ChangeMode.Changed;
		}

        /// <summary>
        /// Started and completed delegates for each search share FindRequestsAsyncEventArgs, so one
        /// handler method fits both signatures.
        /// </summary>
        public delegate void GetBranchListCompletedDelegate(GetBranchesAsyncEventArgs e);
        public delegate void GetAgentsAsyncCompletedDelegate(GetAgentsAsyncEventArgs e);
        public delegate void GetPendingRequestsStartedDelegate(FindRequestsAsyncEventArgs e);
        public delegate void GetPendingRequestsCompletedDelegate(FindRequestsAsyncEventArgs e);
        public delegate void GetRequestCapturedTodayAsyncStartedDelegate(FindRequestsAsyncEventArgs e);
        public delegate void GetRequestCapturedTodayAsyncCompletedDelegate(FindRequestsAsyncEventArgs e);
        public delegate void GetRequestCapturedYesterdayAsyncStartedDelegate(FindRequestsAsyncEventArgs e);
        public delegate void GetRequestCapturedYesterdayAsyncCompletedDelegate(FindRequestsAsyncEventArgs e);
        public delegate void FindRequestsAsyncCompletedDelegate(FindRequestsAsyncEventArgs e);
        public delegate void FindHostedFingersAsyncCompletedDelegate(GetFingerprintHostAsyncEventArgs e);
        public delegate void FindRequestsAsyncStartedDelegate(FindRequestsAsyncEventArgs e);
        #endregion
        #region Event handlers

        /// <summary>
        /// Setup controller instance
        /// </summary>
        public Controller() : base() { }
        /// <summary>
        /// Static field for a single shared controller. The methods below reach the controller
        /// through Controller.Instance.
        /// </summary>
        static Controller _instance						= null;
		private LorraVan.SDLib.LocationList _locationList						= null;
        private GetAddInfosCompletedDelegate _getAddInfosCompletedDelegate = null;
        private GetAddInfosStartedDelegate _getAddInfosStartedDelegate = null;
        private AutoComplete _autoComplete = null;
		/// <summary>
		/// NewDefaultLocation uses _dataPath as the base for the Requests and AddInfo folders.
		/// _requestPath is filled in there.
		/// </summary>
		private string _dataPath = "";
		private string _offlinePath = "";
		private string _requestPath = "";
        /// <summary>
        /// Fields that keep references to the application's forms, each starting null.
        /// </summary>
        private LorraVan.Enterprise.Forms.SplashForm _splashForm = null;
        private Form _mainForm = null;
        private LorraVan.Enterprise.Forms.BrowserForm _browserForm = null;
        private LorraVan.Enterprise.Forms.FolderRequestForm _folderRequestForm = null;
        private LorraVan.Enterprise.Forms.FolderFingerprintForm _folderFingerprintForm = null;
        private LorraVan.Enterprise.Forms.FolderAttachmentForm _folderAttachForm = null;
        private LorraVan.Enterprise.Forms.PendingRequestsForm _pendingRequestsForm = null;
        private LorraVan.Enterprise.Forms.RequestCapturedTodayForm _requestCapturedTodayForm = null;
        private LorraVan.Enterprise.Forms.RequestCapturedYesterdayForm _requestCapturedYesterdayForm = null;
        private LorraVan.Enterprise.Forms.FindRequestForm _findRequestsForm = null;
        private LorraVan.Enterprise.Forms.FindFingersForm _findFingersForm = null;
        private LorraVan.Enterprise.Forms.OfflinePersonListForm _offlinePersonListForm = null;
        private LorraVan.Enterprise.Forms.AddInfosForm _addInfosForm = null;
        private LorraVan.Enterprise.Forms.AgentNotificationsForm _agentNotificationForm = null;
        private GetNotificationsStartedDelegate _getNotificationsStartedDelegate = null;
        private Options _options = null;
        private UserOptions _userOptions = null;
		/// <summary>
		/// Holds the chosen environment as a flag and which web URL to use, starting with the
		/// primary one.
		/// </summary>
		private bool _testEnvironment 		= false;
		private WebUrlTarget _webUrlKind	= WebUrlTarget.Primary;
        private ControlNotifyDelegate _loadLocationsStart = null;
		public int _selectedZoneKey = -1;
		public int _selectedCountryKey = -1;
        private bool _isOnline = false;
        private bool _isLoggedin = false;
        private bool _loginPrompted = false;
        private BackgroundWorker _backgroundWorker = new BackgroundWorker();
        /// <summary>
        /// Each of the following fields holds at most one handler for one notification, and each
        /// stays null until a handler is stored.
        /// </summary>
        private ControlNotifyDelegate _loadLocationsComplete = null;
        private ControlNotifyDelegate _printRequestComplete = null;
        private ControlNotifyDelegate _uploadImagesComplete = null;
        private ControlNotifyDelegate _deleteRequestsComplete = null;
        private ControlNotifyDelegate _deleteFingerprintsComplete = null;
        private ControlNotifyDelegate _printRequestList = null;
        private ControlNotifyDelegate _getReportRequestComplete = null;
        private ControlNotifyDelegate _getPropertiesComplete = null;
        private ControlNotifyDelegate _getBranchesComplete = null;
        private GetBranchListCompletedDelegate _getBranchListCompletedDelegate = null;
        private ControlNotifyDelegate _addInfoComplete = null;
        private ControlNotifyDelegate _autopostComplete = null;
        private ControlNotifyDelegate _getAgentsAsyncCompleted = null;
        private GetAgentsAsyncCompletedDelegate _getAgentsAsyncCompletedDelegate = null;
        private GetPendingRequestsStartedDelegate _getPendingRequestsStarted = null;
        private GetPendingRequestsCompletedDelegate _getPendingRequestsComplete = null;
        private GetRequestCapturedTodayAsyncStartedDelegate _getRequestCapturedTodayAsyncStarted = null;
        private GetRequestCapturedTodayAsyncCompletedDelegate _getRequestCapturedTodayAsyncCompleted = null;
        private GetRequestCapturedYesterdayAsyncStartedDelegate _getRequestCapturedYesterdayAsyncStarted = null;
        private GetRequestCapturedYesterdayAsyncCompletedDelegate _getRequestCapturedYesterdayAsyncCompleted = null;
        private FindRequestsAsyncCompletedDelegate _findRequestsAsyncCompleted = null;
        private FindHostedFingersAsyncCompletedDelegate _findFingerprintAsyncCompleted = null;
        private FindRequestsAsyncStartedDelegate _findRequestsAsyncStarted = null;
        private ControlNotifyDelegate _getLocalAddInfosComplete = null;
        private GetReportRequestCompletedDelegate _getReportRequestCompletedDelegate = null;
        private GetPropertiesCompletedDelegate _getPropertiesCompletedDelegate = null;
        private RequestModifiedDelegate _requestAdded = null;
        private RequestModifiedDelegate _requestChanged = null;
        private RequestModifiedDelegate _requestDeleted = null;
        private FolderModifiedDelegate _folderAdded = null;
        private FolderModifiedDelegate _folderChanged = null;
        private FolderModifiedDelegate _folderDeleted = null;
        private FolderLoadCompleteDelegate _folderLoadCompleteDelegate = null;
        private LockRequestDelegate _lockRequestCompleteDelegate = null;
        private SynchronizeDelegate _syncronizeStarted = null;
        private SynchronizeDelegate _synchronizeComplete = null;
        private FingerprintModifiedDelegate _fingerprintAdded = null;
        private FingerprintModifiedDelegate _fingerprintChanged = null;
        private FingerprintModifiedDelegate _fingerprintDeleted = null;
        private EnvironmentDelegate _switchEnvironmentDelegate = null;
		#endregion
		#region Properties

        /// <summary>
        /// LoadLocations replaces this list with the library's list, so a value set here lasts only
        /// until the next load.
        /// </summary>
        public SDLib.LocationList LocationList
		{
			get { return _locationList; }
			set { _locationList = value; }
		}

		#endregion

		#region Methods

        public void NewInstanceMessage(object sender, object message)
        {
            // A message that is not a string gives null here. The single known text means "show
            // the main window", and anything else is treated as a path to open.
            string strMessage = message as string;
            if (strMessage == MainFormShowMessage)
            {
                MainForm mainForm = null;
                FormCollection forms = System.Windows.Forms.Application.OpenForms;
                // Uses the first open MainForm. Only if none is open is a new one created before
                // it is shown and brought to the front.
                foreach (Form app in forms)
                {
                    if (app is MainForm)
                    {
                        mainForm = app as MainForm;
                        break;
                    }
                }
                if (mainForm == null)
                    mainForm = new MainForm();
                mainForm.Show();
                SingleInstanceApplication.SwitchToWindow(mainForm.Handle);
            }
            else
            {
                MainForm mainForm = null;
                FormCollection forms = System.Windows.Forms.Application.OpenForms;
                // Brings any open main window forward before the file is checked.
                foreach (Form app in forms)
                {
                    if (app is MainForm)
                    {
                        SingleInstanceApplication.SwitchToWindow(app.Handle);
                        break;
                    }
                }
                string fileToLoad = strMessage;
                // The extension check ignores case, so a path ending in ".KSO" is accepted, while
                // one ending in ".txt" is rejected with a message.
                if (!fileToLoad.EndsWith(".kso", StringComparison.CurrentCultureIgnoreCase) && !fileToLoad.EndsWith(".ksf", StringComparison.CurrentCultureIgnoreCase))
                {
                    MessageBox.Show(mainForm, "Specified file '" + fileToLoad + "' is not a valid KSO or KSF file.");
                    return;
                }

                // The existence check comes after the extension check, so a wrong extension is
                // reported even when the file is missing.
                if (!System.IO.File.Exists(fileToLoad))
                {
                    MessageBox.Show(mainForm, "Specified file '" + fileToLoad + "' does not exist.");
                    return;
                }

                Form childForm = null;

                // A .kso file opens as a request in an edit form, which is returned. A .ksf file
                // is passed to ViewFingerRequest, which returns nothing here, so childForm stays
                // null and no window switch follows for it.
                if (string.Equals(Path.GetExtension(fileToLoad), ".kso", StringComparison.CurrentCultureIgnoreCase))
                {
                    Request openRequest = LorraVan.SDLib.SdLib.Instance.OpenFileRequest(fileToLoad);
                    childForm = LorraVan.Enterprise.Controller.Instance.EditRequest(openRequest, true);
                }
                else if (string.Equals(Path.GetExtension(fileToLoad), ".ksf", StringComparison.CurrentCultureIgnoreCase))
                {
                    FingerRequest openFingerReq = LorraVan.SDLib.SdLib.Instance.OpenFileFingerRequest(fileToLoad);
                    LorraVan.Enterprise.Controller.Instance.ViewFingerRequest(openFingerReq);
                }

                if (childForm != null)
                {
                    childForm.StartPosition = FormStartPosition.WindowsDefaultLocation;
                    SingleInstanceApplication.SwitchToWindow(childForm.Handle);
                }
            }
        }

		#region Location Methods
		public void  LoadLocations()
		{
            // The start notification comes before the list is read, and the complete notification
            // comes only after the current location is chosen.
            OnLoadLocationsStart();
			_locationList = LorraVan.SDLib.SdLib.Instance.LocationList;

			// Every location flagged Default is made current in turn, so with several the last one
			// wins. With none, the library's current location is left as it was.
			foreach (Location location in _locationList)
			{
				if (location.Default)
				{
					LorraVan.SDLib.SdLib.Instance.CurrentLocation = location;
				}
			}

            OnLoadLocationsComplete();
		}

		public void NewDefaultLocation()
		{
			// CreateDirectory does nothing if the folder already exists. If _dataPath is empty,
			// Path.Combine gives just "Requests", a path relative to the working directory.
			Directory.CreateDirectory(Path.Combine(_dataPath, "Requests"));
			Directory.CreateDirectory(Path.Combine(_dataPath, "AddInfo"));
			_requestPath = Path.Combine(_dataPath, "Requests");
			Directory.CreateDirectory(_requestPath);

			// Registers a local, default location called "My Requests" that points at the request
			// folder. The reload that follows can then make it current.
			Location location = new Location();
			location.Name = "My Requests";
			location.Type = LocationType.Local;
			location.Reference = _requestPath;
			location.Default = true;
			LorraVan.SDLib.SdLib.Instance.AddLocation(location);

			LoadLocations();
		}

		/// <summary>
		/// Add a Agent Location
		/// </summary>
		/// <returns>new Agent</returns>
		public Location AddLocation()
		{
			// The form edits a new Location. It is added to the library only on OK, and Cancel
			// returns null without adding anything.
			Location location = new Location();
			LocationPropertiesForm frm = new LocationPropertiesForm(location);
			if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				LorraVan.SDLib.SdLib.Instance.AddLocation(location);
				return location; // Success
			}
			else
				return null; // Cancelled
		}

		/// <summary>
		/// Edit the properties of a Agent Location
		/// </summary>
		/// <param name="aLocation">Location</param>
		/// <returns>bool if edited</returns>
		public bool EditLocation(Location aLocation)
		{
			// The form is given the existing Location itself. Only OK saves the library's location
			// list.
			LocationPropertiesForm frm = new LocationPropertiesForm(aLocation);
			if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				LorraVan.SDLib.SdLib.Instance.SaveLocationList();
				return true;
			}
			return false;
		}
        #endregion

        #region Folder Methods
        /// <summary>
		/// Create a new Folder
		/// </summary>
		/// <param name="aFolder">Folder to create new sub folder in.</param>
		public void NewFolder(SDLib.Folder aFolder)
		{
			// The dialog's result is not checked here.
			new FolderNameForm { Folder = aFolder }.ShowDialog();
		}

		/// <summary>
		/// Delete a Folder
		/// </summary>
		/// <param name="aFolder">Folder to delete.</param>
		public void DeleteFolder(SDLib.Folder aFolder)
		{
			// Folders that are not local are skipped silently.
			if (aFolder.Type != FolderType.Local)
				return;

			// A folder counts as non-empty if it has sub folders or the library reports any
			// requests in it. Either case shows an error instead of deleting.
			if ((aFolder.Folders.Count > 0) || (LorraVan.SDLib.SdLib.Instance.GetRequestCount(aFolder) > 0))
			{
				ShowErrorMessage("Folder is not empty and cannot be deleted.");
				return;
			}

			// The deletion goes ahead only after the user confirms, and choosing No leaves the
			// folder in place.
			if (MessageBox.Show(string.Format("Are you sure you would like to remove the folder '{0}'?", aFolder.Name), "Confirm Folder Delete", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.No)
				return;

			aFolder.DeleteFolder(aFolder);
		}

        public void RepairFolder(SDLib.Folder aFolder)
        {
            // The library's repair runs only after the user confirms.
            if (MessageBox.Show(string.Format("Repair folder '{0}'?", aFolder.Name), "Confirm Folder Repair", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.No)
                return;

            SdLib.Instance.RepairFolder(aFolder);
        }
        #endregion

        #region Request Methods
        /// <summary>
		/// ShowPrerequisites - allow editing of prequisite values
		/// </summary>
		/// <param name="aParentForm">alert boxes</param>
		/// <param name="aRequest">container to hold prerequisites</param>
        /// <exception cref="System.ArgumentNullException">Thrown if aRequest is a null reference</exception>
		public bool ShowPrerequisites(Form aParentForm, Request aRequest)
		{
			if (aRequest == null)
                throw new ArgumentNullException("aRequest");

			// Works on a clone, so cancelling the dialog leaves the request's own groups
			// untouched.
			PrerequisiteGroupList newGroupList = LorraVan.SDLib.SdLib.Instance.ClonePrerequisiteGroupList(aRequest.PrerequisiteGroups);
			foreach (PrerequisiteGroup group in newGroupList)
			{
				// Each group's document list is rebuilt from the documents the library reports for
				// the request. Those entries get an empty FileName, and a null result leaves the
				// group with no documents.
				List<string> docList = LorraVan.SDLib.SdLib.Instance.GetPrerequisiteGroupDocuments(aRequest, group);
				group.DocumentList.Clear();
				if (docList != null)
				{
					foreach (string description in docList)
					{
						PrerequisiteDocument doc = new PrerequisiteDocument();
						doc.DocumentName = description;
						doc.FileName = "";
						group.DocumentList.Add(doc);
					}
				}
			}

			// The dialog is modal and owned by the given parent form.
			PreRequisiteForm frm = new PreRequisiteForm(newGroupList, aRequest);
			frm.Owner = aParentForm;
			frm.ShowDialog();

			if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
			{
                // The edited groups are assigned first. Then documents that have a FileName and
                // are not Deleted are added, and after that documents with an empty FileName that
                // are flagged Deleted are removed. For example, a listed document marked Deleted
                // has an empty FileName and is removed, while a document with a FileName that is
                // also marked Deleted is neither added nor removed.
                SdLib.Instance.AssignPrerequisiteGroupList(newGroupList, aRequest);
                
				foreach (PrerequisiteGroup group in newGroupList)
				{

					foreach (PrerequisiteDocument doc in group.DocumentList)
					{
						if (!String.IsNullOrEmpty(doc.FileName) && !doc.Deleted)
						{
							LorraVan.SDLib.SdLib.Instance.AddPrerequisiteDocument(aRequest, group, doc.DocumentName, doc.FileName);
						}
					}

					foreach (PrerequisiteDocument doc in group.DocumentList)
					{
						if (String.IsNullOrEmpty(doc.FileName) && doc.Deleted)
						{
							LorraVan.SDLib.SdLib.Instance.DeletePrerequisiteDocument(aRequest, group, doc.DocumentName);
						}
					}

				}
                    
				return true;
			}
			else
			{
				return false;
			}

		}

        /// <summary>
        /// ShowPrerequisiteDocuments - allow editing of prequisite documents
        /// </summary>
        /// <param name="aParentForm">alert boxes</param>
        /// <param name="aRequest">container to hold prerequisites</param>
        /// <param name="aPrerequisiteGroupList">Collection of prequisites forms</param>
        /// <param name="aGroup">selected prequistes group</param>
        /// <exception cref="System.ArgumentNullException">Thrown if aRequest is a null reference</exception>
        public bool ShowPrerequisiteDocuments(Form aParentForm, Request aRequest, PrerequisiteGroupList aPrerequisiteGroupList, PrerequisiteGroup aGroup)
        {
            if (aRequest == null)
                throw new ArgumentNullException("aRequest");

            // Copies the group and each of its documents field by field, so the dialog edits only
            // the copy.
            PrerequisiteGroup newGroup = new PrerequisiteGroup();
            newGroup.ClientKey = aGroup.ClientKey;
            newGroup.Key = aGroup.Key;
            newGroup.Description = aGroup.Description;
            newGroup.Summary = aGroup.Summary;
            foreach (PrerequisiteDocument doc in aGroup.DocumentList)
            {
                PrerequisiteDocument newDoc = new PrerequisiteDocument();
                newDoc.DocumentName = doc.DocumentName;
                newDoc.FileName = doc.FileName;
                newDoc.Deleted = doc.Deleted;
                newGroup.DocumentList.Add(newDoc);
            }
            PrerequisiteDocumentForm frm = new PrerequisiteDocumentForm(aRequest, aPrerequisiteGroupList, newGroup);
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // On OK, the original group's list is emptied and refilled with fresh copies of
                // the edited documents. Cancel leaves it unchanged.
                aGroup.DocumentList.Clear();
                foreach (PrerequisiteDocument doc in newGroup.DocumentList)
                {
                    PrerequisiteDocument newDoc = new PrerequisiteDocument();
                    newDoc.DocumentName = doc.DocumentName;
                    newDoc.FileName = doc.FileName;
                    newDoc.Deleted = doc.Deleted;
                    aGroup.DocumentList.Add(newDoc);
                }
                return true;
            }
            else
            {
                return false;
            }
        }


        #endregion
        #endregion
    }

    #region Plugin
    /// <summary>
    /// Holds one integration plugin together with the last person results, the last filter and the
    /// find form used with it. The properties only store and return values, and all start null.
    /// </summary>
    public class PluginData
    {
        private ILorravanIntegration _plugin = null;
        private List<IPerson> _lastItems = null;
        private IPersonFilter _lastFilter = null;
        private IntegratedFindForm _integratedFindForm = null;
        public ILorravanIntegration Plugin
        {
            set
            {
                _plugin = value;
            }
            get
            {
                return _plugin;
            }
        }
        public List<IPerson> LastItems
        {
            set
            {
                _lastItems = value;
            }
            get
            {
                return _lastItems;
            }
        }

        public IPersonFilter LastFilter
        {
            set
            {
                _lastFilter = value;
            }
            get
            {
                return _lastFilter;
            }
        }

        public IntegratedFindForm IntegratedFindForm
        {
            set
            {
                _integratedFindForm = value;
            }
            get
            {
                return _integratedFindForm;
            }
        }
    }
    #endregion
}
