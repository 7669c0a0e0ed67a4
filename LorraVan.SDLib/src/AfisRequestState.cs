using System.Linq;

namespace LorraVan.SDLib
{
    /// <summary>
    /// Specifies the state of a request
    /// </summary>
    public enum AfisRequestState
    {
        /// <summary>
        /// AFIS fingerprint pair has been loaded from the database
        /// </summary>
        Existing = 0,
        /// <summary>
        /// AFIS fingerprint pair is new
        /// </summary>
        New = 1
    }
}
