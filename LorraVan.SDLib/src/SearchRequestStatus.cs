namespace LorraVan.SDLib
{
    /// <summary>
    /// Specifies the SearchRequest status.
    /// </summary>
    public enum SearchRequestStatus
    {
        /// <summary>
        /// The object has been requested but has not been obtained yet.
        /// </summary>
        Pending = 0,

        /// <summary>
        /// The object has been obtained.
        /// </summary>
        Complete = 1,

        /// <summary>
        /// The search status is either pending or complete.
        /// </summary>
        Both = 2
    }
}
