/*
 * Handles offline cache loading, password calls, parameter fetches, folder watching, the
 * message-queue threads and fingerprint requests for the SDLib. Parameters come from the server
 * when a refresh is due, and otherwise from the cached ExtParameter. Server results are written
 * back to offline.ksd under DataFolder. Folder watcher events become FileMessage objects on
 * MessageQueue.Instance() or MessageQueue.TempInstance(), and two below-normal threads each run a
 * MessageThreadWorker that drains one of those queues. Worker events pass through private handlers
 * into the On* helpers, which raise the public events on the worker's thread. Parameter,
 * GetParameterAsync and AcquireFingerPrint read _offlineCache, which InitOffline sets only when
 * offline.ksd exists.
 */
using System;
using System.IO;
using System.Threading;
using LorraVan.Support;
using LorraVan.Business;
using System.Collections.Generic;

namespace LorraVan.SDLib
{
   public partial class SdLib
   {
      /// <summary>
      /// Call this method when your application is ready to start using the SDLib.
      /// </summary>
      public void InitOffline()
      {
         // This is the same path that OnGetParameterAsyncComplete rewrites and
         // ImportOfflineUserCache replaces. When the file does not exist, nothing is loaded and
         // _offlineCache keeps whatever value it already had.
         string aFilename = Path.Combine(DataFolder, "offline.ksd");

         // If GetOfflineCache throws for any reason, the file is deleted so the next start does
         // not fail on the same unreadable file. The original exception is then replaced by
         // EOfflineFileError with code 10, which tells the user to log in again so the file can be
         // recreated.
         try
         {
            if (File.Exists(aFilename))
               _offlineCache = new UserMethods().GetOfflineCache(aFilename);
         }
         catch
         {
            File.Delete(aFilename);
            throw new EOfflineFileError(10, "Failed to load data from offline file." + Environment.NewLine + "Please login to MIE to recreate this file.");
         }
      }



      /// <summary>
      /// AcquireFingerPrint writes through this same object's InternalUser when it borrows the
      /// offline user's AfisToken.
      /// </summary>
      public ePcvUser CurrentUser
      {
         get
         {
            return _currentUser;
         }
      }

      /// <summary>
      /// Indicates whether the ChangePassword method can execute.
      /// This will only be true if the SDLib has been logged in while online.
      /// </summary>
      /// <returns></returns>
      public bool CanChangePassword()
      {
         // Both conditions are needed: a UserLogon must exist on the singleton Instance, and the
         // mode must be online. ResetPassword checks LoggedIn instead of UserLogon.
         return Instance.UserLogon != null && Mode == OnlineMode.Online;
      }

      /// <summary>
      /// Use this method to change the credentials of a user
      /// a mie user has to login using his old credentials in order to change them to the new
      /// supplied credentials.
      /// </summary>
      /// <param name="aUsername"></param>
      /// <param name="aPin"></param>
      /// <param name="aOldPassword"></param>
      /// <param name="aNewPassword"></param>
      /// <param name="aTestMode"></param>
      /// <param name="aVersion"></param>
      public void ChangePassword(string aUsername, string aPin, string aOldPassword, string aNewPassword, bool aTestMode, string aVersion)
      {
         // call server to request a password change
         UserMethods aMethods = new UserMethods();
         // No login or mode check is made here, so CanChangePassword is the place to test whether
         // the server call can go ahead.
         aMethods.ChangePassword(aUsername, aOldPassword, aNewPassword);
      }

      /// <summary>
      /// Both guards throw a plain Exception before any server call is made. The logged-in user's
      /// UserLogon is sent as the acting credentials, and the target is named by aAgentUsername.
      /// </summary>
      public void ResetPassword(string aAgentUsername, string aNewPassword)
      {
         if (!Instance.LoggedIn)
            throw new Exception("User must be logged in to reset passwords");
         if (Mode != OnlineMode.Online)
            throw new Exception("User must be online to reset passwords");

         UserMethods aMethods = new UserMethods();
         aMethods.ResetPassword(Instance.UserLogon, aAgentUsername, aNewPassword);
      }

      #region Parameters

      /// <summary>
      /// Always raises the event with Cancelled false and Error null. If nothing is subscribed, the
      /// call does nothing.
      /// </summary>
      public void OnSynchronizeStart()
      {
         SynchronizeEventArgs aArgs = new SynchronizeEventArgs();
         aArgs.Cancelled = false;
         aArgs.Error = null;

         if (SynchronizeStarted != null)
            SynchronizeStarted(aArgs);
      }

      /// <summary>
      /// Mirrors OnSynchronizeStart for the SynchronizeCompleted event, again with empty,
      /// non-cancelled arguments.
      /// </summary>
      public void OnSynchronizeComplete()
      {
         SynchronizeEventArgs aArgs = new SynchronizeEventArgs();
         aArgs.Cancelled = false;
         aArgs.Error = null;

         if (SynchronizeCompleted != null)
            SynchronizeCompleted(aArgs);
      }

      /// <summary>
      /// The server is contacted only when all three hold: online mode, ParameterRefresh set on the
      /// cache, and logged in. In every other case completion happens synchronously on the caller's
      /// thread, with the cached value marked Offline so that nothing is saved. For example, online
      /// and logged in but with ParameterRefresh false takes the cached path with Error null.
      /// Logged out takes the cached path with a "Not Logged In" error.
      /// </summary>
      public void GetParameterAsync(object aUserState)
      {
         // The reference is dereferenced unconditionally, so InitOffline must have loaded a cache
         // before this is called.
         OfflineCache aCache = _offlineCache;

         if (Mode == OnlineMode.Online && aCache.ParameterRefresh && LoggedIn)
         {
            AsyncUserState aState = new AsyncUserState();
            aState.Object = aUserState;
            // The completion delegate travels inside the state object so UserMethods can call
            // OnGetParameterAsyncComplete when the server answers.
            aState.Delegate = OnGetParameterAsyncComplete;

            new UserMethods().GetParameterAsync(_user, aState);
         }
         else
         {
            AsyncCompletedEventArgs aArgs = new AsyncCompletedEventArgs();
            if (!LoggedIn)
               aArgs.Error = new Exception("Not Logged In");
            // The cached parameter is attached even when Error is set, so handlers always receive
            // a Parameter.
            aArgs.Result = new Parameter(aCache.ExtParameter);
            aArgs.Offline = true;

            AsyncUserState aState = new AsyncUserState();
            aState.Object = aUserState;
            aArgs.UserState = aState;

            OnGetParameterAsyncComplete(aArgs);
         }
      }

