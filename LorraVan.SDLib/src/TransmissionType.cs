namespace LorraVan.SDLib
{
    /// <summary>
    /// Specifies a transmission type for transmission queue items
    /// </summary>
    public enum TransmissionType
    {
        /// <summary>
        /// Has not be defined yet.
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// Transmits request information, browse options.
        /// </summary>
        Request = 1,
        /// <summary>
        /// Transmits tree structure folder information.
        /// </summary>
        Folder = 2,
        /// <summary>
        /// Transmits fingerprints folder, request folder, and correspondence folder information.
        /// </summary>
        Location = 3,
        /// <summary>
        /// Transmits specified folder information and items in that folder.
        /// </summary>
        Directory = 4,
        /// <summary>
        /// Transmits add info information, no documents.
        /// </summary>
        AddInfo = 5,
        /// <summary>
        /// Transmits add info with documents.
        /// </summary>
        Document = 6,
        /// <summary>
        /// Transmits fingerprint information.
        /// </summary>
        Fingerprint = 7
    }
}
