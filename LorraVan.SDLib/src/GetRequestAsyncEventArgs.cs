using System;

namespace LorraVan.SDLib
{
    /// <summary>
    /// This class is used as the event argument when the GetRequest method is called.
    /// </summary>
    public class GetRequestAsyncEventArgs : AsyncEventArgs
    {
        /// <summary>
        /// The result of the GetRequest method.
        /// </summary>
        /// <value>Type: String.</value>
        public new String Result
        {
            get
            {
                return (String)base.Result;
            }
            set
            {
                base.Result = value;
            }
        }
        /// <summary>
        /// Carried back to the caller in the completion event; not read anywhere in this class.
        /// </summary>
        private object _userdata = null;

        /// <summary>
        /// Arbitrary object supplied by the client application for include in the return event.
        /// </summary>
        /// <value>Type: Object.</value>
        public object Userdata
        {
            get
            {
                return _userdata;
            }
            set
            {
                _userdata = value;
            }
        }

    }
}
