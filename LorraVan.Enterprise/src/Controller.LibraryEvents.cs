using System;
using System.ComponentModel;
using System.Windows.Forms;
using LorraVan.SDLib;
using TransmitProgressEventArgs = LorraVan.SDLib.TransmitProgressEventArgs;
using LorraVan.Enterprise.Support;

namespace LorraVan.Enterprise
{
	/// <summary>
	/// Controller provices an interface to the Agency Desktop Database
	/// in a WinForms client.  The methods on the Controller are non-
	/// blocking; Preform a network action without blocking and then
	/// respond to the appropriate event to notify the GUI.
	/// EventHandler for multthread operations of Agency Desktop Database
	/// </summary>
	public partial class Controller
	{
		#region info events
		/// <summary>
		/// Event to notify rendeing of requests found query.
		/// </summary>
		public event GetRequestCapturedYesterdayAsyncCompletedDelegate GetRequestCapturedYesterdayAsyncCompleted;
		/// <summary>
		/// Each On... method raises its event only when at least one handler is attached. With
		/// none, the call does nothing.
		/// </summary>
		public void OnGetRequestCapturedYesterdayAsyncComplete(FindRequestsAsyncEventArgs e) { if (GetRequestCapturedYesterdayAsyncCompleted != null) GetRequestCapturedYesterdayAsyncCompleted(e); }

		/// <summary>
		/// Event to notify rendeing of requests found query.
		/// </summary>
		public event FindRequestsAsyncCompletedDelegate FindRequestsAsyncCompleted;
		public void OnFindRequestsAsyncComplete(FindRequestsAsyncEventArgs e) { if (FindRequestsAsyncCompleted != null) FindRequestsAsyncCompleted(e); }

		/// <summary>
		/// Event to notify rendering of hosted fingers found query.
		/// </summary>
		public event FindHostedFingersAsyncCompletedDelegate FindHostedFingersAsyncCompleted;
		public void OnFindHostedFingersAsyncComplete(GetFingerprintHostAsyncEventArgs e) { if (FindHostedFingersAsyncCompleted != null) FindHostedFingersAsyncCompleted(e); }

		/// <summary>
		/// Event to notify rendeing of requests found query.
		/// </summary>
		public event FindRequestsAsyncStartedDelegate FindRequestsAsyncStarted;
		public void OnFindRequestsAsyncStart(FindRequestsAsyncEventArgs e) { if (FindRequestsAsyncStarted != null) FindRequestsAsyncStarted(e); }

		/// <summary>
		/// Event to notify that the file transmission has updated it's status.
		/// </summary>
		public event FileTransmitDelegate FileTransmitProgressChanged;
		public void OnFileTransmitProgressChange(TransmitProgressEventArgs e)
		{
			if(FileTransmitProgressChanged != null)
			{
				// The library's progress arguments are copied into the client's own
				// FileTransmitEventArgs. This keeps subscribers independent of the SDLib type. The
				// copy is only built when someone is listening.
				FileTransmitEventArgs newE = new FileTransmitEventArgs();
				newE.SummaryText = e.SummaryText;
				newE.TimeElapsed = e.TimeElapsed;
				newE.TimeRemaining = e.TimeRemaining;
				newE.TotalBytes = e.TotalBytes;
				newE.TotalBytesSent = e.TotalBytesSent;
				FileTransmitProgressChanged(newE);
			}
		}

		/// <summary>
		/// Event to notify the file transmission is complete.
		/// </summary>
		public event RunWorkerCompletedEventHandler FileTransmitCompleted;
		/// <summary>
		/// Unlike the other events here, this one passes the controller as sender, matching the
		/// standard RunWorkerCompletedEventHandler signature.
		/// </summary>
		public void OnFileTransmitComplete(RunWorkerCompletedEventArgs e) { if (FileTransmitCompleted != null) FileTransmitCompleted(this, e); }

		/// <summary>
		/// Event to pass the report request result to the client
		/// </summary>
		public event GetReportRequestCompletedDelegate GetReportRequestCompleted;
		public void OnGetReportRequestComplete(GetReportRequestCompletedEventArgs e) { if (GetReportRequestCompleted != null) GetReportRequestCompleted(e); }
		

