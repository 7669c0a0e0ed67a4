/*
 * Holds one additional-information request and its answer; AddInfoMethods keeps it as
 * AddInfoReport XML in a .ksa file, and TransmitAddInfo sends a new copy that carries only some of
 * these fields.
 */
using System;

namespace LorraVan.Business
{
    /// <summary>
    /// A request of the service for additional information about a request item
    /// (InquiryKey / CredentialKey), with the answer the agent captures.
    /// </summary>
    public class AddInfoReport
    {
        /// <summary>
        /// When above zero, SaveAddInfo names an unsaved add-info's file "&lt;AddInfoKey&gt;.ksa";
        /// zero or less gets a new file name instead.
        /// </summary>
        public int AddInfoKey { get; set; }
        public int AddInfoTypeKey { get; set; }
        public int ClientKey { get; set; }
        public int InquiryKey { get; set; }
        public int CredentialKey { get; set; }
        public DateTime? DateCaptured { get; set; }
        public LorraVan.SDLib.AddInfoStatus Status { get; set; }
        public bool IsRequest { get; set; }
        public bool MustReceive { get; set; }
        public string Description { get; set; }
        public string Asks { get; set; }
        public string Note { get; set; }
        public string Feedback { get; set; }
        /// <summary>
        /// AddDocument, DeleteDocument and loading keep this in step with the stored documents; on
        /// transmit it is set from the documents uploaded.
        /// </summary>
        public bool HasDocuments { get; set; }
        /// <summary>
        /// Size of the .ksa file, set on load and save; it is not copied into the transmitted
        /// answer.
        /// </summary>
        public int FileSize { get; set; }

        public RequestEntity Entity { get; set; }
        public string FirstName { get; set; }
        public string Surname { get; set; }
        public string IdNumber { get; set; }
        public string Passport { get; set; }
        public string Nationality { get; set; }
        public string CompanyName { get; set; }
        public string CompanyRegistration { get; set; }

        public string UserCapturedName { get; set; }
        public string UserCapturedEmail { get; set; }
        public string UserCapturedPhone { get; set; }
        public string UserCapturedFax { get; set; }
    }
}
