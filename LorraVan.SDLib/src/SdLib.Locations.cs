using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using LorraVan.Business;

namespace LorraVan.SDLib
{
   public partial class SdLib
   {
      #region Events
      public event RequestAddDelegate RequestAdded;
      public event RequestChangeDelegate RequestChanged;
      public event RequestDeleteDelegate RequestDeleted;
      public event RequestLockDelegate RequestLocked;
      public event FolderCreatedDelegate FolderCreated;
      public event FolderDeletedDelegate FolderDeleted;
      public event FolderRenamedDelegate FolderRenamed;
      public event FolderReloadDelegate FolderReloadCompleted;
      public event FingerprintAddDelegate FingerprintAdded;
      public event FingerprintChangeDelegate FingerprintChanged;
      public event FingerprintDeleteDelegate FingerprintDeleted;
      public event GetRequestsAsyncCompletedDelegate GetRequestsAsyncCompleted;
      #endregion

      #region Locations
      private LocationList _locationList = null;
      private Location _currentLocation = null;

      private string LocationListFile
      {
         get { return Path.Combine(DataFolder, "locations.xml"); }
      }

      /// <summary>
      /// The locations kept in the data folder, read on first use. The message workers share
      /// this list, so it is changed under its SyncRoot.
      /// </summary>
      public LocationList LocationList
      {
         get
         {
            if (_locationList == null)
               _locationList = LoadLocationList();
            return _locationList;
         }
      }

      /// <summary>
      /// Setting a location opens it: its folder tree is read from disk, the watchers follow it
      /// and every folder is reloaded by the message worker.
      /// </summary>
      public Location CurrentLocation
      {
         get { return _currentLocation; }
         set
         {
            _currentLocation = value;
            if (value != null)
               OpenLocation(value, true);
         }
      }

      /// <summary>
      /// Adds the location to the list and saves the list.
      /// </summary>
      public void AddLocation(Location aLocation)
      {
         lock (LocationList.SyncRoot)
         {
            LocationList.Add(aLocation);
         }
         SaveLocationList();
      }

      /// <summary>
      /// Removes the location from the list and saves the list. Its files stay on disk.
      /// </summary>
      public void DeleteLocation(Location aLocation)
      {
         lock (LocationList.SyncRoot)
         {
            LocationList.Remove(aLocation);
         }
         SaveLocationList();
      }

      /// <summary>
      /// Rebuilds the location's folder tree from the directories on disk, creating any missing
      /// standard folder. For the current location the watchers are pointed at it, and the
      /// message threads are started if they are not running. With aRefresh every folder is
      /// queued for reloading, which ends in FolderReloadCompleted per folder.
      /// </summary>
      public void OpenLocation(Location aLocation, bool aRefresh)
      {
         if (aLocation.Valid)
         {
            lock (LocationList.SyncRoot)
            {
               Folder vRoot = aLocation.RootFolder;
               foreach (Folder vFolder in new List<Folder>(vRoot.Folders))
                  vRoot.RemoveFolder(vFolder);

               // The standard folders come first, in their fixed order, so Drafts leads the tree.
               foreach (string vName in Folder.StandardFolderNames)
                  vRoot.AddFolder(vName);
               LoadFolders(vRoot, aLocation.Reference);
            }
         }

         if (aLocation == _currentLocation)
         {
            SetupFileSystemWatcher(aLocation);
         }

         StartMessageThread();
         StartTempMessageThread();

         if (aRefresh && aLocation.Valid)
            RefreshFolders(aLocation.RootFolder);
      }

      /// <summary>
      /// Adds a folder for every directory below aPath, depth first, in name order; folders
      /// already held are kept in place.
      /// </summary>
      private void LoadFolders(Folder aFolder, string aPath)
      {
         string[] vDirectories = Directory.GetDirectories(aPath);
         Array.Sort(vDirectories, StringComparer.OrdinalIgnoreCase);
         foreach (string vDirectory in vDirectories)
         {
            Folder vFolder = aFolder.AddFolder(Path.GetFileName(vDirectory));
            LoadFolders(vFolder, vDirectory);
         }
      }

