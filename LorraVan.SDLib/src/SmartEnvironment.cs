/*
 * Wraps a business-layer environment: the constructor wraps each of its settings in a SmartValue
 * once, while Name reads through to the wrapped object on each call.
 */
using System.Collections.Generic;

namespace LorraVan.SDLib
{
    /// <summary>
    /// Read-only view of the service's environment: its name and its named settings.
    /// </summary>
    public class SmartEnvironment
    {
        private LorraVan.Business.MasterData.SmartEnvironment _environment = null;
        private List<SmartValue> _smartValueList = new List<SmartValue>();

        public SmartEnvironment(LorraVan.Business.MasterData.SmartEnvironment aEnvironment)
        {
            _environment = aEnvironment;
            // A null setting list gives an empty SmartValueList instead of failing.
            if (_environment.SmartValueList != null)
            {
                foreach (LorraVan.Business.MasterData.SmartValue vValue in _environment.SmartValueList)
                    _smartValueList.Add(new SmartValue(vValue));
            }
        }

        public string Name
        {
            get { return _environment.Name; }
        }

        /// <summary>
        /// Returns the list built at construction, so later changes to the wrapped environment's
        /// list are not seen here.
        /// </summary>
        public List<SmartValue> SmartValueList
        {
            get { return _smartValueList; }
        }
    }
}
