namespace LorraVan.SDLib
{
    /// <summary>
    /// Provides a delegate class for GetAgents asynchronous calls.
    /// </summary>
    public delegate void GetAgentsAsyncCompletedDelegate(GetAgentsAsyncEventArgs e);
}
