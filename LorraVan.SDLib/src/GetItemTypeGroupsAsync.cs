namespace LorraVan.SDLib
{
    /// <summary>
    /// Provides a delegate class for GetItemTypeGroups asynchronous calls.
    /// </summary>
    public delegate void GetItemTypeGroupsAsyncCompletedDelegate(GetItemTypeGroupsAsyncEventArgs e);
}