      private void RefreshFolders(Folder aFolder)
      {
         foreach (Folder vFolder in aFolder.Folders)
         {
            RefreshFolder(vFolder);
            RefreshFolders(vFolder);
         }
      }

      /// <summary>
      /// Writes Name, Reference, Default and Type of every location to the data folder.
      /// </summary>
      public void SaveLocationList()
      {
         XmlDocument vDocument = new XmlDocument();
         XmlElement vRoot = vDocument.CreateElement("Locations");
         vDocument.AppendChild(vRoot);
         lock (LocationList.SyncRoot)
         {
            foreach (Location vLocation in LocationList)
            {
               XmlElement vElement = vDocument.CreateElement("Location");
               vElement.SetAttribute("Name", vLocation.Name);
               vElement.SetAttribute("Reference", vLocation.Reference);
               vElement.SetAttribute("Default", XmlConvert.ToString(vLocation.Default));
               vElement.SetAttribute("Type", vLocation.Type.ToString());
               vRoot.AppendChild(vElement);
            }
         }
         vDocument.Save(LocationListFile);
      }

      private LocationList LoadLocationList()
      {
         LocationList vList = new LocationList();
         if (!File.Exists(LocationListFile))
            return vList;

         XmlDocument vDocument = new XmlDocument();
         vDocument.Load(LocationListFile);
         foreach (XmlElement vElement in vDocument.DocumentElement.GetElementsByTagName("Location"))
         {
            Location vLocation = new Location();
            vLocation.Name = vElement.GetAttribute("Name");
            vLocation.Reference = vElement.GetAttribute("Reference");
            vLocation.Default = XmlConvert.ToBoolean(vElement.GetAttribute("Default"));
            vLocation.Type = (LocationType)Enum.Parse(typeof(LocationType), vElement.GetAttribute("Type"));
            vList.Add(vLocation);
         }
         return vList;
      }
      #endregion

      #region Folders
      /// <summary>
      /// Creates the folder's directory if it went missing, removes lock files left behind by a
      /// program that ended while requests or fingerprints were open or being sent, and reloads
      /// the folder.
      /// </summary>
      public void RepairFolder(Folder aFolder)
      {
         string vPath = BuildFolderPath(aFolder);
         Directory.CreateDirectory(vPath);
         foreach (string vPattern in new string[] { "*.~kso", "*.~ksd", "*.~ksf", "*.ksox", "*.ksdx", "*.ksfx", "*.ksax" })
         {
            foreach (string vFile in Directory.GetFiles(vPath, vPattern))
               File.Delete(vFile);
         }
         RefreshFolder(aFolder);
      }

      /// <summary>
      /// Deletes the files with the given extensions (without the dot, e.g. "kso") that were last
      /// written more than aOlderThanDays days ago; with aIncludeSubFolders the sub-folders too.
      /// A request goes with its documents and lock.
      /// </summary>
      public void DeleteFolderItems(Folder aFolder, int aOlderThanDays, bool aIncludeSubFolders, string[] aExtensions)
      {
         if (aFolder == null)
            return;
         DeleteFolderItems(BuildFolderPath(aFolder), DateTime.Now.AddDays(-aOlderThanDays), aIncludeSubFolders, aExtensions);
      }

      private void DeleteFolderItems(string aPath, DateTime aBefore, bool aIncludeSubFolders, string[] aExtensions)
      {
         if (!Directory.Exists(aPath))
            return;

         RequestMethods vMethods = new RequestMethods();
         foreach (string vExtension in aExtensions)
         {
            foreach (string vFile in Directory.GetFiles(aPath, "*." + vExtension))
            {
               if (File.GetLastWriteTime(vFile) >= aBefore)
                  continue;
               if (vExtension == "kso" || vExtension == "ksd")
                  vMethods.DeleteRequest(vMethods.GetRequestFromFile(vFile));
               else
                  File.Delete(vFile);
            }
         }

         if (aIncludeSubFolders)
         {
            foreach (string vDirectory in Directory.GetDirectories(aPath))
               DeleteFolderItems(vDirectory, aBefore, true, aExtensions);
         }
      }
      #endregion

