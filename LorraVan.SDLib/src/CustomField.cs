/*
 * Plain settable holder for one custom field's label, code, value and required flag.
 */
using LorraVan.Business;

namespace LorraVan.SDLib
{
    public class CustomField
    {
        public string Label { get; set; }
        public string Code { get; set; }
        public string Value { get; set; }
        public bool Required { get; set; }

    }
}
