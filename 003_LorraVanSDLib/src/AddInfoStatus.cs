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
        Cancelled = 9
    }
}
