namespace LorraVan.SDLib
{
    /// <summary>
    /// Specifies the target for transmitting
    /// </summary>
    public enum OnlineTarget
    {
        /// <summary>
        /// Copies files to the primary agent web service.
        /// </summary>
        Primary,
        /// <summary>
        /// Copies files to the secondary agent web service.
        /// </summary>
        Secondary
    }
}
