namespace LorraVan.SDLib
{
    /// <summary>
    /// Specifies a method for handling the RequestDelete event.
    /// </summary>
    /// <param name="e">The args used to handle the RequestDelete event.</param>
    public delegate void RequestDeleteDelegate(RequestDeleteEventArgs e);
}
