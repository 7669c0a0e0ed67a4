namespace LorraVan.SDLib
{
    /// <summary>
    /// Provides a delegate class for GetFingerRequest asynchronous calls.
    /// </summary>
    public delegate void GetFingerRequestAsyncCompletedDelegate(GetFingerRequestsAsyncEventArgs e);
}
