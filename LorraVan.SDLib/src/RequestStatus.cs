namespace LorraVan.SDLib
{
    /// <summary>
    /// Specifies the request status.
    /// </summary>
    public enum RequestStatus
    {
        /// <summary>
        /// The object has been requested but has not been obtained yet.
        /// </summary>
        Pending = 0,

        /// <summary>
        /// The object has been obtained.
        /// </summary>
        Complete = 1,

        Completed = Complete
    }
}
