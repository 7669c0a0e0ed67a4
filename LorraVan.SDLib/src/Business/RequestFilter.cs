using System;

namespace LorraVan.Business
{
    /// <summary>
    /// Criteria of a request search on the service. Null keys and dates are not filtered on.
    /// </summary>
    public class RequestFilter
    {
        public int? RequestKey { get; set; }
        public int TopCount { get; set; }
        public string Surname { get; set; }
        public string Firstname { get; set; }
        public string IdNumber { get; set; }
        public DateTime? DateCapturedStart { get; set; }
        public DateTime? DateCapturedEnd { get; set; }
        public LorraVan.SDLib.SearchRequestStatus RequestStatus { get; set; }
        public string CompanyName { get; set; }
        public string RegistrationNo { get; set; }
        public int? ClientKey { get; set; }
    }
}
