using System;
using System.IO;
using LorraVan.Business;

namespace LorraVan.SDLib
{
    /// <summary>
    /// A directory of a location as the library keeps it in memory: its sub-folders and the
    /// requests and fingerprint requests the message worker loaded for it. The six standard
    /// folders sit directly under the location's root folder; every other folder is a user folder
    /// whose BaseType is that of the top-level folder it lies in.
    /// </summary>
    public class Folder
    {
        #region Fields
        /// <summary>
        /// Names of the standard folders, in the order of StandardFolderTypes.
        /// </summary>
        internal static readonly string[] StandardFolderNames = new string[] { "Drafts", "Outbox", "Sent Items", "Deleted Items", "Fingerprints", "Attachments" };
        private static readonly FolderType[] StandardFolderTypes = new FolderType[] { FolderType.Draft, FolderType.Outbox, FolderType.Sent, FolderType.DeletedItems, FolderType.FingerPrints, FolderType.Attachments };

        internal LorraVan.Business.Folder _folder = null;
        internal RequestList _requestList = new RequestList();
        internal FingerRequestList _fingerRequestList = new FingerRequestList();
        private Location _location = null;
        private Folder _parentFolder = null;
        private FolderList _folders = new FolderList();
        private FolderType _type = FolderType.Unknown;
        private FolderType _baseType = FolderType.Unknown;
        private object _dataTag = null;
        private bool _refreshing = false;
        #endregion

        /// <summary>
        /// Builds the folder in memory only. Without a parent it is the root folder of the
        /// location, whose empty name makes its path the location's Reference.
        /// </summary>
        internal Folder(Location aLocation, Folder aParentFolder, string aName)
        {
            _location = aLocation;
            _parentFolder = aParentFolder;
            _folder = new LorraVan.Business.Folder(aName, aLocation._location, aParentFolder == null ? null : aParentFolder._folder);

            if (aParentFolder == null)
            {
                _type = FolderType.Root;
                _baseType = FolderType.Root;
            }
            else if (aParentFolder.Type == FolderType.Root)
            {
                _type = FolderType.User;
                int vIndex = Array.IndexOf(StandardFolderNames, aName);
                if (vIndex >= 0)
                    _type = StandardFolderTypes[vIndex];
                _baseType = _type;
            }
            else
            {
                _type = FolderType.User;
                _baseType = aParentFolder.BaseType;
            }
        }

        #region Properties
        /// <summary>
        /// Setting the name changes it in memory only; RenameFolder renames the directory.
        /// </summary>
        public string Name
        {
            get { return _folder.Name; }
            set { _folder.Name = value; }
        }

        public FolderType Type
        {
            get { return _type; }
        }

        public FolderType BaseType
        {
            get { return _baseType; }
        }

        public Folder ParentFolder
        {
            get { return _parentFolder; }
        }

        public Location Location
        {
            get { return _location; }
        }

        public FolderList Folders
        {
            get { return _folders; }
        }

        /// <summary>
        /// Free for the caller, e.g. the tree node that shows the folder.
        /// </summary>
        public object DataTag
        {
            get { return _dataTag; }
            set { _dataTag = value; }
        }

        public bool Refreshing
        {
            get { return _refreshing; }
            set { _refreshing = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Creates the sub-folder's directory when it does not exist and returns the sub-folder of
        /// that name, adding it first when this folder does not hold it yet.
        /// </summary>
        public Folder AddFolder(string aName)
        {
            Directory.CreateDirectory(Path.Combine(RequestMethods.GetFolderPath(_folder), aName));

            lock (_folders.SyncRoot)
            {
                foreach (Folder vFolder in _folders)
                {
                    if (vFolder.Name.Trim() == aName)
                        return vFolder;
                }

                Folder vNewFolder = new Folder(_location, this, aName);
                _folders.Add(vNewFolder);
                return vNewFolder;
            }
        }

        /// <summary>
        /// Deletes the folder's directory with everything left in it. The file watcher then
        /// removes the folder from its parent and raises FolderDeleted.
        /// </summary>
        public void DeleteFolder(Folder aFolder)
        {
            Directory.Delete(RequestMethods.GetFolderPath(aFolder._folder), true);
        }

        /// <summary>
        /// Renames the folder's directory. The file watcher then renames the folder in memory,
        /// points its requests at the new path and raises FolderRenamed.
        /// </summary>
        public void RenameFolder(string aNewName)
        {
            string vPath = RequestMethods.GetFolderPath(_folder);
            Directory.Move(vPath, Path.Combine(Path.GetDirectoryName(vPath), aNewName));
        }

        /// <summary>
        /// Unlinks the sub-folder; nothing on disk changes.
        /// </summary>
        internal void RemoveFolder(Folder aFolder)
        {
            lock (_folders.SyncRoot)
            {
                _folders.Remove(aFolder);
            }
        }
        #endregion
    }
}
