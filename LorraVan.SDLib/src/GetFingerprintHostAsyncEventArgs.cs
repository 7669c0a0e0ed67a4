/*
 * Gives the fingerprint-host search result as a list of FingerPrintHost; the getter's cast throws
 * InvalidCastException if another type was stored.
 */
using System.Collections.Generic;

namespace LorraVan.SDLib
{
    /// <summary>
    /// Result of FindFingerPrintHostAsync.
    /// </summary>
    public class GetFingerprintHostAsyncEventArgs : AsyncEventArgs
    {
        public new List<FingerPrintHost> Result
        {
            get { return (List<FingerPrintHost>)base.Result; }
            set { base.Result = value; }
        }
    }
}
