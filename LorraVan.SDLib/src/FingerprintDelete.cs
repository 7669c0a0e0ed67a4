namespace LorraVan.SDLib
{
    /// <summary>
    /// Specifies a method for handling the FingerprintDelete event.
    /// </summary>
    /// <param name="e">The args used to handle the FingerprintDelete event.</param>
    public delegate void FingerprintDeleteDelegate(FingerprintDeleteEventArgs e);
}
