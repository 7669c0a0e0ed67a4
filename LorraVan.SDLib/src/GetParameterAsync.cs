namespace LorraVan.SDLib
{
    /// <summary>
    /// Provides a delegate class for GetParameters asynchronous calls.
    /// </summary>
    public delegate void GetParameterAsyncCompletedDelegate(GetParameterAsyncEventArgs e);
}
