namespace LorraVan.SDLib
{
    /// <summary>
    /// Defines the internal state of the message.
    /// </summary>
    public enum MessageMode
    {
        /// <summary>
        /// This message was just sent.
        /// </summary>
        None = 0,
        /// <summary>
        /// This message was the initial state of the database
        /// </summary>
        InitialLoad = 1,
        /// <summary>
        /// This message was generated as a result of a request being locked.
        /// </summary>
        Lock = 2,
        /// <summary>
        /// This message was generated as a result of a request being unlocked.
        /// </summary>
        Unlock = 3,
        /// <summary>
        /// This message was generated as a result of a folder or request being created.
        /// </summary>
        Created = 4,
        /// <summary>
        /// This message was generated as a result of a folder or request being changed.
        /// </summary>
        Changed = 5,
        /// <summary>
        /// This message was generated as a result of a folder being renamed.
        /// </summary>
        Renamed = 6,
        /// <summary>
        /// This message was generated as a result of a request being deleted.
        /// </summary>
        Deleted = 7
    }
}