      /// <summary>
      /// Each read wraps the cached ExtParameter in a new Parameter object. The value reflects the
      /// last successful server fetch or whatever was loaded from offline.ksd.
      /// </summary>
      public Parameter Parameter
      {
         get
         {
            return new Parameter(_offlineCache.ExtParameter);
         }
      }        

      /// <summary>
      /// This is reached from both the server path and the cached path. Only a real server answer
      /// (not Offline, not cancelled, no error) replaces the cached ExtParameter and persists the
      /// whole cache to offline.ksd.
      /// </summary>
      public void OnGetParameterAsyncComplete(AsyncCompletedEventArgs e)
      {
         OfflineCache aCache = _offlineCache;

         if (!e.Offline && !e.Cancelled && e.Error == null)
         {
            // This cast assumes the server result is an ExtParameter; any other type throws
            // InvalidCastException here.
            aCache.ExtParameter = (ExtParameter)e.Result;
            new UserMethods().SaveOfflineUsers(Path.Combine(DataFolder, "offline.ksd"), _offlineCache);
         }

         // The flag is cleared whatever the outcome, including errors. Later GetParameterAsync
         // calls therefore use the cache for as long as it stays false.
         aCache.ParameterRefresh = false;
         // This runs before GetParameterAsyncCompleted, so synchronisation bookkeeping is updated
         // before subscribers are told.
         CheckSynchronizeComplete();

         if (GetParameterAsyncCompleted != null)
         {
            GetParameterAsyncEventArgs aArgs = new GetParameterAsyncEventArgs();
            aArgs.Cancelled = e.Cancelled;
            aArgs.Error = e.Error;
            // The result is built from the cache after any update, so on error or cancel
            // subscribers receive the previously cached parameters.
            aArgs.Result = new Parameter(aCache.ExtParameter);
            if (GetParameterAsyncCompleted != null)
               GetParameterAsyncCompleted(aArgs);
         }
      }
      #endregion

      /// <summary>
      /// Only the file on disk is replaced. The in-memory _offlineCache is left alone; InitOffline
      /// is what reads offline.ksd into it.
      /// </summary>
      public void ImportOfflineUserCache(string aFilename)
      {
         // Find the org offline cache
         string aFile = Path.Combine(DataFolder, "offline.ksd");
         // The existing copy is deleted first because File.Copy without the overwrite flag throws
         // when the target already exists.
         if (File.Exists(aFile))
            File.Delete(aFile);
         File.Copy(aFilename, aFile);
      }

      /// <summary>
      /// Indicates whether the SDLib is currently performing synchronization
      /// with the server.
      /// </summary>
      public bool Synchronizing
      {
         get
         { 
            return _synchronizing; 
         }
      }


      /// <summary>
      /// Raising is switched off and the handlers are removed before being added again. This lets
      /// repeated calls, such as on a location change, reconfigure the watchers without stacking
      /// duplicate subscriptions. The main watcher reports name, directory name, last-write and
      /// creation changes across the subtree. The temp watcher reports only file name and creation
      /// changes.
      /// </summary>
      private void SetupFileSystemWatcher(Location aCurrentLocation)
      {
         _fileSystemWatcher.EnableRaisingEvents = false;

         // Removing a newly created delegate works because delegate equality compares the target
         // and the method, so it matches the one added below.
         _fileSystemWatcher.Changed -= new FileSystemEventHandler(_fileSystemWatcher_Changed);
         _fileSystemWatcher.Created -= _fileSystemWatcher_Created;
         _fileSystemWatcher.Deleted -= _fileSystemWatcher_Deleted;
         _fileSystemWatcher.Renamed -= _fileSystemWatcher_Renamed;

         _fileSystemWatcher.NotifyFilter = (NotifyFilters.FileName | NotifyFilters.DirectoryName
         | NotifyFilters.LastWrite
         | NotifyFilters.CreationTime);
         _fileSystemWatcher.IncludeSubdirectories = true;

         _fileSystemWatcher.Changed += new FileSystemEventHandler(_fileSystemWatcher_Changed);
         _fileSystemWatcher.Created += _fileSystemWatcher_Created;
         _fileSystemWatcher.Deleted += _fileSystemWatcher_Deleted;
         _fileSystemWatcher.Renamed += _fileSystemWatcher_Renamed;

         // For an invalid location the Path is left unchanged and the watcher stays silent.
         if (aCurrentLocation.Valid == true)
         {
            _fileSystemWatcher.Path = aCurrentLocation.Reference;
            _fileSystemWatcher.EnableRaisingEvents = true;
         }
         else
         {
            _fileSystemWatcher.EnableRaisingEvents = false;
         }

         // The temp watcher covers the same folder tree but feeds MessageQueue.TempInstance().
         // That is the queue read by the worker that StartTempMessageThread creates.
         _tempFileWatcher.EnableRaisingEvents = false;
         _tempFileWatcher.Created -= _tempFileWatcher_Created;
         _tempFileWatcher.Deleted -= _tempFileWatcher_Deleted;
         _tempFileWatcher.NotifyFilter = (NotifyFilters.FileName
         | NotifyFilters.CreationTime);
         _tempFileWatcher.IncludeSubdirectories = true;
         _tempFileWatcher.Created += _tempFileWatcher_Created;
         _tempFileWatcher.Deleted += _tempFileWatcher_Deleted;

         // There is no else branch here because raising was already switched off above when the
         // location is invalid.
         if (aCurrentLocation.Valid == true)
         {
            _tempFileWatcher.Path = aCurrentLocation.Reference;
            _tempFileWatcher.EnableRaisingEvents = true;
         }
      }

