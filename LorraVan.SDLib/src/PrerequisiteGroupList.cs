using System.Collections.Generic;

namespace LorraVan.SDLib
{
    /// <summary>
    /// Typed list of PrerequisiteGroup.
    /// </summary>
    public class PrerequisiteGroupList : List<PrerequisiteGroup>
    {
        public PrerequisiteGroupList() : base() { }
    }
}
