namespace LorraVan.Components
{
    /// <summary>
    /// Kind of an attachment. Document is the same as File (a document file picked from disk),
    /// custom and Finger are the same as Custom (a pseudo-attachment such as a fingerprint).
    /// </summary>
    public enum AttachmentType
    {
        File = 0,
        Document = File,
        Custom = 1,
        custom = Custom,
        Finger = Custom,
        Scanner = 2
    }
}
