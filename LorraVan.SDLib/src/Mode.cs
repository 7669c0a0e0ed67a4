namespace LorraVan.SDLib
{
    /// <summary>
    /// Specifies the mode of operation of the smart
    /// finger software.
    /// </summary>
    public enum Mode
    {
        /// <summary>
        /// The software will always transmit and synchronize offline.
        /// </summary>
        OffLineAlways = 0,
        /// <summary>
        /// The software will always transmit and synchronize online.
        /// If it cannot connect to the web service the function will fail
        /// </summary>
        OnlineAlways = 1,
        /// <summary>
        /// The software will try to get to the web server if otherwise
        /// the request will be made on and transmitted offline.
        /// </summary>
        OnlineWhenAvailable = 2
    }
}
