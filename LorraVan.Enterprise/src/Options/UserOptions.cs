using System;

namespace LorraVan.Enterprise
{
    /// <summary>
    /// LorraVan options of the current user
    /// </summary>
    [Serializable]
    public class UserOptions
    {
        public UserOptions()
        {
        }
    }
}
