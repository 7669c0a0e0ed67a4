namespace LorraVan.SDLib
{
    /// <summary>
    /// LocationType Enumeration
    /// </summary>
    public enum LocationType
    {
        /// <summary>
        /// This Location was originaly created from a standard file system folder
        /// </summary>
        File = 0,
        /// <summary>
        /// This Location was created from another application link, a database type folder, like outlook mail database
        /// where you could get request tagged with a specific message tag and desitnation email address
        /// </summary>
        MsSql = 1,
        Local = File
    }
}
