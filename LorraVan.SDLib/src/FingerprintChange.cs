namespace LorraVan.SDLib
{
    /// <summary>
    /// Specifies a method for handling the FingerprintChange event.
    /// </summary>
    /// <param name="e">The args used to handle the FingerprintChange event.</param>
    public delegate void FingerprintChangeDelegate(FingerprintChangeEventArgs e);
}
