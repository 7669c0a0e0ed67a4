/*
 * Read-only wrapper over one business-layer setting whose properties read through to the wrapped
 * object; only this assembly can create one, as SmartEnvironment does.
 */
namespace LorraVan.SDLib
{
    /// <summary>
    /// One named setting of the service's environment.
    /// </summary>
    public class SmartValue
    {
        private LorraVan.Business.MasterData.SmartValue _value = null;

        internal SmartValue(LorraVan.Business.MasterData.SmartValue aValue)
        {
            _value = aValue;
        }

        public string SmvName
        {
            get { return _value.SmvName; }
        }

        public string Value
        {
            get { return _value.Value; }
        }
    }
}
