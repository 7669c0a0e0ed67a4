using System;

namespace LorraVan.SDLib
{
    /// <summary>
    /// Specifies the type of indemnity
    /// </summary>
    [Serializable()]
    public enum IndemnityType
    {
        /// <summary>
        /// There is no indemnity
        /// </summary>
        None = 0,
        /// <summary>
        /// The indemnity is electronic
        /// </summary>
        Electronic = 1,
        /// <summary>
        /// The indemnity is manual
        /// </summary>
        Manual = 2,
        optional = 3,
        NoIndemnity = None
    }
}
