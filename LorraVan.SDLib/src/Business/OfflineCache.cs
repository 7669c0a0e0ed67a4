using System.Collections.Generic;

namespace LorraVan.Business
{
    /// <summary>
    /// Contents of the offline cache file (offline.ksd): the users who logged on from this machine,
    /// the master data of the last synchronize, the server parameters, the AFIS input definition
    /// and the last search settings.
    /// </summary>
    public class OfflineCache
    {
        public OfflineCache()
        {
            UserList = new List<ePcvUser>();
            ItemTypeList = new List<ItemType>();
            ItemTypeGroupList = new List<MasterData.ItemTypeGroup>();
            TableList = new List<MasterData.Table>();
            PrerequisiteGroupList = new List<PrerequisiteGroupEx>();
        }

        public List<ePcvUser> UserList { get; set; }
        public List<ItemType> ItemTypeList { get; set; }
        public List<MasterData.ItemTypeGroup> ItemTypeGroupList { get; set; }
        public List<MasterData.Table> TableList { get; set; }
        public List<PrerequisiteGroupEx> PrerequisiteGroupList { get; set; }
        public ExtParameter ExtParameter { get; set; }
        /// <summary>
        /// Set when the parameters must be fetched from the service on the next GetParameterAsync.
        /// </summary>
        public bool ParameterRefresh { get; set; }
        /// <summary>
        /// The AFIS input definition as received from the service.
        /// </summary>
        public string AfisTypeInput { get; set; }
        /// <summary>
        /// Rows of the last search; 0 when never set.
        /// </summary>
        public int SearchRowCount { get; set; }
        public LorraVan.SDLib.SearchRequestStatus SearchStatus { get; set; }
    }
}