      #region Requests of a folder
      /// <summary>
      /// The requests the message worker has loaded for the folder (the folder's own list).
      /// </summary>
      public RequestList GetRequests(Folder aFolder)
      {
         return aFolder._requestList;
      }

      /// <summary>
      /// An empty folder list is loaded from disk first; GetRequestsAsyncCompleted then carries
      /// the folder's list and aUserState.
      /// </summary>
      public void GetRequestsAsync(Folder aFolder, object aUserState)
      {
         AsyncUserState vState = new AsyncUserState();
         vState.Object = aUserState;
         vState.Delegate = OnGetRequestsAsyncComplete;
         vState.Data = aFolder;

         if (aFolder._requestList.Count == 0)
            new RequestData().GetRequestsAsync(aFolder._folder, vState);
         else
         {
            LorraVan.Business.AsyncCompletedEventArgs vArgs = new LorraVan.Business.AsyncCompletedEventArgs();
            vArgs.UserState = vState;
            OnGetRequestsAsyncComplete(vArgs);
         }
      }

      private void OnGetRequestsAsyncComplete(LorraVan.Business.AsyncCompletedEventArgs e)
      {
         AsyncUserState vState = (AsyncUserState)e.UserState;
         Folder vFolder = (Folder)vState.Data;

         if (e.Error == null && !e.Cancelled && e.Result != null)
         {
            lock (vFolder._requestList.SyncRoot)
            {
               vFolder._requestList.Clear();
               foreach (object vObject in (System.Collections.IEnumerable)e.Result)
               {
                  FileRequest vFileRequest = vObject as FileRequest;
                  if (vFileRequest == null)
                     continue;
                  Request vRequest = new Request();
                  vRequest.InternalRequest = vFileRequest;
                  vRequest.Locked = File.Exists(Path.ChangeExtension(vFileRequest.Filename, ".~kso")) || File.Exists(Path.ChangeExtension(vFileRequest.Filename, ".~ksd"));
                  if (Path.GetExtension(vFileRequest.Filename) == ".kso")
                     vRequest.RequestType = RequestType.Verification;
                  else
                     vRequest.RequestType = RequestType.Identification;
                  vFolder._requestList.Add(vRequest);
               }
            }
         }

         GetRequestsAsyncEventArgs vArgs = new GetRequestsAsyncEventArgs();
         vArgs.Cancelled = e.Cancelled;
         vArgs.Error = e.Error;
         vArgs.UserState = vState.Object;
         vArgs.Result = vFolder._requestList;

         if (GetRequestsAsyncCompleted != null)
            GetRequestsAsyncCompleted(vArgs);
      }

      /// <summary>
      /// Number of request files in the folder on disk.
      /// </summary>
      public int GetRequestCount(Folder aFolder)
      {
         return new RequestMethods().GetRequestCount(aFolder._folder);
      }

      /// <summary>
      /// Moves the request's file (with its documents) into the folder; the watcher reports the
      /// delete and the add.
      /// </summary>
      public void MoveRequest(Request aRequest, Folder aFolder)
      {
         new RequestMethods().MoveRequest(aRequest.InternalRequest, aFolder._folder);
      }

      /// <summary>
      /// Re-points the request at a renamed folder (aNewPath is the folder's new path).
      /// </summary>
      public void ChangePath(Request aRequest, string aNewPath)
      {
         new RequestMethods().ChangePath(aRequest.InternalRequest, aNewPath);
      }
      #endregion
   }
}
