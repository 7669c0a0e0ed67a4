namespace LorraVan.SDLib
{
    /// <summary>
    /// Specifies a method for handling the RequestAdd event.
    /// </summary>
    /// <param name="e">The args used to handle the RequestAdd event.</param>
    public delegate void RequestAddDelegate(RequestAddEventArgs e);
}
