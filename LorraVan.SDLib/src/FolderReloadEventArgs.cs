namespace LorraVan.SDLib
{
    /// <summary>
    /// Carries the folder that was reloaded, created, deleted or renamed.
    /// </summary>
    public class FolderReloadEventArgs
    {
        private Location _location = null;
        private Folder _folder = null;

        public FolderReloadEventArgs(Location aLocation, Folder aFolder)
        {
            _location = aLocation;
            _folder = aFolder;
        }

        public Location Location
        {
            get { return _location; }
        }

        public Folder Folder
        {
            get { return _folder; }
        }
    }
}
