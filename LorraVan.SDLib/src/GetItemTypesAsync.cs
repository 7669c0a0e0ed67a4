namespace LorraVan.SDLib
{
    /// <summary>
    /// Provides a delegate class for GetItemTypes asynchronous calls.
    /// </summary>
    public delegate void GetItemTypesAsyncCompletedDelegate(GetItemTypesAsyncEventArgs e);
}
