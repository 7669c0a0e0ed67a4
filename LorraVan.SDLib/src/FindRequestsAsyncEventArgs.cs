using System;

namespace LorraVan.SDLib
{
    /// <summary>
    /// This class is used as the event argument when the FindRequests method is called.
    /// </summary>
    public class FindRequestsAsyncEventArgs : AsyncEventArgs
    {
        /// <summary>
        /// The result of the FindRequests method.
        /// </summary>
        /// <value>Type: ReportRequestList.</value>
        public new ReportRequestList Result
        {
            get
            {
                return (ReportRequestList)base.Result;
            }
            set
            {
                base.Result = value;
            }
        }
    }
}
