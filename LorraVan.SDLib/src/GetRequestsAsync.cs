namespace LorraVan.SDLib
{
    /// <summary>
    /// Completion notification of GetRequestsAsync.
    /// </summary>
    public delegate void GetRequestsAsyncCompletedDelegate(GetRequestsAsyncEventArgs e);
}
