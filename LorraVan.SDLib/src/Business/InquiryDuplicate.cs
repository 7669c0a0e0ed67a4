using System;

namespace LorraVan.Business
{
    /// <summary>
    /// A request on the service that matches the one being captured.
    /// </summary>
    public class InquiryDuplicate
    {
        public int InquiryKey { get; set; }
        public int CredentialKey { get; set; }
        public InquiryDuplicateStatus Status { get; set; }
        public DateTime CaptureDate { get; set; }
        public string CategoryName { get; set; }
        public string TypeName { get; set; }
        public string AsksText { get; set; }
        public string MatchOn { get; set; }
    }
}
