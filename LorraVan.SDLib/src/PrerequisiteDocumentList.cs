using System.Collections.Generic;

namespace LorraVan.SDLib
{
    /// <summary>
    /// Typed list of PrerequisiteDocument.
    /// </summary>
    public class PrerequisiteDocumentList : List<PrerequisiteDocument>
    {
        public PrerequisiteDocumentList() : base() { }
    }
}
