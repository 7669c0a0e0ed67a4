namespace LorraVan.SDLib
{
    /// <summary>
    /// Specifies status for AddInfo instances
    /// </summary>
    public enum AddInfoStatus
    {
        /// <summary>
        /// The AddInfo instance is new and has not been loaded into a request
        /// </summary>
        New = 0,
        /// <summary>
        /// Values are sent and stored as numbers, so the existing numbers must stay as they are.
        /// </summary>
        Read = 1,
        Ready = 2,
        Submitted = 3,
        Sending = 4,
        Transmitted = 5,
        Received = 6,
        AlreadyUploaded = 7,
        AlreadyReceived = 8,
        Cancelled = 9,
        /// <summary>
        /// The answer could not be received by the service.
        /// </summary>
        Error_Receiving = 10,
        /// <summary>
        /// Other names the program (LorraVan.Enterprise) gives these states.
        /// </summary>
        Initialized = New,
        Saved = Read,
        Queued = Submitted,
        Complete = Transmitted,
        Alerady_Sent = AlreadyUploaded,
        Already_Received = AlreadyReceived
    }
}
