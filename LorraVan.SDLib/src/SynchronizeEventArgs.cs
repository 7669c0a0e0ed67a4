/*
 * Holds the outcome of a synchronisation; Cancelled starts false and Error null, so a fresh
 * instance reports neither until a caller sets them.
 */
using System;

namespace LorraVan.SDLib
{
    /// <summary>
    /// Outcome of a synchronisation with the service.
    /// </summary>
    public class SynchronizeEventArgs
    {
        private bool _cancelled = false;
        private Exception _error = null;

        public bool Cancelled
        {
            get { return _cancelled; }
            set { _cancelled = value; }
        }

        public Exception Error
        {
            get { return _error; }
            set { _error = value; }
        }
    }
}