      /// <summary>
      /// When a .~kso or .~ksd file disappears, an Unlock message is queued for its path. Its
      /// Created counterpart below queues a Lock message, so the temp files act as lock markers.
      /// </summary>
      private void _tempFileWatcher_Deleted(object sender, FileSystemEventArgs e)
      {
         if (e.FullPath.EndsWith(".~kso") || e.FullPath.EndsWith(".~ksd"))
         {
            FileMessage fileMessage = new FileMessage();
            fileMessage.Reference = e.FullPath;
            fileMessage.MessageMode = MessageMode.Unlock;
            MessageQueue.TempInstance().Push(fileMessage);
         }
      }

      private void _tempFileWatcher_Created(object sender, FileSystemEventArgs e)
      {
         if (e.FullPath.EndsWith(".~kso") || e.FullPath.EndsWith(".~ksd"))
         {
            FileMessage fileMessage = new FileMessage();
            fileMessage.Reference = e.FullPath;
            fileMessage.MessageMode = MessageMode.Lock;
            MessageQueue.TempInstance().Push(fileMessage);
         }

      }
      /// <summary>
      /// The walk starts at the parent of the inner _folder and prepends each ancestor's name, then
      /// roots the result at the location's Reference. For example, a folder "B" whose parent "A"
      /// has no parent, at location reference C:\Data, gives C:\Data\A\B. The leaf name comes from
      /// the wrapper's Name, while the ancestors come from the inner folders.
      /// </summary>
      private string BuildFolderPath(Folder aFolder)
      {
         string sPath = aFolder.Name;
         for (LorraVan.Business.Folder folderParent = aFolder._folder.ParentFolder; folderParent != null; folderParent = folderParent.ParentFolder)
         {
            sPath = Path.Combine(folderParent.Name, sPath);
         }
         sPath = Path.Combine(aFolder._folder.Location.Reference, sPath);
         return sPath;
      }

      /// <summary>
      /// Only the file name part of each request's Filename is compared, so two requests with the
      /// same name in different directories cannot be told apart, and the first match wins. Each
      /// InternalRequest is assumed to be a FileRequest.
      /// </summary>
      private Request FindRequest(Folder aFolder, string aFilename)
      {
         if (aFolder == null)
            return null;
         if (aFolder._requestList == null)
            return null;

         foreach (Request aRequest in aFolder._requestList)
         {
            if (Path.GetFileName((aRequest.InternalRequest as FileRequest).Filename) == aFilename)
               return aRequest;
         }

         return null;
      }

      /// <summary>
      /// This is a depth-first search comparing exact strings with BuildFolderPath. Case,
      /// separators and any trailing separator in aPath must match exactly. The path is rebuilt for
      /// every node visited, and the first folder whose path matches is returned; null means no
      /// match anywhere in the subtree.
      /// </summary>
      private Folder GetFolderFromPath(Folder aFolder, string aPath)
      {
         if (aPath == BuildFolderPath(aFolder))
            return aFolder;

         foreach (Folder aSubFolder in aFolder.Folders)
         {
            Folder aSFolder = GetFolderFromPath(aSubFolder, aPath);

            if (aSFolder != null)
               return aSFolder;
         }
         return null;
      }



      /// <summary>
      /// Paths containing .~kso, .ksox or .~ksd anywhere are skipped, because those files are
      /// handled by the temp watcher or ignored. Other renames carry both the new and the old path
      /// to the main queue.
      /// </summary>
      private void _fileSystemWatcher_Renamed(object sender, RenamedEventArgs e)
      {
         if ((!e.FullPath.Contains(".~kso")) && (!e.FullPath.Contains(".ksox")) && (!e.FullPath.Contains(".~ksd")))
         {
            FileMessage aMessage = new FileMessage();
            aMessage.Reference = e.FullPath;
            aMessage.PrevReference = e.OldFullPath;
            aMessage.MessageMode = MessageMode.Renamed;
            MessageQueue.Instance().Push(aMessage);
         }
      }

      /// <summary>
      /// Uses the same three-extension filter as Renamed and queues a Deleted message for the
      /// removed path.
      /// </summary>
      private void _fileSystemWatcher_Deleted(object sender, FileSystemEventArgs e)
      {
         if ((!e.FullPath.Contains(".~kso")) && (!e.FullPath.Contains(".ksox")) && (!e.FullPath.Contains(".~ksd")))
         {
            FileMessage aMessage = new FileMessage();
            aMessage.Reference = e.FullPath;
            aMessage.MessageMode = MessageMode.Deleted;
            MessageQueue.Instance().Push(aMessage);
         }
      }

      /// <summary>
      /// Uses the same three-extension filter and queues a Created message for the new path.
      /// </summary>
      private void _fileSystemWatcher_Created(object sender, FileSystemEventArgs e)
      {
         if ((!e.FullPath.Contains(".~kso")) && (!e.FullPath.Contains(".ksox")) && (!e.FullPath.Contains(".~ksd")))
         {
            FileMessage aMessage = new FileMessage();
            aMessage.Reference = e.FullPath;
            aMessage.MessageMode = MessageMode.Created;
            MessageQueue.Instance().Push(aMessage);
         }
      }

