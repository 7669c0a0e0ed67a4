namespace LorraVan.SDLib
{
    /// <summary>
    /// Result of a request for the AFIS field mapping; Result holds it as sent.
    /// </summary>
    public class GetAfisMappingAsyncEventArgs : AsyncEventArgs
    {
    }
}
