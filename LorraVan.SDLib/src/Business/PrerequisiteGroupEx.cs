/*
 * Carries one checklist group between the service (GetPrerequisites), the offline cache and a
 * request, each of which keeps these groups in its own PrerequisiteGroupList.
 */
using System.Collections.Generic;

namespace LorraVan.Business
{
    /// <summary>
    /// A group of prerequisites (checklist) a client sets for the item types in PrerequisiteTypeList.
    /// </summary>
    public class PrerequisiteGroupEx
    {
        /// <summary>
        /// All three lists start empty rather than null, so code can add to or loop over a new
        /// group at once.
        /// </summary>
        public PrerequisiteGroupEx()
        {
            PrerequisiteTypeList = new List<PrerequisiteType>();
            PrerequisiteList = new List<Prerequisite>();
            DocumentList = new List<PrerequisiteDocument>();
        }

        public int Key { get; set; }
        public int ClientKey { get; set; }
        public string Description { get; set; }
        public string Summary { get; set; }
        public bool AttachmentRequired { get; set; }
        public List<PrerequisiteType> PrerequisiteTypeList { get; set; }
        public List<Prerequisite> PrerequisiteList { get; set; }
        public List<PrerequisiteDocument> DocumentList { get; set; }
    }
}