      /// <summary>
      /// Only .~kso and .ksox are filtered here, so changes to .~ksd files do reach the main queue,
      /// unlike the other three handlers.
      /// </summary>
      private void _fileSystemWatcher_Changed(object sender, FileSystemEventArgs e)
      {
         if (!e.FullPath.Contains(".~kso") && (!e.FullPath.Contains(".ksox")))
         {
            FileMessage aMessage = new FileMessage();
            aMessage.Reference = e.FullPath;
            aMessage.MessageMode = MessageMode.Changed;
            MessageQueue.Instance().Push(aMessage);
         }
      }

      /// <summary>
      /// These fingerprint handlers push every event to the main queue without any extension
      /// filter. The message shapes match those of the main watcher handlers.
      /// </summary>
      private void _fingerprintFileWatcher_Renamed(object sender, RenamedEventArgs e)
      {
         FileMessage aMessage = new FileMessage();
         aMessage.Reference = e.FullPath;
         aMessage.PrevReference = e.OldFullPath;
         aMessage.MessageMode = MessageMode.Renamed;
         MessageQueue.Instance().Push(aMessage);
      }

      private void _fingerprintFileWatcher_Deleted(object sender, FileSystemEventArgs e)
      {
         FileMessage aMessage = new FileMessage();
         aMessage.Reference = e.FullPath;
         aMessage.MessageMode = MessageMode.Deleted;
         MessageQueue.Instance().Push(aMessage);
      }

      private void _fingerprintFileWatcher_Created(object sender, FileSystemEventArgs e)
      {
         FileMessage aMessage = new FileMessage();
         aMessage.Reference = e.FullPath;
         aMessage.MessageMode = MessageMode.Created;
         MessageQueue.Instance().Push(aMessage);
      }

      private void _fingerprintFileWatcher_Changed(object sender, FileSystemEventArgs e)
      {
         FileMessage aMessage = new FileMessage();
         aMessage.Reference = e.FullPath;
         aMessage.MessageMode = MessageMode.Changed;
         MessageQueue.Instance().Push(aMessage);
      }
      /// <summary>
      /// Each On* helper builds its argument object only when there is a subscriber and invokes the
      /// event synchronously. When reached from the worker handlers, subscribers therefore run on
      /// the message thread, not on the caller's thread.
      /// </summary>
      private void OnRequestChange(Location aLocation, Folder aFolder, Request aRequest)
      {
         if (RequestChanged != null)
         {
            RequestChangeEventArgs e = new RequestChangeEventArgs(aLocation, aFolder, aRequest);
            RequestChanged(e);
         }
      }

      private void OnRequestDelete(Location aLocation, Folder aFolder, Request aRequest)
      {
         if (RequestDeleted != null)
         {
            RequestDeleteEventArgs e = new RequestDeleteEventArgs(aLocation, aFolder, aRequest);
            RequestDeleted(e);
         }
      }

      private void OnRequestAdd(Location aLocation, Folder aFolder, Request aRequest)
      {
         if (RequestAdded != null)
         {
            RequestAddEventArgs e = new RequestAddEventArgs(aLocation, aFolder, aRequest);
            RequestAdded(e);
         }
      }

      private void OnFingerprintChange(Location aLocation, Folder aFolder, FingerRequest aRequest)
      {
         if (FingerprintChanged != null)
         {

            FingerprintChangeEventArgs e = new FingerprintChangeEventArgs(aLocation, aFolder, aRequest);
            FingerprintChanged(e);
         }
      }

      private void OnFingerprintDelete(Location aLocation, Folder aFolder, FingerRequest aRequest)
      {
         if (FingerprintDeleted != null)
         {
            FingerprintDeleteEventArgs e = new FingerprintDeleteEventArgs(aLocation, aFolder, aRequest);
            FingerprintDeleted(e);
         }
      }

      private void OnFingerprintAdd(Location aLocation, Folder aFolder, FingerRequest aRequest)
      {
         if (FingerprintAdded != null)
         {
            FingerprintAddEventArgs e = new FingerprintAddEventArgs(aLocation, aFolder, aRequest);
            FingerprintAdded(e);
         }
      }


      /// <summary>
      /// FolderCreated, FolderDeleted and FolderRenamed below reuse FolderReloadEventArgs with the
      /// same location and folder pair.
      /// </summary>
      private void OnFolderReloadComplete(Location aLocation, Folder aFolder)
      {
         if (FolderReloadCompleted != null)
         {
            FolderReloadEventArgs e = new FolderReloadEventArgs(aLocation, aFolder);
            FolderReloadCompleted(e);
         }
      }

      private void OnRequestLocked(Location aLocation, Folder aFolder, Request aRequest, bool aMustLock)
      {
         if (RequestLocked != null)
         {
            RequestLockedEventArgs e = new RequestLockedEventArgs(aLocation, aFolder, aRequest);
            // Lock is true for a Lock message and false for an Unlock message, as the temp worker
            // reports it.
            e.Lock = aMustLock;
            RequestLocked(e);
         }
      }

      private void OnFolderCreate(Location aLocation, Folder aFolder)
      {
         if (FolderCreated != null)
         {
            FolderReloadEventArgs e = new FolderReloadEventArgs(aLocation, aFolder);
            FolderCreated(e);
         }
      }

      private void OnFolderDelete(Location aLocation, Folder aFolder)
      {
         if (FolderDeleted != null)
         {
            FolderReloadEventArgs e = new FolderReloadEventArgs(aLocation, aFolder);
            FolderDeleted(e);
         }
      }

      private void OnFolderRename(Location aLocation, Folder aFolder)
      {
         if (FolderRenamed != null)
         {
            FolderReloadEventArgs e = new FolderReloadEventArgs(aLocation, aFolder);
            FolderRenamed(e);
         }
      }

      /// <summary>
      /// The setter only swaps the instance; handlers attached to the old watcher stay attached.
      /// SetupFileSystemWatcher configures whichever watcher is current when it runs.
      /// </summary>
      public FileSystemWatcher FileSystemWatcher
      {
         get
         {
            return _fileSystemWatcher;
         }
         set
         {
            _fileSystemWatcher = value;
         }
      }

