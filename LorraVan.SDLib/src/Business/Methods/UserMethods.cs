using LorraVan.Support;

namespace LorraVan.Business
{
    /// <summary>
    /// Local part of the user methods: the offline cache file (offline.ksd), encrypted XML of an
    /// OfflineCache. Logon, parameters and passwords are in UserMethods.Service.cs.
    /// </summary>
    public partial class UserMethods
    {
        #region Offline cache
        /// <summary>
        /// Reads the offline cache. A missing file, a file not written by SaveOfflineUsers or a
        /// damaged one throws (InitOffline turns that into EOfflineFileError).
        /// </summary>
        public OfflineCache GetOfflineCache(string aFileName)
        {
            string vXml = Encryption.LoadFromFile(aFileName);
            return (OfflineCache)XmlUtilities.DeserializeFromXml(vXml, typeof(OfflineCache));
        }

        /// <summary>
        /// Writes the whole cache (users, parameters, master data, AFIS input) encrypted to aFileName.
        /// </summary>
        public void SaveOfflineUsers(string aFileName, OfflineCache aCache)
        {
            Encryption.SaveToFile(aFileName, XmlUtilities.SerializeToXml(aCache));
        }
        #endregion
    }
}
