namespace LorraVan.SDLib
{
    /// <summary>
    /// Completion notification of GetFingerRequestsAsync.
    /// </summary>
    public delegate void GetFingerRequestsAsyncCompletedDelegate(GetFingerRequestsAsyncEventArgs e);
}