      /// <summary>
      /// Refreshing is set before the InitialLoad message is queued.
      /// _messageThreadWorker_FolderReloadCompleted clears it when the worker reports the reload.
      /// The message is addressed by the folder's full disk path from BuildFolderPath.
      /// </summary>
      public void RefreshFolder(Folder aFolder)
      {
         aFolder.Refreshing = true;
         FileMessage aMessage = new FileMessage();
         aMessage.MessageMode = MessageMode.InitialLoad;
         aMessage.Reference = BuildFolderPath(aFolder);
         MessageQueue.Instance().Push(aMessage);
      }

      #region MessageQueueThread
      /// <summary>
      /// Handlers are detached before the stop request so that no events reach subscribers during
      /// shutdown. The worker field is set on the new thread itself, so until that thread has
      /// begun, this check finds null and nothing is stopped.
      /// </summary>
      public void StopMessageThread()
      {
         if (_fileMessageThreadWorker != null)
         {
            _fileMessageThreadWorker.RequestAdded -= _messageThreadWorker_RequestAdded;
            _fileMessageThreadWorker.RequestChanged -= _messageThreadWorker_RequestChanged;
            _fileMessageThreadWorker.RequestDeleted -= _messageThreadWorker_RequestDeleted;

            _fileMessageThreadWorker.FingerprintAdded -= _messageThreadWorker_FingerprintAdded;
            _fileMessageThreadWorker.FingerprintChanged -= _messageThreadWorker_FingerprintChanged;
            _fileMessageThreadWorker.FingerprintDeleted -= _messageThreadWorker_FingerprintDeleted;

            _fileMessageThreadWorker.FolderReloadCompleted -= _messageThreadWorker_FolderReloadCompleted;
            _fileMessageThreadWorker.FolderCreated -= _fileMessageThreadWorker_FolderCreated;
            _fileMessageThreadWorker.FolderDeleted -= _fileMessageThreadWorker_FolderDeleted;
            _fileMessageThreadWorker.FolderRenamed -= _fileMessageThreadWorker_FolderRenamed;

            _fileMessageThreadWorker.RequestStop();
            // Join waits at most two minutes and its result is not checked, so the method can
            // return while the thread is still running.
            _fileMessageQueueThread.Join(new TimeSpan(0, 2, 0));
         }
      }

      /// <summary>
      /// A running thread is reused, so repeated calls start only one worker. The parameters bind
      /// the main queue, the current LocationList, both 50 delays and the thread itself, and are
      /// handed to the private overload below.
      /// </summary>
      public void StartMessageThread()
      {
         if (_fileMessageQueueThread != null && _fileMessageQueueThread.IsAlive) return;
         // Create the new thread to operate on the message queue to add/change/delete requests and folders in the LorraVan
         _fileMessageQueueThread = new Thread(new ParameterizedThreadStart(this.StartMessageThread));
         _fileMessageQueueThread.Name = "LorraVanMessageThread";
         _fileMessageQueueThread.Priority = ThreadPriority.BelowNormal;
         ThreadWorkerParameters aMessageQueueParameters = new ThreadWorkerParameters(MessageQueue.Instance());
         aMessageQueueParameters.LocationList = LocationList;
         aMessageQueueParameters.ProcessLoopDelay = 50;
         aMessageQueueParameters.ProcessMessageDelay = 50;
         aMessageQueueParameters.ProcessThread = _fileMessageQueueThread;
         _fileMessageQueueThread.Start(aMessageQueueParameters);
      }

      private void _messageThreadWorker_RequestDeleted(RequestDeleteEventArgs e)
      {
         OnRequestDelete(e.Location, e.Folder, e.Request);
      }

      private void _messageThreadWorker_RequestChanged(RequestChangeEventArgs e)
      {
         OnRequestChange(e.Location, e.Folder, e.Request);
      }

      private void _messageThreadWorker_RequestAdded(RequestAddEventArgs e)
      {
         OnRequestAdd(e.Location, e.Folder, e.Request);
      }

      private void _messageThreadWorker_FingerprintDeleted(FingerprintDeleteEventArgs e)
      {
         OnFingerprintDelete(e.Location, e.Folder, e.FingerRequest);
      }

      private void _messageThreadWorker_FingerprintChanged(FingerprintChangeEventArgs e)
      {
         OnFingerprintChange(e.Location, e.Folder, e.FingerRequest);
      }

      private void _messageThreadWorker_FingerprintAdded(FingerprintAddEventArgs e)
      {
         OnFingerprintAdd(e.Location, e.Folder, e.FingerRequest);
      }

      private void _messageThreadWorker_FolderReloadCompleted(FolderReloadEventArgs e)
      {
         // Refreshing is cleared before the event is raised, so subscribers already see the folder
         // as no longer refreshing.
         e.Folder.Refreshing = false;
         OnFolderReloadComplete(e.Location, e.Folder);

      }
      /// <summary>
      /// This runs on the new thread. Every handler is attached before DoWork starts, so no event
      /// the worker raises is missed. All worker events then reach SdLib handlers on this thread.
      /// </summary>
      private void StartMessageThread(object parameters)
      {
         if (parameters == null || !(parameters is ThreadWorkerParameters))
            throw new ArgumentException("Object specified must be of type ThreadWorkerParameters");
         _fileMessageThreadWorker = new MessageThreadWorker(parameters as ThreadWorkerParameters);
         _fileMessageThreadWorker.RequestAdded += new RequestAddDelegate(_messageThreadWorker_RequestAdded);
         _fileMessageThreadWorker.RequestChanged += new RequestChangeDelegate(_messageThreadWorker_RequestChanged);
         _fileMessageThreadWorker.RequestDeleted += new RequestDeleteDelegate(_messageThreadWorker_RequestDeleted);

         _fileMessageThreadWorker.FolderReloadCompleted += new FolderReloadDelegate(_messageThreadWorker_FolderReloadCompleted);
         _fileMessageThreadWorker.FolderCreated += _fileMessageThreadWorker_FolderCreated;
         _fileMessageThreadWorker.FolderDeleted += _fileMessageThreadWorker_FolderDeleted;
         _fileMessageThreadWorker.FolderRenamed += _fileMessageThreadWorker_FolderRenamed;

         _fileMessageThreadWorker.FingerprintAdded += new FingerprintAddDelegate(_messageThreadWorker_FingerprintAdded);
         _fileMessageThreadWorker.FingerprintChanged += new FingerprintChangeDelegate(_messageThreadWorker_FingerprintChanged);
         _fileMessageThreadWorker.FingerprintDeleted += new FingerprintDeleteDelegate(_messageThreadWorker_FingerprintDeleted);

         _fileMessageThreadWorker.DoWork();
      }

