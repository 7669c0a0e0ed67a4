namespace LorraVan.SDLib
{
    /// <summary>
    /// Asynchronous options delegate
    /// </summary>
    public delegate void GetMetaInputAsyncCompletedDelegate(GetMetaInputAsyncEventArgs e);
}
