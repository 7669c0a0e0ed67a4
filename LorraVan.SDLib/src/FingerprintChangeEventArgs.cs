/*
 * Event data for a fingerprint request changed in a folder of a location. The constructor stores
 * the three references as given, without checking for null. The properties only read them back, so
 * the values stay fixed after construction.
 */
namespace LorraVan.SDLib
{
    /// <summary>
    /// Carries the fingerprint request that was changed in a folder of a location.
    /// </summary>
    public class FingerprintChangeEventArgs
    {
        private Location _location = null;
        private Folder _folder = null;
        private FingerRequest _fingerRequest = null;

        public FingerprintChangeEventArgs(Location aLocation, Folder aFolder, FingerRequest aFingerRequest)
        {
            _location = aLocation;
            _folder = aFolder;
            _fingerRequest = aFingerRequest;
        }

        public Location Location
        {
            get { return _location; }
        }

        public Folder Folder
        {
            get { return _folder; }
        }

        public FingerRequest FingerRequest
        {
            get { return _fingerRequest; }
        }
    }
}
