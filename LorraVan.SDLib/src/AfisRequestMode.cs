namespace LorraVan.SDLib
{
    /// <summary>
    /// Specifies the mode of a request
    /// </summary>
    public enum AfisRequestMode
    {
        /// <summary>
        /// AFIS fingerprint pair is open
        /// </summary>
        Open = 0,
        /// <summary>
        /// AFIS fingerprint pair is closed
        /// </summary>
        Close = 1
    }
}
