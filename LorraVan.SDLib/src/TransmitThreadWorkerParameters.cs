using System.Linq;
using System.Threading;


using LorraVan.Support;
using LorraVan.Business;

namespace LorraVan.SDLib
{  
	// This class is used to pass parameters to the worker thread that transmits inquiries and add info.
	// WARNING: Do NOT access MainWindow from this code.
    
	class TransmitThreadWorkerParameters
	{
        #region Internal Definition

        #endregion

        #region Private Definition

        /// <summary>
        /// Milliseconds, passed to Thread.Sleep when the queue is empty.
        /// </summary>
        private int _processLoopDelay = 500; // Dalay between looking for new transmissions while there is nothing to do.
        /// <summary>
        /// Milliseconds; exposed as ProcessMessageDelay and slept after every pass, including idle
        /// ones.
        /// </summary>
        private int _processMessageDelay = 500; // Delay between transmissions, if any
        /// <summary>
        /// Stored for the caller; the worker itself never reads it.
        /// </summary>
        private Thread _processThread = null; // The thread that does the transmit work
        private TransmitQueue _transmitQueue = null; // The queue of transmissions the process thread will be working off.
        private UserLogon _userLogon = null;
        private LocationList _locationList = null;

		private TransferFileWrapper.ProgressChangedDelegate _progressChangedDelegate = null;
		private TransferFileWrapper.WorkerCompletedDelegate _progressCompletedDelegate = null;

		#endregion

		#region Public Definition

		/// <summary>
		/// The queue is not checked for null here, but DoWork calls Pop on it on the first pass.
		/// </summary>
		public TransmitThreadWorkerParameters(TransmitQueue aTransmitQueue)
		{
            _transmitQueue = aTransmitQueue;
		}

        public int ProcessLoopDelay
        {
            get { return _processLoopDelay; }
            set { _processLoopDelay = value; }
        }
        
        public int ProcessMessageDelay
        {
            get { return _processMessageDelay; }
            set { _processMessageDelay = value; }
        }

        public Thread ProcessThread
        {
            get { return _processThread; }
            set { _processThread = value; }
        }

        public TransmitQueue TransmitQueue
        {
            get { return _transmitQueue; }
            set { _transmitQueue = value; }
        }

        public UserLogon UserLogon
        {
            get { return _userLogon; }
            set { _userLogon = value; }
        }

		public TransferFileWrapper.ProgressChangedDelegate ProgressChangedDelegate
        {
            get { return _progressChangedDelegate; }
            set { _progressChangedDelegate = value; }
        }

		public TransferFileWrapper.WorkerCompletedDelegate ProgressCompletedDelegate
        {
            get { return _progressCompletedDelegate; }
            set { _progressCompletedDelegate = value; }
        }

        /// <summary>
        /// Must hold the location of every request sent, or the move to sent items fails and the
        /// request reverts to Sent.
        /// </summary>
        public LocationList LocationList { get { return _locationList; } set { _locationList = value; } }
        #endregion

    }
}
