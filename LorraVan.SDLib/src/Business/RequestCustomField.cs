/*
 * One coded, labelled value in a request's CustomFieldList.
 */
namespace LorraVan.Business
{
    public class RequestCustomField
    {
        public string Code { get; set; }
        public string Label { get; set; }
        public string Value { get; set; }
    }
}
