using System;

namespace LorraVan.SDLib
{
    /// <summary>
    /// This class is used as the event argument when the DataTransmitProgress event is raised.
    /// </summary>
    public class SendProgressEventArgs
    {
        /// <summary>
        /// All counters start at zero and are only set by the sender; no range is checked here.
        /// </summary>
        private int _numberOfFiles = 0;
        private int _currentFile = 0;
        private int _percentageComplete = 0;
        private int _percentageOfFileComplete = 0;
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

        /// <summary>
        /// Which file is now being transmitted.
        /// </summary>
        /// <value>Type: Integer.</value>
        public int CurrentFile
        {
            get
            {
                return _currentFile;
            }
            set
            {
                _currentFile = value;
            }
        }

        /// <summary>
        /// Complete progress percentage.
        /// </summary>
        /// <value>Type: Integer.</value>
        public int PercentageComplete
        {
            get
            {
                return _percentageComplete;
            }
            set
            {
                _percentageComplete = value;
            }
        }
        /// <summary>
        /// Error encountered during the life time of the send process.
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
        /// Transmission progress percentage for an individual file.
        /// </summary>
        /// <value>Type: Integer.</value>
        public int PercentageOfFileComplete
        {
            get
            {
                return _percentageOfFileComplete;
            }
            set
            {
                _percentageOfFileComplete = value;
            }
        }
    }
}
