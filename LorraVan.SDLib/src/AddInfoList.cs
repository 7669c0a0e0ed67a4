using System.Collections.Generic;


using LorraVan.Business;

namespace LorraVan.SDLib
{
    /// <summary>
    /// So that we can add the results of the methods and then expose them
    /// </summary>
    public  class AddInfoList : List<AddInfo>
    {
    }
}
