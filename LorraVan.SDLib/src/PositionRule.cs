namespace LorraVan.SDLib
{
    /// <summary>
    /// Specifies a capture rule
    /// </summary>
    public enum PositionRule
    {
        /// <summary>
        /// User is not permitted to capture or view fingerprints
        /// </summary>
        Inactive = 0,
        /// <summary>
        /// User is permitted to capture fingerprints
        /// </summary>
        Capture = 1,
        /// <summary>
        /// User is permitted to view fingerprints
        /// </summary>
        View = 2,
        /// <summary>
        /// User is permitted to capture and view fingerprints
        /// </summary>
        CaptureAndView = 3
    }
}