      private void _fileMessageThreadWorker_FolderRenamed(FolderReloadEventArgs e)
      {
         OnFolderRename(e.Location, e.Folder);
      }

      private void _fileMessageThreadWorker_FolderDeleted(FolderReloadEventArgs e)
      {
         OnFolderDelete(e.Location, e.Folder);
      }

      private void _fileMessageThreadWorker_FolderCreated(FolderReloadEventArgs e)
      {
         OnFolderCreate(e.Location, e.Folder);
      }
      #endregion

      /// <summary>
      /// This is the temp queue's counterpart. Only RequestLocked is subscribed, because the temp
      /// watcher queues only Lock and Unlock messages.
      /// </summary>
      private void StartTempMessageThread(object parameters)
      {
         if (parameters == null || !(parameters is ThreadWorkerParameters))
            throw new ArgumentException("Object specified must be of type ThreadWorkerParameters");

         _tempFileMessageQueueWorker = new MessageThreadWorker(parameters as ThreadWorkerParameters);
         _tempFileMessageQueueWorker.RequestLocked += new RequestLockDelegate(_messageThreadWorker_RequestLocked);

         _tempFileMessageQueueWorker.DoWork();
      }

      /// <summary>
      /// Same pattern as StartMessageThread, but bound to MessageQueue.TempInstance(), under its
      /// own thread name and its own field.
      /// </summary>
      public void StartTempMessageThread()
      {
         if (_tempFileMessageQueueThread != null && _tempFileMessageQueueThread.IsAlive) return;
         // Create the new thread to operate on the message queue to add/change/delete requests and folders in the LorraVan
         _tempFileMessageQueueThread = new Thread(new ParameterizedThreadStart(this.StartTempMessageThread));
         _tempFileMessageQueueThread.Name = "LorraVanTempMessageThread";
         _tempFileMessageQueueThread.Priority = ThreadPriority.BelowNormal;
         ThreadWorkerParameters aTempMessageQueueParameters = new ThreadWorkerParameters(MessageQueue.TempInstance());
         aTempMessageQueueParameters.LocationList = LocationList;
         aTempMessageQueueParameters.ProcessLoopDelay = 50;
         aTempMessageQueueParameters.ProcessMessageDelay = 50;
         aTempMessageQueueParameters.ProcessThread = _tempFileMessageQueueThread;
         _tempFileMessageQueueThread.Start(aTempMessageQueueParameters);
      }

      /// <summary>
      /// Detaches RequestLocked, asks the worker to stop, and waits up to two minutes. The same
      /// null-worker window as StopMessageThread applies right after a start.
      /// </summary>
      public void StopTempMessageThread()
      {
         if (_tempFileMessageQueueWorker != null)
         {
            _tempFileMessageQueueWorker.RequestLocked -= _messageThreadWorker_RequestLocked;
            _tempFileMessageQueueWorker.RequestStop();
            _tempFileMessageQueueThread.Join(new TimeSpan(0, 2, 0));
         }
      }

      private void _messageThreadWorker_RequestLocked(RequestLockedEventArgs e)
      {
         OnRequestLocked(e.Location, e.Folder, e.Request, e.Lock);
      }

      #region FingerPrintHost
      public event FindHostedFingersAsyncCompletedDelegate FindHostedFingersAsyncCompleted;

      /// <summary>
      /// Server results are converted into the SDLib's own FingerPrintHost wrappers before the
      /// event is raised.
      /// </summary>
      public void OnFindHostedFingersAsyncComplete(AsyncCompletedEventArgs e)
      {
         GetFingerprintHostAsyncEventArgs aArgs = GetFingerprintHostAsyncEventArgs(e);

         if (FindHostedFingersAsyncCompleted != null)
            FindHostedFingersAsyncCompleted(aArgs);
      }

      /// <summary>
      /// A null filter throws at once. Being logged out or offline instead completes synchronously
      /// through OnFindHostedFingersAsyncComplete with an error. When both apply, the "Not
      /// connected" error overwrites "Not Logged In".
      /// </summary>
      public void FindFingerPrintHostAsync(FingerPrintFilter aFilter, object aUserState)
      {
         if (aFilter == null)
            throw new ArgumentNullException("aFilter");

         AsyncCompletedEventArgs aArgs = new AsyncCompletedEventArgs();
         aArgs.UserState = aUserState;

         if (!LoggedIn)
            aArgs.Error = new Exception("Not Logged In");
         if (Mode == OnlineMode.Offline)
            aArgs.Error = new Exception("Not connected");

         if (aArgs.Error != null)
         {
            OnFindHostedFingersAsyncComplete(aArgs);
            return;
         }

         AsyncUserState aState = new AsyncUserState();
         aState.Object = aUserState;
         aState.Delegate = OnFindHostedFingersAsyncComplete;

         FingerprintHostMethods aMethods = new FingerprintHostMethods();
         aMethods.GetHostedFingersAsync(_user, aFilter._fingerPrintFilter, aState);
      }

