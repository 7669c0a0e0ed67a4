namespace LorraVan.SDLib
{
    /// <summary>
    /// Completion notification of FindFingerPrintHostAsync.
    /// </summary>
    public delegate void FindHostedFingersAsyncCompletedDelegate(GetFingerprintHostAsyncEventArgs e);
}
