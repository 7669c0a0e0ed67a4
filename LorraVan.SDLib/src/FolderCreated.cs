namespace LorraVan.SDLib
{
    /// <summary>
    /// Asynchronous notification delegate
    /// </summary>
    public delegate void FolderCreatedDelegate(FolderReloadEventArgs e);
}
