namespace LorraVan.SDLib
{
    /// <summary>
    /// Provides a delegate class for GetAfisMapping asynchronous calls.
    /// </summary>
    public delegate void GetAfisMappingAsyncCompletedDelegate(GetAfisMappingAsyncEventArgs e);
}
