/*
 * One country with its codes, name forms, nationality and zone; ItemType repeats the zone, default
 * and GroupMnemonics facts for each item type.
 */
namespace LorraVan.Business
{
    public class Country
    {
        public int Key { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string LongName { get; set; }
        public string ISO2 { get; set; }
        public string ISO3 { get; set; }
        /// <summary>
        /// Nullable, so a country may have no numeric code.
        /// </summary>
        public int? Numeric3 { get; set; }
        public string Nationality { get; set; }
        public int ZoneKey { get; set; }
        public string ZoneName { get; set; }
        public bool Default { get; set; }
        public bool GroupMnemonics { get; set; }
    }
}
