namespace LorraVan.SDLib
{
    /// <summary>
    /// Provides a delegate class for GetRequest asynchronous calls.
    /// </summary>
    public delegate void GetRequestAsyncCompletedDelegate(GetRequestAsyncEventArgs e);
}
