namespace LorraVan.SDLib
{
    /// <summary>
    /// Specifies the online mode for a folder
    /// </summary>
    public enum OnlineMode
    {
        /// <summary>
        /// This is the default. In this mode the connections is established
        /// on startup and will continue to be used until an error occurs. If the web service cannot
        /// established or a connection error occurs during the online session it will switch to offline mode
        /// </summary>
        Online,
        /// <summary>
        /// In this mode the connection will never be established on startup - it is considered offline
        /// Transmission, synchronizing and folder loading will always be offline
        /// </summary>
        Offline
    }
}
