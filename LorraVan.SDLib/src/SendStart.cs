namespace LorraVan.SDLib
{
    /// <summary>
    /// Asynchronous notification delegate
    /// </summary>
    public delegate void SendStartDelegate(SendStartEventArgs e);
}
