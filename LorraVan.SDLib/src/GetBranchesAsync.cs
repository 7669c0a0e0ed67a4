namespace LorraVan.SDLib
{
    /// <summary>
    /// Provides a delegate class for GetBranches asynchronous calls.
    /// </summary>
    public delegate void GetBranchesAsyncCompletedDelegate(GetBranchesAsyncEventArgs e);
}
