/*
 * State of a matching request on the service: pending or complete.
 */
namespace LorraVan.Business
{
    public enum InquiryDuplicateStatus
    {
        Pending = 0,
        Complete = 1
    }
}
