/*
 * Plain property bag for one upload progress report, passed with the percentage to
 * TransmitProgressDelegate; every value starts empty or zero until the sender sets it.
 */
namespace LorraVan.SDLib
{
    /// <summary>
    /// Progress of an upload; times are in seconds.
    /// </summary>
    public class TransmitProgressEventArgs
    {
        private string _summaryText = "";
        /// <summary>
        /// Byte counts are long so that totals beyond the int range still fit.
        /// </summary>
        private long _totalBytes = 0;
        private long _totalBytesSent = 0;
        /// <summary>
        /// Both times are seconds held as double, so fractions of a second are kept.
        /// </summary>
        private double _timeElapsed = 0;
        private double _timeRemaining = 0;

        public string SummaryText
        {
            get { return _summaryText; }
            set { _summaryText = value; }
        }

        public long TotalBytes
        {
            get { return _totalBytes; }
            set { _totalBytes = value; }
        }

        public long TotalBytesSent
        {
            get { return _totalBytesSent; }
            set { _totalBytesSent = value; }
        }

        public double TimeElapsed
        {
            get { return _timeElapsed; }
            set { _timeElapsed = value; }
        }

        public double TimeRemaining
        {
            get { return _timeRemaining; }
            set { _timeRemaining = value; }
        }
    }
}
