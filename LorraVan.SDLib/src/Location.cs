using System.IO;

namespace LorraVan.SDLib
{
    /// <summary>
    /// A place requests are kept in. For a local location Reference is the directory that holds
    /// the folders; RootFolder stands for that directory.
    /// </summary>
    public class Location
    {
        internal LorraVan.Business.Location _location = new LorraVan.Business.Location();
        private Folder _rootFolder = null;
        private bool _default = false;
        private LocationType _type = LocationType.File;

        public Location()
        {
            _rootFolder = new Folder(this, null, "");
        }

        public string Name
        {
            get { return _location.Name; }
            set { _location.Name = value; }
        }

        public string Reference
        {
            get { return _location.Reference; }
            set { _location.Reference = value; }
        }

        /// <summary>
        /// The location opened when the program starts.
        /// </summary>
        public bool Default
        {
            get { return _default; }
            set { _default = value; }
        }

        public LocationType Type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// True while the Reference directory exists.
        /// </summary>
        public bool Valid
        {
            get { return !string.IsNullOrEmpty(Reference) && Directory.Exists(Reference); }
        }

        public Folder RootFolder
        {
            get { return _rootFolder; }
        }
    }
}
