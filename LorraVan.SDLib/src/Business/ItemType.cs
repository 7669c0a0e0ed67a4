/*
 * Definition of one item type: code, price, category, country and zone, indemnity and biometric
 * settings, and the input groups to capture; an Item carries its own copies of these as its
 * ItemType fields.
 */
namespace LorraVan.Business
{
    /// <summary>
    /// Definition of a kind of check an item can be, with the input groups it asks for.
    /// </summary>
    public class ItemType
    {
        public ItemType()
        {
            // Starts empty, so adding groups and reading FlatInputAttributeList work without a
            // null check.
            InputGroupList = new InputGroupList();
        }

        public int Key { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int CategoryKey { get; set; }
        public string CategoryName { get; set; }
        public int TypeKey { get; set; }
        public int CopyAskType { get; set; }
        public double Price { get; set; }
        public int CountryKey { get; set; }
        public string CountryName { get; set; }
        public bool CountryDefault { get; set; }
        public int ZoneKey { get; set; }
        public string ZoneName { get; set; }
        public bool GroupMnemonics { get; set; }
        public bool AllowMultiple { get; set; }
        public bool IsBiometric { get; set; }
        public string BiometricType { get; set; }
        public LorraVan.SDLib.IndemnityType IndemnityType { get; set; }
        public string IndemnityText { get; set; }
        public string IndemnityPrompt { get; set; }
        /// <summary>
        /// InputGroupList.Assign can copy these groups into an Item's list, sharing the group
        /// objects rather than cloning them.
        /// </summary>
        public InputGroupList InputGroupList { get; set; }
    }
}
