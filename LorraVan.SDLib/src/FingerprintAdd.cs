namespace LorraVan.SDLib
{
    /// <summary>
    /// Specifies a method for handling the FingerprintAdd event.
    /// </summary>
    /// <param name="e">The args used to handle the FingerprintAdd event.</param>
    public delegate void FingerprintAddDelegate(FingerprintAddEventArgs e);
}