      /// <summary>
      /// Cancelled, Error and UserState are always copied. Result is filled only on success, by
      /// wrapping each item of e.Result, which is expected to be a List of
      /// LorraVan.Business.FingerPrintHost; otherwise Result stays unset.
      /// </summary>
      private GetFingerprintHostAsyncEventArgs GetFingerprintHostAsyncEventArgs(AsyncCompletedEventArgs e)
      {
         GetFingerprintHostAsyncEventArgs aArgs = new GetFingerprintHostAsyncEventArgs();
         aArgs.Cancelled = e.Cancelled;
         aArgs.Error = e.Error;
         aArgs.UserState = e.UserState;

         if (e.Error == null && !e.Cancelled)
         {
            List<LorraVan.Business.FingerPrintHost> aList = e.Result as List<LorraVan.Business.FingerPrintHost>;

            List<FingerPrintHost> aNewList = new List<FingerPrintHost>();

            foreach (var aPrintHost in aList)
            {
               aNewList.Add(new FingerPrintHost(aPrintHost));
            }
            aArgs.Result = aNewList;
         }
         return aArgs;
      }
      #endregion

      #region Fingerprints
      /// <summary>
      /// The XML string is deserialised into an AFISRequest. A purchased finger clears the address,
      /// place taken, reason and both charge fields, so it ends up with empty charges whatever
      /// aClearPreviousCharges says.
      /// </summary>
      public FingerRequest CreateFingerRequest(string aAFISRequest, bool aClearPreviousCharges, bool aPurchasedFinger)
      {
         Weltadex.PCV.Business.AFIS.AFISRequest aRequest = XmlUtilities.DeserializeFromXml(aAFISRequest, typeof(Weltadex.PCV.Business.AFIS.AFISRequest)) as Weltadex.PCV.Business.AFIS.AFISRequest;
         if (aClearPreviousCharges)
         {
            aRequest.PreviousCharges1 = "";
            aRequest.PreviousCharges2 = "";
         }

         //if it is a purchased finger, the reference should be generated with clean inside.
         if (aPurchasedFinger)
         {
            aRequest.Address1 = "";
            aRequest.Address2 = "";
            aRequest.FingerprintsTakenAt = "";
            aRequest.ReasonForEnquiry1 = "";
            aRequest.PreviousCharges1 = "";
            aRequest.PreviousCharges2 = "";            
         }

         FingerRequest aFingerRequest = new FingerRequest(aRequest);

         return aFingerRequest;
      }

      public void SaveFingerRequest(FingerRequest aFingerRequest)
      {
         AfisRequestMethods aMethods = new AfisRequestMethods();
         // Save request. This will create a new afis request and folder on disk and return a new afis request that should
         // be returned to the caller. Note that it will be initially unlocked.
         aMethods.Save(ref aFingerRequest._afisRequest, null);
      }

      /// <summary>
      /// AfisRequestMethods does the work on the inner AFIS request; the wrapper itself is not
      /// changed here.
      /// </summary>
      public void ChangePath(FingerRequest aFingerRequest, string aNewPath)
      {
         AfisRequestMethods aMethods = new AfisRequestMethods();
         aMethods.ChangePath(aFingerRequest._afisRequest, aNewPath);
      }

      /// <summary>
      /// The wrapper is created empty, and its inner request is then loaded from the given file.
      /// </summary>
      public FingerRequest OpenFileFingerRequest(string aFileName)
      {
         FingerRequest aRequest = new FingerRequest();
         AfisRequestMethods aMethods = new AfisRequestMethods();
         aRequest._afisRequest = aMethods.GetAfisRequestFromFile(aFileName);
         return aRequest;
      }

      public void OpenFingerRequest(FingerRequest aFingerRequest)
      {
         AfisRequestMethods aMethods = new AfisRequestMethods();
         // Open existing, locked, request. This will raise the Changed event associated with the 
         // folder the fingerprint belongs to.
         aMethods.Open(aFingerRequest._afisRequest);
      }

      public void CloseFingerRequest(FingerRequest aFingerRequest)
      {
         AfisRequestMethods aMethods = new AfisRequestMethods();
         aMethods.Close(aFingerRequest._afisRequest);
      }

      public void DeleteFingerRequest(FingerRequest aFingerRequest)
      {
         AfisRequestMethods aMethods = new AfisRequestMethods();
         aMethods.Delete(aFingerRequest._afisRequest);
      }

      public void CancelFingerRequest(FingerRequest aFingerRequest)
      {
         AfisRequestMethods aMethods = new AfisRequestMethods();
         // The request is passed by ref, so Cancel may replace the wrapper's inner request.
         aMethods.Cancel(ref aFingerRequest._afisRequest);
      }

      public byte[] GetFingerPrint(FingerRequest aFingerRequest)
      {
         AfisRequestMethods aMethods = new AfisRequestMethods();
         return aMethods.GetFingerPrint(aFingerRequest._afisRequest);
      }

