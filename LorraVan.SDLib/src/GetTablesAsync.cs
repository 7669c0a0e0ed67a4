namespace LorraVan.SDLib
{
    /// <summary>
    /// Provides a delegate class for GetTables asynchronous calls.
    /// </summary>
    public delegate void GetTablesAsyncCompletedDelegate(GetTablesAsyncEventArgs e);
}
