namespace LorraVan.SDLib
{
    /// <summary>
    /// Indicates the status of a Notification instance.
    /// </summary>
    public enum NotificationStatus
    {
        /// <summary>
        /// Indicates that the associated Notification instance is unread.
        /// </summary>
        Unread = 0,
        /// <summary>
        /// Indicates that the associated Notification instance has been read.
        /// </summary>
        Read = 1,
        /// <summary>
        /// Indicates that the associated Notification instance has been deleted.
        /// </summary>
        Deleted = 2
    }
}
