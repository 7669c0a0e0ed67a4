/*
 * Wraps a TransmissionQueue behind one process-wide instance, created lazily by Instance. Push,
 * Count and Pop each take the same static lock, so threads never touch the inner queue at the same
 * time; Pop returns null instead of throwing when the queue is empty.
 */
namespace LorraVan.SDLib
{
    public class TransmitQueue
    {
        #region local_variables
        static TransmitQueue _transmitQueue = null;
        private TransmissionQueue _transmissionQueue = new TransmissionQueue();
        /// <summary>
        /// Static, so it also serialises separate instances made with the public constructor.
        /// </summary>
        private static object _lock = new object();
        #endregion local_variables

        #region constructors
        public TransmitQueue()
        {
        }
        #endregion constructors

        #region methods
        /// <summary>
        /// Creation is inside the lock, so all threads share a single queue.
        /// </summary>
        public static TransmitQueue Instance()
        {
            lock (_lock)
            {
                if (_transmitQueue == null) _transmitQueue = new TransmitQueue();
                return _transmitQueue;
            }
        }       
        public void Push(TransmissionType aType, object aObject, LorraVan.Business.UserLogon aUserLogon, Location aLocation)
        {
            lock (_lock)
            {
              _transmissionQueue.Enqueue(aType, aObject, aUserLogon, aLocation);
            }
        }        
        public int Count()
        {
            lock (_lock)
            {
                return _transmissionQueue.Count;
            }
        }        
        /// <summary>
        /// The count check and Dequeue run under one lock, so no other thread can empty the queue
        /// between them.
        /// </summary>
        public Transmission Pop()
        {
            Transmission transmission = null;
            lock (_lock)
            {
                if (_transmissionQueue.Count > 0)
                {
                    transmission = _transmissionQueue.Dequeue();
                }
            }
            return transmission;
        }
        #endregion methods
    }
}
