/*
 * Keeps an in-memory tree of locations, folders and their request and fingerprint lists in step
 * with file-system messages, on a background loop. DoWork pops FileMessages from the queue held in
 * ThreadWorkerParameters, maps each path to a Location and Folder, then reloads, adds, replaces,
 * removes or flags entries and raises the matching event. The folder lists are also used by other
 * threads, so every edit here takes the list's SyncRoot lock. Another thread ends the loop through
 * RequestStop and can cut a folder reload short by setting LocationChanged.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LorraVan.Business;
using System.Threading;


namespace LorraVan.SDLib
{
  /// <summary>
  /// Parameters must have MessageQueue and LocationList assigned before DoWork runs, since both are
  /// read without null checks.
  /// </summary>
  internal class MessageThreadWorker
  {
    #region events
    /// <summary>
    /// Each event is invoked synchronously on the thread running DoWork, so a slow handler holds up
    /// every later message.
    /// </summary>
    public event                   RequestLockDelegate RequestLocked = null;
    public event                   RequestChangeDelegate RequestChanged = null;  
    public event                   RequestDeleteDelegate RequestDeleted = null;  
    public event                   RequestAddDelegate RequestAdded = null;
    public event                   FingerprintChangeDelegate FingerprintChanged = null;
    public event                   FingerprintDeleteDelegate FingerprintDeleted = null;
    public event                   FingerprintAddDelegate FingerprintAdded = null;
    public event                   FolderReloadDelegate FolderReloadCompleted = null;
    public event                   FolderCreatedDelegate FolderCreated = null;
    public event                   FolderDeletedDelegate FolderDeleted = null;
    public event                   FolderRenamedDelegate FolderRenamed = null;
    #endregion events
    
    #region member variables
    /// <summary>
    /// Mode and path of the last message handled; a message equal in both is dropped, and both
    /// reset once the queue drains, so a repeat after an idle moment is handled again.
    /// </summary>
    private MessageMode                 _previousMode = MessageMode.None;
    private String                      _previousReference = String.Empty;
    /// <summary>
    /// Set by RequestStop from another thread; DoWork returns after the current message, and reload
    /// passes stop at the next file.
    /// </summary>
    private bool                        _requestedStop = false;
    private ThreadWorkerParameters      _parameters = null;
    /// <summary>
    /// Cleared at the start of every attempt; setting it true through LocationChanged during an
    /// initial load ends the current file pass early.
    /// </summary>
    private bool                        _locationChanged = false;
    #endregion member variables

    #region properties
      public bool LocationChanged
      {
        get
        {
          return _locationChanged;
        }
        set
        {
          _locationChanged = value;
        }
      }
    #endregion properties
    
    #region constructors
    /// <summary>
    /// Rejects null, so _parameters is never null once constructed.
    /// </summary>
    public MessageThreadWorker(ThreadWorkerParameters aThreadWorkerParameters)
    {
      if (aThreadWorkerParameters == null)
        throw new ArgumentNullException("aThreadWorkerParameters");
      
      _parameters = aThreadWorkerParameters;
    }
    #endregion constructors

    #region methods
    /// <summary>
    /// Only raises a flag: the thread is neither joined nor interrupted, so any sleep in DoWork
    /// runs out first.
    /// </summary>
    public void RequestStop()
    {
      _requestedStop = true;
    }
    /// <summary>
    /// Returns the first location whose reference plus a directory separator prefixes the path, ignoring
    /// case; the separator keeps "C:\A" from matching "C:\AB\x". Null if none matches.
    /// </summary>
    private Location GetLocationFromPath(LocationList aLocationList, String aPath)
    {
      // The scan holds the list's SyncRoot so the set of locations stays fixed while it runs.
      lock (aLocationList.SyncRoot)
      {
        foreach (Location loc in aLocationList)
        {
          String first, second;
          first = aPath;
          second = loc.Reference + Path.DirectorySeparatorChar;
          if (first.Length >= second.Length && String.Compare(first, 0, second, 0, second.Length, true) == 0)
          {
            return loc;
          }
        }
      }
      return null;
    }
    /// <summary>
    /// Sets Lock on the args so a single RequestLocked event serves both lock (true) and unlock
    /// (false); the request may be null when no entry matched.
    /// </summary>
    private void OnRequestLocked(Location aLocation, Folder aFolder, Request aRequest, bool aMustLock)
    {
      if (RequestLocked != null)
      {
        RequestLockedEventArgs Args = new RequestLockedEventArgs(aLocation, aFolder, aRequest);
        Args.Lock = aMustLock;
        RequestLocked(Args);
      }
    }
    private void OnRequestChange(Location aLocation, Folder aFolder, Request aRequest)
    {
      if (RequestChanged != null)
      {
        RequestChangeEventArgs Args = new RequestChangeEventArgs(aLocation, aFolder, aRequest);
        RequestChanged(Args);
      }
    }
    private void OnRequestDelete(Location aLocation, Folder aFolder, Request aRequest)
    {
      if (RequestDeleted != null)
      {
        RequestDeleteEventArgs Args = new RequestDeleteEventArgs(aLocation, aFolder, aRequest);
        RequestDeleted(Args);
      }
    }
    private void OnRequestAdd(Location aLocation, Folder aFolder, Request aRequest)
    {
      if (RequestAdded != null)
      {
        RequestAddEventArgs Args = new RequestAddEventArgs(aLocation, aFolder, aRequest);
        RequestAdded(Args);
      }
    }
    private void OnFingerprintChange(Location aLocation, Folder aFolder, FingerRequest aRequest)
    {
      if (FingerprintChanged != null)
      {
        FingerprintChangeEventArgs Args = new FingerprintChangeEventArgs(aLocation, aFolder, aRequest);
        FingerprintChanged(Args);
      }
    }
    private void OnFingerprintDelete(Location aLocation, Folder aFolder, FingerRequest aRequest)
    {
      if (FingerprintDeleted != null)
      {
        FingerprintDeleteEventArgs Args = new FingerprintDeleteEventArgs(aLocation, aFolder, aRequest);
        FingerprintDeleted(Args);
      }
    }
    private void OnFingerprintAdd(Location aLocation, Folder aFolder, FingerRequest aRequest)
    {
      if (FingerprintAdded != null)
      {
        FingerprintAddEventArgs Args = new FingerprintAddEventArgs(aLocation, aFolder, aRequest);
        FingerprintAdded(Args);
      }
    }
    private void OnFolderReloadComplete(Location aLocation, Folder aFolder)
    {
      if (FolderReloadCompleted != null)
      {
        FolderReloadEventArgs Args = new FolderReloadEventArgs(aLocation, aFolder);
        FolderReloadCompleted(Args);
      }
    }
    /// <summary>
    /// Folder create, delete and rename reuse FolderReloadEventArgs, carrying only the location and
    /// folder.
    /// </summary>
    private void OnFolderCreate(Location aLocation, Folder aFolder)
    {
      if (FolderCreated != null)
      {
        FolderReloadEventArgs Args = new FolderReloadEventArgs(aLocation, aFolder);
        FolderCreated(Args);
      }
    }
    private void OnFolderDelete(Location aLocation, Folder aFolder)
    {
      if (FolderDeleted != null)
      {
        FolderReloadEventArgs Args = new FolderReloadEventArgs(aLocation, aFolder);
        FolderDeleted(Args);
      }
    }
    private void OnFolderRename(Location aLocation, Folder aFolder)
    {
      if (FolderRenamed != null)
      {
        FolderReloadEventArgs Args = new FolderReloadEventArgs(aLocation, aFolder);
        FolderRenamed(Args);
      }
    }
    /// <summary>
    /// Walks the business folder's ParentFolder chain, prepending each ancestor's name, then the
    /// location reference. Example: folder B under A, A with no parent, location C:\Data gives B,
    /// then A\B, then C:\Data\A\B. GetFolderFromPath compares against this string, so its exact
    /// form decides which paths match.
    /// </summary>
    private String BuildFolderPath(Folder aFolder)
    {
      String path = aFolder.Name;
      LorraVan.Business.Folder parentFolder;
      for (parentFolder = aFolder._folder.ParentFolder; parentFolder != null; parentFolder = parentFolder.ParentFolder)
      {
        path = Path.Combine(parentFolder.Name, path);
      }

      path = Path.Combine(aFolder._folder.Location.Reference, path);
      return path;
    }
    /// <summary>
    /// Matches the bare file name of each request's FileRequest filename with ordinal,
    /// case-sensitive equality, so aFilename must be a name without directory; a null folder or
    /// list gives null.
    /// </summary>
    private Request FindRequest(Folder aFolder, String aFilename)
    {
      if (aFolder == null) return null;
      if (aFolder._requestList == null) return null;
      lock (aFolder._requestList.SyncRoot)
      {
        foreach (Request request in aFolder._requestList)
        {
          if (Path.GetFileName((request.InternalRequest as LorraVan.Business.FileRequest).Filename) == aFilename)
            return request;
        }
      }
      return null;
    }
    /// <summary>
    /// Same lookup over the fingerprint list, using the AfisFileRequest filename.
    /// </summary>
    private FingerRequest FindFingerRequest(Folder aFolder, String aFilename)
    {
      if (aFolder == null) return null;
      if (aFolder._fingerRequestList == null) return null;
      lock (aFolder._fingerRequestList.SyncRoot)
      {
        foreach (FingerRequest request in aFolder._fingerRequestList)
        {
          if (Path.GetFileName((request._afisRequest as LorraVan.Business.AfisFileRequest).Filename) == aFilename)
            return request;
        }
      }
      return null;
    }
    /// <summary>
    /// Depth-first search from aFolder that rebuilds each node's path and compares it with aPath by
    /// exact string equality, so a trailing separator or different letter case misses; returns the
    /// first match or null.
    /// </summary>
    private Folder GetFolderFromPath(Folder aFolder, String aPath)
    {
      if (aPath == this.BuildFolderPath(aFolder)) return aFolder;
      else
      {
        foreach (Folder f in aFolder.Folders)
        {
          Folder found = GetFolderFromPath(f, aPath);
          if (found != null)
            return found;
        }
        return null;
      }
    }
    /// <summary>
    /// Splits the pattern on semicolons and runs one Directory.GetFiles per part, concatenating the
    /// results; "*.kso;*.ksd" yields two calls, and a file matched by two parts appears twice.
    /// </summary>
    private String[] GetFiles(String aPath, String aSearchPattern)
    {
      String[] patterns = aSearchPattern.Split(';');
      List<String> temp = new List<string>();
      foreach (String pattern in patterns)
      {
        temp.AddRange(Directory.GetFiles(aPath, pattern));
      }
      return temp.ToArray();
    }

    /// <summary>
    /// Runs until RequestStop, one message per pass. A general exception inside the attempt loop
    /// increments counter and sleeps ProcessMessageDelay; setting counter to int.MaxValue, or any
    /// break, ends the attempts. Exceptions outside that loop are swallowed so the thread keeps
    /// running.
    /// </summary>
    public void DoWork()
    {
      while (true)
      {
        try
        {
          // A null message skips the handling block and goes straight to the idle check.
          FileMessage fileMessage = _parameters.MessageQueue.Pop();
          if (fileMessage != null)
          {
            // Drops a message identical in mode and path to the one just handled; continue jumps
            // back to Pop without the idle sleep or the stop check.
            if (_previousMode == fileMessage.MessageMode &&
                _previousReference == fileMessage.Reference)
            {
              continue;
            }
            _previousMode = fileMessage.MessageMode;
            _previousReference = fileMessage.Reference;

            // Up to three attempts per message (counter 0, 1, 2): counter counts failures, and
            // int.MaxValue marks the message as finished.
            int counter = 0;
            while (counter <= 2)
            {
              try
              {
                _locationChanged = false;
                if (fileMessage.MessageMode == MessageMode.InitialLoad)
                {
                  // For an initial load the reference is the folder's own path, so it is matched
                  // whole against folder paths rather than by directory name.
                  Location loc = GetLocationFromPath(_parameters.LocationList, fileMessage.Reference);
                  Folder folder = GetFolderFromPath(loc.RootFolder, fileMessage.Reference);
                  if (folder == null) { counter = int.MaxValue; break; }
                  
                  // Clear any existing requests and reload all of them.
                  folder._requestList.Clear();
                  String[] filenames = GetFiles(BuildFolderPath(folder), "*.kso;*.ksd");

                  foreach (String filename in filenames)
                  {
                    Request request = FindRequest(folder, filename);
                    if (request == null)
                    {
                      try
                      {
                        // Each file is opened separately and failures are swallowed, so an
                        // unreadable file is skipped instead of failing the whole reload.
                        request = SdLib.Instance.OpenFileRequest(filename);
                        // A sibling marker file flags the request as locked: a.ksd counts as
                        // locked if a.~kso or a.~ksd exists.
                        request.Locked = File.Exists(Path.ChangeExtension(filename, ".~kso")) || File.Exists(Path.ChangeExtension(filename, ".~ksd"));
                        // Ordinal test: only the exact extension .kso gives Verification; any
                        // other extension, .ksd included, gives Identification.
                        if (Path.GetExtension(filename) == ".kso")
                          request.RequestType = RequestType.Verification;
                        else
                          request.RequestType = RequestType.Identification;

                        lock (folder._requestList.SyncRoot)
                        {
                          folder._requestList.Add(request);
                        }
                      }
                      catch
                      {
                      }
                    }
                    // Resetting the flag on exit means only this pass is cut short; the
                    // fingerprint pass and the reload-complete event still follow.
                    if (_locationChanged)
                    {
                      _locationChanged = false;
                      break;
                    }
                    if (_requestedStop)
                    {
                      break;
                    }
                  }

                  // The fingerprint list is cleared and refilled the same way from .ksf files,
                  // with no lock check or type assignment.
                  folder._fingerRequestList.Clear();
                  String[] fingerfilenames = GetFiles(BuildFolderPath(folder), "*.ksf");
                  
                  foreach (String filename in fingerfilenames)
                  {
                    FingerRequest request = FindFingerRequest(folder, filename);
                    if (request == null)
                    {
                      try
                      {
                        request = SdLib.Instance.OpenFileFingerRequest(filename);
                        
                        lock (folder._fingerRequestList.SyncRoot)
                        {
                          folder._fingerRequestList.Add(request);
                        }
                      }
                      catch
                      {
                      }
                    }
                    if (_locationChanged)
                    {
                      _locationChanged = false;
                      break;
                    }
                    if (_requestedStop)
                    {
                      break;
                    }
                  }
                  // Reload-complete is raised even when a pass was cut short by a stop or a
                  // location change.
                  counter = int.MaxValue;
                  OnFolderReloadComplete(loc, folder);
                }
                else if (fileMessage.MessageMode == MessageMode.Lock)
                {
                  // Lock messages name the marker file; removing every tilde maps C:\R\a.~kso to
                  // C:\R\a.kso, the request it guards. A tilde elsewhere in the path is removed as
                  // well.
                  fileMessage.Reference = fileMessage.Reference.Replace("~", "");
                  Location loc = GetLocationFromPath(_parameters.LocationList, fileMessage.Reference);
                  // The folder is found by the file's directory, the request by its bare file
                  // name.
                  Folder folder = GetFolderFromPath(loc.RootFolder, Path.GetDirectoryName(fileMessage.Reference));
                  if (folder == null) { counter = int.MaxValue; break; }
                  Request request = null;

                  if (folder != null && folder._requestList != null)
                  {
                    lock (folder._requestList.SyncRoot)
                    {
                      for (int i = 0; i < folder._requestList.Count; i++)
                      {
                        if (Path.GetFileName((folder._requestList[i]._request as LorraVan.Business.FileRequest).Filename) == Path.GetFileName(fileMessage.Reference))
                        {
                          // Only the first entry with that name is flagged.
                          folder._requestList[i].Locked = true;
                          request = folder._requestList[i];
                          break;
                        }
                      }
                    }
                  }
                  counter = int.MaxValue;
                  // RequestLocked is raised even when no request matched, carrying a null request.
                  OnRequestLocked(loc, folder, request, true);
                }
                else if (fileMessage.MessageMode == MessageMode.Unlock)
                {
                  // Same path mapping as Lock, but clears the flag and raises RequestLocked with
                  // false.
                  fileMessage.Reference = fileMessage.Reference.Replace("~", "");
                  Location loc = GetLocationFromPath(_parameters.LocationList, fileMessage.Reference);
                  Folder folder = GetFolderFromPath(loc.RootFolder, Path.GetDirectoryName(fileMessage.Reference));
                  if (folder == null) { counter = int.MaxValue; break; }
                  Request request = null;

                  if (folder != null && folder._requestList != null)
                  {
                    lock (folder._requestList.SyncRoot)
                    {
                      for (int i = 0; i < folder._requestList.Count; i++)
                      {
                        if (Path.GetFileName((folder._requestList[i]._request as LorraVan.Business.FileRequest).Filename) == Path.GetFileName(fileMessage.Reference))
                        {
                          folder._requestList[i].Locked = false;
                          request = folder._requestList[i];
                          break;
                        }
                      }
                    }
                  }
                  counter = int.MaxValue;
                  OnRequestLocked(loc, folder, request, false);
                }
                else
                {
                  Location loc = GetLocationFromPath(_parameters.LocationList, fileMessage.Reference);
                  // An unknown location ends handling of this message at once; the break leaves
                  // the attempt loop whatever counter holds.
                  if (loc == null) { counter = 2; break; }
                  if (fileMessage.MessageMode == MessageMode.Deleted)
                  {
                    //this does not propagate up the folder tree
                    Folder folder = GetFolderFromPath(loc.RootFolder, Path.GetDirectoryName(fileMessage.Reference));
                    Request request = null;
                    if (folder != null && folder._requestList != null)
                    {
                      // A deleted path cannot be inspected on disk, so it is tried first as a
                      // request, then as a fingerprint, and last as a subfolder.
                      request = this.FindRequest(folder, Path.GetFileName(fileMessage.Reference));
                      if (request != null)
                      {
                        lock (folder._requestList.SyncRoot)
                        {
                          folder._requestList.Remove(request);
                        }
                        OnRequestDelete(loc, folder, request);
                      }
                      else
                      {
                        FingerRequest fingerRequest = this.FindFingerRequest(folder, Path.GetFileName(fileMessage.Reference));
                        if (fingerRequest != null)
                        {
                          lock (folder._fingerRequestList.SyncRoot)
                          {
                            folder._fingerRequestList.Remove(fingerRequest);
                          }
                          OnFingerprintDelete(loc, folder, fingerRequest);
                        }
                        else
                        {
                          Folder deletedFolder = GetFolderFromPath(loc.RootFolder, fileMessage.Reference);
                          if (deletedFolder != null)
                          {
                            // The subfolder is removed from its parent found above, not from the
                            // root.
                            folder.RemoveFolder(deletedFolder);
                            OnFolderDelete(loc, deletedFolder);
                          }
                        }
                      }
                    }
                  }
                  else
                  {
                    // Created, Changed and Renamed paths still exist, so attributes tell a folder
                    // from a file; a missing file throws FileNotFoundException, which ends the
                    // message without retry.
                    FileAttributes attributes = File.GetAttributes(fileMessage.Reference);
                    bool directory = (attributes & FileAttributes.Directory) == FileAttributes.Directory;
                    // Files other than .kso, .ksf and .ksd are ignored; the ordinal comparison
                    // also ignores upper-case forms such as .KSO.
                    if (!directory && Path.GetExtension(fileMessage.Reference) != ".kso" && Path.GetExtension(fileMessage.Reference) != ".ksf" && Path.GetExtension(fileMessage.Reference) != ".ksd")
                    {
                      break;
                    }
                    if (directory)
                    {
                      // For a directory, folder is its parent.
                      Folder folder = GetFolderFromPath(loc.RootFolder, Path.GetDirectoryName(fileMessage.Reference));
                      if (fileMessage.MessageMode == MessageMode.Created)
                      {
                        Folder found = null;
                        foreach (Folder f in folder.Folders)
                        {
                          // Case-sensitive match on the trimmed stored name; an existing match is
                          // reused so a repeated create adds no duplicate, and FolderCreated is
                          // raised either way.
                          if (string.Compare(f.Name.Trim(), Path.GetFileName(fileMessage.Reference), false) == 0)
                          {
                            found = f;
                            break;
                          }
                        }
                        if (found == null)
                          found = folder.AddFolder(Path.GetFileName(fileMessage.Reference));
                        OnFolderCreate(loc, found);
                      }
                      else if (fileMessage.MessageMode == MessageMode.Renamed)
                      {
                        // PrevReference is the old full path, so the folder is found under its old
                        // name before taking the last segment of the new path.
                        Folder renamedFolder = GetFolderFromPath(loc.RootFolder, fileMessage.PrevReference);
                        renamedFolder.Name = Path.GetFileName(fileMessage.Reference);
                        // Only the renamed folder's own lists go through ChangePath; its
                        // subfolders are not visited here.
                        foreach (Request request in renamedFolder._requestList)
                        {
                          LorraVan.SDLib.SdLib.Instance.ChangePath(request, fileMessage.Reference);
                        }
                        foreach (FingerRequest fingerRequest in renamedFolder._fingerRequestList)
                        {
                          LorraVan.SDLib.SdLib.Instance.ChangePath(fingerRequest, fileMessage.Reference);
                        }
                        OnFolderRename(loc, renamedFolder);
                      }
                    }
                    else
                    {
                      Folder folder = GetFolderFromPath(loc.RootFolder, Path.GetDirectoryName(fileMessage.Reference));
                      if (folder == null) { counter = int.MaxValue; break; }
                      if (fileMessage.MessageMode == MessageMode.Created)
                      {
                        if (Path.GetExtension(fileMessage.Reference) == ".kso" ||
                            Path.GetExtension(fileMessage.Reference) == ".ksd")
                        {
                          // A create for a name already listed reopens the file and puts the new
                          // object at the same index, keeping list order and dropping the old
                          // object.
                          Request request = FindRequest(folder, Path.GetFileName(fileMessage.Reference));
                          if (request != null)
                          {
                            Request temp = SdLib.Instance.OpenFileRequest(fileMessage.Reference);
                            lock (folder._requestList.SyncRoot)
                            {
                              folder._requestList[folder._requestList.IndexOf(request)] = temp;
                            }
                            request = temp;
                          }
                          else
                          {
                            request = SdLib.Instance.OpenFileRequest(fileMessage.Reference);
                            // Only a newly added request gets the marker-file lock check; a
                            // replacement gets none here.
                            if (request != null) request.Locked = File.Exists(Path.ChangeExtension(fileMessage.Reference, ".~kso")) || File.Exists(Path.ChangeExtension(fileMessage.Reference, ".~ksd"));
                            
                            if (request != null)
                            {
                              lock (folder._requestList.SyncRoot)
                              {
                                folder._requestList.Add(request);
                              }
                            }
                          }
                          // Runs for both the replaced and new case, on the object now stored in
                          // the list.
                          if (Path.GetExtension(fileMessage.Reference) == ".kso")
                            request.RequestType = RequestType.Verification;
                          else
                            request.RequestType = RequestType.Identification;
                          // RequestAdded is raised for a replacement as well as for a new entry.
                          OnRequestAdd(loc, folder, request);
                        }
                        else if (Path.GetExtension(fileMessage.Reference) == ".ksf")
                        {
                          FingerRequest fingerRequest = FindFingerRequest(folder, Path.GetFileName(fileMessage.Reference));
                          if (fingerRequest != null)
                          {
                            FingerRequest temp = SdLib.Instance.OpenFileFingerRequest(fileMessage.Reference);
                            lock (folder._fingerRequestList.SyncRoot)
                            {
                              folder._fingerRequestList[folder._fingerRequestList.IndexOf(fingerRequest)] = temp;
                            }
                            fingerRequest = temp;
                          }
                          else
                          {
                            fingerRequest = SdLib.Instance.OpenFileFingerRequest(fileMessage.Reference);
                            if (fingerRequest != null)
                            {
                              lock (folder._fingerRequestList.SyncRoot)
                              {
                                folder._fingerRequestList.Add(fingerRequest);
                              }
                            }
                          }
                          // FingerprintAdded is raised for replacements too; the null check guards
                          // only the add.
                          OnFingerprintAdd(loc, folder, fingerRequest);
                        }
                      }
                      else if (fileMessage.MessageMode == MessageMode.Changed)
                      {
                        // A change for a file that has since vanished is dropped without retry.
                        if (!File.Exists(fileMessage.Reference))
                        {
                          break;
                        }
                        if (Path.GetExtension(fileMessage.Reference) == ".kso" ||
                            Path.GetExtension(fileMessage.Reference) == ".ksd")
                        {
                          // The file is reopened before the list lock is taken, so the read
                          // happens outside the lock.
                          Request request = SdLib.Instance.OpenFileRequest(fileMessage.Reference);
                          if (folder != null && folder._requestList != null)
                          {
                            lock (folder._requestList.SyncRoot)
                            {
                              for (int i = 0; i < folder._requestList.Count; i++)
                              {
                                // Only an existing entry with the same name is replaced, and only
                                // if the reopen returned an object; with no match nothing is
                                // added.
                                if (Path.GetFileName((folder._requestList[i]._request as LorraVan.Business.FileRequest).Filename) == Path.GetFileName(fileMessage.Reference))
                                {
                                  if (request != null)
                                  {
                                    request.Locked = File.Exists(Path.ChangeExtension(fileMessage.Reference, ".~kso")) || File.Exists(Path.ChangeExtension(fileMessage.Reference, ".~ksd"));
                                    folder._requestList[i] = request;
                                  }
                                  break;
                                }
                              }
                            }
                          }
                          // RequestChanged is raised even if no entry matched or the reopen
                          // returned null. Changes to .ksf files reach no branch here.
                          OnRequestChange(loc, folder, request);
                        }
                      }
                    }
                  }
                }
                // Marks the message done so the attempt loop ends.
                counter = int.MaxValue;

              }
              catch (System.IO.FileNotFoundException)
              {
                //do not try again if the specific file is not found.
                counter = int.MaxValue;
              }
              catch
              {
                // After the third failure counter reaches 3 and the message is dropped.
                counter++;
                Thread.Sleep(_parameters.ProcessMessageDelay);
              }
            }
          }

          // Also reached after a null pop. Once the queue is empty the duplicate filter resets and
          // the loop sleeps before polling again; while messages remain it polls without pause.
          if (_parameters.MessageQueue.Count() == 0)
          {
            _previousReference = String.Empty;
            _previousMode = MessageMode.None;
            Thread.Sleep(_parameters.ProcessMessageDelay);
          }
        }
        catch (Exception)
        {
        }
        // Checked only after each pass, so stopping waits for the current message, its retries and
        // any idle sleep.
        if (_requestedStop) return;
      }
    }
    #endregion methods
  }
  
  /// <summary>
  /// Settings and shared objects handed to MessageThreadWorker; the constructor stores the queue as
  /// given, and LocationList must be assigned before DoWork runs.
  /// </summary>
  internal class ThreadWorkerParameters
  {
    #region local_variables
    private int _processLoopDelay = 500;
    /// <summary>
    /// Defaults to 500 and goes to Thread.Sleep in DoWork, so it is in milliseconds; it sets both
    /// the pause between retries of a failing message and the idle poll interval.
    /// </summary>
    private int _processMessageDelay = 500;
    private Thread _processThread = null;
    private MessageQueue _messageQueue = null;
    private LocationList _locationList = null;
    #endregion local_variables
    
    #region constructors
    public ThreadWorkerParameters(MessageQueue aMessageQueue)
    {
      _messageQueue = aMessageQueue;
    }
    #endregion constructors
    
    #region properties
    public int ProcessLoopDelay
    {
      get
      {
        return _processLoopDelay;
      }
      set
      {
        _processLoopDelay = value;
      }
    }
    public int ProcessMessageDelay
    {
      get
      {
        return _processMessageDelay;
      }
      set
      {
        _processMessageDelay = value;
      }
    }
    public Thread ProcessThread
    {
      get
      {
        return _processThread;
      }
      set
      {
        _processThread = value;
      }
    }

    public MessageQueue MessageQueue
    {
      get
      {
        return _messageQueue;
      }
      set
      {
        _messageQueue = value;
      }
    }
    public LocationList LocationList
    {
      get
      {
        return _locationList;
      }
      set
      {
        _locationList = value;
      }
    }
    #endregion properties
  }
}