		/// <summary>
		/// Event to pass the property result to the client
		/// </summary>
		public event GetPropertiesCompletedDelegate GetPropertiesCompleted;
		public void OnGetPropertiesComplete(GetPropertiesCompletedEventArgs e) { if (GetPropertiesCompleted != null) GetPropertiesCompleted(e); }

		/// <summary>
		/// Event to notify a folder was loaded.
		/// </summary>
		public event RefreshFolderDelegate LoadFolderCompleted;
		public void OnLoadFolderComplete(RefreshFolderEventArgs e) { if (LoadFolderCompleted != null) LoadFolderCompleted(e); }

		/// <summary>
		/// Event to notify a request was added.
		/// </summary>
		public event RequestModifiedDelegate RequestAdded;

		/// <summary>
		/// Event to notify a request was changed.
		/// </summary>
		public event RequestModifiedDelegate RequestChanged;

		/// <summary>
		/// Event to notify a request was deleted.
		/// </summary>
		public event RequestModifiedDelegate RequestDeleted;

		public void OnRequestModifed(Request aRequest, Folder aFolder, ChangeMode aChangeMode)
		{
			RequestModifiedEventArgs args = new RequestModifiedEventArgs(aRequest, aFolder, aChangeMode);

			// Only Added, Deleted and Changed raise an event. Any other ChangeMode, such as
			// Renamed, is silently dropped after the arguments are built.
			switch (aChangeMode)
			{
				case ChangeMode.Added:
					if (RequestAdded != null) RequestAdded(args);
					break;
				case ChangeMode.Deleted:
					if (RequestDeleted != null) RequestDeleted(args);
					break;
				case ChangeMode.Changed:
					if (RequestChanged != null) RequestChanged(args);
					break;
			}
		}

		/// <summary>
		/// Event to notify a folder was added.
		/// </summary>
		public event FolderModifiedDelegate FolderAdded;

		/// <summary>
		/// Event to notify a folder was changed.
		/// </summary>
		public event FolderModifiedDelegate FolderRenamed;

		/// <summary>
		/// Event to notify a folder was deleted.
		/// </summary>
		public event FolderModifiedDelegate FolderDeleted;

		public void OnFolderModifed(Location aLocation, Folder aFolder, ChangeMode aChangeMode)
		{
			FolderModifiedEventArgs args = new FolderModifiedEventArgs(aLocation, aFolder, aChangeMode);

			// Folders use Renamed where requests and fingerprints use Changed. Passing
			// ChangeMode.Changed here raises nothing.
			switch (aChangeMode)
			{
				case ChangeMode.Added:
					if (FolderAdded != null) FolderAdded(args);
					break;
				case ChangeMode.Deleted:
					if (FolderDeleted != null) FolderDeleted(args);
					break;
				case ChangeMode.Renamed:
					if (FolderRenamed != null) FolderRenamed(args);
					break;
			}
		}

		/// <summary>
		/// Event to notify a folder load has completed.
		/// </summary>
		public event FolderLoadCompleteDelegate FolderLoadCompleted;
		public void OnFolderLoadComplete(Location aLocation, Folder aFolder)
		{
			if (FolderLoadCompleted != null)
			{
				// The folder and its location are passed together, so handlers can tell which
				// location's folder finished loading.
				FolderLoadCompleteEventArgs e = new FolderLoadCompleteEventArgs(aLocation, aFolder);
				FolderLoadCompleted(e);
			}
		}
	
		/// <summary>
		/// Event to notify a request is locked.
		/// </summary>
		public event LockRequestDelegate RequestLocked;
		public void OnRequestLock(Request aRequest, Folder aFolder, Location aLocation, bool aMustLock)
		{
			if (RequestLocked != null)
			{
				// Handlers read MustLock to tell whether the request has to be locked. The
				// arguments also carry the request, its folder and location.
				LockRequestEventArgs e = new LockRequestEventArgs();

				e.Location = aLocation;
				e.MustLock = aMustLock;
				e.Folder = aFolder;
				e.Request = aRequest;

				RequestLocked(e);
			}
		}

