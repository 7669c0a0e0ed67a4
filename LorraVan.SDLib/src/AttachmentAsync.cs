namespace LorraVan.SDLib
{
    /// <summary>
    /// Provides a delegate class for Attachment asynchronous calls.
    /// </summary>
    public delegate void AttachmentCompleteDelegate(Request aRequest);

}
