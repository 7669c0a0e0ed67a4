namespace LorraVan.SDLib
{
    /// <summary>
    /// Specifies a method for handling the RequestChange event.
    /// </summary>
    /// <param name="e">The args used to handle the RequestChange event.</param>
    public delegate void RequestChangeDelegate(RequestChangeEventArgs e);
}
