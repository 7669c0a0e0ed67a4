using System.Xml.Serialization;
using LorraVan.Integration;

namespace LorraVan.SDLib
{
    /// <summary>
    /// A copy of an attribute value of an item type a plug-in returned (XML-serialisable). An
    /// attribute that had a code is kept as an OfflineAttributeEx.
    /// </summary>
    [XmlInclude(typeof(OfflineAttributeEx))]
    public class OfflineAttribute : IAttribute
    {
        public OfflineAttribute()
        {
        }

        public OfflineAttribute(IAttribute aAttribute)
        {
            Index = aAttribute.Index;
            Value = aAttribute.Value;
            TableKey = aAttribute.TableKey;
        }

        public int Index { get; set; }
        public string Value { get; set; }
        public string TableKey { get; set; }
    }
}
