namespace LorraVan.SDLib
{
    /// <summary>
    /// Specifies a method for handling the RequestLocked event.
    /// </summary>
    /// <param name="e">The args used to handle the RequestLocked event.</param>
    public delegate void RequestLockDelegate(RequestLockedEventArgs e);
}
