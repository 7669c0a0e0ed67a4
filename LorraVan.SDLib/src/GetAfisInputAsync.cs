namespace LorraVan.SDLib
{
    /// <summary>
    /// Asynchronous options delegate
    /// </summary>
    public delegate void GetAfisInputAsyncCompletedDelegate(GetAfisInputAsyncEventArgs e);
}
