namespace LorraVan.SDLib
{
    /// <summary>
    /// Provides a delegate class for FingerPrint asynchronous calls.
    /// </summary>
    public delegate void FingerPrintCompleteDelegate(FingerRequest aFingerRequest);
}
