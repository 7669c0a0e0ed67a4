using System.Linq;

namespace LorraVan.SDLib
{
    /// <summary>
    /// Specifies the state of a request
    /// </summary>
    public enum RequestState
    {
        /// <summary>
        /// Request has been loaded from the database
        /// </summary>
        Existing = 0,
        /// <summary>
        /// Request is new
        /// </summary>
        New = 1
    }
}
