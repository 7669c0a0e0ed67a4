namespace LorraVan.SDLib
{
    /// <summary>
    /// Asynchronous options delegate
    /// </summary>
    public delegate void GetPrerequisitesAsyncCompletedDelegate(GetPrerequisitesAsyncEventArgs e);
}