      /// <summary>
      /// When the current user has no AfisToken, the offline user's token is copied onto it, so
      /// _currentUser must not be null. With no destination folder the capture runs without a
      /// folder and is not counted. With a folder, it must be of type FingerPrints, and only a
      /// successful capture adds one to _unsentFingerPrintCount.
      /// </summary>
      public bool AcquireFingerPrint(FingerRequest aFingerRequest, bool aOnlineLogin, Folder aDestinationFolder, Weltadex.PCV.Business.AFIS.ASWrapper.FingerCaptureDevice aDevice)
      {
         if (_currentUser.AfisToken == null)
         {
            if (_offlineUser.AfisToken != null)
            {
               CurrentUser.InternalUser.AfisToken = _offlineUser.AfisToken;   
            }
         }

         if (aDestinationFolder == null)
            return new AfisRequestMethods().AcquireFingerPrint(_currentUser.InternalUser, ref aFingerRequest._afisRequest, aOnlineLogin, null, Instance._offlineCache.AfisTypeInput, aDevice);
         else
         {
            if (aDestinationFolder != null && aDestinationFolder.BaseType != FolderType.FingerPrints)
               throw new Exception("Fingerprints can only be saved in a folder of type fingerprint.");

            bool aResult = new AfisRequestMethods().AcquireFingerPrint(_currentUser.InternalUser, ref aFingerRequest._afisRequest, aOnlineLogin, aDestinationFolder._folder, Instance._offlineCache.AfisTypeInput, aDevice);
            if (aResult)
               _unsentFingerPrintCount++;
            return aResult;
         }
      }

      /// <summary>
      /// Once the counter is above zero it is returned without scanning. Otherwise every request in
      /// the current location's Fingerprints folder whose status is not Transmitted is counted. For
      /// example, a counter of 0 and three requests, one of them Transmitted, gives 2.
      /// </summary>
      public int GetUnsentFingerCount()
      {
         if (_unsentFingerPrintCount > 0)
            return _unsentFingerPrintCount;

         FingerRequestList aRequestList = GetFingerRequests(Instance.CurrentLocation.RootFolder.Folders.Fingerprints);
         int iCount = 0;
         foreach (FingerRequest aRequest in aRequestList)
         {
            if (aRequest.Status != AfisRequestStatus.Transmitted)
               iCount++;
         }
         return iCount;
      }

      /// <summary>
      /// All nine text fields must be non-empty.
      /// </summary>
      public bool ValidRequest(FingerRequest aFingerRequest)
      {
         if (string.IsNullOrEmpty(aFingerRequest.Surname) || 
             string.IsNullOrEmpty(aFingerRequest.FirstNames) || 
             string.IsNullOrEmpty(aFingerRequest.Identifier) || 
             string.IsNullOrEmpty(aFingerRequest.FingerprintsTakenAt) ||
             string.IsNullOrEmpty(aFingerRequest.PreviousCharges1) ||
             string.IsNullOrEmpty(aFingerRequest.Gender) ||
             string.IsNullOrEmpty(aFingerRequest.PopulationGroup) ||                                           
             string.IsNullOrEmpty(aFingerRequest.SearchType) ||
             string.IsNullOrEmpty(aFingerRequest.Address1))
            return false;            
         // Identifier type "0" is additionally checked by ValidateIdNumber.CheckIdNumber; other
         // types are accepted once non-empty.
         if (aFingerRequest.IdentifierType == "0")
         {
            ValidateIdNumber aValidateIdNumber = new ValidateIdNumber();
            if (!aValidateIdNumber.CheckIdNumber(aFingerRequest.Identifier))
               return false;
         }
         // A date of birth exactly equal to midnight on 1900-01-01 fails validation; any other
         // date, even one with a time part on that day, passes.
         if (aFingerRequest.DateOfBirth == DateTime.ParseExact("1900-01-01", "yyyy-MM-dd", null))
            return false;
         return true;
      }

      /// <summary>
      /// A new AFIS request comes from AfisRequestMethods.New, and DateCaptured is stamped with the
      /// local current time.
      /// </summary>
      public FingerRequest CreateFingerRequest()
      {
         FingerRequest aRequest = new FingerRequest();
         aRequest._afisRequest = new AfisRequestMethods().New();
         aRequest._afisRequest.DateCaptured = DateTime.Now;
         return aRequest;
      }
      
      public FingerRequest CreateFingerRequest(Location aLocation)
      {
         // This builds on the parameterless overload, so the capture date is stamped as well
         // before the location is attached.
         FingerRequest aRequest = CreateFingerRequest();
         aRequest._afisRequest.Location = aLocation._location;
         return aRequest;
      }

      /// <summary>
      /// When _requestList is null, the count is fetched from RequestMethods for the inner folder.
      /// Otherwise it is the size of _fingerRequestList.
      /// </summary>
      public int GetFingerRequestCount(Folder aFolder)
      {
         if (aFolder._requestList == null)
            return new RequestMethods().GetRequestCount(aFolder._folder);
         return aFolder._fingerRequestList.Count;
      }

      public FingerRequestList GetFingerRequests(Folder aFolder)
      {
         // Returns the folder's own list object, not a copy.
         return aFolder._fingerRequestList;
      }

      /// <summary>
      /// An asynchronous method to GetFingerRequests
      /// </summary>
      /// <param name="aFolder"></param>
      /// <param name="aUserState"></param>
      public void GetFingerRequestsAsync(Folder aFolder, object aUserState)
      {
         AsyncUserState UserState = new AsyncUserState();
         UserState.Object = aUserState;
         UserState.Delegate = OnGetFingerRequestsAsyncComplete;
         UserState.Data = aFolder;

         // An empty list triggers the lazy load through RequestData. A non-empty list completes
         // synchronously on the caller's thread with a null Result and no error.
         if (aFolder._requestList.Count == 0)
         {
            // Lazy load request list here 
            // (Requests are initially created to show a list in the UI, however we may not want to create the each finger request object until later)
            RequestData aRequestData = new RequestData();
            aRequestData.GetRequestsAsync(aFolder._folder, UserState);
         }
         else
         {
            AsyncCompletedEventArgs aEventArgs = new AsyncCompletedEventArgs();
            aEventArgs.Cancelled = false;
            aEventArgs.Error = null;
            aEventArgs.Result = null;
            aEventArgs.UserState = UserState;
            OnGetFingerRequestsAsyncComplete(aEventArgs);
         }
      }

      public event GetFingerRequestsAsyncCompletedDelegate GetFingerRequestsAsyncCompleted;
      #endregion
   }
}