		/// <summary>
		/// Event to notify Synchronize has begun.
		/// </summary>
		public event SynchronizeDelegate SynchronizeStarted;

		public void OnSynchronizeStart()
		{
			// The arguments carry no data. They are created even when there are no subscribers.
			ControllerNotifyEventArgs e = new ControllerNotifyEventArgs();

			if (SynchronizeStarted != null)
			{
				SynchronizeStarted(e);
			}
		}

		/// <summary>
		/// Event to notify Synchronize has completed.
		/// </summary>
		public event SynchronizeDelegate SynchronizeCompleted;
        
		public void OnSynchronizeComplete()
		{
			ControllerNotifyEventArgs e = new ControllerNotifyEventArgs();
            
			if (SynchronizeCompleted != null)
			{
				SynchronizeCompleted(e);
			}
		}
      
		/// <summary>
		/// Event to notify a fingerprint was added.
		/// </summary>
		public event FingerprintModifiedDelegate FingerprintAdded;

		/// <summary>
		/// Event to notify a fingerprint was changed.
		/// </summary>
		public event FingerprintModifiedDelegate FingerprintChanged;

		/// <summary>
		/// Event to notify a fingerprint was deleted.
		/// </summary>
		public event FingerprintModifiedDelegate FingerprintDeleted;

		public void OnFingerprintModifed(FingerRequest aRequest, Folder aFolder, ChangeMode aChangeMode)
		{
			FingerprintModifiedEventArgs args = new FingerprintModifiedEventArgs(aRequest, aFolder, aChangeMode);

			// Same mapping as requests. Modes other than Added, Deleted and Changed raise no
			// event.
			switch (aChangeMode)
			{
				case ChangeMode.Added:
					if (FingerprintAdded != null) FingerprintAdded(args);
					break;
				case ChangeMode.Deleted:
					if (FingerprintDeleted != null) FingerprintDeleted(args);
					break;
				case ChangeMode.Changed:
					if (FingerprintChanged != null) FingerprintChanged(args);
					break;
			}
		}

		/// <summary>
		/// Event to notify that the current environment has changed.
		/// </summary>
		public event EnvironmentDelegate EnvironmentChanged;
		public void OnEnvironmentChange(Environment aEnvironment)
		{
			ControllerNotifyEventArgs e = new ControllerNotifyEventArgs();
			// Subscribers receive the new environment only through Object and must cast it back to
			// Environment.
			e.Object = aEnvironment;
			if (EnvironmentChanged != null)
			{
				EnvironmentChanged(e);
			}
		}
		#endregion

		#region SIA Functions
		public bool ExistingInstance()
		{
			// True when another copy of the application is already running. Callers then use
			// NotifyExistingInstance rather than starting a second copy.
			return SingleInstanceApplication.AlreadyExists;
		}

		public void NotifyExistingInstance()
		{
			// Environment in this file is the project's own type, so the process arguments are
			// read through the fully qualified System.Environment.
			String[] clArgs = System.Environment.GetCommandLineArgs();

			// Element 0 is the executable path, so a length of 1 means no user argument was given.
			// In that case the running copy is sent MainFormShowMessage instead.
			if (clArgs.Length <= 1)
			{
				SingleInstanceApplication.NotifyExistingInstance(MainFormShowMessage);
			}
			else if (clArgs.Length >= 2)
			{
				// Only the first user argument is forwarded to the running copy. Any further
				// arguments are dropped.
				SingleInstanceApplication.NotifyExistingInstance(clArgs[1]);
			}
		}

		public void InitializeSingleInstance()
		{
			// Initialize runs before the handler is attached. Messages from later launches are
			// then raised through NewInstanceMessage.
			SingleInstanceApplication.Initialize();
			SingleInstanceApplication.NewInstanceMessage += new NewInstanceMessageEventHandler(NewInstanceMessage);
		}

		public void FinalizeSingleInstance()
		{
			// The handler is detached before Close. A new delegate over the same method and target
			// compares equal, so this removes the one added in InitializeSingleInstance.
			SingleInstanceApplication.NewInstanceMessage -= new NewInstanceMessageEventHandler(NewInstanceMessage);
			SingleInstanceApplication.Close();
		}
		#endregion
	}
}
