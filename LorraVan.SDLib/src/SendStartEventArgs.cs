using System;

namespace LorraVan.SDLib
{
    /// <summary>
    /// This class is used as the event argument when the DataTransmitStart event is raised.
    /// </summary>
    public class SendStartEventArgs
    {
        private Exception _error;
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
        /// <summary>
        /// Zero until the sender fills it in.
        /// </summary>
        private int _numberOfFiles = 0;
    }
}
