/*
 * One row of a request search on the service: the client and agent it belongs to, when it was
 * captured, its status, and the person or company it is about.
 */
using System;

namespace LorraVan.Business
{
    /// <summary>
    /// One request as listed by a search on the service.
    /// </summary>
    public class ExtReportRequest
    {
        public int ClientKey { get; set; }
        public string ClientName { get; set; }
        public string AgentName { get; set; }
        public int RequestKey { get; set; }
        public string RequestRemoteKey { get; set; }
        /// <summary>
        /// Nullable, so a listed request can come without a capture date.
        /// </summary>
        public DateTime? CaptureDate { get; set; }
        public RequestStatus RequestStatus { get; set; }
        public RequestEntity Entity { get; set; }
        public string FirstName { get; set; }
        public string Surname { get; set; }
        public string IdNumber { get; set; }
        public string Passport { get; set; }
        public string PersonOtherId { get; set; }
        public string Nationality { get; set; }
        public string RemoteGroup { get; set; }
        public string CompanyName { get; set; }
        public string RegistrationNo { get; set; }
    }
}
