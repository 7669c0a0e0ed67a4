using System.Linq;

namespace LorraVan.SDLib
{
    /// <summary>
    /// Specifies action for replicating AFIS print changes to MORPHO form
    /// </summary>
    public enum AfisUpdateAction
    {
        /// <summary>
        /// No action
        /// </summary>
        None = 0,
        /// <summary>
        /// Copy updates from MORPHO to AFIS
        /// </summary>
        UpdateAFIS = 1,
        /// <summary>
        /// Copy updates from AFIS to MORPHO
        /// </summary>
        UpdateMORPHO = 2,
        CancelOperation = 3,
        UpdateModuleMorphoDevice = UpdateMORPHO
    }
}
