using System;

namespace LorraVan.SDLib
{
    /// <summary>
    /// This class is used as the event argument when the GetRequests method is called.
    /// </summary>
    public class GetRequestsAsyncEventArgs : AsyncEventArgs
    {
        /// <summary>
        /// The result of the GetRequests method.
        /// </summary>
        /// <value>Type: RequestList.</value>
        public new RequestList Result
        {
          get
          {
            return (RequestList)base.Result;
          }
          set
          {
            base.Result = value;
          }
        }
    }
}
