/*
 * Passed to listeners when a request's lock state changes. Location, folder and request are fixed
 * at construction, and Lock is the only settable member.
 */
namespace LorraVan.SDLib
{
    /// <summary>
    /// Carries the request whose lock file appeared (Lock true) or went away (Lock false).
    /// </summary>
    public class RequestLockedEventArgs
    {
        private Location _location = null;
        private Folder _folder = null;
        private Request _request = null;
        /// <summary>
        /// Starts false and is not taken by the constructor, so a raiser reporting a lock that
        /// appeared must set Lock after creating the arguments.
        /// </summary>
        private bool _lock = false;

        public RequestLockedEventArgs(Location aLocation, Folder aFolder, Request aRequest)
        {
            _location = aLocation;
            _folder = aFolder;
            _request = aRequest;
        }

        public Location Location
        {
            get { return _location; }
        }

        public Folder Folder
        {
            get { return _folder; }
        }

        public Request Request
        {
            get { return _request; }
        }

        public bool Lock
        {
            get { return _lock; }
            set { _lock = value; }
        }
    }
}
