/*
 * Keeps two process-wide FIFO queues of file messages, each created on first request. Each queue
 * guards its own Queue with a private lock, so Push, Pop and Count may be called from different
 * threads. The public constructor makes further queues that are separate from the two shared ones.
 */
using System.Collections.Generic;

namespace LorraVan.SDLib
{
    /// <summary>
    /// Thread-safe queue of file messages. Instance carries the changes of request, fingerprint
    /// and folder files; TempInstance carries the lock-file changes.
    /// </summary>
    public class MessageQueue
    {
        #region local_variables
        static MessageQueue _messageQueue = null;
        static MessageQueue _tempMessageQueue = null;
        /// <summary>
        /// One lock serves both accessors, so two threads asking at once still get the same queue.
        /// </summary>
        private static object _instanceLock = new object();
        private Queue<FileMessage> _queue = new Queue<FileMessage>();
        private object _lock = new object();
        #endregion local_variables

        #region constructors
        public MessageQueue()
        {
        }
        #endregion constructors

        #region methods
        public static MessageQueue Instance()
        {
            lock (_instanceLock)
            {
                if (_messageQueue == null) _messageQueue = new MessageQueue();
                return _messageQueue;
            }
        }

        public static MessageQueue TempInstance()
        {
            lock (_instanceLock)
            {
                if (_tempMessageQueue == null) _tempMessageQueue = new MessageQueue();
                return _tempMessageQueue;
            }
        }

        public void Push(FileMessage aFileMessage)
        {
            lock (_lock)
            {
                _queue.Enqueue(aFileMessage);
            }
        }

        /// <summary>
        /// The count may already be stale when it is returned: another thread can push or pop
        /// before the caller acts on it, so test Pop's result for null rather than relying on
        /// Count.
        /// </summary>
        public int Count()
        {
            lock (_lock)
            {
                return _queue.Count;
            }
        }

        /// <summary>
        /// Returns null when the queue is empty.
        /// </summary>
        public FileMessage Pop()
        {
            lock (_lock)
            {
                // The count is tested inside the lock, so Dequeue never runs on an empty queue and
                // never throws InvalidOperationException.
                if (_queue.Count > 0)
                    return _queue.Dequeue();
            }
            return null;
        }
        #endregion methods
    }
}
