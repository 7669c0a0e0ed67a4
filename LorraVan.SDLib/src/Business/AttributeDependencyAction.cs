namespace LorraVan.Business
{
    /// <summary>
    /// What a dependent input attribute does when its condition holds.
    /// </summary>
    public enum AttributeDependencyAction
    {
        None = 0,
        /// <summary>
        /// An attachment is required when the attribute holds the dependency value.
        /// </summary>
        AttachmentIfInputValue = 1
    }
}
