/*
 * Read-only wrapper over a business-layer country. Each public property reads the matching member
 * of the wrapped object, and InternalCountry hands that same object back to library code. The
 * reference starts null and is set only by the internal constructor, so instances are built inside
 * the library.
 */
namespace LorraVan.SDLib
{
    public class Country
    {

        #region Private Definition
        LorraVan.Business.Country _country = null;
        #endregion

        #region Internal Definition


        internal Country(LorraVan.Business.Country aCountry) { _country = aCountry; }

        /// <summary>
        /// Returns the wrapped object the properties read, for library code that needs the business
        /// form.
        /// </summary>
        internal LorraVan.Business.Country InternalCountry { get { return this._country; } }
        #endregion

        #region Public Definition
        public int Key { get { return _country.Key; } }
        public string Name { get { return _country.Name; } }
        public string LongName { get { return _country.LongName; } }
        public string ISO2 { get { return _country.ISO2; } }
        public string ISO3 { get { return _country.ISO3; } }
        public int? Numeric3 { get { return _country.Numeric3; } }
        public string Nationality { get { return _country.Nationality; } }
        public int ZoneKey { get { return _country.ZoneKey; } }
        public bool Default { get { return _country.Default; } }
        public bool GroupMnemonics { get { return _country.GroupMnemonics; } }
        public string Code { get { return _country.Code; } }
        public string ZoneName { get { return _country.ZoneName; } }

        #endregion
    }
}
