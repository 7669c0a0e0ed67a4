namespace LorraVan.Business
{
    /// <summary>
    /// Completion callback of the business layer's asynchronous calls.
    /// </summary>
    public delegate void AsyncCompletedDelegate(AsyncCompletedEventArgs e);
}
