namespace LorraVan.SDLib
{
    /// <summary>
    /// Specifies a type for Notification instances
    /// </summary>
    public enum MessageType
    {
        /// <summary>
        /// Specifies a normal notification
        /// </summary>
        Normal = 0,
        /// <summary>
        /// Specifies a notification that must be replied to
        /// </summary>
        MustReply = 1,
        /// <summary>
        /// Specifies a system generated notification
        /// </summary>
        SystemGenerated = 2
    }
}
