using LorraVan.Integration;

namespace LorraVan.SDLib
{
    /// <summary>
    /// An OfflineAttribute that also keeps the attribute's code.
    /// </summary>
    public class OfflineAttributeEx : OfflineAttribute, IAttributeEx
    {
        public OfflineAttributeEx()
        {
        }

        public OfflineAttributeEx(IAttributeEx aAttribute) : base(aAttribute)
        {
            Code = aAttribute.Code;
        }

        public string Code { get; set; }
    }
}
