using System;

namespace LorraVan.SDLib
{
    /// <summary>
    /// This class is used as the event argument when the DataTransmitComplete event is raised.
    /// </summary>
    public class SendCompleteEventArgs
    {
        private Exception _error;

        /// <summary>
        /// How many fingerprints or requests were queued for this transmission.
        /// </summary>
        /// <value>Type: Integer.</value>
        public int NumberOfFiles
        {
            get
            {
                return _numberOfFiles;
            }
            set
            {
                _numberOfFiles = value;
            }
        }
        private int _numberOfFiles = 0;
        /// <summary>
        /// Error encountered during the lifetime of the send process.
        /// </summary>
        /// <value>Type: Exception.</value>
        public Exception Error
        {
            get
            {
                return _error;
            }
            set
            {
                _error = value;
            }
        }

    }
}
