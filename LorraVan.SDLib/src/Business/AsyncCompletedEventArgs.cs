using System;

namespace LorraVan.Business
{
    /// <summary>
    /// Outcome of a business-layer asynchronous call. UserState is the AsyncUserState the call was
    /// started with, or the caller's own object where a call fails before it starts.
    /// </summary>
    public class AsyncCompletedEventArgs
    {
        public bool Cancelled { get; set; }
        public Exception Error { get; set; }
        /// <summary>
        /// True when the result was served from the offline cache instead of the service.
        /// </summary>
        public bool Offline { get; set; }
        public object Result { get; set; }
        /// <summary>
        /// Extra data that goes with the result (e.g. the path of the XSL file for an XML report).
        /// </summary>
        public object UserData { get; set; }
        public object UserState { get; set; }
    }
}
