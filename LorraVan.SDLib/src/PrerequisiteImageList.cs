using System.Collections.Generic;

namespace LorraVan.SDLib
{
    /// <summary>
    /// Typed list of PrerequisiteImage.
    /// </summary>
    public class PrerequisiteImageList : List<PrerequisiteImage>
    {
        public PrerequisiteImageList() : base() { }
    }
}
