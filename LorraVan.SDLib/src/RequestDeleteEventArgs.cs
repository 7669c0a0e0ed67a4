/*
 * Passed to listeners when a request is deleted. The constructor keeps the location, folder and
 * request, and getters are the only access to them.
 */
namespace LorraVan.SDLib
{
    /// <summary>
    /// Carries the request that was deleted from a folder of a location.
    /// </summary>
    public class RequestDeleteEventArgs
    {
        private Location _location = null;
        private Folder _folder = null;
        private Request _request = null;

        /// <summary>
        /// Nothing is validated, so each argument may arrive null and stays so.
        /// </summary>
        public RequestDeleteEventArgs(Location aLocation, Folder aFolder, Request aRequest)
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
    }
}
