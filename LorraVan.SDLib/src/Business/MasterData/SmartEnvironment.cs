using System.Collections.Generic;

namespace LorraVan.Business.MasterData
{
    /// <summary>
    /// Name and settings of the service environment the client is connected to.
    /// </summary>
    public class SmartEnvironment
    {
        public SmartEnvironment()
        {
            SmartValueList = new List<SmartValue>();
        }

        public string Name { get; set; }
        public List<SmartValue> SmartValueList { get; set; }
    }
}
